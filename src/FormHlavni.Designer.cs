namespace StockMng
{
    partial class FormHlavni
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fHlavniNabidka = new StockMng.HlavniNabidka();
            this.fHlavniZalozky = new StockMng.HlavniZalozky();
            this.SuspendLayout();
            // 
            // fHlavniNabidka
            // 
            this.fHlavniNabidka.Dock = System.Windows.Forms.DockStyle.Left;
            this.fHlavniNabidka.Name = "fHlavniNabidka";
            this.fHlavniNabidka.Size = new System.Drawing.Size(300, 640);
            this.fHlavniNabidka.TabIndex = 0;
            // 
            // fHlavniZalozky
            // 
            this.fHlavniZalozky.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fHlavniZalozky.Name = "fHlavniZalozky";
            this.fHlavniZalozky.TabIndex = 1;
            // 
            // FormHlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.fHlavniZalozky);
            this.Controls.Add(this.fHlavniNabidka);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "FormHlavni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CompanyMng - Sklad";
            this.ResumeLayout(false);
        }

        public StockMng.HlavniNabidka fHlavniNabidka;
        public StockMng.HlavniZalozky fHlavniZalozky;
    }
}

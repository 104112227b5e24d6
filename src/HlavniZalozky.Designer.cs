namespace StockMng
{
    partial class HlavniZalozky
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOkna = new System.Windows.Forms.TabPage();
            this.winList1 = new StockMng.WinList();
            this.tabControl1.SuspendLayout();
            this.tabOkna.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabOkna);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // tabOkna
            // 
            this.tabOkna.Controls.Add(this.winList1);
            this.tabOkna.Name = "tabOkna";
            this.tabOkna.Padding = new System.Windows.Forms.Padding(3);
            this.tabOkna.TabIndex = 0;
            this.tabOkna.Text = "Otevřená okna";
            this.tabOkna.UseVisualStyleBackColor = true;
            // 
            // winList1
            // 
            this.winList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winList1.Name = "winList1";
            this.winList1.TabIndex = 0;
            // 
            // HlavniZalozky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "HlavniZalozky";
            this.Size = new System.Drawing.Size(610, 640);
            this.tabControl1.ResumeLayout(false);
            this.tabOkna.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabOkna;
        public StockMng.WinList winList1;
    }
}

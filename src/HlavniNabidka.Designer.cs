namespace StockMng
{
    partial class HlavniNabidka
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbSkladoveCislo = new System.Windows.Forms.TextBox();
            this.btnSklad = new System.Windows.Forms.Button();
            this.btnKopie = new System.Windows.Forms.Button();
            this.btnDoklady = new System.Windows.Forms.Button();
            this.btnInventury = new System.Windows.Forms.Button();
            this.btnCiselniky = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbBomVariant = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPocetSad = new System.Windows.Forms.TextBox();
            this.btnVyroba = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Skladové číslo";
            // 
            // tbSkladoveCislo
            // 
            this.tbSkladoveCislo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSkladoveCislo.Location = new System.Drawing.Point(15, 37);
            this.tbSkladoveCislo.Name = "tbSkladoveCislo";
            this.tbSkladoveCislo.Size = new System.Drawing.Size(230, 28);
            this.tbSkladoveCislo.TabIndex = 1;
            // 
            // btnSklad
            // 
            this.btnSklad.Location = new System.Drawing.Point(15, 75);
            this.btnSklad.Name = "btnSklad";
            this.btnSklad.Size = new System.Drawing.Size(230, 45);
            this.btnSklad.TabIndex = 2;
            this.btnSklad.Text = "Skladová karta";
            this.btnSklad.UseVisualStyleBackColor = true;
            this.btnSklad.Click += new System.EventHandler(this.btnSklad_Click);
            // 
            // btnKopie
            // 
            this.btnKopie.Location = new System.Drawing.Point(15, 125);
            this.btnKopie.Name = "btnKopie";
            this.btnKopie.Size = new System.Drawing.Size(230, 45);
            this.btnKopie.TabIndex = 3;
            this.btnKopie.Text = "Kopie skladové položky";
            this.btnKopie.UseVisualStyleBackColor = true;
            this.btnKopie.Click += new System.EventHandler(this.btnKopie_Click);
            // 
            // btnDoklady
            // 
            this.btnDoklady.Location = new System.Drawing.Point(15, 195);
            this.btnDoklady.Name = "btnDoklady";
            this.btnDoklady.Size = new System.Drawing.Size(230, 45);
            this.btnDoklady.TabIndex = 4;
            this.btnDoklady.Text = "Skladové doklady";
            this.btnDoklady.UseVisualStyleBackColor = true;
            this.btnDoklady.Click += new System.EventHandler(this.btnDoklady_Click);
            // 
            // btnInventury
            // 
            this.btnInventury.Location = new System.Drawing.Point(15, 245);
            this.btnInventury.Name = "btnInventury";
            this.btnInventury.Size = new System.Drawing.Size(230, 45);
            this.btnInventury.TabIndex = 5;
            this.btnInventury.Text = "Inventury";
            this.btnInventury.UseVisualStyleBackColor = true;
            this.btnInventury.Click += new System.EventHandler(this.btnInventury_Click);
            // 
            // btnCiselniky
            // 
            this.btnCiselniky.Location = new System.Drawing.Point(15, 295);
            this.btnCiselniky.Name = "btnCiselniky";
            this.btnCiselniky.Size = new System.Drawing.Size(230, 45);
            this.btnCiselniky.TabIndex = 6;
            this.btnCiselniky.Text = "Číselníky";
            this.btnCiselniky.UseVisualStyleBackColor = true;
            this.btnCiselniky.Click += new System.EventHandler(this.btnCiselniky_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 365);
            this.label2.Name = "label2";
            this.label2.TabIndex = 7;
            this.label2.Text = "Kusovník - varianta";
            // 
            // cbBomVariant
            // 
            this.cbBomVariant.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbBomVariant.Location = new System.Drawing.Point(15, 387);
            this.cbBomVariant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBomVariant.FormattingEnabled = true;
            this.cbBomVariant.Name = "cbBomVariant";
            this.cbBomVariant.Size = new System.Drawing.Size(230, 30);
            this.cbBomVariant.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 425);
            this.label3.Name = "label3";
            this.label3.TabIndex = 9;
            this.label3.Text = "Počet sad";
            // 
            // tbPocetSad
            // 
            this.tbPocetSad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPocetSad.Location = new System.Drawing.Point(15, 447);
            this.tbPocetSad.Name = "tbPocetSad";
            this.tbPocetSad.Size = new System.Drawing.Size(230, 28);
            this.tbPocetSad.TabIndex = 10;
            this.tbPocetSad.Text = "1";
            // 
            // btnVyroba
            // 
            this.btnVyroba.Location = new System.Drawing.Point(15, 485);
            this.btnVyroba.Name = "btnVyroba";
            this.btnVyroba.Size = new System.Drawing.Size(230, 45);
            this.btnVyroba.TabIndex = 11;
            this.btnVyroba.Text = "Výroba";
            this.btnVyroba.UseVisualStyleBackColor = true;
            this.btnVyroba.Click += new System.EventHandler(this.btnVyroba_Click);
            // 
            // HlavniNabidka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSkladoveCislo);
            this.Controls.Add(this.btnSklad);
            this.Controls.Add(this.btnKopie);
            this.Controls.Add(this.btnDoklady);
            this.Controls.Add(this.btnInventury);
            this.Controls.Add(this.btnCiselniky);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBomVariant);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPocetSad);
            this.Controls.Add(this.btnVyroba);
            this.Name = "HlavniNabidka";
            this.Size = new System.Drawing.Size(300, 640);
            this.Load += new System.EventHandler(this.HlavniNabidka_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSkladoveCislo;
        public System.Windows.Forms.Button btnSklad;
        private System.Windows.Forms.Button btnKopie;
        private System.Windows.Forms.Button btnDoklady;
        private System.Windows.Forms.Button btnInventury;
        private System.Windows.Forms.Button btnCiselniky;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbBomVariant;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPocetSad;
        private System.Windows.Forms.Button btnVyroba;
    }
}

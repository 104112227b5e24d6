namespace StockMng
{
    partial class FormBomProduction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbSestava = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvSestava = new System.Windows.Forms.DataGridView();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.btnAktualizovat = new System.Windows.Forms.Button();
            this.btnMake = new System.Windows.Forms.Button();
            this.cbStock = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.cbProject = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSestava)).BeginInit();
            this.SuspendLayout();
            // 
            // tbSestava
            // 
            this.tbSestava.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSestava.Location = new System.Drawing.Point(17, 29);
            this.tbSestava.Margin = new System.Windows.Forms.Padding(4);
            this.tbSestava.Multiline = true;
            this.tbSestava.Name = "tbSestava";
            this.tbSestava.Size = new System.Drawing.Size(579, 28);
            this.tbSestava.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(14, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 18);
            this.label3.TabIndex = 73;
            this.label3.Text = "Název";
            // 
            // dgvSestava
            // 
            this.dgvSestava.AllowUserToAddRows = false;
            this.dgvSestava.AllowUserToDeleteRows = false;
            this.dgvSestava.AllowUserToResizeColumns = false;
            this.dgvSestava.AllowUserToResizeRows = false;
            this.dgvSestava.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSestava.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSestava.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvSestava.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSestava.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSestava.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSestava.Location = new System.Drawing.Point(17, 185);
            this.dgvSestava.MultiSelect = false;
            this.dgvSestava.Name = "dgvSestava";
            this.dgvSestava.RowHeadersVisible = false;
            this.dgvSestava.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSestava.RowTemplate.Height = 40;
            this.dgvSestava.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSestava.Size = new System.Drawing.Size(1109, 590);
            this.dgvSestava.TabIndex = 68;
            this.dgvSestava.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvSestava_CellBeginEdit);
            this.dgvSestava.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSestava_CellClick);
            this.dgvSestava.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSestava_CellEndEdit);
            this.dgvSestava.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSestava_CellMouseDoubleClick);
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZavrit.Location = new System.Drawing.Point(1018, 119);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(108, 39);
            this.btnZavrit.TabIndex = 75;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnAktualizovat
            // 
            this.btnAktualizovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAktualizovat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAktualizovat.Location = new System.Drawing.Point(866, 33);
            this.btnAktualizovat.Name = "btnAktualizovat";
            this.btnAktualizovat.Size = new System.Drawing.Size(108, 39);
            this.btnAktualizovat.TabIndex = 76;
            this.btnAktualizovat.Text = "Aktualizovat";
            this.btnAktualizovat.UseVisualStyleBackColor = true;
            this.btnAktualizovat.Click += new System.EventHandler(this.btnAktualizovat_Click);
            // 
            // btnMake
            // 
            this.btnMake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnMake.Location = new System.Drawing.Point(1018, 33);
            this.btnMake.Name = "btnMake";
            this.btnMake.Size = new System.Drawing.Size(108, 54);
            this.btnMake.TabIndex = 110;
            this.btnMake.Text = "Generovat výdejku";
            this.btnMake.UseVisualStyleBackColor = true;
            this.btnMake.Click += new System.EventHandler(this.btnMake_Click);
            // 
            // cbStock
            // 
            this.cbStock.DropDownHeight = 150;
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStock.FormattingEnabled = true;
            this.cbStock.IntegralHeight = false;
            this.cbStock.Location = new System.Drawing.Point(17, 81);
            this.cbStock.MaxDropDownItems = 10;
            this.cbStock.Name = "cbStock";
            this.cbStock.Size = new System.Drawing.Size(224, 30);
            this.cbStock.TabIndex = 114;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label9.Location = new System.Drawing.Point(14, 61);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 18);
            this.label9.TabIndex = 113;
            this.label9.Text = "Sklad";
            // 
            // tbNote
            // 
            this.tbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNote.Location = new System.Drawing.Point(629, 29);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4);
            this.tbNote.Multiline = true;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(207, 129);
            this.tbNote.TabIndex = 116;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label8.Location = new System.Drawing.Point(626, 9);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 18);
            this.label8.TabIndex = 115;
            this.label8.Text = "Poznámka";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.Location = new System.Drawing.Point(15, 136);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(226, 22);
            this.dtpInvoiceDate.TabIndex = 118;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label14.Location = new System.Drawing.Point(13, 115);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 18);
            this.label14.TabIndex = 117;
            this.label14.Text = "Datum";
            // 
            // cbProject
            // 
            this.cbProject.DropDownHeight = 150;
            this.cbProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbProject.FormattingEnabled = true;
            this.cbProject.IntegralHeight = false;
            this.cbProject.Location = new System.Drawing.Point(285, 81);
            this.cbProject.MaxDropDownItems = 10;
            this.cbProject.Name = "cbProject";
            this.cbProject.Size = new System.Drawing.Size(311, 30);
            this.cbProject.TabIndex = 120;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label4.Location = new System.Drawing.Point(282, 61);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 119;
            this.label4.Text = "Zakázka";
            // 
            // FormBomProduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 787);
            this.Controls.Add(this.cbProject);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpInvoiceDate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbStock);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnMake);
            this.Controls.Add(this.btnAktualizovat);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.tbSestava);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvSestava);
            this.Name = "FormBomProduction";
            this.Text = "Hromadná výdejka";
            this.Load += new System.EventHandler(this.FormBomProduction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSestava)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.TextBox tbSestava;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DataGridView dgvSestava;
        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.Button btnAktualizovat;
        private System.Windows.Forms.Button btnMake;
        private System.Windows.Forms.ComboBox cbStock;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbNote;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpInvoiceDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbProject;
        private System.Windows.Forms.Label label4;
    }
}

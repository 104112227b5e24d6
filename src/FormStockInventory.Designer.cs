namespace StockMng
{
    partial class FormStockInventory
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInventory = new System.Windows.Forms.TabPage();
            this.tabSIVtbDocName = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabSIVtbDocNumber = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tabSIVchbValid = new System.Windows.Forms.CheckBox();
            this.tabSIVchbOpen = new System.Windows.Forms.CheckBox();
            this.tabSIVcbStock = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tabSIVdtpDate = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.tabSIVtbNote = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabSIVbtnSmazat = new System.Windows.Forms.Button();
            this.tabSIVbtnUlozit = new System.Windows.Forms.Button();
            this.dgvStockInventory = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabInventory);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.HotTrack = true;
            this.tabControl1.ItemSize = new System.Drawing.Size(150, 35);
            this.tabControl1.Location = new System.Drawing.Point(22, 13);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(15, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1268, 785);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabInventory
            // 
            this.tabInventory.Controls.Add(this.tabSIVtbDocName);
            this.tabInventory.Controls.Add(this.label28);
            this.tabInventory.Controls.Add(this.tabSIVtbDocNumber);
            this.tabInventory.Controls.Add(this.label27);
            this.tabInventory.Controls.Add(this.tabSIVchbValid);
            this.tabInventory.Controls.Add(this.tabSIVchbOpen);
            this.tabInventory.Controls.Add(this.tabSIVcbStock);
            this.tabInventory.Controls.Add(this.label30);
            this.tabInventory.Controls.Add(this.tabSIVdtpDate);
            this.tabInventory.Controls.Add(this.label18);
            this.tabInventory.Controls.Add(this.tabSIVtbNote);
            this.tabInventory.Controls.Add(this.label21);
            this.tabInventory.Controls.Add(this.tabSIVbtnSmazat);
            this.tabInventory.Controls.Add(this.tabSIVbtnUlozit);
            this.tabInventory.Controls.Add(this.dgvStockInventory);
            this.tabInventory.Location = new System.Drawing.Point(4, 39);
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.Size = new System.Drawing.Size(1260, 742);
            this.tabInventory.TabIndex = 10;
            this.tabInventory.Text = "Inventura";
            // 
            // tabSIVtbDocName
            // 
            this.tabSIVtbDocName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tabSIVtbDocName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabSIVtbDocName.Location = new System.Drawing.Point(15, 136);
            this.tabSIVtbDocName.Margin = new System.Windows.Forms.Padding(4);
            this.tabSIVtbDocName.Name = "tabSIVtbDocName";
            this.tabSIVtbDocName.Size = new System.Drawing.Size(247, 28);
            this.tabSIVtbDocName.TabIndex = 87;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 115);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(106, 18);
            this.label28.TabIndex = 86;
            this.label28.Text = "Název dokladu";
            // 
            // tabSIVtbDocNumber
            // 
            this.tabSIVtbDocNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tabSIVtbDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabSIVtbDocNumber.Location = new System.Drawing.Point(15, 29);
            this.tabSIVtbDocNumber.Margin = new System.Windows.Forms.Padding(4);
            this.tabSIVtbDocNumber.Name = "tabSIVtbDocNumber";
            this.tabSIVtbDocNumber.ReadOnly = true;
            this.tabSIVtbDocNumber.Size = new System.Drawing.Size(247, 28);
            this.tabSIVtbDocNumber.TabIndex = 85;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 9);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(104, 18);
            this.label27.TabIndex = 84;
            this.label27.Text = "Číslo inventury";
            // 
            // tabSIVchbValid
            // 
            this.tabSIVchbValid.Location = new System.Drawing.Point(414, 35);
            this.tabSIVchbValid.Name = "tabSIVchbValid";
            this.tabSIVchbValid.Size = new System.Drawing.Size(71, 22);
            this.tabSIVchbValid.TabIndex = 83;
            this.tabSIVchbValid.Text = "Platná";
            this.tabSIVchbValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabSIVchbValid.UseVisualStyleBackColor = true;
            // 
            // tabSIVchbOpen
            // 
            this.tabSIVchbOpen.Location = new System.Drawing.Point(286, 27);
            this.tabSIVchbOpen.Name = "tabSIVchbOpen";
            this.tabSIVchbOpen.Size = new System.Drawing.Size(90, 30);
            this.tabSIVchbOpen.TabIndex = 82;
            this.tabSIVchbOpen.Text = "Otevřená";
            this.tabSIVchbOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabSIVchbOpen.UseVisualStyleBackColor = false;
            // 
            // tabSIVcbStock
            // 
            this.tabSIVcbStock.DropDownHeight = 150;
            this.tabSIVcbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabSIVcbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabSIVcbStock.IntegralHeight = false;
            this.tabSIVcbStock.Location = new System.Drawing.Point(15, 82);
            this.tabSIVcbStock.MaxDropDownItems = 10;
            this.tabSIVcbStock.Name = "tabSIVcbStock";
            this.tabSIVcbStock.Size = new System.Drawing.Size(247, 30);
            this.tabSIVcbStock.TabIndex = 78;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 61);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(45, 18);
            this.label30.TabIndex = 77;
            this.label30.Text = "Sklad";
            // 
            // tabSIVdtpDate
            // 
            this.tabSIVdtpDate.Location = new System.Drawing.Point(15, 230);
            this.tabSIVdtpDate.Name = "tabSIVdtpDate";
            this.tabSIVdtpDate.Size = new System.Drawing.Size(247, 24);
            this.tabSIVdtpDate.TabIndex = 73;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(283, 61);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 18);
            this.label18.TabIndex = 72;
            this.label18.Text = "Poznámka";
            // 
            // tabSIVtbNote
            // 
            this.tabSIVtbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabSIVtbNote.Location = new System.Drawing.Point(286, 83);
            this.tabSIVtbNote.Margin = new System.Windows.Forms.Padding(4);
            this.tabSIVtbNote.Multiline = true;
            this.tabSIVtbNote.Name = "tabSIVtbNote";
            this.tabSIVtbNote.Size = new System.Drawing.Size(205, 171);
            this.tabSIVtbNote.TabIndex = 71;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 209);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 18);
            this.label21.TabIndex = 60;
            this.label21.Text = "Datum";
            // 
            // tabSIVbtnSmazat
            // 
            this.tabSIVbtnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabSIVbtnSmazat.Location = new System.Drawing.Point(16, 689);
            this.tabSIVbtnSmazat.Name = "tabSIVbtnSmazat";
            this.tabSIVbtnSmazat.Size = new System.Drawing.Size(108, 39);
            this.tabSIVbtnSmazat.TabIndex = 59;
            this.tabSIVbtnSmazat.Text = "Smazat";
            this.tabSIVbtnSmazat.UseVisualStyleBackColor = true;
            this.tabSIVbtnSmazat.Click += new System.EventHandler(this.tabSIVbtnSmazat_Click);
            // 
            // tabSIVbtnUlozit
            // 
            this.tabSIVbtnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabSIVbtnUlozit.Location = new System.Drawing.Point(377, 689);
            this.tabSIVbtnUlozit.Name = "tabSIVbtnUlozit";
            this.tabSIVbtnUlozit.Size = new System.Drawing.Size(108, 39);
            this.tabSIVbtnUlozit.TabIndex = 58;
            this.tabSIVbtnUlozit.Text = "Uložit";
            this.tabSIVbtnUlozit.UseVisualStyleBackColor = true;
            this.tabSIVbtnUlozit.Click += new System.EventHandler(this.tabSIVbtnUlozit_Click);
            // 
            // dgvStockInventory
            // 
            this.dgvStockInventory.AllowUserToDeleteRows = false;
            this.dgvStockInventory.AllowUserToResizeRows = false;
            this.dgvStockInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockInventory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStockInventory.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvStockInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockInventory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStockInventory.Location = new System.Drawing.Point(512, 3);
            this.dgvStockInventory.MultiSelect = false;
            this.dgvStockInventory.Name = "dgvStockInventory";
            this.dgvStockInventory.ReadOnly = true;
            this.dgvStockInventory.RowHeadersVisible = false;
            this.dgvStockInventory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvStockInventory.RowTemplate.Height = 40;
            this.dgvStockInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInventory.Size = new System.Drawing.Size(745, 736);
            this.dgvStockInventory.TabIndex = 54;
            this.dgvStockInventory.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockInventory_CellMouseDoubleClick);
            this.dgvStockInventory.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockInventory_RowEnter);
            // 
            // FormStockInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(1312, 827);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(1330, 600);
            this.Name = "FormStockInventory";
            this.ShowInTaskbar = false;
            this.Text = "Inventura skladu";
            this.Load += new System.EventHandler(this.FormStockInventory_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabInventory.ResumeLayout(false);
            this.tabInventory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInventory)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.TabPage tabInventory;
        private System.Windows.Forms.Button tabSIVbtnSmazat;
        private System.Windows.Forms.Button tabSIVbtnUlozit;
        private System.Windows.Forms.DataGridView dgvStockInventory;
        private System.Windows.Forms.DateTimePicker tabSIVdtpDate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tabSIVtbNote;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox tabSIVcbStock;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tabSIVtbDocNumber;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox tabSIVchbValid;
        private System.Windows.Forms.CheckBox tabSIVchbOpen;
        private System.Windows.Forms.TextBox tabSIVtbDocName;
        private System.Windows.Forms.Label label28;
    }
}

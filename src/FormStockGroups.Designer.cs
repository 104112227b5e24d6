namespace StockMng
{
    partial class FormStockGroups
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGroups = new System.Windows.Forms.TabPage();
            this.dgvStockGroups = new System.Windows.Forms.DataGridView();
            this.tabManufacturers = new System.Windows.Forms.TabPage();
            this.dgvManufacturers = new System.Windows.Forms.DataGridView();
            this.tabSuppliers = new System.Windows.Forms.TabPage();
            this.dgvSuppliers = new System.Windows.Forms.DataGridView();
            this.tabCustomers = new System.Windows.Forms.TabPage();
            this.dgvCustomers = new System.Windows.Forms.DataGridView();
            this.tabJobTypes = new System.Windows.Forms.TabPage();
            this.dgvJobTypes = new System.Windows.Forms.DataGridView();
            this.tabJobs = new System.Windows.Forms.TabPage();
            this.dgvJobs = new System.Windows.Forms.DataGridView();
            this.tabCurrency = new System.Windows.Forms.TabPage();
            this.dgvCurrency = new System.Windows.Forms.DataGridView();
            this.tabStocks = new System.Windows.Forms.TabPage();
            this.dgvStocks = new System.Windows.Forms.DataGridView();
            this.tabBomCategories = new System.Windows.Forms.TabPage();
            this.dgvBomTypes = new System.Windows.Forms.DataGridView();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.btnSmazat = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockGroups)).BeginInit();
            this.tabManufacturers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManufacturers)).BeginInit();
            this.tabSuppliers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).BeginInit();
            this.tabCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).BeginInit();
            this.tabJobTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobTypes)).BeginInit();
            this.tabJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobs)).BeginInit();
            this.tabCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).BeginInit();
            this.tabStocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocks)).BeginInit();
            this.tabBomCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBomTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabGroups);
            this.tabControl1.Controls.Add(this.tabManufacturers);
            this.tabControl1.Controls.Add(this.tabSuppliers);
            this.tabControl1.Controls.Add(this.tabCustomers);
            this.tabControl1.Controls.Add(this.tabJobTypes);
            this.tabControl1.Controls.Add(this.tabJobs);
            this.tabControl1.Controls.Add(this.tabCurrency);
            this.tabControl1.Controls.Add(this.tabStocks);
            this.tabControl1.Controls.Add(this.tabBomCategories);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.ItemSize = new System.Drawing.Size(130, 35);
            this.tabControl1.Location = new System.Drawing.Point(10, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1316, 514);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // 
            // tabGroups
            // 
            this.tabGroups.Controls.Add(this.dgvStockGroups);
            this.tabGroups.Location = new System.Drawing.Point(4, 39);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tabGroups.Size = new System.Drawing.Size(1308, 471);
            this.tabGroups.TabIndex = 0;
            this.tabGroups.Text = "Skladové skupiny";
            this.tabGroups.UseVisualStyleBackColor = true;
            // 
            // dgvStockGroups
            // 
            this.dgvStockGroups.AllowUserToDeleteRows = false;
            this.dgvStockGroups.AllowUserToResizeRows = false;
            this.dgvStockGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockGroups.Location = new System.Drawing.Point(3, 3);
            this.dgvStockGroups.MultiSelect = false;
            this.dgvStockGroups.Name = "dgvStockGroups";
            this.dgvStockGroups.RowTemplate.Height = 24;
            this.dgvStockGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockGroups.Size = new System.Drawing.Size(1302, 465);
            this.dgvStockGroups.TabIndex = 0;
            this.dgvStockGroups.VirtualMode = true;
            this.dgvStockGroups.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvStockGroups_CellBeginEdit);
            // 
            // tabManufacturers
            // 
            this.tabManufacturers.Controls.Add(this.dgvManufacturers);
            this.tabManufacturers.Location = new System.Drawing.Point(4, 39);
            this.tabManufacturers.Name = "tabManufacturers";
            this.tabManufacturers.Padding = new System.Windows.Forms.Padding(3);
            this.tabManufacturers.Size = new System.Drawing.Size(1308, 471);
            this.tabManufacturers.TabIndex = 1;
            this.tabManufacturers.Text = "Výrobci";
            this.tabManufacturers.UseVisualStyleBackColor = true;
            // 
            // dgvManufacturers
            // 
            this.dgvManufacturers.AllowUserToDeleteRows = false;
            this.dgvManufacturers.AllowUserToResizeRows = false;
            this.dgvManufacturers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvManufacturers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvManufacturers.Location = new System.Drawing.Point(3, 3);
            this.dgvManufacturers.MultiSelect = false;
            this.dgvManufacturers.Name = "dgvManufacturers";
            this.dgvManufacturers.RowTemplate.Height = 24;
            this.dgvManufacturers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvManufacturers.Size = new System.Drawing.Size(1302, 465);
            this.dgvManufacturers.TabIndex = 1;
            this.dgvManufacturers.VirtualMode = true;
            this.dgvManufacturers.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvManufacturers_CellBeginEdit);
            // 
            // tabSuppliers
            // 
            this.tabSuppliers.Controls.Add(this.dgvSuppliers);
            this.tabSuppliers.Location = new System.Drawing.Point(4, 39);
            this.tabSuppliers.Name = "tabSuppliers";
            this.tabSuppliers.Size = new System.Drawing.Size(1308, 471);
            this.tabSuppliers.TabIndex = 2;
            this.tabSuppliers.Text = "Dodavatelé";
            this.tabSuppliers.UseVisualStyleBackColor = true;
            // 
            // dgvSuppliers
            // 
            this.dgvSuppliers.AllowUserToDeleteRows = false;
            this.dgvSuppliers.AllowUserToResizeRows = false;
            this.dgvSuppliers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSuppliers.Location = new System.Drawing.Point(0, 0);
            this.dgvSuppliers.MultiSelect = false;
            this.dgvSuppliers.Name = "dgvSuppliers";
            this.dgvSuppliers.RowTemplate.Height = 24;
            this.dgvSuppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuppliers.Size = new System.Drawing.Size(1308, 471);
            this.dgvSuppliers.TabIndex = 1;
            this.dgvSuppliers.VirtualMode = true;
            this.dgvSuppliers.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvSuppliers_CellBeginEdit);
            // 
            // tabCustomers
            // 
            this.tabCustomers.Controls.Add(this.dgvCustomers);
            this.tabCustomers.Location = new System.Drawing.Point(4, 39);
            this.tabCustomers.Name = "tabCustomers";
            this.tabCustomers.Size = new System.Drawing.Size(1308, 471);
            this.tabCustomers.TabIndex = 4;
            this.tabCustomers.Text = "Zákazníci";
            this.tabCustomers.UseVisualStyleBackColor = true;
            // 
            // dgvCustomers
            // 
            this.dgvCustomers.AllowUserToDeleteRows = false;
            this.dgvCustomers.AllowUserToResizeRows = false;
            this.dgvCustomers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomers.Location = new System.Drawing.Point(0, 0);
            this.dgvCustomers.MultiSelect = false;
            this.dgvCustomers.Name = "dgvCustomers";
            this.dgvCustomers.RowTemplate.Height = 24;
            this.dgvCustomers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomers.Size = new System.Drawing.Size(1308, 471);
            this.dgvCustomers.TabIndex = 2;
            this.dgvCustomers.VirtualMode = true;
            this.dgvCustomers.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCustomers_CellBeginEdit);
            // 
            // tabJobTypes
            // 
            this.tabJobTypes.Controls.Add(this.dgvJobTypes);
            this.tabJobTypes.Location = new System.Drawing.Point(4, 39);
            this.tabJobTypes.Name = "tabJobTypes";
            this.tabJobTypes.Size = new System.Drawing.Size(1308, 471);
            this.tabJobTypes.TabIndex = 5;
            this.tabJobTypes.Text = "Typy zakázek";
            this.tabJobTypes.UseVisualStyleBackColor = true;
            // 
            // dgvJobTypes
            // 
            this.dgvJobTypes.AllowUserToDeleteRows = false;
            this.dgvJobTypes.AllowUserToResizeRows = false;
            this.dgvJobTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJobTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvJobTypes.Location = new System.Drawing.Point(0, 0);
            this.dgvJobTypes.MultiSelect = false;
            this.dgvJobTypes.Name = "dgvJobTypes";
            this.dgvJobTypes.RowTemplate.Height = 24;
            this.dgvJobTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJobTypes.Size = new System.Drawing.Size(1308, 471);
            this.dgvJobTypes.TabIndex = 2;
            this.dgvJobTypes.VirtualMode = true;
            this.dgvJobTypes.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvJobTypes_CellBeginEdit);
            // 
            // tabJobs
            // 
            this.tabJobs.Controls.Add(this.dgvJobs);
            this.tabJobs.Location = new System.Drawing.Point(4, 39);
            this.tabJobs.Name = "tabJobs";
            this.tabJobs.Size = new System.Drawing.Size(1308, 471);
            this.tabJobs.TabIndex = 6;
            this.tabJobs.Text = "Zakázky";
            this.tabJobs.UseVisualStyleBackColor = true;
            // 
            // dgvJobs
            // 
            this.dgvJobs.AllowUserToDeleteRows = false;
            this.dgvJobs.AllowUserToResizeRows = false;
            this.dgvJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvJobs.Location = new System.Drawing.Point(0, 0);
            this.dgvJobs.MultiSelect = false;
            this.dgvJobs.Name = "dgvJobs";
            this.dgvJobs.RowTemplate.Height = 24;
            this.dgvJobs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJobs.Size = new System.Drawing.Size(1308, 471);
            this.dgvJobs.TabIndex = 2;
            this.dgvJobs.VirtualMode = true;
            this.dgvJobs.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvJobs_CellBeginEdit);
            // 
            // tabCurrency
            // 
            this.tabCurrency.Controls.Add(this.dgvCurrency);
            this.tabCurrency.Location = new System.Drawing.Point(4, 39);
            this.tabCurrency.Name = "tabCurrency";
            this.tabCurrency.Size = new System.Drawing.Size(1308, 471);
            this.tabCurrency.TabIndex = 3;
            this.tabCurrency.Text = "Měny";
            this.tabCurrency.UseVisualStyleBackColor = true;
            // 
            // dgvCurrency
            // 
            this.dgvCurrency.AllowUserToDeleteRows = false;
            this.dgvCurrency.AllowUserToResizeRows = false;
            this.dgvCurrency.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurrency.Location = new System.Drawing.Point(0, 0);
            this.dgvCurrency.MultiSelect = false;
            this.dgvCurrency.Name = "dgvCurrency";
            this.dgvCurrency.RowTemplate.Height = 24;
            this.dgvCurrency.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrency.Size = new System.Drawing.Size(1308, 471);
            this.dgvCurrency.TabIndex = 1;
            this.dgvCurrency.VirtualMode = true;
            this.dgvCurrency.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCurrency_CellBeginEdit);
            // 
            // tabStocks
            // 
            this.tabStocks.Controls.Add(this.dgvStocks);
            this.tabStocks.Location = new System.Drawing.Point(4, 39);
            this.tabStocks.Name = "tabStocks";
            this.tabStocks.Size = new System.Drawing.Size(1308, 471);
            this.tabStocks.TabIndex = 7;
            this.tabStocks.Text = "Sklady";
            this.tabStocks.UseVisualStyleBackColor = true;
            // 
            // dgvStocks
            // 
            this.dgvStocks.AllowUserToDeleteRows = false;
            this.dgvStocks.AllowUserToResizeRows = false;
            this.dgvStocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStocks.Location = new System.Drawing.Point(0, 0);
            this.dgvStocks.MultiSelect = false;
            this.dgvStocks.Name = "dgvStocks";
            this.dgvStocks.RowTemplate.Height = 24;
            this.dgvStocks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStocks.Size = new System.Drawing.Size(1308, 471);
            this.dgvStocks.TabIndex = 2;
            this.dgvStocks.VirtualMode = true;
            this.dgvStocks.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvStocks_CellBeginEdit);
            // 
            // tabBomCategories
            // 
            this.tabBomCategories.Controls.Add(this.dgvBomTypes);
            this.tabBomCategories.Location = new System.Drawing.Point(4, 39);
            this.tabBomCategories.Name = "tabBomCategories";
            this.tabBomCategories.Size = new System.Drawing.Size(1308, 471);
            this.tabBomCategories.TabIndex = 8;
            this.tabBomCategories.Text = "BOM kategorie";
            this.tabBomCategories.UseVisualStyleBackColor = true;
            // 
            // dgvBomTypes
            // 
            this.dgvBomTypes.AllowUserToDeleteRows = false;
            this.dgvBomTypes.AllowUserToResizeRows = false;
            this.dgvBomTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBomTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBomTypes.Location = new System.Drawing.Point(0, 0);
            this.dgvBomTypes.MultiSelect = false;
            this.dgvBomTypes.Name = "dgvBomTypes";
            this.dgvBomTypes.RowTemplate.Height = 24;
            this.dgvBomTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBomTypes.Size = new System.Drawing.Size(1308, 471);
            this.dgvBomTypes.TabIndex = 3;
            this.dgvBomTypes.VirtualMode = true;
            this.dgvBomTypes.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBomTypes_CellBeginEdit);
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnZavrit.Location = new System.Drawing.Point(1177, 532);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(142, 46);
            this.btnZavrit.TabIndex = 2;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnUlozit.Location = new System.Drawing.Point(998, 532);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(142, 46);
            this.btnUlozit.TabIndex = 1;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnSmazat
            // 
            this.btnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSmazat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnSmazat.Location = new System.Drawing.Point(14, 532);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.Size = new System.Drawing.Size(142, 46);
            this.btnSmazat.TabIndex = 4;
            this.btnSmazat.Text = "Odstranit";
            this.btnSmazat.UseVisualStyleBackColor = true;
            this.btnSmazat.Click += new System.EventHandler(this.btnSmazat_Click);
            // 
            // FormStockGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 590);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormStockGroups";
            this.Text = "Číselníky";
            this.Load += new System.EventHandler(this.FormStockGroups_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockGroups)).EndInit();
            this.tabManufacturers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvManufacturers)).EndInit();
            this.tabSuppliers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).EndInit();
            this.tabCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).EndInit();
            this.tabJobTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobTypes)).EndInit();
            this.tabJobs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobs)).EndInit();
            this.tabCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).EndInit();
            this.tabStocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStocks)).EndInit();
            this.tabBomCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBomTypes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvStockGroups;
        private System.Windows.Forms.Button btnUlozit;
        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGroups;
        private System.Windows.Forms.TabPage tabManufacturers;
        private System.Windows.Forms.TabPage tabSuppliers;
        private System.Windows.Forms.DataGridView dgvManufacturers;
        private System.Windows.Forms.DataGridView dgvSuppliers;
        private System.Windows.Forms.TabPage tabCurrency;
        private System.Windows.Forms.DataGridView dgvCurrency;
        private System.Windows.Forms.TabPage tabCustomers;
        private System.Windows.Forms.TabPage tabJobTypes;
        private System.Windows.Forms.TabPage tabJobs;
        private System.Windows.Forms.DataGridView dgvCustomers;
        private System.Windows.Forms.DataGridView dgvJobTypes;
        private System.Windows.Forms.DataGridView dgvJobs;
        private System.Windows.Forms.Button btnSmazat;
        private System.Windows.Forms.TabPage tabStocks;
        private System.Windows.Forms.DataGridView dgvStocks;
        private System.Windows.Forms.TabPage tabBomCategories;
        private System.Windows.Forms.DataGridView dgvBomTypes;
    }
}

namespace StockMng
{
    partial class FormStockItem
    {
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
            this.lbId = new System.Windows.Forms.Label();
            this.tbId = new System.Windows.Forms.TextBox();
            this.lbClassA = new System.Windows.Forms.Label();
            this.cbClassA = new System.Windows.Forms.ComboBox();
            this.lbClassB = new System.Windows.Forms.Label();
            this.cbClassB = new System.Windows.Forms.ComboBox();
            this.lbClassC = new System.Windows.Forms.Label();
            this.cbClassC = new System.Windows.Forms.ComboBox();
            this.lbPartNumber = new System.Windows.Forms.Label();
            this.tbPartNumber = new System.Windows.Forms.TextBox();
            this.btAutomaticPartName = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.tbModelNumber = new System.Windows.Forms.TextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lbManufacturer = new System.Windows.Forms.Label();
            this.cbManufacturer = new System.Windows.Forms.ComboBox();
            this.lbQuantityUnits = new System.Windows.Forms.Label();
            this.tbQuantityUnits = new System.Windows.Forms.TextBox();
            this.lbLowQuantityAlert = new System.Windows.Forms.Label();
            this.tbLowQuantityAlert = new System.Windows.Forms.TextBox();
            this.lbWeight = new System.Windows.Forms.Label();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.lbLastPrice = new System.Windows.Forms.Label();
            this.tbLastPrice = new System.Windows.Forms.TextBox();
            this.lbNote = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.chbActive = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbFeature1 = new System.Windows.Forms.Label();
            this.tbFeature1 = new System.Windows.Forms.TextBox();
            this.lbFeature2 = new System.Windows.Forms.Label();
            this.tbFeature2 = new System.Windows.Forms.TextBox();
            this.lbFeature3 = new System.Windows.Forms.Label();
            this.tbFeature3 = new System.Windows.Forms.TextBox();
            this.lbFeature4 = new System.Windows.Forms.Label();
            this.tbFeature4 = new System.Windows.Forms.TextBox();
            this.lbFeature5 = new System.Windows.Forms.Label();
            this.tbFeature5 = new System.Windows.Forms.TextBox();
            this.lbFeature6 = new System.Windows.Forms.Label();
            this.tbFeature6 = new System.Windows.Forms.TextBox();
            this.lbFeature7 = new System.Windows.Forms.Label();
            this.tbFeature7 = new System.Windows.Forms.TextBox();
            this.lbFeature8 = new System.Windows.Forms.Label();
            this.tbFeature8 = new System.Windows.Forms.TextBox();
            this.lbFeature9 = new System.Windows.Forms.Label();
            this.tbFeature9 = new System.Windows.Forms.TextBox();
            this.lbFeature10 = new System.Windows.Forms.Label();
            this.tbFeature10 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabStock = new System.Windows.Forms.TabPage();
            this.tabSuppliers = new System.Windows.Forms.TabPage();
            this.tabStockIn = new System.Windows.Forms.TabPage();
            this.tabStockOut = new System.Windows.Forms.TabPage();
            this.tabStockTransfer = new System.Windows.Forms.TabPage();
            this.tabProduction = new System.Windows.Forms.TabPage();
            this.tabLabel = new System.Windows.Forms.TabPage();
            this.tabTemplates = new System.Windows.Forms.TabPage();
            this.tabRelations = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.tab1tbStock = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tab1tbQuantity = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tab1tbQuantityReserved = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tab1tbStockLocation = new System.Windows.Forms.TextBox();
            this.tab1btnUlozit = new System.Windows.Forms.Button();
            this.tab1btnPrijem = new System.Windows.Forms.Button();
            this.tab1btnVydej = new System.Windows.Forms.Button();
            this.tab1btnPrevod = new System.Windows.Forms.Button();
            this.dgvStockQuantities = new System.Windows.Forms.DataGridView();
            this.tab2lbSupplier = new System.Windows.Forms.Label();
            this.tab2cbSupplier = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tab2tbOrderCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tab2cbManufacturer = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tab2tbMoq = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tab2tbLeadtime = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tab2tbNote = new System.Windows.Forms.TextBox();
            this.tab2chbActive = new System.Windows.Forms.CheckBox();
            this.btnUpdatePriceList = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tab2tbQuantity1 = new System.Windows.Forms.TextBox();
            this.tab2tbPrice1 = new System.Windows.Forms.TextBox();
            this.tab2tbQuantity2 = new System.Windows.Forms.TextBox();
            this.tab2tbPrice2 = new System.Windows.Forms.TextBox();
            this.tab2tbQuantity3 = new System.Windows.Forms.TextBox();
            this.tab2tbPrice3 = new System.Windows.Forms.TextBox();
            this.tab2tbQuantity4 = new System.Windows.Forms.TextBox();
            this.tab2tbPrice4 = new System.Windows.Forms.TextBox();
            this.tab2tbQuantity5 = new System.Windows.Forms.TextBox();
            this.tab2tbPrice5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tab2cbCurrency = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tab2btnUlozit = new System.Windows.Forms.Button();
            this.tab2btnSmazat = new System.Windows.Forms.Button();
            this.tab2dgvSaleItems = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.tab3cbStockInNotes = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tab3cbSupplier = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tab3cbStock = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tab3tbInvoiceNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tab3dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.tab3cbManufacturer = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tab3cbOrderNumber = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tab3tbQuantity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tab3tbPrice = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tab3cbCurrency = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tab3tbSerialNumber = new System.Windows.Forms.TextBox();
            this.tab3btnUlozit = new System.Windows.Forms.Button();
            this.tab3btnSmazat = new System.Windows.Forms.Button();
            this.tab3btnPrint = new System.Windows.Forms.Button();
            this.dgvStockIn = new System.Windows.Forms.DataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.tab4cbStockOutNotes = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tab4tbCustomer = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tab4cbStock = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tab4tbJobNumber = new System.Windows.Forms.TextBox();
            this.tab4tbJobName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tab4dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.tab4tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tab4tbQuantity = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tab4tbPrice = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tab4cbCurrency = new System.Windows.Forms.ComboBox();
            this.tab4btnUlozit = new System.Windows.Forms.Button();
            this.tab4btnSmazat = new System.Windows.Forms.Button();
            this.tab4btnPrint = new System.Windows.Forms.Button();
            this.dgvStockOut = new System.Windows.Forms.DataGridView();
            this.label44 = new System.Windows.Forms.Label();
            this.tab7tbLabelName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tab7tbLabelSize = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tab7tbModelNumber = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tab7tbPartNumber = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tab7tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tab7dtDate = new System.Windows.Forms.DateTimePicker();
            this.label42 = new System.Windows.Forms.Label();
            this.tab7tbLabelTemplate = new System.Windows.Forms.TextBox();
            this.tab7btnUlozit = new System.Windows.Forms.Button();
            this.tab7btnSmazat = new System.Windows.Forms.Button();
            this.tab7btnPrint1 = new System.Windows.Forms.Button();
            this.dgvProductLabel = new System.Windows.Forms.DataGridView();
            this.label37 = new System.Windows.Forms.Label();
            this.tab8tbTemplateName = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tab8tbRevision = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tab8tbVariant = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tab8tbPartNumber = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tab8tbModelNumber = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tab8cbFileType = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tab8tbFileSuffix = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tab8tbMfg = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tab8tbTemplate = new System.Windows.Forms.TextBox();
            this.tab8btnUlozit = new System.Windows.Forms.Button();
            this.tab8btnSmazat = new System.Windows.Forms.Button();
            this.tab8btnSerialNumbers = new System.Windows.Forms.Button();
            this.dgvProductTemplate = new System.Windows.Forms.DataGridView();
            this.btnUlozStockItem = new System.Windows.Forms.Button();
            this.btnSmazStockItem = new System.Windows.Forms.Button();
            this.btnPrintStockItem = new System.Windows.Forms.Button();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnPrintStockPosLabel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabStock.SuspendLayout();
            this.tabSuppliers.SuspendLayout();
            this.tabStockIn.SuspendLayout();
            this.tabStockOut.SuspendLayout();
            this.tabStockTransfer.SuspendLayout();
            this.tabProduction.SuspendLayout();
            this.tabLabel.SuspendLayout();
            this.tabTemplates.SuspendLayout();
            this.tabRelations.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2dgvSaleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // lbId
            // 
            this.lbId.AutoSize = true;
            this.lbId.Location = new System.Drawing.Point(15, 10);
            this.lbId.Name = "lbId";
            this.lbId.TabIndex = 0;
            this.lbId.Text = "Skladové číslo";
            // 
            // tbId
            // 
            this.tbId.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbId.Location = new System.Drawing.Point(15, 32);
            this.tbId.ReadOnly = true;
            this.tbId.Name = "tbId";
            this.tbId.Size = new System.Drawing.Size(120, 28);
            this.tbId.TabIndex = 1;
            this.tbId.Enabled = false;
            // 
            // lbClassA
            // 
            this.lbClassA.AutoSize = true;
            this.lbClassA.Location = new System.Drawing.Point(150, 10);
            this.lbClassA.Name = "lbClassA";
            this.lbClassA.TabIndex = 2;
            this.lbClassA.Text = "Skupina";
            // 
            // cbClassA
            // 
            this.cbClassA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbClassA.Location = new System.Drawing.Point(150, 32);
            this.cbClassA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClassA.FormattingEnabled = true;
            this.cbClassA.Name = "cbClassA";
            this.cbClassA.Size = new System.Drawing.Size(200, 30);
            this.cbClassA.TabIndex = 3;
            this.cbClassA.SelectedIndexChanged += new System.EventHandler(this.cbClassA_SelectedIndexChanged);
            // 
            // lbClassB
            // 
            this.lbClassB.AutoSize = true;
            this.lbClassB.Location = new System.Drawing.Point(365, 10);
            this.lbClassB.Name = "lbClassB";
            this.lbClassB.TabIndex = 4;
            this.lbClassB.Text = "Podskupina";
            // 
            // cbClassB
            // 
            this.cbClassB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbClassB.Location = new System.Drawing.Point(365, 32);
            this.cbClassB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClassB.FormattingEnabled = true;
            this.cbClassB.Name = "cbClassB";
            this.cbClassB.Size = new System.Drawing.Size(200, 30);
            this.cbClassB.TabIndex = 5;
            this.cbClassB.SelectedIndexChanged += new System.EventHandler(this.cbClassB_SelectedIndexChanged);
            // 
            // lbClassC
            // 
            this.lbClassC.AutoSize = true;
            this.lbClassC.Location = new System.Drawing.Point(580, 10);
            this.lbClassC.Name = "lbClassC";
            this.lbClassC.TabIndex = 6;
            this.lbClassC.Text = "Třída";
            // 
            // cbClassC
            // 
            this.cbClassC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbClassC.Location = new System.Drawing.Point(580, 32);
            this.cbClassC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClassC.FormattingEnabled = true;
            this.cbClassC.Name = "cbClassC";
            this.cbClassC.Size = new System.Drawing.Size(200, 30);
            this.cbClassC.TabIndex = 7;
            this.cbClassC.SelectedIndexChanged += new System.EventHandler(this.cbClassC_SelectedIndexChanged);
            // 
            // lbPartNumber
            // 
            this.lbPartNumber.AutoSize = true;
            this.lbPartNumber.Location = new System.Drawing.Point(15, 70);
            this.lbPartNumber.Name = "lbPartNumber";
            this.lbPartNumber.TabIndex = 8;
            this.lbPartNumber.Text = "Part Number";
            // 
            // tbPartNumber
            // 
            this.tbPartNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPartNumber.Location = new System.Drawing.Point(15, 92);
            this.tbPartNumber.Name = "tbPartNumber";
            this.tbPartNumber.Size = new System.Drawing.Size(440, 28);
            this.tbPartNumber.TabIndex = 9;
            // 
            // btAutomaticPartName
            // 
            this.btAutomaticPartName.Location = new System.Drawing.Point(460, 90);
            this.btAutomaticPartName.Name = "btAutomaticPartName";
            this.btAutomaticPartName.Size = new System.Drawing.Size(110, 39);
            this.btAutomaticPartName.TabIndex = 10;
            this.btAutomaticPartName.Text = "Automaticky";
            this.btAutomaticPartName.UseVisualStyleBackColor = true;
            this.btAutomaticPartName.Click += new System.EventHandler(this.btAutomaticPartName_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(580, 70);
            this.label45.Name = "label45";
            this.label45.TabIndex = 11;
            this.label45.Text = "Model";
            // 
            // tbModelNumber
            // 
            this.tbModelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbModelNumber.Location = new System.Drawing.Point(580, 92);
            this.tbModelNumber.Name = "tbModelNumber";
            this.tbModelNumber.Size = new System.Drawing.Size(200, 28);
            this.tbModelNumber.TabIndex = 12;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(15, 130);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.TabIndex = 13;
            this.lbDescription.Text = "Popis";
            // 
            // tbDescription
            // 
            this.tbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDescription.Location = new System.Drawing.Point(15, 152);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(765, 28);
            this.tbDescription.TabIndex = 14;
            // 
            // lbManufacturer
            // 
            this.lbManufacturer.AutoSize = true;
            this.lbManufacturer.Location = new System.Drawing.Point(15, 190);
            this.lbManufacturer.Name = "lbManufacturer";
            this.lbManufacturer.TabIndex = 15;
            this.lbManufacturer.Text = "Výrobce";
            // 
            // cbManufacturer
            // 
            this.cbManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbManufacturer.Location = new System.Drawing.Point(15, 212);
            this.cbManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbManufacturer.FormattingEnabled = true;
            this.cbManufacturer.Name = "cbManufacturer";
            this.cbManufacturer.Size = new System.Drawing.Size(250, 30);
            this.cbManufacturer.TabIndex = 16;
            // 
            // lbQuantityUnits
            // 
            this.lbQuantityUnits.AutoSize = true;
            this.lbQuantityUnits.Location = new System.Drawing.Point(280, 190);
            this.lbQuantityUnits.Name = "lbQuantityUnits";
            this.lbQuantityUnits.TabIndex = 17;
            this.lbQuantityUnits.Text = "Jednotky";
            // 
            // tbQuantityUnits
            // 
            this.tbQuantityUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbQuantityUnits.Location = new System.Drawing.Point(280, 212);
            this.tbQuantityUnits.Name = "tbQuantityUnits";
            this.tbQuantityUnits.Size = new System.Drawing.Size(80, 28);
            this.tbQuantityUnits.TabIndex = 18;
            // 
            // lbLowQuantityAlert
            // 
            this.lbLowQuantityAlert.AutoSize = true;
            this.lbLowQuantityAlert.Location = new System.Drawing.Point(375, 190);
            this.lbLowQuantityAlert.Name = "lbLowQuantityAlert";
            this.lbLowQuantityAlert.TabIndex = 19;
            this.lbLowQuantityAlert.Text = "Min. zásoba";
            // 
            // tbLowQuantityAlert
            // 
            this.tbLowQuantityAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLowQuantityAlert.Location = new System.Drawing.Point(375, 212);
            this.tbLowQuantityAlert.Name = "tbLowQuantityAlert";
            this.tbLowQuantityAlert.Size = new System.Drawing.Size(120, 28);
            this.tbLowQuantityAlert.TabIndex = 20;
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(510, 190);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.TabIndex = 21;
            this.lbWeight.Text = "Hmotnost";
            // 
            // tbWeight
            // 
            this.tbWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWeight.Location = new System.Drawing.Point(510, 212);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(120, 28);
            this.tbWeight.TabIndex = 22;
            // 
            // lbLastPrice
            // 
            this.lbLastPrice.AutoSize = true;
            this.lbLastPrice.Location = new System.Drawing.Point(645, 190);
            this.lbLastPrice.Name = "lbLastPrice";
            this.lbLastPrice.TabIndex = 23;
            this.lbLastPrice.Text = "Poslední cena";
            // 
            // tbLastPrice
            // 
            this.tbLastPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLastPrice.Location = new System.Drawing.Point(645, 212);
            this.tbLastPrice.Name = "tbLastPrice";
            this.tbLastPrice.Size = new System.Drawing.Size(135, 28);
            this.tbLastPrice.TabIndex = 24;
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new System.Drawing.Point(15, 250);
            this.lbNote.Name = "lbNote";
            this.lbNote.TabIndex = 25;
            this.lbNote.Text = "Poznámka";
            // 
            // tbNote
            // 
            this.tbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNote.Location = new System.Drawing.Point(15, 272);
            this.tbNote.Multiline = true;
            this.tbNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(640, 50);
            this.tbNote.TabIndex = 26;
            // 
            // chbActive
            // 
            this.chbActive.Checked = true;
            this.chbActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbActive.Location = new System.Drawing.Point(670, 272);
            this.chbActive.Name = "chbActive";
            this.chbActive.Size = new System.Drawing.Size(110, 24);
            this.chbActive.TabIndex = 27;
            this.chbActive.Text = "Aktivní";
            this.chbActive.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbFeature1);
            this.groupBox1.Controls.Add(this.tbFeature1);
            this.groupBox1.Controls.Add(this.lbFeature2);
            this.groupBox1.Controls.Add(this.tbFeature2);
            this.groupBox1.Controls.Add(this.lbFeature3);
            this.groupBox1.Controls.Add(this.tbFeature3);
            this.groupBox1.Controls.Add(this.lbFeature4);
            this.groupBox1.Controls.Add(this.tbFeature4);
            this.groupBox1.Controls.Add(this.lbFeature5);
            this.groupBox1.Controls.Add(this.tbFeature5);
            this.groupBox1.Controls.Add(this.lbFeature6);
            this.groupBox1.Controls.Add(this.tbFeature6);
            this.groupBox1.Controls.Add(this.lbFeature7);
            this.groupBox1.Controls.Add(this.tbFeature7);
            this.groupBox1.Controls.Add(this.lbFeature8);
            this.groupBox1.Controls.Add(this.tbFeature8);
            this.groupBox1.Controls.Add(this.lbFeature9);
            this.groupBox1.Controls.Add(this.tbFeature9);
            this.groupBox1.Controls.Add(this.lbFeature10);
            this.groupBox1.Controls.Add(this.tbFeature10);
            this.groupBox1.Location = new System.Drawing.Point(800, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 325);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.Text = "Parametry";
            // 
            // lbFeature1
            // 
            this.lbFeature1.AutoSize = true;
            this.lbFeature1.Location = new System.Drawing.Point(10, 23);
            this.lbFeature1.Name = "lbFeature1";
            this.lbFeature1.TabIndex = 29;
            this.lbFeature1.Text = "Parametr 1";
            // 
            // tbFeature1
            // 
            this.tbFeature1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature1.Location = new System.Drawing.Point(10, 45);
            this.tbFeature1.Name = "tbFeature1";
            this.tbFeature1.Size = new System.Drawing.Size(235, 28);
            this.tbFeature1.TabIndex = 30;
            // 
            // lbFeature2
            // 
            this.lbFeature2.AutoSize = true;
            this.lbFeature2.Location = new System.Drawing.Point(10, 79);
            this.lbFeature2.Name = "lbFeature2";
            this.lbFeature2.TabIndex = 31;
            this.lbFeature2.Text = "Parametr 2";
            // 
            // tbFeature2
            // 
            this.tbFeature2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature2.Location = new System.Drawing.Point(10, 101);
            this.tbFeature2.Name = "tbFeature2";
            this.tbFeature2.Size = new System.Drawing.Size(235, 28);
            this.tbFeature2.TabIndex = 32;
            // 
            // lbFeature3
            // 
            this.lbFeature3.AutoSize = true;
            this.lbFeature3.Location = new System.Drawing.Point(10, 135);
            this.lbFeature3.Name = "lbFeature3";
            this.lbFeature3.TabIndex = 33;
            this.lbFeature3.Text = "Parametr 3";
            // 
            // tbFeature3
            // 
            this.tbFeature3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature3.Location = new System.Drawing.Point(10, 157);
            this.tbFeature3.Name = "tbFeature3";
            this.tbFeature3.Size = new System.Drawing.Size(235, 28);
            this.tbFeature3.TabIndex = 34;
            // 
            // lbFeature4
            // 
            this.lbFeature4.AutoSize = true;
            this.lbFeature4.Location = new System.Drawing.Point(10, 191);
            this.lbFeature4.Name = "lbFeature4";
            this.lbFeature4.TabIndex = 35;
            this.lbFeature4.Text = "Parametr 4";
            // 
            // tbFeature4
            // 
            this.tbFeature4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature4.Location = new System.Drawing.Point(10, 213);
            this.tbFeature4.Name = "tbFeature4";
            this.tbFeature4.Size = new System.Drawing.Size(235, 28);
            this.tbFeature4.TabIndex = 36;
            // 
            // lbFeature5
            // 
            this.lbFeature5.AutoSize = true;
            this.lbFeature5.Location = new System.Drawing.Point(10, 247);
            this.lbFeature5.Name = "lbFeature5";
            this.lbFeature5.TabIndex = 37;
            this.lbFeature5.Text = "Parametr 5";
            // 
            // tbFeature5
            // 
            this.tbFeature5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature5.Location = new System.Drawing.Point(10, 269);
            this.tbFeature5.Name = "tbFeature5";
            this.tbFeature5.Size = new System.Drawing.Size(235, 28);
            this.tbFeature5.TabIndex = 38;
            // 
            // lbFeature6
            // 
            this.lbFeature6.AutoSize = true;
            this.lbFeature6.Location = new System.Drawing.Point(260, 23);
            this.lbFeature6.Name = "lbFeature6";
            this.lbFeature6.TabIndex = 39;
            this.lbFeature6.Text = "Parametr 6";
            // 
            // tbFeature6
            // 
            this.tbFeature6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature6.Location = new System.Drawing.Point(260, 45);
            this.tbFeature6.Name = "tbFeature6";
            this.tbFeature6.Size = new System.Drawing.Size(235, 28);
            this.tbFeature6.TabIndex = 40;
            // 
            // lbFeature7
            // 
            this.lbFeature7.AutoSize = true;
            this.lbFeature7.Location = new System.Drawing.Point(260, 79);
            this.lbFeature7.Name = "lbFeature7";
            this.lbFeature7.TabIndex = 41;
            this.lbFeature7.Text = "Parametr 7";
            // 
            // tbFeature7
            // 
            this.tbFeature7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature7.Location = new System.Drawing.Point(260, 101);
            this.tbFeature7.Name = "tbFeature7";
            this.tbFeature7.Size = new System.Drawing.Size(235, 28);
            this.tbFeature7.TabIndex = 42;
            // 
            // lbFeature8
            // 
            this.lbFeature8.AutoSize = true;
            this.lbFeature8.Location = new System.Drawing.Point(260, 135);
            this.lbFeature8.Name = "lbFeature8";
            this.lbFeature8.TabIndex = 43;
            this.lbFeature8.Text = "Parametr 8";
            // 
            // tbFeature8
            // 
            this.tbFeature8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature8.Location = new System.Drawing.Point(260, 157);
            this.tbFeature8.Name = "tbFeature8";
            this.tbFeature8.Size = new System.Drawing.Size(235, 28);
            this.tbFeature8.TabIndex = 44;
            // 
            // lbFeature9
            // 
            this.lbFeature9.AutoSize = true;
            this.lbFeature9.Location = new System.Drawing.Point(260, 191);
            this.lbFeature9.Name = "lbFeature9";
            this.lbFeature9.TabIndex = 45;
            this.lbFeature9.Text = "Parametr 9";
            // 
            // tbFeature9
            // 
            this.tbFeature9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature9.Location = new System.Drawing.Point(260, 213);
            this.tbFeature9.Name = "tbFeature9";
            this.tbFeature9.Size = new System.Drawing.Size(235, 28);
            this.tbFeature9.TabIndex = 46;
            // 
            // lbFeature10
            // 
            this.lbFeature10.AutoSize = true;
            this.lbFeature10.Location = new System.Drawing.Point(260, 247);
            this.lbFeature10.Name = "lbFeature10";
            this.lbFeature10.TabIndex = 47;
            this.lbFeature10.Text = "Parametr 10";
            // 
            // tbFeature10
            // 
            this.tbFeature10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFeature10.Location = new System.Drawing.Point(260, 269);
            this.tbFeature10.Name = "tbFeature10";
            this.tbFeature10.Size = new System.Drawing.Size(235, 28);
            this.tbFeature10.TabIndex = 48;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabStock);
            this.tabControl1.Controls.Add(this.tabSuppliers);
            this.tabControl1.Controls.Add(this.tabStockIn);
            this.tabControl1.Controls.Add(this.tabStockOut);
            this.tabControl1.Controls.Add(this.tabStockTransfer);
            this.tabControl1.Controls.Add(this.tabProduction);
            this.tabControl1.Controls.Add(this.tabLabel);
            this.tabControl1.Controls.Add(this.tabTemplates);
            this.tabControl1.Controls.Add(this.tabRelations);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(10, 335);
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 35);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1295, 455);
            this.tabControl1.TabIndex = 49;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.label29);
            this.tabStock.Controls.Add(this.tab1tbStock);
            this.tabStock.Controls.Add(this.label28);
            this.tabStock.Controls.Add(this.tab1tbQuantity);
            this.tabStock.Controls.Add(this.label27);
            this.tabStock.Controls.Add(this.tab1tbQuantityReserved);
            this.tabStock.Controls.Add(this.label1);
            this.tabStock.Controls.Add(this.tab1tbStockLocation);
            this.tabStock.Controls.Add(this.tab1btnUlozit);
            this.tabStock.Controls.Add(this.tab1btnPrijem);
            this.tabStock.Controls.Add(this.tab1btnVydej);
            this.tabStock.Controls.Add(this.tab1btnPrevod);
            this.tabStock.Controls.Add(this.dgvStockQuantities);
            this.tabStock.Location = new System.Drawing.Point(4, 39);
            this.tabStock.Name = "tabStock";
            this.tabStock.Size = new System.Drawing.Size(1287, 412);
            this.tabStock.TabIndex = 50;
            this.tabStock.Text = "Stav";
            this.tabStock.UseVisualStyleBackColor = true;
            // 
            // tabSuppliers
            // 
            this.tabSuppliers.Controls.Add(this.tab2lbSupplier);
            this.tabSuppliers.Controls.Add(this.tab2cbSupplier);
            this.tabSuppliers.Controls.Add(this.label24);
            this.tabSuppliers.Controls.Add(this.tab2tbOrderCode);
            this.tabSuppliers.Controls.Add(this.label3);
            this.tabSuppliers.Controls.Add(this.tab2cbManufacturer);
            this.tabSuppliers.Controls.Add(this.label4);
            this.tabSuppliers.Controls.Add(this.tab2tbMoq);
            this.tabSuppliers.Controls.Add(this.label5);
            this.tabSuppliers.Controls.Add(this.tab2tbLeadtime);
            this.tabSuppliers.Controls.Add(this.label6);
            this.tabSuppliers.Controls.Add(this.tab2tbNote);
            this.tabSuppliers.Controls.Add(this.tab2chbActive);
            this.tabSuppliers.Controls.Add(this.btnUpdatePriceList);
            this.tabSuppliers.Controls.Add(this.btnGet);
            this.tabSuppliers.Controls.Add(this.groupBox2);
            this.tabSuppliers.Controls.Add(this.tab2btnUlozit);
            this.tabSuppliers.Controls.Add(this.tab2btnSmazat);
            this.tabSuppliers.Controls.Add(this.tab2dgvSaleItems);
            this.tabSuppliers.Location = new System.Drawing.Point(4, 39);
            this.tabSuppliers.Name = "tabSuppliers";
            this.tabSuppliers.Size = new System.Drawing.Size(1287, 412);
            this.tabSuppliers.TabIndex = 51;
            this.tabSuppliers.Text = "Dodavatelé";
            this.tabSuppliers.UseVisualStyleBackColor = true;
            // 
            // tabStockIn
            // 
            this.tabStockIn.Controls.Add(this.label2);
            this.tabStockIn.Controls.Add(this.tab3cbStockInNotes);
            this.tabStockIn.Controls.Add(this.label14);
            this.tabStockIn.Controls.Add(this.tab3cbSupplier);
            this.tabStockIn.Controls.Add(this.label32);
            this.tabStockIn.Controls.Add(this.tab3cbStock);
            this.tabStockIn.Controls.Add(this.label31);
            this.tabStockIn.Controls.Add(this.tab3tbInvoiceNumber);
            this.tabStockIn.Controls.Add(this.label11);
            this.tabStockIn.Controls.Add(this.tab3dtpDate);
            this.tabStockIn.Controls.Add(this.label8);
            this.tabStockIn.Controls.Add(this.tab3cbManufacturer);
            this.tabStockIn.Controls.Add(this.label10);
            this.tabStockIn.Controls.Add(this.tab3cbOrderNumber);
            this.tabStockIn.Controls.Add(this.label16);
            this.tabStockIn.Controls.Add(this.tab3tbQuantity);
            this.tabStockIn.Controls.Add(this.label9);
            this.tabStockIn.Controls.Add(this.tab3tbPrice);
            this.tabStockIn.Controls.Add(this.label17);
            this.tabStockIn.Controls.Add(this.tab3cbCurrency);
            this.tabStockIn.Controls.Add(this.label33);
            this.tabStockIn.Controls.Add(this.tab3tbSerialNumber);
            this.tabStockIn.Controls.Add(this.tab3btnUlozit);
            this.tabStockIn.Controls.Add(this.tab3btnSmazat);
            this.tabStockIn.Controls.Add(this.tab3btnPrint);
            this.tabStockIn.Controls.Add(this.dgvStockIn);
            this.tabStockIn.Location = new System.Drawing.Point(4, 39);
            this.tabStockIn.Name = "tabStockIn";
            this.tabStockIn.Size = new System.Drawing.Size(1287, 412);
            this.tabStockIn.TabIndex = 52;
            this.tabStockIn.Text = "Příjem";
            this.tabStockIn.UseVisualStyleBackColor = true;
            // 
            // tabStockOut
            // 
            this.tabStockOut.Controls.Add(this.label15);
            this.tabStockOut.Controls.Add(this.tab4cbStockOutNotes);
            this.tabStockOut.Controls.Add(this.label26);
            this.tabStockOut.Controls.Add(this.tab4tbCustomer);
            this.tabStockOut.Controls.Add(this.label30);
            this.tabStockOut.Controls.Add(this.tab4cbStock);
            this.tabStockOut.Controls.Add(this.label25);
            this.tabStockOut.Controls.Add(this.tab4tbJobNumber);
            this.tabStockOut.Controls.Add(this.tab4tbJobName);
            this.tabStockOut.Controls.Add(this.label21);
            this.tabStockOut.Controls.Add(this.tab4dtpDate);
            this.tabStockOut.Controls.Add(this.label34);
            this.tabStockOut.Controls.Add(this.tab4tbSerialNumber);
            this.tabStockOut.Controls.Add(this.label20);
            this.tabStockOut.Controls.Add(this.tab4tbQuantity);
            this.tabStockOut.Controls.Add(this.label19);
            this.tabStockOut.Controls.Add(this.tab4tbPrice);
            this.tabStockOut.Controls.Add(this.label22);
            this.tabStockOut.Controls.Add(this.tab4cbCurrency);
            this.tabStockOut.Controls.Add(this.tab4btnUlozit);
            this.tabStockOut.Controls.Add(this.tab4btnSmazat);
            this.tabStockOut.Controls.Add(this.tab4btnPrint);
            this.tabStockOut.Controls.Add(this.dgvStockOut);
            this.tabStockOut.Location = new System.Drawing.Point(4, 39);
            this.tabStockOut.Name = "tabStockOut";
            this.tabStockOut.Size = new System.Drawing.Size(1287, 412);
            this.tabStockOut.TabIndex = 53;
            this.tabStockOut.Text = "Výdej";
            this.tabStockOut.UseVisualStyleBackColor = true;
            // 
            // tabStockTransfer
            // 
            this.tabStockTransfer.Location = new System.Drawing.Point(4, 39);
            this.tabStockTransfer.Name = "tabStockTransfer";
            this.tabStockTransfer.Size = new System.Drawing.Size(1287, 412);
            this.tabStockTransfer.TabIndex = 54;
            this.tabStockTransfer.Text = "Převod";
            this.tabStockTransfer.UseVisualStyleBackColor = true;
            // 
            // tabProduction
            // 
            this.tabProduction.Location = new System.Drawing.Point(4, 39);
            this.tabProduction.Name = "tabProduction";
            this.tabProduction.Size = new System.Drawing.Size(1287, 412);
            this.tabProduction.TabIndex = 55;
            this.tabProduction.Text = "Výroba";
            this.tabProduction.UseVisualStyleBackColor = true;
            // 
            // tabLabel
            // 
            this.tabLabel.Controls.Add(this.label44);
            this.tabLabel.Controls.Add(this.tab7tbLabelName);
            this.tabLabel.Controls.Add(this.label41);
            this.tabLabel.Controls.Add(this.tab7tbLabelSize);
            this.tabLabel.Controls.Add(this.label18);
            this.tabLabel.Controls.Add(this.tab7tbModelNumber);
            this.tabLabel.Controls.Add(this.label35);
            this.tabLabel.Controls.Add(this.tab7tbPartNumber);
            this.tabLabel.Controls.Add(this.label38);
            this.tabLabel.Controls.Add(this.tab7tbSerialNumber);
            this.tabLabel.Controls.Add(this.label39);
            this.tabLabel.Controls.Add(this.tab7dtDate);
            this.tabLabel.Controls.Add(this.label42);
            this.tabLabel.Controls.Add(this.tab7tbLabelTemplate);
            this.tabLabel.Controls.Add(this.tab7btnUlozit);
            this.tabLabel.Controls.Add(this.tab7btnSmazat);
            this.tabLabel.Controls.Add(this.tab7btnPrint1);
            this.tabLabel.Controls.Add(this.dgvProductLabel);
            this.tabLabel.Location = new System.Drawing.Point(4, 39);
            this.tabLabel.Name = "tabLabel";
            this.tabLabel.Size = new System.Drawing.Size(1287, 412);
            this.tabLabel.TabIndex = 56;
            this.tabLabel.Text = "Štítek";
            this.tabLabel.UseVisualStyleBackColor = true;
            // 
            // tabTemplates
            // 
            this.tabTemplates.Controls.Add(this.label37);
            this.tabTemplates.Controls.Add(this.tab8tbTemplateName);
            this.tabTemplates.Controls.Add(this.label36);
            this.tabTemplates.Controls.Add(this.tab8tbRevision);
            this.tabTemplates.Controls.Add(this.label49);
            this.tabTemplates.Controls.Add(this.tab8tbVariant);
            this.tabTemplates.Controls.Add(this.label40);
            this.tabTemplates.Controls.Add(this.tab8tbPartNumber);
            this.tabTemplates.Controls.Add(this.label43);
            this.tabTemplates.Controls.Add(this.tab8tbModelNumber);
            this.tabTemplates.Controls.Add(this.label48);
            this.tabTemplates.Controls.Add(this.tab8cbFileType);
            this.tabTemplates.Controls.Add(this.label47);
            this.tabTemplates.Controls.Add(this.tab8tbFileSuffix);
            this.tabTemplates.Controls.Add(this.label50);
            this.tabTemplates.Controls.Add(this.tab8tbMfg);
            this.tabTemplates.Controls.Add(this.label46);
            this.tabTemplates.Controls.Add(this.tab8tbTemplate);
            this.tabTemplates.Controls.Add(this.tab8btnUlozit);
            this.tabTemplates.Controls.Add(this.tab8btnSmazat);
            this.tabTemplates.Controls.Add(this.tab8btnSerialNumbers);
            this.tabTemplates.Controls.Add(this.dgvProductTemplate);
            this.tabTemplates.Location = new System.Drawing.Point(4, 39);
            this.tabTemplates.Name = "tabTemplates";
            this.tabTemplates.Size = new System.Drawing.Size(1287, 412);
            this.tabTemplates.TabIndex = 57;
            this.tabTemplates.Text = "Šablony";
            this.tabTemplates.UseVisualStyleBackColor = true;
            // 
            // tabRelations
            // 
            this.tabRelations.Location = new System.Drawing.Point(4, 39);
            this.tabRelations.Name = "tabRelations";
            this.tabRelations.Size = new System.Drawing.Size(1287, 412);
            this.tabRelations.TabIndex = 58;
            this.tabRelations.Text = "Vazby";
            this.tabRelations.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 10);
            this.label29.Name = "label29";
            this.label29.TabIndex = 59;
            this.label29.Text = "Sklad";
            // 
            // tab1tbStock
            // 
            this.tab1tbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab1tbStock.Location = new System.Drawing.Point(15, 32);
            this.tab1tbStock.ReadOnly = true;
            this.tab1tbStock.Name = "tab1tbStock";
            this.tab1tbStock.Size = new System.Drawing.Size(260, 28);
            this.tab1tbStock.TabIndex = 60;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 70);
            this.label28.Name = "label28";
            this.label28.TabIndex = 61;
            this.label28.Text = "Stav";
            // 
            // tab1tbQuantity
            // 
            this.tab1tbQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab1tbQuantity.Location = new System.Drawing.Point(15, 92);
            this.tab1tbQuantity.ReadOnly = true;
            this.tab1tbQuantity.Name = "tab1tbQuantity";
            this.tab1tbQuantity.Size = new System.Drawing.Size(260, 28);
            this.tab1tbQuantity.TabIndex = 62;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 130);
            this.label27.Name = "label27";
            this.label27.TabIndex = 63;
            this.label27.Text = "Rezervováno";
            // 
            // tab1tbQuantityReserved
            // 
            this.tab1tbQuantityReserved.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab1tbQuantityReserved.Location = new System.Drawing.Point(15, 152);
            this.tab1tbQuantityReserved.ReadOnly = true;
            this.tab1tbQuantityReserved.Name = "tab1tbQuantityReserved";
            this.tab1tbQuantityReserved.Size = new System.Drawing.Size(260, 28);
            this.tab1tbQuantityReserved.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 190);
            this.label1.Name = "label1";
            this.label1.TabIndex = 65;
            this.label1.Text = "Umístění";
            // 
            // tab1tbStockLocation
            // 
            this.tab1tbStockLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab1tbStockLocation.Location = new System.Drawing.Point(15, 212);
            this.tab1tbStockLocation.Name = "tab1tbStockLocation";
            this.tab1tbStockLocation.Size = new System.Drawing.Size(260, 28);
            this.tab1tbStockLocation.TabIndex = 66;
            // 
            // tab1btnUlozit
            // 
            this.tab1btnUlozit.Location = new System.Drawing.Point(15, 255);
            this.tab1btnUlozit.Name = "tab1btnUlozit";
            this.tab1btnUlozit.Size = new System.Drawing.Size(120, 39);
            this.tab1btnUlozit.TabIndex = 67;
            this.tab1btnUlozit.Text = "Uložit";
            this.tab1btnUlozit.UseVisualStyleBackColor = true;
            this.tab1btnUlozit.Click += new System.EventHandler(this.tab1btnUlozit_Click);
            // 
            // tab1btnPrijem
            // 
            this.tab1btnPrijem.Location = new System.Drawing.Point(15, 310);
            this.tab1btnPrijem.Name = "tab1btnPrijem";
            this.tab1btnPrijem.Size = new System.Drawing.Size(120, 39);
            this.tab1btnPrijem.TabIndex = 68;
            this.tab1btnPrijem.Text = "Příjem";
            this.tab1btnPrijem.UseVisualStyleBackColor = true;
            this.tab1btnPrijem.Click += new System.EventHandler(this.tab1btnPrijem_Click);
            // 
            // tab1btnVydej
            // 
            this.tab1btnVydej.Location = new System.Drawing.Point(140, 310);
            this.tab1btnVydej.Name = "tab1btnVydej";
            this.tab1btnVydej.Size = new System.Drawing.Size(120, 39);
            this.tab1btnVydej.TabIndex = 69;
            this.tab1btnVydej.Text = "Výdej";
            this.tab1btnVydej.UseVisualStyleBackColor = true;
            this.tab1btnVydej.Click += new System.EventHandler(this.tab1btnVydej_Click);
            // 
            // tab1btnPrevod
            // 
            this.tab1btnPrevod.Location = new System.Drawing.Point(265, 310);
            this.tab1btnPrevod.Name = "tab1btnPrevod";
            this.tab1btnPrevod.Size = new System.Drawing.Size(120, 39);
            this.tab1btnPrevod.TabIndex = 70;
            this.tab1btnPrevod.Text = "Převod";
            this.tab1btnPrevod.UseVisualStyleBackColor = true;
            // 
            // dgvStockQuantities
            // 
            this.dgvStockQuantities.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockQuantities.Location = new System.Drawing.Point(450, 5);
            this.dgvStockQuantities.AllowUserToDeleteRows = false;
            this.dgvStockQuantities.AllowUserToResizeRows = false;
            this.dgvStockQuantities.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvStockQuantities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockQuantities.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStockQuantities.MultiSelect = false;
            this.dgvStockQuantities.ReadOnly = true;
            this.dgvStockQuantities.RowHeadersVisible = false;
            this.dgvStockQuantities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockQuantities.Name = "dgvStockQuantities";
            this.dgvStockQuantities.Size = new System.Drawing.Size(830, 400);
            this.dgvStockQuantities.TabIndex = 71;
            this.dgvStockQuantities.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockQuantities_RowEnter);
            // 
            // tab2lbSupplier
            // 
            this.tab2lbSupplier.AutoSize = true;
            this.tab2lbSupplier.Location = new System.Drawing.Point(15, 5);
            this.tab2lbSupplier.Name = "tab2lbSupplier";
            this.tab2lbSupplier.TabIndex = 72;
            this.tab2lbSupplier.Text = "Dodavatel";
            // 
            // tab2cbSupplier
            // 
            this.tab2cbSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2cbSupplier.Location = new System.Drawing.Point(15, 27);
            this.tab2cbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab2cbSupplier.FormattingEnabled = true;
            this.tab2cbSupplier.Name = "tab2cbSupplier";
            this.tab2cbSupplier.Size = new System.Drawing.Size(260, 30);
            this.tab2cbSupplier.TabIndex = 73;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 60);
            this.label24.Name = "label24";
            this.label24.TabIndex = 74;
            this.label24.Text = "Objednací kód";
            // 
            // tab2tbOrderCode
            // 
            this.tab2tbOrderCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbOrderCode.Location = new System.Drawing.Point(15, 82);
            this.tab2tbOrderCode.Name = "tab2tbOrderCode";
            this.tab2tbOrderCode.Size = new System.Drawing.Size(260, 28);
            this.tab2tbOrderCode.TabIndex = 75;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 115);
            this.label3.Name = "label3";
            this.label3.TabIndex = 76;
            this.label3.Text = "Výrobce";
            // 
            // tab2cbManufacturer
            // 
            this.tab2cbManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2cbManufacturer.Location = new System.Drawing.Point(15, 137);
            this.tab2cbManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab2cbManufacturer.FormattingEnabled = true;
            this.tab2cbManufacturer.Name = "tab2cbManufacturer";
            this.tab2cbManufacturer.Size = new System.Drawing.Size(260, 30);
            this.tab2cbManufacturer.TabIndex = 77;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 170);
            this.label4.Name = "label4";
            this.label4.TabIndex = 78;
            this.label4.Text = "Min. množství";
            // 
            // tab2tbMoq
            // 
            this.tab2tbMoq.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbMoq.Location = new System.Drawing.Point(15, 192);
            this.tab2tbMoq.Name = "tab2tbMoq";
            this.tab2tbMoq.Size = new System.Drawing.Size(120, 28);
            this.tab2tbMoq.TabIndex = 79;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 170);
            this.label5.Name = "label5";
            this.label5.TabIndex = 80;
            this.label5.Text = "Dod. doba [dny]";
            // 
            // tab2tbLeadtime
            // 
            this.tab2tbLeadtime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbLeadtime.Location = new System.Drawing.Point(150, 192);
            this.tab2tbLeadtime.Name = "tab2tbLeadtime";
            this.tab2tbLeadtime.Size = new System.Drawing.Size(125, 28);
            this.tab2tbLeadtime.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 225);
            this.label6.Name = "label6";
            this.label6.TabIndex = 82;
            this.label6.Text = "Poznámka";
            // 
            // tab2tbNote
            // 
            this.tab2tbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbNote.Location = new System.Drawing.Point(15, 247);
            this.tab2tbNote.Name = "tab2tbNote";
            this.tab2tbNote.Size = new System.Drawing.Size(260, 28);
            this.tab2tbNote.TabIndex = 83;
            // 
            // tab2chbActive
            // 
            this.tab2chbActive.Location = new System.Drawing.Point(15, 285);
            this.tab2chbActive.Name = "tab2chbActive";
            this.tab2chbActive.Size = new System.Drawing.Size(120, 24);
            this.tab2chbActive.TabIndex = 84;
            this.tab2chbActive.Text = "Aktivní";
            this.tab2chbActive.UseVisualStyleBackColor = true;
            // 
            // btnUpdatePriceList
            // 
            this.btnUpdatePriceList.Location = new System.Drawing.Point(15, 320);
            this.btnUpdatePriceList.Name = "btnUpdatePriceList";
            this.btnUpdatePriceList.Size = new System.Drawing.Size(180, 39);
            this.btnUpdatePriceList.TabIndex = 85;
            this.btnUpdatePriceList.Text = "Aktualizovat ceník";
            this.btnUpdatePriceList.UseVisualStyleBackColor = true;
            this.btnUpdatePriceList.Click += new System.EventHandler(this.btnUpdatePriceList_Click);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(200, 320);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 39);
            this.btnGet.TabIndex = 86;
            this.btnGet.Text = "Načíst";
            this.btnGet.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.tab2tbQuantity1);
            this.groupBox2.Controls.Add(this.tab2tbPrice1);
            this.groupBox2.Controls.Add(this.tab2tbQuantity2);
            this.groupBox2.Controls.Add(this.tab2tbPrice2);
            this.groupBox2.Controls.Add(this.tab2tbQuantity3);
            this.groupBox2.Controls.Add(this.tab2tbPrice3);
            this.groupBox2.Controls.Add(this.tab2tbQuantity4);
            this.groupBox2.Controls.Add(this.tab2tbPrice4);
            this.groupBox2.Controls.Add(this.tab2tbQuantity5);
            this.groupBox2.Controls.Add(this.tab2tbPrice5);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tab2cbCurrency);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Location = new System.Drawing.Point(290, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 350);
            this.groupBox2.TabIndex = 87;
            this.groupBox2.Text = "Ceník";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 25);
            this.label12.Name = "label12";
            this.label12.TabIndex = 88;
            this.label12.Text = "Množství";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(130, 25);
            this.label13.Name = "label13";
            this.label13.TabIndex = 89;
            this.label13.Text = "Cena";
            // 
            // tab2tbQuantity1
            // 
            this.tab2tbQuantity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbQuantity1.Location = new System.Drawing.Point(10, 47);
            this.tab2tbQuantity1.Name = "tab2tbQuantity1";
            this.tab2tbQuantity1.Size = new System.Drawing.Size(110, 28);
            this.tab2tbQuantity1.TabIndex = 90;
            // 
            // tab2tbPrice1
            // 
            this.tab2tbPrice1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbPrice1.Location = new System.Drawing.Point(130, 47);
            this.tab2tbPrice1.Name = "tab2tbPrice1";
            this.tab2tbPrice1.Size = new System.Drawing.Size(115, 28);
            this.tab2tbPrice1.TabIndex = 91;
            // 
            // tab2tbQuantity2
            // 
            this.tab2tbQuantity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbQuantity2.Location = new System.Drawing.Point(10, 85);
            this.tab2tbQuantity2.Name = "tab2tbQuantity2";
            this.tab2tbQuantity2.Size = new System.Drawing.Size(110, 28);
            this.tab2tbQuantity2.TabIndex = 92;
            // 
            // tab2tbPrice2
            // 
            this.tab2tbPrice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbPrice2.Location = new System.Drawing.Point(130, 85);
            this.tab2tbPrice2.Name = "tab2tbPrice2";
            this.tab2tbPrice2.Size = new System.Drawing.Size(115, 28);
            this.tab2tbPrice2.TabIndex = 93;
            // 
            // tab2tbQuantity3
            // 
            this.tab2tbQuantity3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbQuantity3.Location = new System.Drawing.Point(10, 123);
            this.tab2tbQuantity3.Name = "tab2tbQuantity3";
            this.tab2tbQuantity3.Size = new System.Drawing.Size(110, 28);
            this.tab2tbQuantity3.TabIndex = 94;
            // 
            // tab2tbPrice3
            // 
            this.tab2tbPrice3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbPrice3.Location = new System.Drawing.Point(130, 123);
            this.tab2tbPrice3.Name = "tab2tbPrice3";
            this.tab2tbPrice3.Size = new System.Drawing.Size(115, 28);
            this.tab2tbPrice3.TabIndex = 95;
            // 
            // tab2tbQuantity4
            // 
            this.tab2tbQuantity4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbQuantity4.Location = new System.Drawing.Point(10, 161);
            this.tab2tbQuantity4.Name = "tab2tbQuantity4";
            this.tab2tbQuantity4.Size = new System.Drawing.Size(110, 28);
            this.tab2tbQuantity4.TabIndex = 96;
            // 
            // tab2tbPrice4
            // 
            this.tab2tbPrice4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbPrice4.Location = new System.Drawing.Point(130, 161);
            this.tab2tbPrice4.Name = "tab2tbPrice4";
            this.tab2tbPrice4.Size = new System.Drawing.Size(115, 28);
            this.tab2tbPrice4.TabIndex = 97;
            // 
            // tab2tbQuantity5
            // 
            this.tab2tbQuantity5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbQuantity5.Location = new System.Drawing.Point(10, 199);
            this.tab2tbQuantity5.Name = "tab2tbQuantity5";
            this.tab2tbQuantity5.Size = new System.Drawing.Size(110, 28);
            this.tab2tbQuantity5.TabIndex = 98;
            // 
            // tab2tbPrice5
            // 
            this.tab2tbPrice5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2tbPrice5.Location = new System.Drawing.Point(130, 199);
            this.tab2tbPrice5.Name = "tab2tbPrice5";
            this.tab2tbPrice5.Size = new System.Drawing.Size(115, 28);
            this.tab2tbPrice5.TabIndex = 99;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 250);
            this.label7.Name = "label7";
            this.label7.TabIndex = 100;
            this.label7.Text = "Měna";
            // 
            // tab2cbCurrency
            // 
            this.tab2cbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab2cbCurrency.Location = new System.Drawing.Point(10, 272);
            this.tab2cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab2cbCurrency.FormattingEnabled = true;
            this.tab2cbCurrency.Name = "tab2cbCurrency";
            this.tab2cbCurrency.Size = new System.Drawing.Size(110, 30);
            this.tab2cbCurrency.TabIndex = 101;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(130, 250);
            this.label23.Name = "label23";
            this.label23.TabIndex = 102;
            this.label23.Text = "Ceny za kus";
            // 
            // tab2btnUlozit
            // 
            this.tab2btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tab2btnUlozit.Location = new System.Drawing.Point(290, 365);
            this.tab2btnUlozit.Name = "tab2btnUlozit";
            this.tab2btnUlozit.Size = new System.Drawing.Size(120, 39);
            this.tab2btnUlozit.TabIndex = 103;
            this.tab2btnUlozit.Text = "Uložit";
            this.tab2btnUlozit.UseVisualStyleBackColor = true;
            this.tab2btnUlozit.Click += new System.EventHandler(this.tab2btnUlozit_Click);
            // 
            // tab2btnSmazat
            // 
            this.tab2btnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tab2btnSmazat.Location = new System.Drawing.Point(415, 365);
            this.tab2btnSmazat.Name = "tab2btnSmazat";
            this.tab2btnSmazat.Size = new System.Drawing.Size(120, 39);
            this.tab2btnSmazat.TabIndex = 104;
            this.tab2btnSmazat.Text = "Smazat";
            this.tab2btnSmazat.UseVisualStyleBackColor = true;
            this.tab2btnSmazat.Click += new System.EventHandler(this.tab2btnSmazat_Click);
            // 
            // tab2dgvSaleItems
            // 
            this.tab2dgvSaleItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tab2dgvSaleItems.Location = new System.Drawing.Point(570, 5);
            this.tab2dgvSaleItems.AllowUserToDeleteRows = false;
            this.tab2dgvSaleItems.AllowUserToResizeRows = false;
            this.tab2dgvSaleItems.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.tab2dgvSaleItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tab2dgvSaleItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tab2dgvSaleItems.MultiSelect = false;
            this.tab2dgvSaleItems.ReadOnly = true;
            this.tab2dgvSaleItems.RowHeadersVisible = false;
            this.tab2dgvSaleItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tab2dgvSaleItems.Name = "tab2dgvSaleItems";
            this.tab2dgvSaleItems.Size = new System.Drawing.Size(710, 400);
            this.tab2dgvSaleItems.TabIndex = 105;
            this.tab2dgvSaleItems.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSaleItems_RowEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 5);
            this.label2.Name = "label2";
            this.label2.TabIndex = 106;
            this.label2.Text = "Příjemka";
            // 
            // tab3cbStockInNotes
            // 
            this.tab3cbStockInNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3cbStockInNotes.Location = new System.Drawing.Point(15, 27);
            this.tab3cbStockInNotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab3cbStockInNotes.FormattingEnabled = true;
            this.tab3cbStockInNotes.Name = "tab3cbStockInNotes";
            this.tab3cbStockInNotes.Size = new System.Drawing.Size(260, 30);
            this.tab3cbStockInNotes.TabIndex = 107;
            this.tab3cbStockInNotes.SelectedIndexChanged += new System.EventHandler(this.tab3cbStockInNotes_SelectedIndexChanged);
            this.tab3cbStockInNotes.SelectionChangeCommitted += new System.EventHandler(this.tab3cbStockInNotes_SelectionChangeCommitted);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 60);
            this.label14.Name = "label14";
            this.label14.TabIndex = 108;
            this.label14.Text = "Dodavatel";
            // 
            // tab3cbSupplier
            // 
            this.tab3cbSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3cbSupplier.Location = new System.Drawing.Point(15, 82);
            this.tab3cbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab3cbSupplier.FormattingEnabled = true;
            this.tab3cbSupplier.Name = "tab3cbSupplier";
            this.tab3cbSupplier.Size = new System.Drawing.Size(260, 30);
            this.tab3cbSupplier.TabIndex = 109;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 115);
            this.label32.Name = "label32";
            this.label32.TabIndex = 110;
            this.label32.Text = "Sklad";
            // 
            // tab3cbStock
            // 
            this.tab3cbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3cbStock.Location = new System.Drawing.Point(15, 137);
            this.tab3cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab3cbStock.FormattingEnabled = true;
            this.tab3cbStock.Name = "tab3cbStock";
            this.tab3cbStock.Size = new System.Drawing.Size(260, 30);
            this.tab3cbStock.TabIndex = 111;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 170);
            this.label31.Name = "label31";
            this.label31.TabIndex = 112;
            this.label31.Text = "Číslo faktury";
            // 
            // tab3tbInvoiceNumber
            // 
            this.tab3tbInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3tbInvoiceNumber.Location = new System.Drawing.Point(15, 192);
            this.tab3tbInvoiceNumber.Name = "tab3tbInvoiceNumber";
            this.tab3tbInvoiceNumber.Size = new System.Drawing.Size(260, 28);
            this.tab3tbInvoiceNumber.TabIndex = 113;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 225);
            this.label11.Name = "label11";
            this.label11.TabIndex = 114;
            this.label11.Text = "Datum";
            // 
            // tab3dtpDate
            // 
            this.tab3dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3dtpDate.Location = new System.Drawing.Point(15, 247);
            this.tab3dtpDate.Name = "tab3dtpDate";
            this.tab3dtpDate.Size = new System.Drawing.Size(260, 28);
            this.tab3dtpDate.TabIndex = 115;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 5);
            this.label8.Name = "label8";
            this.label8.TabIndex = 116;
            this.label8.Text = "Výrobce";
            // 
            // tab3cbManufacturer
            // 
            this.tab3cbManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3cbManufacturer.Location = new System.Drawing.Point(290, 27);
            this.tab3cbManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab3cbManufacturer.FormattingEnabled = true;
            this.tab3cbManufacturer.Name = "tab3cbManufacturer";
            this.tab3cbManufacturer.Size = new System.Drawing.Size(200, 30);
            this.tab3cbManufacturer.TabIndex = 117;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(290, 60);
            this.label10.Name = "label10";
            this.label10.TabIndex = 118;
            this.label10.Text = "Objednací kód";
            // 
            // tab3cbOrderNumber
            // 
            this.tab3cbOrderNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3cbOrderNumber.Location = new System.Drawing.Point(290, 82);
            this.tab3cbOrderNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.tab3cbOrderNumber.FormattingEnabled = true;
            this.tab3cbOrderNumber.Name = "tab3cbOrderNumber";
            this.tab3cbOrderNumber.Size = new System.Drawing.Size(200, 30);
            this.tab3cbOrderNumber.TabIndex = 119;
            this.tab3cbOrderNumber.Enter += new System.EventHandler(this.tab3cbOrderNumber_Enter);
            this.tab3cbOrderNumber.SelectedIndexChanged += new System.EventHandler(this.tab3cbOrderNumber_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(290, 115);
            this.label16.Name = "label16";
            this.label16.TabIndex = 120;
            this.label16.Text = "Množství";
            // 
            // tab3tbQuantity
            // 
            this.tab3tbQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3tbQuantity.Location = new System.Drawing.Point(290, 137);
            this.tab3tbQuantity.Name = "tab3tbQuantity";
            this.tab3tbQuantity.Size = new System.Drawing.Size(200, 28);
            this.tab3tbQuantity.TabIndex = 121;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 170);
            this.label9.Name = "label9";
            this.label9.TabIndex = 122;
            this.label9.Text = "Cena";
            // 
            // tab3tbPrice
            // 
            this.tab3tbPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3tbPrice.Location = new System.Drawing.Point(290, 192);
            this.tab3tbPrice.Name = "tab3tbPrice";
            this.tab3tbPrice.Size = new System.Drawing.Size(110, 28);
            this.tab3tbPrice.TabIndex = 123;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(410, 170);
            this.label17.Name = "label17";
            this.label17.TabIndex = 124;
            this.label17.Text = "Měna";
            // 
            // tab3cbCurrency
            // 
            this.tab3cbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3cbCurrency.Location = new System.Drawing.Point(410, 192);
            this.tab3cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab3cbCurrency.FormattingEnabled = true;
            this.tab3cbCurrency.Name = "tab3cbCurrency";
            this.tab3cbCurrency.Size = new System.Drawing.Size(80, 30);
            this.tab3cbCurrency.TabIndex = 125;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(290, 225);
            this.label33.Name = "label33";
            this.label33.TabIndex = 126;
            this.label33.Text = "Sériové číslo";
            // 
            // tab3tbSerialNumber
            // 
            this.tab3tbSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab3tbSerialNumber.Location = new System.Drawing.Point(290, 247);
            this.tab3tbSerialNumber.Name = "tab3tbSerialNumber";
            this.tab3tbSerialNumber.Size = new System.Drawing.Size(200, 28);
            this.tab3tbSerialNumber.TabIndex = 127;
            // 
            // tab3btnUlozit
            // 
            this.tab3btnUlozit.Location = new System.Drawing.Point(15, 300);
            this.tab3btnUlozit.Name = "tab3btnUlozit";
            this.tab3btnUlozit.Size = new System.Drawing.Size(120, 39);
            this.tab3btnUlozit.TabIndex = 128;
            this.tab3btnUlozit.Text = "Uložit";
            this.tab3btnUlozit.UseVisualStyleBackColor = true;
            this.tab3btnUlozit.Click += new System.EventHandler(this.tab3btnUlozit_Click);
            // 
            // tab3btnSmazat
            // 
            this.tab3btnSmazat.Location = new System.Drawing.Point(140, 300);
            this.tab3btnSmazat.Name = "tab3btnSmazat";
            this.tab3btnSmazat.Size = new System.Drawing.Size(120, 39);
            this.tab3btnSmazat.TabIndex = 129;
            this.tab3btnSmazat.Text = "Smazat";
            this.tab3btnSmazat.UseVisualStyleBackColor = true;
            this.tab3btnSmazat.Click += new System.EventHandler(this.tab3btnSmazat_Click);
            // 
            // tab3btnPrint
            // 
            this.tab3btnPrint.Location = new System.Drawing.Point(265, 300);
            this.tab3btnPrint.Name = "tab3btnPrint";
            this.tab3btnPrint.Size = new System.Drawing.Size(120, 39);
            this.tab3btnPrint.TabIndex = 130;
            this.tab3btnPrint.Text = "Tisk";
            this.tab3btnPrint.UseVisualStyleBackColor = true;
            this.tab3btnPrint.Click += new System.EventHandler(this.tab3btnPrint_Click);
            // 
            // dgvStockIn
            // 
            this.dgvStockIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockIn.Location = new System.Drawing.Point(510, 5);
            this.dgvStockIn.AllowUserToDeleteRows = false;
            this.dgvStockIn.AllowUserToResizeRows = false;
            this.dgvStockIn.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvStockIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockIn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStockIn.MultiSelect = false;
            this.dgvStockIn.ReadOnly = true;
            this.dgvStockIn.RowHeadersVisible = false;
            this.dgvStockIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockIn.Name = "dgvStockIn";
            this.dgvStockIn.Size = new System.Drawing.Size(770, 400);
            this.dgvStockIn.TabIndex = 131;
            this.dgvStockIn.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockIn_RowEnter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 5);
            this.label15.Name = "label15";
            this.label15.TabIndex = 132;
            this.label15.Text = "Výdejka";
            // 
            // tab4cbStockOutNotes
            // 
            this.tab4cbStockOutNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4cbStockOutNotes.Location = new System.Drawing.Point(15, 27);
            this.tab4cbStockOutNotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab4cbStockOutNotes.FormattingEnabled = true;
            this.tab4cbStockOutNotes.Name = "tab4cbStockOutNotes";
            this.tab4cbStockOutNotes.Size = new System.Drawing.Size(260, 30);
            this.tab4cbStockOutNotes.TabIndex = 133;
            this.tab4cbStockOutNotes.SelectedIndexChanged += new System.EventHandler(this.tab4cbStockOutNotes_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 60);
            this.label26.Name = "label26";
            this.label26.TabIndex = 134;
            this.label26.Text = "Zákazník";
            // 
            // tab4tbCustomer
            // 
            this.tab4tbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4tbCustomer.Location = new System.Drawing.Point(15, 82);
            this.tab4tbCustomer.Name = "tab4tbCustomer";
            this.tab4tbCustomer.Size = new System.Drawing.Size(260, 28);
            this.tab4tbCustomer.TabIndex = 135;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 115);
            this.label30.Name = "label30";
            this.label30.TabIndex = 136;
            this.label30.Text = "Sklad";
            // 
            // tab4cbStock
            // 
            this.tab4cbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4cbStock.Location = new System.Drawing.Point(15, 137);
            this.tab4cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab4cbStock.FormattingEnabled = true;
            this.tab4cbStock.Name = "tab4cbStock";
            this.tab4cbStock.Size = new System.Drawing.Size(260, 30);
            this.tab4cbStock.TabIndex = 137;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 170);
            this.label25.Name = "label25";
            this.label25.TabIndex = 138;
            this.label25.Text = "Zakázka";
            // 
            // tab4tbJobNumber
            // 
            this.tab4tbJobNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4tbJobNumber.Location = new System.Drawing.Point(15, 192);
            this.tab4tbJobNumber.Name = "tab4tbJobNumber";
            this.tab4tbJobNumber.Size = new System.Drawing.Size(80, 28);
            this.tab4tbJobNumber.TabIndex = 139;
            // 
            // tab4tbJobName
            // 
            this.tab4tbJobName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4tbJobName.Location = new System.Drawing.Point(100, 192);
            this.tab4tbJobName.Name = "tab4tbJobName";
            this.tab4tbJobName.Size = new System.Drawing.Size(175, 28);
            this.tab4tbJobName.TabIndex = 140;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 225);
            this.label21.Name = "label21";
            this.label21.TabIndex = 141;
            this.label21.Text = "Datum";
            // 
            // tab4dtpDate
            // 
            this.tab4dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4dtpDate.Location = new System.Drawing.Point(15, 247);
            this.tab4dtpDate.Name = "tab4dtpDate";
            this.tab4dtpDate.Size = new System.Drawing.Size(260, 28);
            this.tab4dtpDate.TabIndex = 142;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(290, 5);
            this.label34.Name = "label34";
            this.label34.TabIndex = 143;
            this.label34.Text = "Sériové číslo";
            // 
            // tab4tbSerialNumber
            // 
            this.tab4tbSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4tbSerialNumber.Location = new System.Drawing.Point(290, 27);
            this.tab4tbSerialNumber.Name = "tab4tbSerialNumber";
            this.tab4tbSerialNumber.Size = new System.Drawing.Size(200, 28);
            this.tab4tbSerialNumber.TabIndex = 144;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(290, 60);
            this.label20.Name = "label20";
            this.label20.TabIndex = 145;
            this.label20.Text = "Množství";
            // 
            // tab4tbQuantity
            // 
            this.tab4tbQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4tbQuantity.Location = new System.Drawing.Point(290, 82);
            this.tab4tbQuantity.Name = "tab4tbQuantity";
            this.tab4tbQuantity.Size = new System.Drawing.Size(200, 28);
            this.tab4tbQuantity.TabIndex = 146;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(290, 115);
            this.label19.Name = "label19";
            this.label19.TabIndex = 147;
            this.label19.Text = "Cena";
            // 
            // tab4tbPrice
            // 
            this.tab4tbPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4tbPrice.Location = new System.Drawing.Point(290, 137);
            this.tab4tbPrice.Name = "tab4tbPrice";
            this.tab4tbPrice.Size = new System.Drawing.Size(110, 28);
            this.tab4tbPrice.TabIndex = 148;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(410, 115);
            this.label22.Name = "label22";
            this.label22.TabIndex = 149;
            this.label22.Text = "Měna";
            // 
            // tab4cbCurrency
            // 
            this.tab4cbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab4cbCurrency.Location = new System.Drawing.Point(410, 137);
            this.tab4cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab4cbCurrency.FormattingEnabled = true;
            this.tab4cbCurrency.Name = "tab4cbCurrency";
            this.tab4cbCurrency.Size = new System.Drawing.Size(80, 30);
            this.tab4cbCurrency.TabIndex = 150;
            // 
            // tab4btnUlozit
            // 
            this.tab4btnUlozit.Location = new System.Drawing.Point(15, 300);
            this.tab4btnUlozit.Name = "tab4btnUlozit";
            this.tab4btnUlozit.Size = new System.Drawing.Size(120, 39);
            this.tab4btnUlozit.TabIndex = 151;
            this.tab4btnUlozit.Text = "Uložit";
            this.tab4btnUlozit.UseVisualStyleBackColor = true;
            this.tab4btnUlozit.Click += new System.EventHandler(this.tab4btnUlozit_Click);
            // 
            // tab4btnSmazat
            // 
            this.tab4btnSmazat.Location = new System.Drawing.Point(140, 300);
            this.tab4btnSmazat.Name = "tab4btnSmazat";
            this.tab4btnSmazat.Size = new System.Drawing.Size(120, 39);
            this.tab4btnSmazat.TabIndex = 152;
            this.tab4btnSmazat.Text = "Smazat";
            this.tab4btnSmazat.UseVisualStyleBackColor = true;
            this.tab4btnSmazat.Click += new System.EventHandler(this.tab4btnSmazat_Click);
            // 
            // tab4btnPrint
            // 
            this.tab4btnPrint.Location = new System.Drawing.Point(265, 300);
            this.tab4btnPrint.Name = "tab4btnPrint";
            this.tab4btnPrint.Size = new System.Drawing.Size(120, 39);
            this.tab4btnPrint.TabIndex = 153;
            this.tab4btnPrint.Text = "Tisk";
            this.tab4btnPrint.UseVisualStyleBackColor = true;
            this.tab4btnPrint.Click += new System.EventHandler(this.tab4btnPrint_Click);
            // 
            // dgvStockOut
            // 
            this.dgvStockOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockOut.Location = new System.Drawing.Point(510, 5);
            this.dgvStockOut.AllowUserToDeleteRows = false;
            this.dgvStockOut.AllowUserToResizeRows = false;
            this.dgvStockOut.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvStockOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockOut.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvStockOut.MultiSelect = false;
            this.dgvStockOut.ReadOnly = true;
            this.dgvStockOut.RowHeadersVisible = false;
            this.dgvStockOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockOut.Name = "dgvStockOut";
            this.dgvStockOut.Size = new System.Drawing.Size(770, 400);
            this.dgvStockOut.TabIndex = 154;
            this.dgvStockOut.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockOut_RowEnter);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 5);
            this.label44.Name = "label44";
            this.label44.TabIndex = 155;
            this.label44.Text = "Název štítku";
            // 
            // tab7tbLabelName
            // 
            this.tab7tbLabelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7tbLabelName.Location = new System.Drawing.Point(15, 27);
            this.tab7tbLabelName.Name = "tab7tbLabelName";
            this.tab7tbLabelName.Size = new System.Drawing.Size(260, 28);
            this.tab7tbLabelName.TabIndex = 156;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 60);
            this.label41.Name = "label41";
            this.label41.TabIndex = 157;
            this.label41.Text = "Rozměr";
            // 
            // tab7tbLabelSize
            // 
            this.tab7tbLabelSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7tbLabelSize.Location = new System.Drawing.Point(15, 82);
            this.tab7tbLabelSize.Name = "tab7tbLabelSize";
            this.tab7tbLabelSize.Size = new System.Drawing.Size(260, 28);
            this.tab7tbLabelSize.TabIndex = 158;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 115);
            this.label18.Name = "label18";
            this.label18.TabIndex = 159;
            this.label18.Text = "Model";
            // 
            // tab7tbModelNumber
            // 
            this.tab7tbModelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7tbModelNumber.Location = new System.Drawing.Point(15, 137);
            this.tab7tbModelNumber.Name = "tab7tbModelNumber";
            this.tab7tbModelNumber.Size = new System.Drawing.Size(260, 28);
            this.tab7tbModelNumber.TabIndex = 160;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 170);
            this.label35.Name = "label35";
            this.label35.TabIndex = 161;
            this.label35.Text = "Part Number";
            // 
            // tab7tbPartNumber
            // 
            this.tab7tbPartNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7tbPartNumber.Location = new System.Drawing.Point(15, 192);
            this.tab7tbPartNumber.Name = "tab7tbPartNumber";
            this.tab7tbPartNumber.Size = new System.Drawing.Size(260, 28);
            this.tab7tbPartNumber.TabIndex = 162;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 225);
            this.label38.Name = "label38";
            this.label38.TabIndex = 163;
            this.label38.Text = "Sériové číslo";
            // 
            // tab7tbSerialNumber
            // 
            this.tab7tbSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7tbSerialNumber.Location = new System.Drawing.Point(15, 247);
            this.tab7tbSerialNumber.Name = "tab7tbSerialNumber";
            this.tab7tbSerialNumber.Size = new System.Drawing.Size(260, 28);
            this.tab7tbSerialNumber.TabIndex = 164;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 280);
            this.label39.Name = "label39";
            this.label39.TabIndex = 165;
            this.label39.Text = "Datum";
            // 
            // tab7dtDate
            // 
            this.tab7dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7dtDate.Location = new System.Drawing.Point(15, 302);
            this.tab7dtDate.Name = "tab7dtDate";
            this.tab7dtDate.Size = new System.Drawing.Size(260, 28);
            this.tab7dtDate.TabIndex = 166;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(290, 5);
            this.label42.Name = "label42";
            this.label42.TabIndex = 167;
            this.label42.Text = "Šablona ZPL";
            // 
            // tab7tbLabelTemplate
            // 
            this.tab7tbLabelTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab7tbLabelTemplate.Location = new System.Drawing.Point(290, 27);
            this.tab7tbLabelTemplate.Multiline = true;
            this.tab7tbLabelTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tab7tbLabelTemplate.Name = "tab7tbLabelTemplate";
            this.tab7tbLabelTemplate.Size = new System.Drawing.Size(400, 300);
            this.tab7tbLabelTemplate.TabIndex = 168;
            // 
            // tab7btnUlozit
            // 
            this.tab7btnUlozit.Location = new System.Drawing.Point(15, 350);
            this.tab7btnUlozit.Name = "tab7btnUlozit";
            this.tab7btnUlozit.Size = new System.Drawing.Size(120, 39);
            this.tab7btnUlozit.TabIndex = 169;
            this.tab7btnUlozit.Text = "Uložit";
            this.tab7btnUlozit.UseVisualStyleBackColor = true;
            this.tab7btnUlozit.Click += new System.EventHandler(this.tab7btnUlozit_Click);
            // 
            // tab7btnSmazat
            // 
            this.tab7btnSmazat.Location = new System.Drawing.Point(140, 350);
            this.tab7btnSmazat.Name = "tab7btnSmazat";
            this.tab7btnSmazat.Size = new System.Drawing.Size(120, 39);
            this.tab7btnSmazat.TabIndex = 170;
            this.tab7btnSmazat.Text = "Smazat";
            this.tab7btnSmazat.UseVisualStyleBackColor = true;
            this.tab7btnSmazat.Click += new System.EventHandler(this.tab7btnSmazat_Click);
            // 
            // tab7btnPrint1
            // 
            this.tab7btnPrint1.Location = new System.Drawing.Point(290, 350);
            this.tab7btnPrint1.Name = "tab7btnPrint1";
            this.tab7btnPrint1.Size = new System.Drawing.Size(120, 39);
            this.tab7btnPrint1.TabIndex = 171;
            this.tab7btnPrint1.Text = "Tisk štítku";
            this.tab7btnPrint1.UseVisualStyleBackColor = true;
            this.tab7btnPrint1.Click += new System.EventHandler(this.tab7btnPrint1_Click);
            // 
            // dgvProductLabel
            // 
            this.dgvProductLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductLabel.Location = new System.Drawing.Point(700, 5);
            this.dgvProductLabel.AllowUserToDeleteRows = false;
            this.dgvProductLabel.AllowUserToResizeRows = false;
            this.dgvProductLabel.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvProductLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductLabel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvProductLabel.MultiSelect = false;
            this.dgvProductLabel.ReadOnly = true;
            this.dgvProductLabel.RowHeadersVisible = false;
            this.dgvProductLabel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductLabel.Name = "dgvProductLabel";
            this.dgvProductLabel.Size = new System.Drawing.Size(580, 400);
            this.dgvProductLabel.TabIndex = 172;
            this.dgvProductLabel.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductLabel_RowEnter);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(15, 5);
            this.label37.Name = "label37";
            this.label37.TabIndex = 173;
            this.label37.Text = "Název šablony";
            // 
            // tab8tbTemplateName
            // 
            this.tab8tbTemplateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbTemplateName.Location = new System.Drawing.Point(15, 27);
            this.tab8tbTemplateName.Name = "tab8tbTemplateName";
            this.tab8tbTemplateName.Size = new System.Drawing.Size(260, 28);
            this.tab8tbTemplateName.TabIndex = 174;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 60);
            this.label36.Name = "label36";
            this.label36.TabIndex = 175;
            this.label36.Text = "Revize";
            // 
            // tab8tbRevision
            // 
            this.tab8tbRevision.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbRevision.Location = new System.Drawing.Point(15, 82);
            this.tab8tbRevision.Name = "tab8tbRevision";
            this.tab8tbRevision.Size = new System.Drawing.Size(120, 28);
            this.tab8tbRevision.TabIndex = 176;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(150, 60);
            this.label49.Name = "label49";
            this.label49.TabIndex = 177;
            this.label49.Text = "Varianta";
            // 
            // tab8tbVariant
            // 
            this.tab8tbVariant.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbVariant.Location = new System.Drawing.Point(150, 82);
            this.tab8tbVariant.Name = "tab8tbVariant";
            this.tab8tbVariant.Size = new System.Drawing.Size(125, 28);
            this.tab8tbVariant.TabIndex = 178;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 115);
            this.label40.Name = "label40";
            this.label40.TabIndex = 179;
            this.label40.Text = "Part Number";
            // 
            // tab8tbPartNumber
            // 
            this.tab8tbPartNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbPartNumber.Location = new System.Drawing.Point(15, 137);
            this.tab8tbPartNumber.Name = "tab8tbPartNumber";
            this.tab8tbPartNumber.Size = new System.Drawing.Size(260, 28);
            this.tab8tbPartNumber.TabIndex = 180;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 170);
            this.label43.Name = "label43";
            this.label43.TabIndex = 181;
            this.label43.Text = "Model";
            // 
            // tab8tbModelNumber
            // 
            this.tab8tbModelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbModelNumber.Location = new System.Drawing.Point(15, 192);
            this.tab8tbModelNumber.Name = "tab8tbModelNumber";
            this.tab8tbModelNumber.Size = new System.Drawing.Size(260, 28);
            this.tab8tbModelNumber.TabIndex = 182;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 225);
            this.label48.Name = "label48";
            this.label48.TabIndex = 183;
            this.label48.Text = "Typ souboru";
            // 
            // tab8cbFileType
            // 
            this.tab8cbFileType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8cbFileType.Location = new System.Drawing.Point(15, 247);
            this.tab8cbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.tab8cbFileType.Items.AddRange(new object[] { "ZPL", "PDF", "TXT" });
            this.tab8cbFileType.FormattingEnabled = true;
            this.tab8cbFileType.Name = "tab8cbFileType";
            this.tab8cbFileType.Size = new System.Drawing.Size(120, 30);
            this.tab8cbFileType.TabIndex = 184;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(150, 225);
            this.label47.Name = "label47";
            this.label47.TabIndex = 185;
            this.label47.Text = "Přípona";
            // 
            // tab8tbFileSuffix
            // 
            this.tab8tbFileSuffix.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbFileSuffix.Location = new System.Drawing.Point(150, 247);
            this.tab8tbFileSuffix.Name = "tab8tbFileSuffix";
            this.tab8tbFileSuffix.Size = new System.Drawing.Size(125, 28);
            this.tab8tbFileSuffix.TabIndex = 186;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 280);
            this.label50.Name = "label50";
            this.label50.TabIndex = 187;
            this.label50.Text = "Mfg";
            // 
            // tab8tbMfg
            // 
            this.tab8tbMfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbMfg.Location = new System.Drawing.Point(15, 302);
            this.tab8tbMfg.Name = "tab8tbMfg";
            this.tab8tbMfg.Size = new System.Drawing.Size(260, 28);
            this.tab8tbMfg.TabIndex = 188;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(290, 5);
            this.label46.Name = "label46";
            this.label46.TabIndex = 189;
            this.label46.Text = "Šablona";
            // 
            // tab8tbTemplate
            // 
            this.tab8tbTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tab8tbTemplate.Location = new System.Drawing.Point(290, 27);
            this.tab8tbTemplate.Multiline = true;
            this.tab8tbTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tab8tbTemplate.Name = "tab8tbTemplate";
            this.tab8tbTemplate.Size = new System.Drawing.Size(400, 300);
            this.tab8tbTemplate.TabIndex = 190;
            // 
            // tab8btnUlozit
            // 
            this.tab8btnUlozit.Location = new System.Drawing.Point(15, 350);
            this.tab8btnUlozit.Name = "tab8btnUlozit";
            this.tab8btnUlozit.Size = new System.Drawing.Size(120, 39);
            this.tab8btnUlozit.TabIndex = 191;
            this.tab8btnUlozit.Text = "Uložit";
            this.tab8btnUlozit.UseVisualStyleBackColor = true;
            this.tab8btnUlozit.Click += new System.EventHandler(this.tab8btnUlozit_Click);
            // 
            // tab8btnSmazat
            // 
            this.tab8btnSmazat.Location = new System.Drawing.Point(140, 350);
            this.tab8btnSmazat.Name = "tab8btnSmazat";
            this.tab8btnSmazat.Size = new System.Drawing.Size(120, 39);
            this.tab8btnSmazat.TabIndex = 192;
            this.tab8btnSmazat.Text = "Smazat";
            this.tab8btnSmazat.UseVisualStyleBackColor = true;
            this.tab8btnSmazat.Click += new System.EventHandler(this.tab8btnSmazat_Click);
            // 
            // tab8btnSerialNumbers
            // 
            this.tab8btnSerialNumbers.Location = new System.Drawing.Point(290, 350);
            this.tab8btnSerialNumbers.Name = "tab8btnSerialNumbers";
            this.tab8btnSerialNumbers.Size = new System.Drawing.Size(150, 39);
            this.tab8btnSerialNumbers.TabIndex = 193;
            this.tab8btnSerialNumbers.Text = "Sériová čísla";
            this.tab8btnSerialNumbers.UseVisualStyleBackColor = true;
            // 
            // dgvProductTemplate
            // 
            this.dgvProductTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductTemplate.Location = new System.Drawing.Point(700, 5);
            this.dgvProductTemplate.AllowUserToDeleteRows = false;
            this.dgvProductTemplate.AllowUserToResizeRows = false;
            this.dgvProductTemplate.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dgvProductTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductTemplate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvProductTemplate.MultiSelect = false;
            this.dgvProductTemplate.ReadOnly = true;
            this.dgvProductTemplate.RowHeadersVisible = false;
            this.dgvProductTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductTemplate.Name = "dgvProductTemplate";
            this.dgvProductTemplate.Size = new System.Drawing.Size(580, 400);
            this.dgvProductTemplate.TabIndex = 194;
            this.dgvProductTemplate.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductTemplate_RowEnter);
            // 
            // btnUlozStockItem
            // 
            this.btnUlozStockItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUlozStockItem.Location = new System.Drawing.Point(15, 800);
            this.btnUlozStockItem.Name = "btnUlozStockItem";
            this.btnUlozStockItem.Size = new System.Drawing.Size(120, 39);
            this.btnUlozStockItem.TabIndex = 195;
            this.btnUlozStockItem.Text = "Uložit";
            this.btnUlozStockItem.UseVisualStyleBackColor = true;
            this.btnUlozStockItem.Click += new System.EventHandler(this.btnUlozStockItem_Click);
            // 
            // btnSmazStockItem
            // 
            this.btnSmazStockItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSmazStockItem.Location = new System.Drawing.Point(140, 800);
            this.btnSmazStockItem.Name = "btnSmazStockItem";
            this.btnSmazStockItem.Size = new System.Drawing.Size(120, 39);
            this.btnSmazStockItem.TabIndex = 196;
            this.btnSmazStockItem.Text = "Smazat";
            this.btnSmazStockItem.UseVisualStyleBackColor = true;
            this.btnSmazStockItem.Click += new System.EventHandler(this.btnSmazStockItem_Click);
            // 
            // btnPrintStockItem
            // 
            this.btnPrintStockItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintStockItem.Location = new System.Drawing.Point(265, 800);
            this.btnPrintStockItem.Name = "btnPrintStockItem";
            this.btnPrintStockItem.Size = new System.Drawing.Size(120, 39);
            this.btnPrintStockItem.TabIndex = 197;
            this.btnPrintStockItem.Text = "Tisk karty";
            this.btnPrintStockItem.UseVisualStyleBackColor = true;
            this.btnPrintStockItem.Click += new System.EventHandler(this.btnPrintStockItem_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintLabel.Location = new System.Drawing.Point(390, 800);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(150, 39);
            this.btnPrintLabel.TabIndex = 198;
            this.btnPrintLabel.Text = "Štítek položky";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // btnPrintStockPosLabel
            // 
            this.btnPrintStockPosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintStockPosLabel.Location = new System.Drawing.Point(545, 800);
            this.btnPrintStockPosLabel.Name = "btnPrintStockPosLabel";
            this.btnPrintStockPosLabel.Size = new System.Drawing.Size(150, 39);
            this.btnPrintStockPosLabel.TabIndex = 199;
            this.btnPrintStockPosLabel.Text = "Štítek umístění";
            this.btnPrintStockPosLabel.UseVisualStyleBackColor = true;
            this.btnPrintStockPosLabel.Click += new System.EventHandler(this.btnPrintStockPosLabel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1185, 800);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 39);
            this.btnClose.TabIndex = 200;
            this.btnClose.Text = "Zavřít";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // FormStockItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbId);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.lbClassA);
            this.Controls.Add(this.cbClassA);
            this.Controls.Add(this.lbClassB);
            this.Controls.Add(this.cbClassB);
            this.Controls.Add(this.lbClassC);
            this.Controls.Add(this.cbClassC);
            this.Controls.Add(this.lbPartNumber);
            this.Controls.Add(this.tbPartNumber);
            this.Controls.Add(this.btAutomaticPartName);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.tbModelNumber);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lbManufacturer);
            this.Controls.Add(this.cbManufacturer);
            this.Controls.Add(this.lbQuantityUnits);
            this.Controls.Add(this.tbQuantityUnits);
            this.Controls.Add(this.lbLowQuantityAlert);
            this.Controls.Add(this.tbLowQuantityAlert);
            this.Controls.Add(this.lbWeight);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.lbLastPrice);
            this.Controls.Add(this.tbLastPrice);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.chbActive);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnUlozStockItem);
            this.Controls.Add(this.btnSmazStockItem);
            this.Controls.Add(this.btnPrintStockItem);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnPrintStockPosLabel);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(1314, 851);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "FormStockItem";
            this.Text = "Karta skladové položky";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStockItem_FormClosing);
            this.Load += new System.EventHandler(this.FormStockItem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabStock.ResumeLayout(false);
            this.tabStock.PerformLayout();
            this.tabSuppliers.ResumeLayout(false);
            this.tabSuppliers.PerformLayout();
            this.tabStockIn.ResumeLayout(false);
            this.tabStockIn.PerformLayout();
            this.tabStockOut.ResumeLayout(false);
            this.tabStockOut.PerformLayout();
            this.tabStockTransfer.ResumeLayout(false);
            this.tabStockTransfer.PerformLayout();
            this.tabProduction.ResumeLayout(false);
            this.tabProduction.PerformLayout();
            this.tabLabel.ResumeLayout(false);
            this.tabLabel.PerformLayout();
            this.tabTemplates.ResumeLayout(false);
            this.tabTemplates.PerformLayout();
            this.tabRelations.ResumeLayout(false);
            this.tabRelations.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2dgvSaleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

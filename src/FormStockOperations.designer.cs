using System;
using System.Drawing;
using System.Windows.Forms;
using CompanyMngCommon;
using MySql.Data.MySqlClient;
namespace StockMng
{
	partial class FormStockOperations
	{
		private ComboBox tabSINcbSupplier;
		private DataGridView dgvStockInNotes;
		private TextBox tabSINtbInvoiceNumber;
		private Label label24;
		private Label label12;
		private CheckBox tabSINchbOpen;
		private Button tabSINbtnSmazat;
		private Button tabSINbtnUlozit;
    private System.Drawing.Printing.PrintDocument printDocument1;
		private TabControl tabControl1;
		private TabPage tabPrijemky;
		private DateTimePicker tabSINdtpInvoiceDate;
		private Label label1;
		private TextBox tabSINtbDocNumber;
		private Label label3;
		private ComboBox tabSINcbStock;
		private Label label5;
		private TextBox tabSINtbDescription;
		private Label label4;
		private TextBox tabSINtbNote;
		private Label label6;
		private CheckBox tabSINchbValid;
		private ComboBox tabSINcbCurrency;
		private Label label7;
		private TabPage tabVydejky;
		private ComboBox tabSONcbCurrency;
		private Label label2;
		private CheckBox tabSONchbValid;
		private TextBox tabSONtbNote;
		private Label label8;
		private ComboBox tabSONcbStock;
		private Label label9;
		private TextBox tabSONtbDescription;
		private Label label10;
		private TextBox tabSONtbDocNumber;
		private Label label13;
		private DateTimePicker tabSONdtpInvoiceDate;
		private Label label14;
		private CheckBox tabSONchbOpen;
		private ComboBox tabSONcbCustomer;
		private TextBox tabSONtbInvoiceNumber;
		private Label label15;
		private Label label16;
		private ComboBox tabSONcbJobNumber;
		private Label label17;
		private Button tabSONbtnSmazat;
		private Button tabSONbtnUlozit;
		private DataGridView dgvStockOutNotes;
		private TabPage tabxxx2;
		private TabPage tabZakazky;
		private TabPage tabPrevodky;
		private Button tabSTRbtnSmazat;
		private Button tabSTRbtnUlozit;
		private DataGridView dgvStockTransferNotes;
		private Label label18;
		private TextBox tabSTRtbNote;
		private Label label20;
		private Label label21;
		private ComboBox tabSTRcbJobNumber;
		private Label label26;
		private TextBox tabSTRtbCustomer;
		private ComboBox tabSTRcbStockFrom;
		private Label label30;
		private DateTimePicker tabSTRdtpDate;
		private TextBox tabZAKtbJobNumber;
		private TextBox tabZAKtbJobName;
		private Label label35;
		private Button button1;
		private Button button2;
		private CheckBox tabZAKchbValid;
		private TextBox tabZAKtbNote;
		private Label label36;
		private ComboBox tabZAKcbJobType;
		private Label label37;
		private TextBox tabZAKtbId;
		private Label label39;
		private DateTimePicker tabZAKdtEnd;
		private Label label40;
		private CheckBox tabZAKchbOpen;
		private DataGridView dgvJobList;
		private TextBox tabZAKtbJobPrefix;
		private Label label41;
		private Label label42;
		private CheckBox tabSTRchbValid;
		private CheckBox tabSTRchbOpen;
		private ComboBox tabSTRcbStockTo;
		private Label label23;
		private TextBox tabSTRtbDescription;
		private Label label11;
		private TextBox tabSTRtbInvoiceNumber;
		private Label label28;
		private TextBox tabSTRtbDocNumber;
		private Label label27;
		private Label label19;
		private TextBox tabSINtbRate;
		private Label label29;
		private TextBox tabSTRtbCurrencyRate;
		private Label label25;
		private TextBox tabSTRtbStockToCurrency;
		private Label label22;
		private TextBox tabSTRtbStockFromCurrency;
		private Label label43;
		private ComboBox tabZAKcbCustomer;
		private Label label38;
		private DateTimePicker tabZAKdtStart;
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
      this.printDocument1 = new System.Drawing.Printing.PrintDocument();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPrijemky = new System.Windows.Forms.TabPage();
      this.label19 = new System.Windows.Forms.Label();
      this.tabSINtbRate = new System.Windows.Forms.TextBox();
      this.tabSINcbCurrency = new System.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.tabSINchbValid = new System.Windows.Forms.CheckBox();
      this.tabSINtbNote = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.tabSINcbStock = new System.Windows.Forms.ComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.tabSINtbDescription = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.tabSINtbDocNumber = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.tabSINdtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
      this.label1 = new System.Windows.Forms.Label();
      this.tabSINchbOpen = new System.Windows.Forms.CheckBox();
      this.tabSINbtnSmazat = new System.Windows.Forms.Button();
      this.tabSINbtnUlozit = new System.Windows.Forms.Button();
      this.tabSINcbSupplier = new System.Windows.Forms.ComboBox();
      this.dgvStockInNotes = new System.Windows.Forms.DataGridView();
      this.tabSINtbInvoiceNumber = new System.Windows.Forms.TextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.tabVydejky = new System.Windows.Forms.TabPage();
      this.tabSONcbJobNumber = new System.Windows.Forms.ComboBox();
      this.label17 = new System.Windows.Forms.Label();
      this.tabSONcbCurrency = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.tabSONchbValid = new System.Windows.Forms.CheckBox();
      this.tabSONtbNote = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.tabSONcbStock = new System.Windows.Forms.ComboBox();
      this.label9 = new System.Windows.Forms.Label();
      this.tabSONtbDescription = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.tabSONtbDocNumber = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.tabSONdtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
      this.label14 = new System.Windows.Forms.Label();
      this.tabSONchbOpen = new System.Windows.Forms.CheckBox();
      this.tabSONcbCustomer = new System.Windows.Forms.ComboBox();
      this.tabSONtbInvoiceNumber = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.tabSONbtnSmazat = new System.Windows.Forms.Button();
      this.tabSONbtnUlozit = new System.Windows.Forms.Button();
      this.dgvStockOutNotes = new System.Windows.Forms.DataGridView();
      this.tabPrevodky = new System.Windows.Forms.TabPage();
      this.label29 = new System.Windows.Forms.Label();
      this.tabSTRtbCurrencyRate = new System.Windows.Forms.TextBox();
      this.label25 = new System.Windows.Forms.Label();
      this.tabSTRtbStockToCurrency = new System.Windows.Forms.TextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.tabSTRtbStockFromCurrency = new System.Windows.Forms.TextBox();
      this.tabSTRtbDescription = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.tabSTRtbInvoiceNumber = new System.Windows.Forms.TextBox();
      this.label28 = new System.Windows.Forms.Label();
      this.tabSTRtbDocNumber = new System.Windows.Forms.TextBox();
      this.label27 = new System.Windows.Forms.Label();
      this.tabSTRchbValid = new System.Windows.Forms.CheckBox();
      this.tabSTRchbOpen = new System.Windows.Forms.CheckBox();
      this.tabSTRcbStockTo = new System.Windows.Forms.ComboBox();
      this.label23 = new System.Windows.Forms.Label();
      this.tabSTRcbStockFrom = new System.Windows.Forms.ComboBox();
      this.label30 = new System.Windows.Forms.Label();
      this.tabSTRtbCustomer = new System.Windows.Forms.TextBox();
      this.tabSTRdtpDate = new System.Windows.Forms.DateTimePicker();
      this.label18 = new System.Windows.Forms.Label();
      this.tabSTRtbNote = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.tabSTRcbJobNumber = new System.Windows.Forms.ComboBox();
      this.label26 = new System.Windows.Forms.Label();
      this.tabSTRbtnSmazat = new System.Windows.Forms.Button();
      this.tabSTRbtnUlozit = new System.Windows.Forms.Button();
      this.dgvStockTransferNotes = new System.Windows.Forms.DataGridView();
      this.tabZakazky = new System.Windows.Forms.TabPage();
      this.tabZAKdtStart = new System.Windows.Forms.DateTimePicker();
      this.label43 = new System.Windows.Forms.Label();
      this.tabZAKcbCustomer = new System.Windows.Forms.ComboBox();
      this.label38 = new System.Windows.Forms.Label();
      this.tabZAKtbJobNumber = new System.Windows.Forms.TextBox();
      this.tabZAKtbJobName = new System.Windows.Forms.TextBox();
      this.label35 = new System.Windows.Forms.Label();
      this.button1 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.tabZAKchbValid = new System.Windows.Forms.CheckBox();
      this.tabZAKtbNote = new System.Windows.Forms.TextBox();
      this.label36 = new System.Windows.Forms.Label();
      this.tabZAKcbJobType = new System.Windows.Forms.ComboBox();
      this.label37 = new System.Windows.Forms.Label();
      this.tabZAKtbId = new System.Windows.Forms.TextBox();
      this.label39 = new System.Windows.Forms.Label();
      this.tabZAKdtEnd = new System.Windows.Forms.DateTimePicker();
      this.label40 = new System.Windows.Forms.Label();
      this.tabZAKchbOpen = new System.Windows.Forms.CheckBox();
      this.dgvJobList = new System.Windows.Forms.DataGridView();
      this.tabZAKtbJobPrefix = new System.Windows.Forms.TextBox();
      this.label41 = new System.Windows.Forms.Label();
      this.label42 = new System.Windows.Forms.Label();
      this.tabxxx2 = new System.Windows.Forms.TabPage();
      this.tabControl1.SuspendLayout();
      this.tabPrijemky.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvStockInNotes)).BeginInit();
      this.tabVydejky.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvStockOutNotes)).BeginInit();
      this.tabPrevodky.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvStockTransferNotes)).BeginInit();
      this.tabZakazky.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvJobList)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.tabPrijemky);
      this.tabControl1.Controls.Add(this.tabVydejky);
      this.tabControl1.Controls.Add(this.tabPrevodky);
      this.tabControl1.Controls.Add(this.tabZakazky);
      this.tabControl1.Controls.Add(this.tabxxx2);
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
      // tabPrijemky
      // 
      this.tabPrijemky.Controls.Add(this.label19);
      this.tabPrijemky.Controls.Add(this.tabSINtbRate);
      this.tabPrijemky.Controls.Add(this.tabSINcbCurrency);
      this.tabPrijemky.Controls.Add(this.label7);
      this.tabPrijemky.Controls.Add(this.tabSINchbValid);
      this.tabPrijemky.Controls.Add(this.tabSINtbNote);
      this.tabPrijemky.Controls.Add(this.label6);
      this.tabPrijemky.Controls.Add(this.tabSINcbStock);
      this.tabPrijemky.Controls.Add(this.label5);
      this.tabPrijemky.Controls.Add(this.tabSINtbDescription);
      this.tabPrijemky.Controls.Add(this.label4);
      this.tabPrijemky.Controls.Add(this.tabSINtbDocNumber);
      this.tabPrijemky.Controls.Add(this.label3);
      this.tabPrijemky.Controls.Add(this.tabSINdtpInvoiceDate);
      this.tabPrijemky.Controls.Add(this.label1);
      this.tabPrijemky.Controls.Add(this.tabSINchbOpen);
      this.tabPrijemky.Controls.Add(this.tabSINbtnSmazat);
      this.tabPrijemky.Controls.Add(this.tabSINbtnUlozit);
      this.tabPrijemky.Controls.Add(this.tabSINcbSupplier);
      this.tabPrijemky.Controls.Add(this.dgvStockInNotes);
      this.tabPrijemky.Controls.Add(this.tabSINtbInvoiceNumber);
      this.tabPrijemky.Controls.Add(this.label24);
      this.tabPrijemky.Controls.Add(this.label12);
      this.tabPrijemky.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabPrijemky.Location = new System.Drawing.Point(4, 39);
      this.tabPrijemky.Margin = new System.Windows.Forms.Padding(4);
      this.tabPrijemky.Name = "tabPrijemky";
      this.tabPrijemky.Padding = new System.Windows.Forms.Padding(4);
      this.tabPrijemky.Size = new System.Drawing.Size(1260, 742);
      this.tabPrijemky.TabIndex = 1;
      this.tabPrijemky.Text = "Příjemky";
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(287, 115);
      this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(79, 18);
      this.label19.TabIndex = 66;
      this.label19.Text = "Kurz měny";
      // 
      // tabSINtbRate
      // 
      this.tabSINtbRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINtbRate.Location = new System.Drawing.Point(290, 136);
      this.tabSINtbRate.Margin = new System.Windows.Forms.Padding(4);
      this.tabSINtbRate.Name = "tabSINtbRate";
      this.tabSINtbRate.Size = new System.Drawing.Size(200, 28);
      this.tabSINtbRate.TabIndex = 65;
      // 
      // tabSINcbCurrency
      // 
      this.tabSINcbCurrency.DropDownHeight = 150;
      this.tabSINcbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSINcbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINcbCurrency.FormattingEnabled = true;
      this.tabSINcbCurrency.IntegralHeight = false;
      this.tabSINcbCurrency.Location = new System.Drawing.Point(287, 82);
      this.tabSINcbCurrency.MaxDropDownItems = 10;
      this.tabSINcbCurrency.Name = "tabSINcbCurrency";
      this.tabSINcbCurrency.Size = new System.Drawing.Size(203, 30);
      this.tabSINcbCurrency.TabIndex = 64;
      this.tabSINcbCurrency.SelectedIndexChanged += new System.EventHandler(this.tabSINcbCurrency_SelectedIndexChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(284, 62);
      this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(45, 18);
      this.label7.TabIndex = 63;
      this.label7.Text = "Měna";
      // 
      // tabSINchbValid
      // 
      this.tabSINchbValid.Location = new System.Drawing.Point(419, 33);
      this.tabSINchbValid.Name = "tabSINchbValid";
      this.tabSINchbValid.Size = new System.Drawing.Size(71, 22);
      this.tabSINchbValid.TabIndex = 62;
      this.tabSINchbValid.Text = "Platná";
      this.tabSINchbValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabSINchbValid.UseVisualStyleBackColor = true;
      // 
      // tabSINtbNote
      // 
      this.tabSINtbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINtbNote.Location = new System.Drawing.Point(287, 215);
      this.tabSINtbNote.Margin = new System.Windows.Forms.Padding(4);
      this.tabSINtbNote.Multiline = true;
      this.tabSINtbNote.Name = "tabSINtbNote";
      this.tabSINtbNote.Size = new System.Drawing.Size(203, 106);
      this.tabSINtbNote.TabIndex = 61;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(284, 191);
      this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(80, 18);
      this.label6.TabIndex = 60;
      this.label6.Text = "Poznámka";
      // 
      // tabSINcbStock
      // 
      this.tabSINcbStock.DropDownHeight = 150;
      this.tabSINcbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSINcbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINcbStock.FormattingEnabled = true;
      this.tabSINcbStock.IntegralHeight = false;
      this.tabSINcbStock.Location = new System.Drawing.Point(15, 82);
      this.tabSINcbStock.MaxDropDownItems = 10;
      this.tabSINcbStock.Name = "tabSINcbStock";
      this.tabSINcbStock.Size = new System.Drawing.Size(247, 30);
      this.tabSINcbStock.TabIndex = 59;
      this.tabSINcbStock.SelectedIndexChanged += new System.EventHandler(this.tabSINcbStock_SelectedIndexChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(12, 61);
      this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(45, 18);
      this.label5.TabIndex = 58;
      this.label5.Text = "Sklad";
      // 
      // tabSINtbDescription
      // 
      this.tabSINtbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINtbDescription.Location = new System.Drawing.Point(15, 191);
      this.tabSINtbDescription.Margin = new System.Windows.Forms.Padding(4);
      this.tabSINtbDescription.Name = "tabSINtbDescription";
      this.tabSINtbDescription.Size = new System.Drawing.Size(247, 28);
      this.tabSINtbDescription.TabIndex = 57;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 169);
      this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(106, 18);
      this.label4.TabIndex = 56;
      this.label4.Text = "Název dokladu";
      // 
      // tabSINtbDocNumber
      // 
      this.tabSINtbDocNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabSINtbDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINtbDocNumber.Location = new System.Drawing.Point(15, 29);
      this.tabSINtbDocNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabSINtbDocNumber.Name = "tabSINtbDocNumber";
      this.tabSINtbDocNumber.ReadOnly = true;
      this.tabSINtbDocNumber.Size = new System.Drawing.Size(135, 28);
      this.tabSINtbDocNumber.TabIndex = 55;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 9);
      this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(101, 18);
      this.label3.TabIndex = 54;
      this.label3.Text = "Číslo příjemky";
      // 
      // tabSINdtpInvoiceDate
      // 
      this.tabSINdtpInvoiceDate.Location = new System.Drawing.Point(14, 297);
      this.tabSINdtpInvoiceDate.Name = "tabSINdtpInvoiceDate";
      this.tabSINdtpInvoiceDate.Size = new System.Drawing.Size(248, 24);
      this.tabSINdtpInvoiceDate.TabIndex = 53;
      this.tabSINdtpInvoiceDate.ValueChanged += new System.EventHandler(this.tabSINdtpInvoiceDate_ValueChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 276);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(52, 18);
      this.label1.TabIndex = 52;
      this.label1.Text = "Datum";
      // 
      // tabSINchbOpen
      // 
      this.tabSINchbOpen.Location = new System.Drawing.Point(287, 29);
      this.tabSINchbOpen.Name = "tabSINchbOpen";
      this.tabSINchbOpen.Size = new System.Drawing.Size(90, 30);
      this.tabSINchbOpen.TabIndex = 22;
      this.tabSINchbOpen.Text = "Otevřená";
      this.tabSINchbOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabSINchbOpen.UseVisualStyleBackColor = false;
      // 
      // tabSINbtnSmazat
      // 
      this.tabSINbtnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tabSINbtnSmazat.Location = new System.Drawing.Point(15, 696);
      this.tabSINbtnSmazat.Name = "tabSINbtnSmazat";
      this.tabSINbtnSmazat.Size = new System.Drawing.Size(108, 39);
      this.tabSINbtnSmazat.TabIndex = 21;
      this.tabSINbtnSmazat.Text = "Smazat";
      this.tabSINbtnSmazat.UseVisualStyleBackColor = true;
      this.tabSINbtnSmazat.Click += new System.EventHandler(this.tabSINbtnSmazat_Click);
      // 
      // tabSINbtnUlozit
      // 
      this.tabSINbtnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tabSINbtnUlozit.Location = new System.Drawing.Point(377, 696);
      this.tabSINbtnUlozit.Name = "tabSINbtnUlozit";
      this.tabSINbtnUlozit.Size = new System.Drawing.Size(108, 39);
      this.tabSINbtnUlozit.TabIndex = 20;
      this.tabSINbtnUlozit.Text = "Uložit";
      this.tabSINbtnUlozit.UseVisualStyleBackColor = true;
      this.tabSINbtnUlozit.Click += new System.EventHandler(this.tabSINbtnUlozit_Click);
      // 
      // tabSINcbSupplier
      // 
      this.tabSINcbSupplier.DropDownHeight = 150;
      this.tabSINcbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSINcbSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINcbSupplier.FormattingEnabled = true;
      this.tabSINcbSupplier.IntegralHeight = false;
      this.tabSINcbSupplier.Location = new System.Drawing.Point(15, 136);
      this.tabSINcbSupplier.MaxDropDownItems = 10;
      this.tabSINcbSupplier.Name = "tabSINcbSupplier";
      this.tabSINcbSupplier.Size = new System.Drawing.Size(247, 30);
      this.tabSINcbSupplier.TabIndex = 16;
      // 
      // dgvStockInNotes
      // 
      this.dgvStockInNotes.AllowUserToDeleteRows = false;
      this.dgvStockInNotes.AllowUserToResizeRows = false;
      this.dgvStockInNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvStockInNotes.BackgroundColor = System.Drawing.SystemColors.Menu;
      this.dgvStockInNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvStockInNotes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvStockInNotes.Location = new System.Drawing.Point(512, 3);
      this.dgvStockInNotes.MultiSelect = false;
      this.dgvStockInNotes.Name = "dgvStockInNotes";
      this.dgvStockInNotes.ReadOnly = true;
      this.dgvStockInNotes.RowHeadersVisible = false;
      this.dgvStockInNotes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvStockInNotes.RowTemplate.Height = 40;
      this.dgvStockInNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvStockInNotes.Size = new System.Drawing.Size(745, 736);
      this.dgvStockInNotes.TabIndex = 13;
      this.dgvStockInNotes.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockInNotes_CellMouseDoubleClick);
      this.dgvStockInNotes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockInNotes_RowEnter);
      // 
      // tabSINtbInvoiceNumber
      // 
      this.tabSINtbInvoiceNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabSINtbInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSINtbInvoiceNumber.Location = new System.Drawing.Point(15, 244);
      this.tabSINtbInvoiceNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabSINtbInvoiceNumber.Name = "tabSINtbInvoiceNumber";
      this.tabSINtbInvoiceNumber.Size = new System.Drawing.Size(247, 28);
      this.tabSINtbInvoiceNumber.TabIndex = 8;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(12, 223);
      this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(90, 18);
      this.label24.TabIndex = 7;
      this.label24.Text = "Číslo faktury";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(12, 115);
      this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(74, 18);
      this.label12.TabIndex = 1;
      this.label12.Text = "Dodavatel";
      // 
      // tabVydejky
      // 
      this.tabVydejky.Controls.Add(this.tabSONcbJobNumber);
      this.tabVydejky.Controls.Add(this.label17);
      this.tabVydejky.Controls.Add(this.tabSONcbCurrency);
      this.tabVydejky.Controls.Add(this.label2);
      this.tabVydejky.Controls.Add(this.tabSONchbValid);
      this.tabVydejky.Controls.Add(this.tabSONtbNote);
      this.tabVydejky.Controls.Add(this.label8);
      this.tabVydejky.Controls.Add(this.tabSONcbStock);
      this.tabVydejky.Controls.Add(this.label9);
      this.tabVydejky.Controls.Add(this.tabSONtbDescription);
      this.tabVydejky.Controls.Add(this.label10);
      this.tabVydejky.Controls.Add(this.tabSONtbDocNumber);
      this.tabVydejky.Controls.Add(this.label13);
      this.tabVydejky.Controls.Add(this.tabSONdtpInvoiceDate);
      this.tabVydejky.Controls.Add(this.label14);
      this.tabVydejky.Controls.Add(this.tabSONchbOpen);
      this.tabVydejky.Controls.Add(this.tabSONcbCustomer);
      this.tabVydejky.Controls.Add(this.tabSONtbInvoiceNumber);
      this.tabVydejky.Controls.Add(this.label15);
      this.tabVydejky.Controls.Add(this.label16);
      this.tabVydejky.Controls.Add(this.tabSONbtnSmazat);
      this.tabVydejky.Controls.Add(this.tabSONbtnUlozit);
      this.tabVydejky.Controls.Add(this.dgvStockOutNotes);
      this.tabVydejky.Location = new System.Drawing.Point(4, 39);
      this.tabVydejky.Margin = new System.Windows.Forms.Padding(4);
      this.tabVydejky.Name = "tabVydejky";
      this.tabVydejky.Size = new System.Drawing.Size(1260, 742);
      this.tabVydejky.TabIndex = 4;
      this.tabVydejky.Text = "Výdejky";
      // 
      // tabSONcbJobNumber
      // 
      this.tabSONcbJobNumber.DropDownHeight = 150;
      this.tabSONcbJobNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONcbJobNumber.FormattingEnabled = true;
      this.tabSONcbJobNumber.IntegralHeight = false;
      this.tabSONcbJobNumber.Location = new System.Drawing.Point(15, 190);
      this.tabSONcbJobNumber.MaxDropDownItems = 10;
      this.tabSONcbJobNumber.Name = "tabSONcbJobNumber";
      this.tabSONcbJobNumber.Size = new System.Drawing.Size(247, 30);
      this.tabSONcbJobNumber.TabIndex = 84;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(12, 169);
      this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(65, 18);
      this.label17.TabIndex = 83;
      this.label17.Text = "Zakázka";
      // 
      // tabSONcbCurrency
      // 
      this.tabSONcbCurrency.DropDownHeight = 150;
      this.tabSONcbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSONcbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONcbCurrency.FormattingEnabled = true;
      this.tabSONcbCurrency.IntegralHeight = false;
      this.tabSONcbCurrency.Location = new System.Drawing.Point(286, 82);
      this.tabSONcbCurrency.MaxDropDownItems = 10;
      this.tabSONcbCurrency.Name = "tabSONcbCurrency";
      this.tabSONcbCurrency.Size = new System.Drawing.Size(205, 30);
      this.tabSONcbCurrency.TabIndex = 82;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(283, 61);
      this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(45, 18);
      this.label2.TabIndex = 81;
      this.label2.Text = "Měna";
      // 
      // tabSONchbValid
      // 
      this.tabSONchbValid.Location = new System.Drawing.Point(414, 35);
      this.tabSONchbValid.Name = "tabSONchbValid";
      this.tabSONchbValid.Size = new System.Drawing.Size(71, 22);
      this.tabSONchbValid.TabIndex = 80;
      this.tabSONchbValid.Text = "Platná";
      this.tabSONchbValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabSONchbValid.UseVisualStyleBackColor = true;
      // 
      // tabSONtbNote
      // 
      this.tabSONtbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONtbNote.Location = new System.Drawing.Point(284, 136);
      this.tabSONtbNote.Margin = new System.Windows.Forms.Padding(4);
      this.tabSONtbNote.Multiline = true;
      this.tabSONtbNote.Name = "tabSONtbNote";
      this.tabSONtbNote.Size = new System.Drawing.Size(207, 247);
      this.tabSONtbNote.TabIndex = 79;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(283, 115);
      this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(80, 18);
      this.label8.TabIndex = 78;
      this.label8.Text = "Poznámka";
      // 
      // tabSONcbStock
      // 
      this.tabSONcbStock.DropDownHeight = 150;
      this.tabSONcbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSONcbStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONcbStock.FormattingEnabled = true;
      this.tabSONcbStock.IntegralHeight = false;
      this.tabSONcbStock.Location = new System.Drawing.Point(15, 82);
      this.tabSONcbStock.MaxDropDownItems = 10;
      this.tabSONcbStock.Name = "tabSONcbStock";
      this.tabSONcbStock.Size = new System.Drawing.Size(247, 30);
      this.tabSONcbStock.TabIndex = 77;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(12, 61);
      this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(45, 18);
      this.label9.TabIndex = 76;
      this.label9.Text = "Sklad";
      // 
      // tabSONtbDescription
      // 
      this.tabSONtbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONtbDescription.Location = new System.Drawing.Point(15, 253);
      this.tabSONtbDescription.Margin = new System.Windows.Forms.Padding(4);
      this.tabSONtbDescription.Name = "tabSONtbDescription";
      this.tabSONtbDescription.Size = new System.Drawing.Size(247, 28);
      this.tabSONtbDescription.TabIndex = 75;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(12, 231);
      this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(106, 18);
      this.label10.TabIndex = 74;
      this.label10.Text = "Název dokladu";
      // 
      // tabSONtbDocNumber
      // 
      this.tabSONtbDocNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabSONtbDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONtbDocNumber.Location = new System.Drawing.Point(15, 29);
      this.tabSONtbDocNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabSONtbDocNumber.Name = "tabSONtbDocNumber";
      this.tabSONtbDocNumber.ReadOnly = true;
      this.tabSONtbDocNumber.Size = new System.Drawing.Size(135, 28);
      this.tabSONtbDocNumber.TabIndex = 73;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(12, 9);
      this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(94, 18);
      this.label13.TabIndex = 72;
      this.label13.Text = "Číslo výdejky";
      // 
      // tabSONdtpInvoiceDate
      // 
      this.tabSONdtpInvoiceDate.Location = new System.Drawing.Point(14, 359);
      this.tabSONdtpInvoiceDate.Name = "tabSONdtpInvoiceDate";
      this.tabSONdtpInvoiceDate.Size = new System.Drawing.Size(248, 24);
      this.tabSONdtpInvoiceDate.TabIndex = 71;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(12, 338);
      this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(52, 18);
      this.label14.TabIndex = 70;
      this.label14.Text = "Datum";
      // 
      // tabSONchbOpen
      // 
      this.tabSONchbOpen.Location = new System.Drawing.Point(286, 27);
      this.tabSONchbOpen.Name = "tabSONchbOpen";
      this.tabSONchbOpen.Size = new System.Drawing.Size(90, 30);
      this.tabSONchbOpen.TabIndex = 69;
      this.tabSONchbOpen.Text = "Otevřená";
      this.tabSONchbOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabSONchbOpen.UseVisualStyleBackColor = false;
      // 
      // tabSONcbCustomer
      // 
      this.tabSONcbCustomer.DropDownHeight = 150;
      this.tabSONcbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSONcbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONcbCustomer.FormattingEnabled = true;
      this.tabSONcbCustomer.IntegralHeight = false;
      this.tabSONcbCustomer.Location = new System.Drawing.Point(15, 136);
      this.tabSONcbCustomer.MaxDropDownItems = 10;
      this.tabSONcbCustomer.Name = "tabSONcbCustomer";
      this.tabSONcbCustomer.Size = new System.Drawing.Size(247, 30);
      this.tabSONcbCustomer.TabIndex = 68;
      // 
      // tabSONtbInvoiceNumber
      // 
      this.tabSONtbInvoiceNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabSONtbInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSONtbInvoiceNumber.Location = new System.Drawing.Point(15, 306);
      this.tabSONtbInvoiceNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabSONtbInvoiceNumber.Name = "tabSONtbInvoiceNumber";
      this.tabSONtbInvoiceNumber.Size = new System.Drawing.Size(247, 28);
      this.tabSONtbInvoiceNumber.TabIndex = 67;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(12, 285);
      this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(90, 18);
      this.label15.TabIndex = 66;
      this.label15.Text = "Číslo faktury";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(12, 115);
      this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(68, 18);
      this.label16.TabIndex = 65;
      this.label16.Text = "Zákazník";
      // 
      // tabSONbtnSmazat
      // 
      this.tabSONbtnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tabSONbtnSmazat.Location = new System.Drawing.Point(15, 696);
      this.tabSONbtnSmazat.Name = "tabSONbtnSmazat";
      this.tabSONbtnSmazat.Size = new System.Drawing.Size(108, 39);
      this.tabSONbtnSmazat.TabIndex = 40;
      this.tabSONbtnSmazat.Text = "Smazat";
      this.tabSONbtnSmazat.UseVisualStyleBackColor = true;
      this.tabSONbtnSmazat.Click += new System.EventHandler(this.tabSONbtnSmazat_Click);
      // 
      // tabSONbtnUlozit
      // 
      this.tabSONbtnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tabSONbtnUlozit.Location = new System.Drawing.Point(377, 696);
      this.tabSONbtnUlozit.Name = "tabSONbtnUlozit";
      this.tabSONbtnUlozit.Size = new System.Drawing.Size(108, 39);
      this.tabSONbtnUlozit.TabIndex = 39;
      this.tabSONbtnUlozit.Text = "Uložit";
      this.tabSONbtnUlozit.UseVisualStyleBackColor = true;
      this.tabSONbtnUlozit.Click += new System.EventHandler(this.tabSONbtnUlozit_Click);
      // 
      // dgvStockOutNotes
      // 
      this.dgvStockOutNotes.AllowUserToDeleteRows = false;
      this.dgvStockOutNotes.AllowUserToResizeRows = false;
      this.dgvStockOutNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvStockOutNotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvStockOutNotes.BackgroundColor = System.Drawing.SystemColors.Menu;
      this.dgvStockOutNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvStockOutNotes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvStockOutNotes.Location = new System.Drawing.Point(512, 3);
      this.dgvStockOutNotes.MultiSelect = false;
      this.dgvStockOutNotes.Name = "dgvStockOutNotes";
      this.dgvStockOutNotes.ReadOnly = true;
      this.dgvStockOutNotes.RowHeadersVisible = false;
      this.dgvStockOutNotes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvStockOutNotes.RowTemplate.Height = 40;
      this.dgvStockOutNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvStockOutNotes.Size = new System.Drawing.Size(745, 736);
      this.dgvStockOutNotes.TabIndex = 35;
      this.dgvStockOutNotes.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockOutNotes_CellMouseDoubleClick);
      this.dgvStockOutNotes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockOutNotes_RowEnter);
      // 
      // tabPrevodky
      // 
      this.tabPrevodky.Controls.Add(this.label29);
      this.tabPrevodky.Controls.Add(this.tabSTRtbCurrencyRate);
      this.tabPrevodky.Controls.Add(this.label25);
      this.tabPrevodky.Controls.Add(this.tabSTRtbStockToCurrency);
      this.tabPrevodky.Controls.Add(this.label22);
      this.tabPrevodky.Controls.Add(this.tabSTRtbStockFromCurrency);
      this.tabPrevodky.Controls.Add(this.tabSTRtbDescription);
      this.tabPrevodky.Controls.Add(this.label11);
      this.tabPrevodky.Controls.Add(this.tabSTRtbInvoiceNumber);
      this.tabPrevodky.Controls.Add(this.label28);
      this.tabPrevodky.Controls.Add(this.tabSTRtbDocNumber);
      this.tabPrevodky.Controls.Add(this.label27);
      this.tabPrevodky.Controls.Add(this.tabSTRchbValid);
      this.tabPrevodky.Controls.Add(this.tabSTRchbOpen);
      this.tabPrevodky.Controls.Add(this.tabSTRcbStockTo);
      this.tabPrevodky.Controls.Add(this.label23);
      this.tabPrevodky.Controls.Add(this.tabSTRcbStockFrom);
      this.tabPrevodky.Controls.Add(this.label30);
      this.tabPrevodky.Controls.Add(this.tabSTRtbCustomer);
      this.tabPrevodky.Controls.Add(this.tabSTRdtpDate);
      this.tabPrevodky.Controls.Add(this.label18);
      this.tabPrevodky.Controls.Add(this.tabSTRtbNote);
      this.tabPrevodky.Controls.Add(this.label20);
      this.tabPrevodky.Controls.Add(this.label21);
      this.tabPrevodky.Controls.Add(this.tabSTRcbJobNumber);
      this.tabPrevodky.Controls.Add(this.label26);
      this.tabPrevodky.Controls.Add(this.tabSTRbtnSmazat);
      this.tabPrevodky.Controls.Add(this.tabSTRbtnUlozit);
      this.tabPrevodky.Controls.Add(this.dgvStockTransferNotes);
      this.tabPrevodky.Location = new System.Drawing.Point(4, 39);
      this.tabPrevodky.Name = "tabPrevodky";
      this.tabPrevodky.Size = new System.Drawing.Size(1260, 742);
      this.tabPrevodky.TabIndex = 10;
      this.tabPrevodky.Text = "Převodky";
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(374, 88);
      this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(39, 18);
      this.label29.TabIndex = 96;
      this.label29.Text = "Kurz";
      // 
      // tabSTRtbCurrencyRate
      // 
      this.tabSTRtbCurrencyRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbCurrencyRate.Location = new System.Drawing.Point(377, 110);
      this.tabSTRtbCurrencyRate.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbCurrencyRate.Name = "tabSTRtbCurrencyRate";
      this.tabSTRtbCurrencyRate.Size = new System.Drawing.Size(114, 28);
      this.tabSTRtbCurrencyRate.TabIndex = 95;
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(283, 116);
      this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(45, 18);
      this.label25.TabIndex = 94;
      this.label25.Text = "Měna";
      // 
      // tabSTRtbStockToCurrency
      // 
      this.tabSTRtbStockToCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbStockToCurrency.Location = new System.Drawing.Point(286, 138);
      this.tabSTRtbStockToCurrency.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbStockToCurrency.Name = "tabSTRtbStockToCurrency";
      this.tabSTRtbStockToCurrency.ReadOnly = true;
      this.tabSTRtbStockToCurrency.Size = new System.Drawing.Size(64, 28);
      this.tabSTRtbStockToCurrency.TabIndex = 93;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(283, 62);
      this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(45, 18);
      this.label22.TabIndex = 92;
      this.label22.Text = "Měna";
      // 
      // tabSTRtbStockFromCurrency
      // 
      this.tabSTRtbStockFromCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbStockFromCurrency.Location = new System.Drawing.Point(286, 84);
      this.tabSTRtbStockFromCurrency.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbStockFromCurrency.Name = "tabSTRtbStockFromCurrency";
      this.tabSTRtbStockFromCurrency.ReadOnly = true;
      this.tabSTRtbStockFromCurrency.Size = new System.Drawing.Size(64, 28);
      this.tabSTRtbStockFromCurrency.TabIndex = 91;
      // 
      // tabSTRtbDescription
      // 
      this.tabSTRtbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbDescription.Location = new System.Drawing.Point(15, 298);
      this.tabSTRtbDescription.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbDescription.Name = "tabSTRtbDescription";
      this.tabSTRtbDescription.Size = new System.Drawing.Size(247, 28);
      this.tabSTRtbDescription.TabIndex = 90;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(12, 276);
      this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(106, 18);
      this.label11.TabIndex = 89;
      this.label11.Text = "Název dokladu";
      // 
      // tabSTRtbInvoiceNumber
      // 
      this.tabSTRtbInvoiceNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabSTRtbInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbInvoiceNumber.Location = new System.Drawing.Point(15, 351);
      this.tabSTRtbInvoiceNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbInvoiceNumber.Name = "tabSTRtbInvoiceNumber";
      this.tabSTRtbInvoiceNumber.Size = new System.Drawing.Size(247, 28);
      this.tabSTRtbInvoiceNumber.TabIndex = 87;
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(12, 330);
      this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(90, 18);
      this.label28.TabIndex = 86;
      this.label28.Text = "Číslo faktury";
      // 
      // tabSTRtbDocNumber
      // 
      this.tabSTRtbDocNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabSTRtbDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbDocNumber.Location = new System.Drawing.Point(15, 29);
      this.tabSTRtbDocNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbDocNumber.Name = "tabSTRtbDocNumber";
      this.tabSTRtbDocNumber.ReadOnly = true;
      this.tabSTRtbDocNumber.Size = new System.Drawing.Size(135, 28);
      this.tabSTRtbDocNumber.TabIndex = 85;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(12, 9);
      this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(106, 18);
      this.label27.TabIndex = 84;
      this.label27.Text = "Číslo převodky";
      // 
      // tabSTRchbValid
      // 
      this.tabSTRchbValid.Location = new System.Drawing.Point(414, 35);
      this.tabSTRchbValid.Name = "tabSTRchbValid";
      this.tabSTRchbValid.Size = new System.Drawing.Size(71, 22);
      this.tabSTRchbValid.TabIndex = 83;
      this.tabSTRchbValid.Text = "Platná";
      this.tabSTRchbValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabSTRchbValid.UseVisualStyleBackColor = true;
      // 
      // tabSTRchbOpen
      // 
      this.tabSTRchbOpen.Location = new System.Drawing.Point(286, 27);
      this.tabSTRchbOpen.Name = "tabSTRchbOpen";
      this.tabSTRchbOpen.Size = new System.Drawing.Size(90, 30);
      this.tabSTRchbOpen.TabIndex = 82;
      this.tabSTRchbOpen.Text = "Otevřená";
      this.tabSTRchbOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabSTRchbOpen.UseVisualStyleBackColor = false;
      // 
      // tabSTRcbStockTo
      // 
      this.tabSTRcbStockTo.DropDownHeight = 150;
      this.tabSTRcbStockTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSTRcbStockTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRcbStockTo.IntegralHeight = false;
      this.tabSTRcbStockTo.Location = new System.Drawing.Point(15, 135);
      this.tabSTRcbStockTo.MaxDropDownItems = 10;
      this.tabSTRcbStockTo.Name = "tabSTRcbStockTo";
      this.tabSTRcbStockTo.Size = new System.Drawing.Size(247, 30);
      this.tabSTRcbStockTo.TabIndex = 80;
      this.tabSTRcbStockTo.SelectedIndexChanged += new System.EventHandler(this.tabSTRcbStockTo_SelectedIndexChanged);
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(12, 115);
      this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(89, 18);
      this.label23.TabIndex = 79;
      this.label23.Text = "Sklad příjem";
      // 
      // tabSTRcbStockFrom
      // 
      this.tabSTRcbStockFrom.DropDownHeight = 150;
      this.tabSTRcbStockFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabSTRcbStockFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRcbStockFrom.IntegralHeight = false;
      this.tabSTRcbStockFrom.Location = new System.Drawing.Point(15, 82);
      this.tabSTRcbStockFrom.MaxDropDownItems = 10;
      this.tabSTRcbStockFrom.Name = "tabSTRcbStockFrom";
      this.tabSTRcbStockFrom.Size = new System.Drawing.Size(247, 30);
      this.tabSTRcbStockFrom.TabIndex = 78;
      this.tabSTRcbStockFrom.SelectedIndexChanged += new System.EventHandler(this.tabSTRcbStockFrom_SelectedIndexChanged);
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Location = new System.Drawing.Point(12, 61);
      this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(82, 18);
      this.label30.TabIndex = 77;
      this.label30.Text = "Sklad výdej";
      // 
      // tabSTRtbCustomer
      // 
      this.tabSTRtbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbCustomer.Location = new System.Drawing.Point(16, 244);
      this.tabSTRtbCustomer.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbCustomer.Name = "tabSTRtbCustomer";
      this.tabSTRtbCustomer.ReadOnly = true;
      this.tabSTRtbCustomer.Size = new System.Drawing.Size(246, 28);
      this.tabSTRtbCustomer.TabIndex = 76;
      // 
      // tabSTRdtpDate
      // 
      this.tabSTRdtpDate.Location = new System.Drawing.Point(15, 404);
      this.tabSTRdtpDate.Name = "tabSTRdtpDate";
      this.tabSTRdtpDate.Size = new System.Drawing.Size(211, 24);
      this.tabSTRdtpDate.TabIndex = 73;
      this.tabSTRdtpDate.ValueChanged += new System.EventHandler(this.tabSTRdtpDate_ValueChanged);
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(283, 170);
      this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(80, 18);
      this.label18.TabIndex = 72;
      this.label18.Text = "Poznámka";
      // 
      // tabSTRtbNote
      // 
      this.tabSTRtbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRtbNote.Location = new System.Drawing.Point(286, 192);
      this.tabSTRtbNote.Margin = new System.Windows.Forms.Padding(4);
      this.tabSTRtbNote.Multiline = true;
      this.tabSTRtbNote.Name = "tabSTRtbNote";
      this.tabSTRtbNote.Size = new System.Drawing.Size(205, 236);
      this.tabSTRtbNote.TabIndex = 71;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(13, 223);
      this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(68, 18);
      this.label20.TabIndex = 67;
      this.label20.Text = "Zákazník";
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(13, 383);
      this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(52, 18);
      this.label21.TabIndex = 60;
      this.label21.Text = "Datum";
      // 
      // tabSTRcbJobNumber
      // 
      this.tabSTRcbJobNumber.DropDownHeight = 150;
      this.tabSTRcbJobNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabSTRcbJobNumber.FormattingEnabled = true;
      this.tabSTRcbJobNumber.IntegralHeight = false;
      this.tabSTRcbJobNumber.Location = new System.Drawing.Point(15, 189);
      this.tabSTRcbJobNumber.MaxDropDownItems = 10;
      this.tabSTRcbJobNumber.Name = "tabSTRcbJobNumber";
      this.tabSTRcbJobNumber.Size = new System.Drawing.Size(247, 30);
      this.tabSTRcbJobNumber.TabIndex = 64;
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point(12, 168);
      this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(65, 18);
      this.label26.TabIndex = 62;
      this.label26.Text = "Zakázka";
      // 
      // tabSTRbtnSmazat
      // 
      this.tabSTRbtnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tabSTRbtnSmazat.Location = new System.Drawing.Point(15, 696);
      this.tabSTRbtnSmazat.Name = "tabSTRbtnSmazat";
      this.tabSTRbtnSmazat.Size = new System.Drawing.Size(108, 39);
      this.tabSTRbtnSmazat.TabIndex = 59;
      this.tabSTRbtnSmazat.Text = "Smazat";
      this.tabSTRbtnSmazat.UseVisualStyleBackColor = true;
      this.tabSTRbtnSmazat.Click += new System.EventHandler(this.tabSTRbtnSmazat_Click);
      // 
      // tabSTRbtnUlozit
      // 
      this.tabSTRbtnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tabSTRbtnUlozit.Location = new System.Drawing.Point(377, 696);
      this.tabSTRbtnUlozit.Name = "tabSTRbtnUlozit";
      this.tabSTRbtnUlozit.Size = new System.Drawing.Size(108, 39);
      this.tabSTRbtnUlozit.TabIndex = 58;
      this.tabSTRbtnUlozit.Text = "Uložit";
      this.tabSTRbtnUlozit.UseVisualStyleBackColor = true;
      this.tabSTRbtnUlozit.Click += new System.EventHandler(this.tabSTRbtnUlozit_Click);
      // 
      // dgvStockTransferNotes
      // 
      this.dgvStockTransferNotes.AllowUserToDeleteRows = false;
      this.dgvStockTransferNotes.AllowUserToResizeRows = false;
      this.dgvStockTransferNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvStockTransferNotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvStockTransferNotes.BackgroundColor = System.Drawing.SystemColors.Menu;
      this.dgvStockTransferNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvStockTransferNotes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvStockTransferNotes.Location = new System.Drawing.Point(512, 3);
      this.dgvStockTransferNotes.MultiSelect = false;
      this.dgvStockTransferNotes.Name = "dgvStockTransferNotes";
      this.dgvStockTransferNotes.ReadOnly = true;
      this.dgvStockTransferNotes.RowHeadersVisible = false;
      this.dgvStockTransferNotes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvStockTransferNotes.RowTemplate.Height = 40;
      this.dgvStockTransferNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvStockTransferNotes.Size = new System.Drawing.Size(745, 736);
      this.dgvStockTransferNotes.TabIndex = 54;
      this.dgvStockTransferNotes.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockTransferNotes_CellMouseDoubleClick);
      this.dgvStockTransferNotes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockTransferNotes_RowEnter);
      // 
      // tabZakazky
      // 
      this.tabZakazky.Controls.Add(this.tabZAKdtStart);
      this.tabZakazky.Controls.Add(this.label43);
      this.tabZakazky.Controls.Add(this.tabZAKcbCustomer);
      this.tabZakazky.Controls.Add(this.label38);
      this.tabZakazky.Controls.Add(this.tabZAKtbJobNumber);
      this.tabZakazky.Controls.Add(this.tabZAKtbJobName);
      this.tabZakazky.Controls.Add(this.label35);
      this.tabZakazky.Controls.Add(this.button1);
      this.tabZakazky.Controls.Add(this.button2);
      this.tabZakazky.Controls.Add(this.tabZAKchbValid);
      this.tabZakazky.Controls.Add(this.tabZAKtbNote);
      this.tabZakazky.Controls.Add(this.label36);
      this.tabZakazky.Controls.Add(this.tabZAKcbJobType);
      this.tabZakazky.Controls.Add(this.label37);
      this.tabZakazky.Controls.Add(this.tabZAKtbId);
      this.tabZakazky.Controls.Add(this.label39);
      this.tabZakazky.Controls.Add(this.tabZAKdtEnd);
      this.tabZakazky.Controls.Add(this.label40);
      this.tabZakazky.Controls.Add(this.tabZAKchbOpen);
      this.tabZakazky.Controls.Add(this.dgvJobList);
      this.tabZakazky.Controls.Add(this.tabZAKtbJobPrefix);
      this.tabZakazky.Controls.Add(this.label41);
      this.tabZakazky.Controls.Add(this.label42);
      this.tabZakazky.Location = new System.Drawing.Point(4, 39);
      this.tabZakazky.Margin = new System.Windows.Forms.Padding(4);
      this.tabZakazky.Name = "tabZakazky";
      this.tabZakazky.Size = new System.Drawing.Size(1260, 742);
      this.tabZakazky.TabIndex = 9;
      this.tabZakazky.Text = "Zakázky";
      // 
      // tabZAKdtStart
      // 
      this.tabZAKdtStart.Location = new System.Drawing.Point(12, 298);
      this.tabZAKdtStart.Name = "tabZAKdtStart";
      this.tabZAKdtStart.Size = new System.Drawing.Size(250, 24);
      this.tabZAKdtStart.TabIndex = 113;
      // 
      // label43
      // 
      this.label43.AutoSize = true;
      this.label43.Location = new System.Drawing.Point(10, 277);
      this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label43.Name = "label43";
      this.label43.Size = new System.Drawing.Size(110, 18);
      this.label43.TabIndex = 112;
      this.label43.Text = "Datum zahájení";
      // 
      // tabZAKcbCustomer
      // 
      this.tabZAKcbCustomer.DropDownHeight = 150;
      this.tabZAKcbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabZAKcbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKcbCustomer.FormattingEnabled = true;
      this.tabZAKcbCustomer.IntegralHeight = false;
      this.tabZAKcbCustomer.Location = new System.Drawing.Point(11, 136);
      this.tabZAKcbCustomer.MaxDropDownItems = 10;
      this.tabZAKcbCustomer.Name = "tabZAKcbCustomer";
      this.tabZAKcbCustomer.Size = new System.Drawing.Size(251, 30);
      this.tabZAKcbCustomer.TabIndex = 111;
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new System.Drawing.Point(8, 115);
      this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label38.Name = "label38";
      this.label38.Size = new System.Drawing.Size(68, 18);
      this.label38.TabIndex = 110;
      this.label38.Text = "Zákazník";
      // 
      // tabZAKtbJobNumber
      // 
      this.tabZAKtbJobNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKtbJobNumber.Location = new System.Drawing.Point(85, 190);
      this.tabZAKtbJobNumber.Margin = new System.Windows.Forms.Padding(4);
      this.tabZAKtbJobNumber.Name = "tabZAKtbJobNumber";
      this.tabZAKtbJobNumber.Size = new System.Drawing.Size(177, 28);
      this.tabZAKtbJobNumber.TabIndex = 109;
      // 
      // tabZAKtbJobName
      // 
      this.tabZAKtbJobName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKtbJobName.Location = new System.Drawing.Point(13, 245);
      this.tabZAKtbJobName.Margin = new System.Windows.Forms.Padding(4);
      this.tabZAKtbJobName.Name = "tabZAKtbJobName";
      this.tabZAKtbJobName.Size = new System.Drawing.Size(249, 28);
      this.tabZAKtbJobName.TabIndex = 108;
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(10, 224);
      this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(109, 18);
      this.label35.TabIndex = 107;
      this.label35.Text = "Název zakázky";
      // 
      // button1
      // 
      this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.button1.Location = new System.Drawing.Point(11, 687);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(108, 39);
      this.button1.TabIndex = 106;
      this.button1.Text = "Smazat";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.tabZAKbtnSmazat_Click);
      // 
      // button2
      // 
      this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.button2.Location = new System.Drawing.Point(373, 687);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(108, 39);
      this.button2.TabIndex = 105;
      this.button2.Text = "Uložit";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.tabZAKbtnUlozit_Click);
      // 
      // tabZAKchbValid
      // 
      this.tabZAKchbValid.Location = new System.Drawing.Point(410, 29);
      this.tabZAKchbValid.Name = "tabZAKchbValid";
      this.tabZAKchbValid.Size = new System.Drawing.Size(71, 22);
      this.tabZAKchbValid.TabIndex = 104;
      this.tabZAKchbValid.Text = "Platná";
      this.tabZAKchbValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabZAKchbValid.UseVisualStyleBackColor = true;
      // 
      // tabZAKtbNote
      // 
      this.tabZAKtbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKtbNote.Location = new System.Drawing.Point(287, 82);
      this.tabZAKtbNote.Margin = new System.Windows.Forms.Padding(4);
      this.tabZAKtbNote.Multiline = true;
      this.tabZAKtbNote.Name = "tabZAKtbNote";
      this.tabZAKtbNote.Size = new System.Drawing.Size(201, 288);
      this.tabZAKtbNote.TabIndex = 103;
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(284, 61);
      this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(80, 18);
      this.label36.TabIndex = 102;
      this.label36.Text = "Poznámka";
      // 
      // tabZAKcbJobType
      // 
      this.tabZAKcbJobType.DropDownHeight = 150;
      this.tabZAKcbJobType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tabZAKcbJobType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKcbJobType.FormattingEnabled = true;
      this.tabZAKcbJobType.IntegralHeight = false;
      this.tabZAKcbJobType.Location = new System.Drawing.Point(11, 82);
      this.tabZAKcbJobType.MaxDropDownItems = 10;
      this.tabZAKcbJobType.Name = "tabZAKcbJobType";
      this.tabZAKcbJobType.Size = new System.Drawing.Size(251, 30);
      this.tabZAKcbJobType.TabIndex = 101;
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(8, 61);
      this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(91, 18);
      this.label37.TabIndex = 100;
      this.label37.Text = "Typ zakázky";
      // 
      // tabZAKtbId
      // 
      this.tabZAKtbId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabZAKtbId.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKtbId.Location = new System.Drawing.Point(11, 29);
      this.tabZAKtbId.Margin = new System.Windows.Forms.Padding(4);
      this.tabZAKtbId.Name = "tabZAKtbId";
      this.tabZAKtbId.ReadOnly = true;
      this.tabZAKtbId.Size = new System.Drawing.Size(135, 28);
      this.tabZAKtbId.TabIndex = 97;
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Location = new System.Drawing.Point(8, 9);
      this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label39.Name = "label39";
      this.label39.Size = new System.Drawing.Size(22, 18);
      this.label39.TabIndex = 96;
      this.label39.Text = "ID";
      // 
      // tabZAKdtEnd
      // 
      this.tabZAKdtEnd.Location = new System.Drawing.Point(12, 346);
      this.tabZAKdtEnd.Name = "tabZAKdtEnd";
      this.tabZAKdtEnd.Size = new System.Drawing.Size(250, 24);
      this.tabZAKdtEnd.TabIndex = 95;
      // 
      // label40
      // 
      this.label40.AutoSize = true;
      this.label40.Location = new System.Drawing.Point(10, 325);
      this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label40.Name = "label40";
      this.label40.Size = new System.Drawing.Size(116, 18);
      this.label40.TabIndex = 94;
      this.label40.Text = "Datum ukončení";
      // 
      // tabZAKchbOpen
      // 
      this.tabZAKchbOpen.Location = new System.Drawing.Point(287, 23);
      this.tabZAKchbOpen.Name = "tabZAKchbOpen";
      this.tabZAKchbOpen.Size = new System.Drawing.Size(90, 30);
      this.tabZAKchbOpen.TabIndex = 93;
      this.tabZAKchbOpen.Text = "Otevřená";
      this.tabZAKchbOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tabZAKchbOpen.UseVisualStyleBackColor = false;
      // 
      // dgvJobList
      // 
      this.dgvJobList.AllowUserToDeleteRows = false;
      this.dgvJobList.AllowUserToResizeRows = false;
      this.dgvJobList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvJobList.BackgroundColor = System.Drawing.SystemColors.Menu;
      this.dgvJobList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvJobList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvJobList.Location = new System.Drawing.Point(512, 3);
      this.dgvJobList.MultiSelect = false;
      this.dgvJobList.Name = "dgvJobList";
      this.dgvJobList.ReadOnly = true;
      this.dgvJobList.RowHeadersVisible = false;
      this.dgvJobList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvJobList.RowTemplate.Height = 40;
      this.dgvJobList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvJobList.Size = new System.Drawing.Size(745, 736);
      this.dgvJobList.TabIndex = 92;
      this.dgvJobList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJobList_RowEnter);
      // 
      // tabZAKtbJobPrefix
      // 
      this.tabZAKtbJobPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tabZAKtbJobPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tabZAKtbJobPrefix.Location = new System.Drawing.Point(11, 190);
      this.tabZAKtbJobPrefix.Margin = new System.Windows.Forms.Padding(4);
      this.tabZAKtbJobPrefix.Name = "tabZAKtbJobPrefix";
      this.tabZAKtbJobPrefix.Size = new System.Drawing.Size(65, 28);
      this.tabZAKtbJobPrefix.TabIndex = 91;
      // 
      // label41
      // 
      this.label41.AutoSize = true;
      this.label41.Location = new System.Drawing.Point(8, 170);
      this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label41.Name = "label41";
      this.label41.Size = new System.Drawing.Size(45, 18);
      this.label41.TabIndex = 90;
      this.label41.Text = "Prefix";
      // 
      // label42
      // 
      this.label42.AutoSize = true;
      this.label42.Location = new System.Drawing.Point(82, 170);
      this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label42.Name = "label42";
      this.label42.Size = new System.Drawing.Size(116, 18);
      this.label42.TabIndex = 89;
      this.label42.Text = "Zakázkové číslo";
      // 
      // tabxxx2
      // 
      this.tabxxx2.Location = new System.Drawing.Point(4, 39);
      this.tabxxx2.Margin = new System.Windows.Forms.Padding(4);
      this.tabxxx2.Name = "tabxxx2";
      this.tabxxx2.Padding = new System.Windows.Forms.Padding(4);
      this.tabxxx2.Size = new System.Drawing.Size(1260, 742);
      this.tabxxx2.TabIndex = 0;
      // 
      // FormStockOperations
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.ClientSize = new System.Drawing.Size(1312, 827);
      this.Controls.Add(this.tabControl1);
      this.Margin = new System.Windows.Forms.Padding(5);
      this.MinimumSize = new System.Drawing.Size(1330, 600);
      this.Name = "FormStockOperations";
      this.ShowInTaskbar = false;
      this.Text = "Skladové operace";
      this.Load += new System.EventHandler(this.FormStockOperations_Load);
      this.tabControl1.ResumeLayout(false);
      this.tabPrijemky.ResumeLayout(false);
      this.tabPrijemky.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvStockInNotes)).EndInit();
      this.tabVydejky.ResumeLayout(false);
      this.tabVydejky.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvStockOutNotes)).EndInit();
      this.tabPrevodky.ResumeLayout(false);
      this.tabPrevodky.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvStockTransferNotes)).EndInit();
      this.tabZakazky.ResumeLayout(false);
      this.tabZakazky.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvJobList)).EndInit();
      this.ResumeLayout(false);

		}

		#endregion

	}
}

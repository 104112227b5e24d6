/*
 * Loads one stock item from MySQL into a tabbed editing form and fills its lookup combo boxes.
 * FormStockItem_Load reads formOpenMode. In add-new and clone modes it inserts a placeholder row
 * under a random non-positive id. In open and clone modes it fills dsStockItem with the row for
 * nStockItemId and binds the header controls to it. The item's class triple selects a
 * tblStockGroups row whose feature names become label captions, and getNewStockItemId derives the
 * next free id from that group's IdStart/IdStop range. Closing while formSaved is false asks for
 * confirmation, and in add-new or clone mode it deletes the placeholder row.
 */
using CompanyMngCommon;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace StockMng
{
    public partial class FormStockItem : CompanyMngCommon.ExtForm
    {
        /// <summary>
        /// FormStockItem_Load reads the mode to decide whether a placeholder row is inserted,
        /// whether the item row is read and bound, and which tabs are loaded. It has to be set
        /// before the form loads.
        /// </summary>
        public enum FormOpenModeVals { dreAddNew, dreClone, dreOpenExisting };
        /// <summary>
        /// Also read in FormStockItem_FormClosing to decide whether the placeholder row has to be
        /// deleted.
        /// </summary>
        public FormOpenModeVals formOpenMode;

        /// <summary>
        /// Holds the tblStockItems row that the header controls are bound to. Load resets and fills
        /// it only in open and clone modes, so in add-new mode it has no table and no bindings are
        /// made to it.
        /// </summary>
        public DataSet dsStockItem = new DataSet();
        /// <summary>
        /// Holds the tblStockGroups row for the selected class triple. Its FeatureName1 to
        /// FeatureName10 columns supply the captions of the ten feature labels.
        /// </summary>
        public DataSet dsStockItemParam = new DataSet();

        /// <summary>
        /// Id used in the select that fills dsStockItem. For open and clone the caller sets it to
        /// an existing item. In add-new mode Load overwrites it with the temporary id.
        /// </summary>
        public int nStockItemId;
        /// <summary>
        /// Id of the placeholder row inserted in add-new and clone modes. Closing without saving
        /// deletes the row with this id.
        /// </summary>
        private int nTemporaryStockItemId;

        private DataSet dsSaleItem = new DataSet();
        DataTable dtSuppliers = new DataTable();
        DataTable dtCustomers = new DataTable();

        string sTab3SaleItemSelectedValue;

        /// <summary>
        /// Checked in FormStockItem_FormClosing: while it is false, the user is asked before the
        /// form is allowed to close.
        /// </summary>
        private bool formSaved = false;

        /// <summary>
        /// Configured with address and port in the constructor, before any label can be printed.
        /// </summary>
        private ZPLprinter zplPrint = new ZPLprinter();

        /// <summary>
        /// One generator shared by all form instances. Random objects created in quick succession
        /// with the parameterless constructor can share a time-based seed in .NET Framework, which
        /// would give two forms the same temporary id.
        /// </summary>
        private static Random _rnd = new Random();

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabProduction;
        private System.Windows.Forms.TabPage tabStockIn;
        private System.Windows.Forms.TabPage tabRelations;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Label lbLowQuantityAlert;
        private System.Windows.Forms.TextBox tbWeight;
        private System.Windows.Forms.Label lbWeight;
        private System.Windows.Forms.TextBox tbLowQuantityAlert;
        private System.Windows.Forms.Label lbManufacturer;
        private System.Windows.Forms.Label lbPartNumber;
        private System.Windows.Forms.TextBox tbPartNumber;
        private System.Windows.Forms.Label lbLastPrice;
        private System.Windows.Forms.TextBox tbLastPrice;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label lbId;
        private System.Windows.Forms.Label lbClassA;
        private System.Windows.Forms.Label lbClassB;
        private System.Windows.Forms.Label lbClassC;
        private System.Windows.Forms.Button btnUlozStockItem;
        private System.Windows.Forms.Button btnPrintStockItem;
        private System.Windows.Forms.ComboBox cbClassA;
        private System.Windows.Forms.ComboBox cbClassB;
        private System.Windows.Forms.ComboBox cbClassC;
        private System.Windows.Forms.CheckBox chbActive;
        private System.Windows.Forms.ComboBox cbManufacturer;
        private System.Windows.Forms.TextBox tbQuantityUnits;
        private System.Windows.Forms.Label lbQuantityUnits;
        private System.Windows.Forms.TextBox tbNote;
        private System.Windows.Forms.Label lbFeature2;
        private System.Windows.Forms.TextBox tbFeature2;
        private System.Windows.Forms.Label lbFeature5;
        private System.Windows.Forms.TextBox tbFeature5;
        private System.Windows.Forms.Label lbFeature3;
        private System.Windows.Forms.TextBox tbFeature4;
        private System.Windows.Forms.Label lbFeature4;
        private System.Windows.Forms.TextBox tbFeature3;
        private System.Windows.Forms.Label lbFeature1;
        private System.Windows.Forms.TextBox tbFeature1;
        private System.Windows.Forms.Label lbFeature7;
        private System.Windows.Forms.TextBox tbFeature7;
        private System.Windows.Forms.Label lbFeature10;
        private System.Windows.Forms.TextBox tbFeature10;
        private System.Windows.Forms.Label lbFeature8;
        private System.Windows.Forms.TextBox tbFeature9;
        private System.Windows.Forms.Label lbFeature9;
        private System.Windows.Forms.TextBox tbFeature8;
        private System.Windows.Forms.Label lbFeature6;
        private System.Windows.Forms.TextBox tbFeature6;
        private System.Windows.Forms.Button btAutomaticPartName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabSuppliers;
        private System.Windows.Forms.ComboBox tab2cbSupplier;
        private System.Windows.Forms.DataGridView tab2dgvSaleItems;
        private System.Windows.Forms.TextBox tab2tbOrderCode;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tab2tbQuantity5;
        private System.Windows.Forms.ComboBox tab2cbCurrency;
        private System.Windows.Forms.TextBox tab2tbQuantity3;
        private System.Windows.Forms.TextBox tab2tbPrice5;
        private System.Windows.Forms.TextBox tab2tbPrice3;
        private System.Windows.Forms.TextBox tab2tbQuantity4;
        private System.Windows.Forms.TextBox tab2tbPrice4;
        private System.Windows.Forms.TextBox tab2tbQuantity2;
        private System.Windows.Forms.TextBox tab2tbQuantity1;
        private System.Windows.Forms.TextBox tab2tbPrice2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tab2tbPrice1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox tab2chbActive;
        private System.Windows.Forms.Button tab2btnSmazat;
        private System.Windows.Forms.Button tab2btnUlozit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tab2tbNote;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tab2tbLeadtime;
        private System.Windows.Forms.ComboBox tab2cbManufacturer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tab2tbMoq;
        private System.Windows.Forms.Label label3;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tab3tbPrice;
        private System.Windows.Forms.ComboBox tab3cbOrderNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button tab3btnSmazat;
        private System.Windows.Forms.Button tab3btnUlozit;
        private System.Windows.Forms.ComboBox tab3cbCurrency;
        private System.Windows.Forms.ComboBox tab3cbSupplier;
        private System.Windows.Forms.DataGridView dgvStockIn;
        private System.Windows.Forms.Label tab2lbSupplier;
        private System.Windows.Forms.TabPage tabStockOut;
        private System.Windows.Forms.Button tab4btnSmazat;
        private System.Windows.Forms.Button tab4btnUlozit;
        private System.Windows.Forms.DataGridView dgvStockOut;
        private System.Windows.Forms.DateTimePicker tab3dtpDate;
        private System.Windows.Forms.TextBox tab3tbQuantity;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker tab4dtpDate;
        private System.Windows.Forms.TextBox tab4tbQuantity;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox tab4cbCurrency;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tab4tbCustomer;
        private System.Windows.Forms.TabPage tabStock;
        private System.Windows.Forms.DataGridView dgvStockQuantities;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tab1tbStockLocation;
        private System.Windows.Forms.Button tab1btnUlozit;
        private System.Windows.Forms.ComboBox tab3cbStockInNotes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button tab1btnPrevod;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tab1tbStock;
        private System.Windows.Forms.Button tab1btnVydej;
        private System.Windows.Forms.Button tab1btnPrijem;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tab1tbQuantity;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tab1tbQuantityReserved;
        private System.Windows.Forms.ComboBox tab4cbStock;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage tabStockTransfer;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tab3tbSerialNumber;
        private System.Windows.Forms.ComboBox tab3cbStock;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tab3tbInvoiceNumber;
        private System.Windows.Forms.ComboBox tab3cbManufacturer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSmazStockItem;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Button btnPrintStockPosLabel;
        private System.Windows.Forms.Button tab3btnPrint;
        private System.Windows.Forms.Button tab4btnPrint;
        private System.Windows.Forms.ComboBox tab4cbStockOutNotes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tab4tbSerialNumber;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tab4tbPrice;
        private System.Windows.Forms.TextBox tab4tbJobNumber;
        private System.Windows.Forms.TextBox tab4tbJobName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage tabLabel;
        private System.Windows.Forms.Button tab7btnPrint1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tbModelNumber;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tab7tbModelNumber;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.DateTimePicker tab7dtDate;
        private System.Windows.Forms.TextBox tab7tbLabelTemplate;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button tab7btnSmazat;
        private System.Windows.Forms.Button tab7btnUlozit;
        private System.Windows.Forms.DataGridView dgvProductLabel;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tab7tbLabelName;
        private System.Windows.Forms.TextBox tab7tbLabelSize;
        private System.Windows.Forms.TextBox tab7tbPartNumber;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tab7tbSerialNumber;
        private System.Windows.Forms.Button tab8btnSerialNumbers;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnUpdatePriceList;
        private System.Windows.Forms.TabPage tabTemplates;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tab8tbRevision;
        private System.Windows.Forms.TextBox tab8tbPartNumber;
        private System.Windows.Forms.TextBox tab8tbTemplateName;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tab8tbModelNumber;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tab8tbTemplate;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button tab8btnSmazat;
        private System.Windows.Forms.Button tab8btnUlozit;
        private System.Windows.Forms.DataGridView dgvProductTemplate;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox tab8cbFileType;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tab8tbFileSuffix;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tab8tbVariant;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tab8tbMfg;



        public FormStockItem()
        {
            InitializeComponent();
            // The printer address and port come from appSettings. int.Parse throws when the port
            // key is missing or is not a number, so the form cannot be constructed without a valid
            // port entry.
            zplPrint.ZPLprinterSetConfig(ConfigurationManager.AppSettings["ZPLprinterAddress"], int.Parse(ConfigurationManager.AppSettings["ZPLprinterPort"]));
        }

        private void FormStockItem_Load(object sender, EventArgs e)
        {
            // Fixed position and size are applied on every load, regardless of the designer
            // layout.
            this.Top = 50;
            this.Left = 30;
            this.Size = new System.Drawing.Size(1330, 880);
            

            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            MySqlConnection conn;

            // All loading happens inside this branch. If dbConnect fails, the form shows with
            // empty controls and no placeholder row is inserted.
            if (u.dbConnect(out conn))
            {
                switch (formOpenMode)
                {
                    case FormOpenModeVals.dreAddNew:
                        // Random.Next returns 0 to Int32.MaxValue - 1, so the temporary id lies
                        // between -2147483646 and 0. Copying it into nStockItemId makes the rest
                        // of the form address the placeholder row.
                        nTemporaryStockItemId = -1 * _rnd.Next();
                        nStockItemId = nTemporaryStockItemId;
                        insertEmptyStockItem(nTemporaryStockItemId);
                        btnPrintLabel.Enabled = false;
                        // Related-data tabs and label printing stay disabled while the item exists
                        // only as a placeholder.
                        tabControl1.Enabled = false;
                        break;
                    case FormOpenModeVals.dreClone:
                        // Unlike add-new, nStockItemId keeps the source item's id here. The select
                        // below therefore reads the source row into the controls, while the new
                        // placeholder row exists under the temporary id.
                        nTemporaryStockItemId = -1 * _rnd.Next();
                        insertEmptyStockItem(nTemporaryStockItemId);
                        btnPrintLabel.Enabled = false;
                        tabControl1.Enabled = false;
                        break;
                    case FormOpenModeVals.dreOpenExisting:
                        btnPrintLabel.Enabled = true;
                        tabControl1.Enabled = true;
                        break;
                }

                // nStockItemId is an int, so the concatenated value can only contain digits and a
                // minus sign.
                string sql = "select * from tblStockItems where Id = '" + nStockItemId.ToString() + "';";

                try
                {
                    MySqlDataAdapter adapter = new MySqlDataAdapter(sql, conn);


                    // Reset drops tables and schema from any earlier fill, so Tables[0] after the
                    // fill below is the freshly read row set.
                    dsStockItem.Reset();

                    // Order matters: loadStockItemGroups(0) fills the three class combos before
                    // loadStockItemParams reads their SelectedValue. dsStockItemParam must also be
                    // filled before the feature labels are bound to its Tables[0] further down.
                    loadStockItemGroups(0);
                    loadStockItemParams();
                    loadManufacturers();
                    loadSuppliers();
                    loadCurrency();
                    loadStockInNotes();
                    loadStockOutNotes();
                    loadStocks();

                    // Supplier and customer tables are kept in fields for later lookups by the tab
                    // pages.
                    u.dbOpenDataTable(out dtSuppliers, "tblSuppliers", null);
                    u.dbOpenDataTable(out dtCustomers, "tblCustomers", null);

                    if (formOpenMode == FormOpenModeVals.dreOpenExisting || formOpenMode == FormOpenModeVals.dreClone)
                    {
                        // Filling is skipped in add-new mode, because the placeholder row is empty
                        // and no source row has to be shown.
                        adapter.Fill(dsStockItem);

                        // Each binding ties a control property to a column of the current row of
                        // Tables[0]. The combos bind SelectedValue, so a stored class or
                        // manufacturer id is shown only if that value exists in the combo's list.
                        tbId.DataBindings.Add("Text", dsStockItem.Tables[0], "Id");
                        cbClassA.DataBindings.Add("SelectedValue", dsStockItem.Tables[0], "ClassA");
                        cbClassB.DataBindings.Add("SelectedValue", dsStockItem.Tables[0], "ClassB");
                        cbClassC.DataBindings.Add("SelectedValue", dsStockItem.Tables[0], "ClassC");

                        tbPartNumber.DataBindings.Add("Text", dsStockItem.Tables[0], "PartNumber");
                        tbModelNumber.DataBindings.Add("Text", dsStockItem.Tables[0], "ModelNumber");
                        tbDescription.DataBindings.Add("Text", dsStockItem.Tables[0], "Description");
                        tbNote.DataBindings.Add("Text", dsStockItem.Tables[0], "Note");
                        cbManufacturer.DataBindings.Add("SelectedValue", dsStockItem.Tables[0], "Manufacturer");
                        tbFeature1.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature1");
                        tbFeature2.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature2");
                        tbFeature3.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature3");
                        tbFeature4.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature4");
                        tbFeature5.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature5");
                        tbFeature6.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature6");
                        tbFeature7.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature7");
                        tbFeature8.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature8");
                        tbFeature9.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature9");
                        tbFeature10.DataBindings.Add("Text", dsStockItem.Tables[0], "Feature10");
                        tbQuantityUnits.DataBindings.Add("Text", dsStockItem.Tables[0], "QuantityUnits");
                        tbLowQuantityAlert.DataBindings.Add("Text", dsStockItem.Tables[0], "LowQuantityAlert");
                        tbWeight.DataBindings.Add("Text", dsStockItem.Tables[0], "Weight");
                        tbLastPrice.DataBindings.Add("Text", dsStockItem.Tables[0], "LastPrice");
                        chbActive.DataBindings.Add("Checked", dsStockItem.Tables[0], "Active");

                        // Captions follow the group row. loadStockItemParams refills with Clear
                        // rather than Reset, so this table object and the bindings to it survive a
                        // later refill.
                        lbFeature1.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName1");
                        lbFeature2.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName2");
                        lbFeature3.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName3");
                        lbFeature4.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName4");
                        lbFeature5.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName5");
                        lbFeature6.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName6");
                        lbFeature7.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName7");
                        lbFeature8.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName8");
                        lbFeature9.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName9");
                        lbFeature10.DataBindings.Add("Text", dsStockItemParam.Tables[0], "FeatureName10");
                    }

                    if (formOpenMode == FormOpenModeVals.dreOpenExisting)
                    {
                        // These tab loaders run only for an already existing item. In add-new and
                        // clone modes the tabs stay empty and disabled.
                        loadTabStatus();
                        loadTabSuppliers();
                        loadTabStockIn();
                        loadTabStockOut();
                        loadTabProductLabel();
                        
                        loadTabProductTemplates();

                        // The window title shows the item id in Czech, matching the other
                        // user-visible texts of the form.
                        this.Text = "Karta skladové položky " + nStockItemId.ToString();
                    }


                    if (formOpenMode == FormOpenModeVals.dreAddNew)
                    {
                        // The background colour marks the mode: salmon for a new item, light blue
                        // for a clone. The id box is blanked in both, because the temporary id is
                        // not a real item number.
                        this.BackColor = System.Drawing.Color.Salmon;
                        this.Text = "Nová skladová položka ";
                        tbId.Text = "";
                    }

                    if (formOpenMode == FormOpenModeVals.dreClone)
                    {
                        this.BackColor = System.Drawing.Color.LightSkyBlue;
                        this.Text = "Kopie skladové položky " + nStockItemId.ToString();
                        // Only the displayed text is blanked. The bound row in dsStockItem still
                        // carries the source item's Id.
                        tbId.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    // Any load error is only shown to the user. The finally block closes the
                    // connection on every path after a successful connect.
                    MessageBox.Show("Chyba přístupu k SQL databázi.\r\n" + ex);
                }
                finally
                {
                    u.dbClose(conn);
                }
            }
        }


        private void FormStockItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed by default. It is cancelled only when the user declines the
            // prompt below.
            e.Cancel = false;

            if (!formSaved)
            {
                if (MessageBox.Show("Zavřít formulář bez uložení ? " + nStockItemId.ToString() + " ?",
                    "Varování", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only add-new and clone modes own a placeholder row. Answering Yes deletes it
                    // by nTemporaryStockItemId, while an existing item simply closes unchanged.
                    if (formOpenMode == FormOpenModeVals.dreAddNew || formOpenMode == FormOpenModeVals.dreClone)
                    {
                        deleteStockItem(nTemporaryStockItemId);
                    }
                }
                else
                {
                    // Answering No keeps the form open with its unsaved edits.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// level selects which combos are refilled. 0 refills A, B and C. 1 refills B and C after A
        /// changed. 2 refills only C after B changed. Any other value refills nothing.
        /// </summary>
        private void loadStockItemGroups(int level)
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();

            if (level == 0)
            {
                // The handler is detached during the refill, so filling the combo does not trigger
                // its own SelectedIndexChanged handler. It is reattached afterwards.
                this.cbClassA.SelectedIndexChanged -= new System.EventHandler(this.cbClassA_SelectedIndexChanged);
                // Top-level groups are the rows whose ClassB is '0'. Their ClassA value becomes
                // the combo value.
                string sql0 = "SELECT * FROM  stockmng.tblStockGroups WHERE ClassB LIKE '0';";
                u.dbFillComboBox(cbClassA, sql0, "ClassName", "ClassA");
                this.cbClassA.SelectedIndexChanged += new System.EventHandler(this.cbClassA_SelectedIndexChanged);
            }

            if ((level == 0) || (level == 1))
            {
                this.cbClassB.SelectedIndexChanged -= new System.EventHandler(this.cbClassB_SelectedIndexChanged);
                // Second-level rows belong to the chosen A, have a non-zero ClassB and ClassC '0'.
                // LIKE without wildcards compares the whole string, although a % or _ inside a
                // value would act as a wildcard. EscapeString escapes quote characters in the
                // value.
                string sql1 = "SELECT * FROM  stockmng.tblStockGroups WHERE ClassA LIKE '" + MySqlHelper.EscapeString(Convert.ToString(cbClassA.SelectedValue)) +
                    "' AND ClassB NOT LIKE '0' AND ClassC LIKE '0'; ";
                u.dbFillComboBox(cbClassB, sql1, "ClassName", "ClassB");
                this.cbClassB.SelectedIndexChanged += new System.EventHandler(this.cbClassB_SelectedIndexChanged);
            }

            if ((level == 0) || (level == 1) || (level == 2))
            {
                this.cbClassC.SelectedIndexChanged -= new System.EventHandler(this.cbClassC_SelectedIndexChanged);
                // Third-level rows match both the chosen A and B and have a non-zero ClassC. For
                // example, A=3, B=2 lists rows 3/2/x where x is not 0.
                string sql2 = "SELECT * FROM  stockmng.tblStockGroups WHERE ClassA LIKE '" + MySqlHelper.EscapeString(Convert.ToString(cbClassA.SelectedValue)) + "' AND ClassB LIKE '" +
                    MySqlHelper.EscapeString(Convert.ToString(cbClassB.SelectedValue)) + "' AND ClassC NOT LIKE '0';";
                u.dbFillComboBox(cbClassC, sql2, "ClassName", "ClassC");
                this.cbClassC.SelectedIndexChanged += new System.EventHandler(this.cbClassC_SelectedIndexChanged);
            }
        }

        private void loadStockItemParams()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            MySqlConnection conn;

            if (u.dbConnect(out conn))
            {
                // Parameters carry the three combo values, so the query returns the group row for
                // exactly that triple, which holds the feature names.
                string sql = "SELECT * FROM  stockmng.tblStockGroups WHERE ClassA LIKE @classA AND ClassB LIKE @classB AND ClassC LIKE @classC;";

                try
                {
                    MySqlCommand cmd = new MySqlCommand(sql, conn);
                    cmd.Parameters.AddWithValue("@classA", Convert.ToString(cbClassA.SelectedValue));
                    cmd.Parameters.AddWithValue("@classB", Convert.ToString(cbClassB.SelectedValue));
                    cmd.Parameters.AddWithValue("@classC", Convert.ToString(cbClassC.SelectedValue));
                    MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);

                    // Clear removes rows but keeps the table, so label bindings to Tables[0] stay
                    // attached. On the first call there is no table yet, and Fill creates it.
                    dsStockItemParam.Clear();
                    adapter.Fill(dsStockItemParam);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Chyba přístupu k SQL databázi.\r\n" + ex);
                }
                finally
                {
                    u.dbClose(conn);
                }
            }
        }

        private void loadManufacturers()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            string sql0 = "SELECT * FROM  stockmng.tblManufacturers ORDER BY Name ASC;";
            // The same query fills the three manufacturer combos: Name is shown and Id is the
            // value.
            u.dbFillComboBox(this.cbManufacturer, sql0, "Name", "Id");
            u.dbFillComboBox(this.tab2cbManufacturer, sql0, "Name", "Id");
            u.dbFillComboBox(this.tab3cbManufacturer, sql0, "Name", "Id");
        }

        private void loadSuppliers()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            string sql0 = "SELECT * FROM  stockmng.tblSuppliers ORDER BY Name ASC;";
            // Both supplier combos show Name and carry Id as their value.
            u.dbFillComboBox(this.tab2cbSupplier, sql0, "Name", "Id");
            u.dbFillComboBox(this.tab3cbSupplier, sql0, "Name", "Id");
        }

        private void loadCurrency()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            string sql0 = "SELECT * FROM  stockmng.tblCurrency;";
            // Currency combos show the Mark column and carry Id as their value.
            u.dbFillComboBox(this.tab2cbCurrency, sql0, "Mark", "Id");
            u.dbFillComboBox(this.tab3cbCurrency, sql0, "Mark", "Id");
            u.dbFillComboBox(this.tab4cbCurrency, sql0, "Mark", "Id");
        }

        private void loadStocks()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            string sql0 = "SELECT * FROM  stockmng.tblStocks;";
            // The stock-in and stock-out tabs both use this list of stocks.
            u.dbFillComboBox(this.tab3cbStock, sql0, "Name", "Id");
            u.dbFillComboBox(this.tab4cbStock, sql0, "Name", "Id");
        }

        private void loadStockInNotes()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            DataTable dt = new DataTable();

            string sql = "SELECT * FROM  stockmng.tblStockInNotes ORDER BY InvoiceDate DESC;";
            u.dbOpenDataTable(out dt, "tblStockInNotes", sql);

            // A computed Display column is added, because the combo shows a single column built
            // from three fields.
            dt.Columns.Add(new DataColumn("Display", typeof(String)));

            foreach (DataRow row in dt.Rows)
            {
                // Each entry reads as date in yyyy/MM/dd, supplier name and invoice number joined
                // by " - ". en-US fixes the '/' separator, which another culture could replace. A
                // DBNull InvoiceDate makes the cast throw, and nothing in this method catches it.
                row["Display"] = ((DateTime)row["InvoiceDate"]).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + " - " + row["SupplierName"].ToString()+" - "+ row["InvoiceNumber"].ToString();
            }

            // The handler is detached while the combo is bound, so populating the list does not
            // trigger tab3cbStockInNotes_SelectedIndexChanged.
            this.tab3cbStockInNotes.SelectedIndexChanged -= new System.EventHandler(this.tab3cbStockInNotes_SelectedIndexChanged);


            // Display is shown and the note's Id is the value.
            u.dbFillComboBoxDataTable(this.tab3cbStockInNotes, dt, "Display", "Id");


            this.tab3cbStockInNotes.SelectedIndexChanged += new System.EventHandler(this.tab3cbStockInNotes_SelectedIndexChanged);
        }

        private void loadStockOutNotes()
        {
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            DataTable dt = new DataTable();

            string sql = "SELECT * FROM  stockmng.tblStockOutNotes ORDER BY ReleaseDate DESC;";
            u.dbOpenDataTable(out dt, "tblStockOutNotes", sql);

           

            dt.Columns.Add(new DataColumn("Display", typeof(String)));

            foreach (DataRow row in dt.Rows)
            {
                // The format is the same as for stock-in notes, but uses release date, customer,
                // job name and description. Description is concatenated as an object, so a DBNull
                // value becomes an empty string, not an error.
                row["Display"] = ((DateTime)row["ReleaseDate"]).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + " - " + row["CustomerName"].ToString() + " - " + row["JobName"].ToString() + " - " + row["Description"];
            }

            // As with the stock-in notes, the selection handler is detached during the refill and
            // reattached afterwards.
            this.tab4cbStockOutNotes.SelectedIndexChanged -= new System.EventHandler(this.tab4cbStockOutNotes_SelectedIndexChanged);
            
            u.dbFillComboBoxDataTable(this.tab4cbStockOutNotes, dt, "Display", "Id");

            this.tab4cbStockOutNotes.SelectedIndexChanged += new System.EventHandler(this.tab4cbStockOutNotes_SelectedIndexChanged);
        }


        /// <summary>
        /// Returns the next free item id for a class triple. The range comes from the most specific
        /// group row whose IdStart is not "0": C level first, then B, then A. For example, IdStart
        /// 1000, IdStop 2000 and a current maximum of 1041 give 1042. Returns false when no range
        /// exists, the range is full, connecting fails or a query throws.
        /// </summary>
        public bool getNewStockItemId(int classA, int classB, int classC, out int nId)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            CompanyMngCommon.dbUtils u = new CompanyMngCommon.dbUtils();
            MySqlConnection conn;
            int nIdStart = 0;
            int nIdStop = 0;
            nId = 0;

            if (u.dbConnect(out conn))
            {
                try
                {
                    // The first lookup uses the exact A/B/C triple.
                    string sql = "SELECT * FROM tblStockGroups WHERE classA LIKE '" + classA.ToString() + "'AND classB LIKE '" + classB.ToString() + "'AND classC LIKE '" + classC.ToString() + "';";
                    MySqlDataAdapter adapter = new MySqlDataAdapter(sql, conn);
                    ds.Reset();
                    adapter.Fill(ds);
                    dt = ds.Tables[0];

                    // IdStart "0" means this level defines no range, so the search falls back to
                    // the B-level row (ClassC '0').
                    if (dt.Rows[0]["IdStart"].ToString() == "0")
                    {
                        sql = "SELECT * FROM tblStockGroups WHERE classA LIKE '" + classA.ToString() + "'AND classB LIKE '" + classB.ToString() + "'AND classC LIKE '0';";
                        adapter = new MySqlDataAdapter(sql, conn);
                        ds.Reset();
                        adapter.Fill(ds);
                        dt = ds.Tables[0];

                        if (dt.Rows[0]["IdStart"].ToString() == "0")
                        {
                            // The last fallback is the top-level A row (B and C both '0').
                            sql = "SELECT * FROM tblStockGroups WHERE classA LIKE '" + classA.ToString() + "'AND classB LIKE '0' AND classC LIKE '0';";
                            adapter = new MySqlDataAdapter(sql, conn);
                            ds.Reset();
                            adapter.Fill(ds);
                            dt = ds.Tables[0];

                            // No level defines a range, so false is returned with nId still 0.
                            if (dt.Rows[0]["IdStart"].ToString() == "0") return false;
                        }
                    }

                    // TryParse leaves 0 in the variable when a column cannot be parsed.
                    Int32.TryParse(dt.Rows[0]["IdStart"].ToString(), out nIdStart);
                    Int32.TryParse(dt.Rows[0]["IdStop"].ToString(), out nIdStop);

                    // The range is half-open: IdStart is included and IdStop is excluded.
                    sql = "SELECT MAX(Id) FROM tblStockItems WHERE Id >= " + nIdStart.ToString() + " AND Id < " + nIdStop.ToString() + ";";
                    adapter = new MySqlDataAdapter(sql, conn);
                    ds.Reset();
                    adapter.Fill(ds);
                    dt = ds.Tables[0];

                    // MAX over no rows returns NULL, which reads as "", so the first id in the
                    // range is used. Otherwise it is max + 1. For example, with range 1000-2000
                    // and no items, the result is 1000.
                    if (dt.Rows[0][0].ToString() == "") nId = nIdStart;
                    else nId = Int32.Parse(dt.Rows[0][0].ToString()) + 1;
                    // With IdStop 2000 and a maximum of 1999, the candidate 2000 is rejected.
                    if (nId >= nIdStop) return false;   // the group's range is full

                    return true;
                }
                catch (Exception ex)
                {
                    // A triple with no group row makes Rows[0] throw IndexOutOfRangeException. The
                    // error is shown here and the method then returns false below.
                    MessageBox.Show("SQL ERROR\r\n" + ex);
                }
                finally
                {
                    u.dbClose(conn);
                }
            }
            // Reached when the connection cannot be opened or when a query threw.
            return false;
        }
    }
}

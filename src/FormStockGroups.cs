/*
 * Lets the user edit nine database tables on one window, each in its own grid on its own tab, with
 * shared Save, Close and Delete buttons. On load, every grid is filled through dbUtils from its
 * table, and its columns are then given headers, widths and visibility by name. Starting a cell
 * edit in a grid sets that grid's own flag and one shared flag. Save passes each flagged grid to
 * dbUpdateDataGridView and reloads it, while Close uses the shared flag to decide whether to ask
 * first. Delete acts at once on the selected row of whichever tab is showing, choosing the grid by
 * tab position, and then reloads that grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;
using CompanyMngCommon;

namespace StockMng
{
    public partial class FormStockGroups : ExtForm
    {
        /// <summary>
        /// Set by every one of the nine CellBeginEdit handlers and cleared only in
        /// FormStockGroups_Load. The only reader is btnZavrit_Click, which uses it to decide
        /// whether to ask before closing.
        /// </summary>
        bool dgvChanged;
        /// <summary>
        /// One flag per grid, set when an edit starts in that grid and read by dgvUpdate to choose
        /// which tables to write. A flag records that an edit began, not that a value changed:
        /// entering a cell and leaving it with Esc still sets it, so that table is written on Save.
        /// </summary>
        bool dgvStockGroupsChanged, dgvManufacturersChanged, dgvSuppliersChanged, dgvCustomersChanged, dgvJobTypesChanged, dgvJobsChanged,
             dgvCurrencyChanged, dgvStocksChanged, dgvBomTypesChanged;

        /// <summary>
        /// Only builds the controls. No data is read until the Load event, wired in the designer,
        /// runs FormStockGroups_Load.
        /// </summary>
        public FormStockGroups()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first loads: it places the window, clears all change flags, fills the
        /// nine grids and then styles their columns. The styling must come after the loads, because
        /// the designer creates no grid columns and the lookups by name below find only the columns
        /// that filling a grid produced.
        /// </summary>
        private void FormStockGroups_Load(object sender, EventArgs e)
        {   
            // One handler covers every step below. An exception at any step skips all later steps,
            // so a failure while filling or styling one grid leaves the later grids unstyled.
            try
            {
                //pro rychle pozicovani
                this.Top = 30;
                this.Left = 50;
                // Replaces the designer's 1340 x 590 client size. The tab control is anchored on
                // all four sides and the buttons to the bottom edge, so they follow the new size.
                this.Size = new System.Drawing.Size(1300, 650);

                // All flags start false so that only edits made after this load count as changes.
                // Filling a grid does not put a cell into edit mode, so the loads below set no
                // flags.
                dgvChanged = false;
                dgvStockGroupsChanged = false;
                dgvManufacturersChanged = false;
                dgvSuppliersChanged = false;
                dgvCustomersChanged = false;
                dgvJobTypesChanged = false;
                dgvJobsChanged = false;
                dgvCurrencyChanged = false;
                dgvStocksChanged = false;
                dgvBomTypesChanged = false;

                // One dbUtils instance serves all nine loads. Each call gets the grid to fill and
                // the name of the table to read.
                CompanyMngCommon.dbUtils d = new CompanyMngCommon.dbUtils();
                // A false result from dbOpenDataGridView requests that the form close. The table
                // names passed here must match those used in dgvUpdate and btnSmazat_Click, which
                // reload the same grids.
                if (!d.dbOpenDataGridView(dgvStockGroups, "tblStockGroups")) Close();
                if (!d.dbOpenDataGridView(dgvManufacturers, "tblManufacturers")) Close();
                if (!d.dbOpenDataGridView(dgvSuppliers, "tblSuppliers")) Close();
                if (!d.dbOpenDataGridView(dgvCustomers, "tblCustomers")) Close();
                if (!d.dbOpenDataGridView(dgvJobTypes, "tblJobTypes")) Close();
                if (!d.dbOpenDataGridView(dgvJobs, "tblJobs")) Close();
                if (!d.dbOpenDataGridView(dgvCurrency, "tblCurrency")) Close();
                if (!d.dbOpenDataGridView(dgvStocks, "tblStocks")) Close();
                if (!d.dbOpenDataGridView(dgvBomTypes, "tblBomTypes")) Close();
                // Moves keyboard focus to the Save button, so the first keys the user presses go
                // to the button rather than to a grid cell.
                btnUlozit.Focus();
                

                //configure dgvStockGroups
                dgvStockGroups.Columns["Id"].Name = "Id";
                // Columns are looked up by name. If a table lacks one of these names, the indexer
                // returns null and the property set throws, which ends the whole styling pass in
                // the catch. Id is hidden in all nine grids.
                dgvStockGroups.Columns["Id"].Visible = false;
                dgvStockGroups.Columns["Id"].Width = 30;

                // The visible widths in this grid add up to 1340 pixels: 3 x 30 for A, B and C,
                // 150 + 50 + 150 for name, mark and description, 10 x 70 for Param 1 to 10, and 2
                // x 100 for IdStart and IdStop. That is wider than the 1302-pixel grid set in the
                // designer, so the user scrolls sideways.
                dgvStockGroups.Columns["ClassA"].HeaderText = "A";
                dgvStockGroups.Columns["ClassA"].Visible = true;
                dgvStockGroups.Columns["ClassA"].Width = 30;

                dgvStockGroups.Columns["ClassB"].HeaderText = "B";
                dgvStockGroups.Columns["ClassB"].Visible = true;
                dgvStockGroups.Columns["ClassB"].Width = 30;

                dgvStockGroups.Columns["ClassC"].HeaderText = "C";
                dgvStockGroups.Columns["ClassC"].Visible = true;
                dgvStockGroups.Columns["ClassC"].Width = 30;

                dgvStockGroups.Columns["ClassName"].HeaderText = "Název";
                dgvStockGroups.Columns["ClassName"].Visible = true;
                dgvStockGroups.Columns["ClassName"].Width = 150;

                dgvStockGroups.Columns["ClassMark"].HeaderText = "Znak";
                dgvStockGroups.Columns["ClassMark"].Visible = true;
                dgvStockGroups.Columns["ClassMark"].Width = 50;

                dgvStockGroups.Columns["Description"].HeaderText = "Popis";
                dgvStockGroups.Columns["Description"].Visible = true;
                dgvStockGroups.Columns["Description"].Width = 150;

                dgvStockGroups.Columns["Note"].HeaderText = "Poznámka";
                // Note stays hidden in this grid, while the Manufacturers, Suppliers, Customers,
                // JobTypes, Jobs and BomTypes grids show it.
                dgvStockGroups.Columns["Note"].Visible = false;
                dgvStockGroups.Columns["Note"].Width = 100;

                dgvStockGroups.Columns["FeatureName1"].HeaderText = "Param 1";
                dgvStockGroups.Columns["FeatureName1"].Visible = true;
                dgvStockGroups.Columns["FeatureName1"].Width = 70;

                dgvStockGroups.Columns["FeatureName2"].HeaderText = "Param 2";
                dgvStockGroups.Columns["FeatureName2"].Visible = true;
                dgvStockGroups.Columns["FeatureName2"].Width = 70;

                dgvStockGroups.Columns["FeatureName3"].HeaderText = "Param 3";
                dgvStockGroups.Columns["FeatureName3"].Visible = true;
                dgvStockGroups.Columns["FeatureName3"].Width = 70;

                dgvStockGroups.Columns["FeatureName4"].HeaderText = "Param 4";
                dgvStockGroups.Columns["FeatureName4"].Visible = true;
                dgvStockGroups.Columns["FeatureName4"].Width = 70;

                dgvStockGroups.Columns["FeatureName5"].HeaderText = "Param 5";
                dgvStockGroups.Columns["FeatureName5"].Visible = true;
                dgvStockGroups.Columns["FeatureName5"].Width = 70;

                dgvStockGroups.Columns["FeatureName6"].HeaderText = "Param 6";
                dgvStockGroups.Columns["FeatureName6"].Visible = true;
                dgvStockGroups.Columns["FeatureName6"].Width = 70;

                dgvStockGroups.Columns["FeatureName7"].HeaderText = "Param 7";
                dgvStockGroups.Columns["FeatureName7"].Visible = true;
                dgvStockGroups.Columns["FeatureName7"].Width = 70;

                dgvStockGroups.Columns["FeatureName8"].HeaderText = "Param 8";
                dgvStockGroups.Columns["FeatureName8"].Visible = true;
                dgvStockGroups.Columns["FeatureName8"].Width = 70;
                
                dgvStockGroups.Columns["FeatureName9"].HeaderText = "Param 9";
                dgvStockGroups.Columns["FeatureName9"].Visible = true;
                dgvStockGroups.Columns["FeatureName9"].Width = 70;

                dgvStockGroups.Columns["FeatureName10"].HeaderText = "Param 10";
                dgvStockGroups.Columns["FeatureName10"].Visible = true;
                dgvStockGroups.Columns["FeatureName10"].Width = 70;

                dgvStockGroups.Columns["FeatureName11"].HeaderText = "Param 11";
                // Param 11 to 16 are configured but hidden. Their narrower width of 60 only
                // matters if they are made visible.
                dgvStockGroups.Columns["FeatureName11"].Visible = false;
                dgvStockGroups.Columns["FeatureName11"].Width = 60;

                dgvStockGroups.Columns["FeatureName12"].HeaderText = "Param 12";
                dgvStockGroups.Columns["FeatureName12"].Visible = false;
                dgvStockGroups.Columns["FeatureName12"].Width = 60;

                dgvStockGroups.Columns["FeatureName13"].HeaderText = "Param 13";
                dgvStockGroups.Columns["FeatureName13"].Visible = false;
                dgvStockGroups.Columns["FeatureName13"].Width = 60;

                dgvStockGroups.Columns["FeatureName14"].HeaderText = "Param 14";
                dgvStockGroups.Columns["FeatureName14"].Visible = false;
                dgvStockGroups.Columns["FeatureName14"].Width = 60;

                dgvStockGroups.Columns["FeatureName15"].HeaderText = "Param 15";
                dgvStockGroups.Columns["FeatureName15"].Visible = false;
                dgvStockGroups.Columns["FeatureName15"].Width = 60;

                dgvStockGroups.Columns["FeatureName16"].HeaderText = "Param 16";
                dgvStockGroups.Columns["FeatureName16"].Visible = false;
                dgvStockGroups.Columns["FeatureName16"].Width = 60;

                // IdStart and IdStop are shown with empty header text, so their header cells
                // appear blank.
                dgvStockGroups.Columns["IdStart"].HeaderText = "";
                dgvStockGroups.Columns["IdStart"].Visible = true;
                dgvStockGroups.Columns["IdStart"].Width = 100;

                dgvStockGroups.Columns["IdStop"].HeaderText = "";
                dgvStockGroups.Columns["IdStop"].Visible = true;
                dgvStockGroups.Columns["IdStop"].Width = 100;

                dgvStockGroups.Columns["CreatedBy"].HeaderText = "";
                // Columns not named in this method keep whatever header, width and visibility the
                // load gave them. For example, the Currency and Stocks grids configure no
                // CreatedBy or Active column here.
                dgvStockGroups.Columns["CreatedBy"].Visible = false;
                dgvStockGroups.Columns["CreatedBy"].Width = 30;


                //configure tabManufacturers
                dgvManufacturers.Columns["Id"].HeaderText = "Id";
                // The visible widths here total 1050 pixels (100 + 200 + 250 + 250 + 150 + 100),
                // which fits inside the designer's grid width without scrolling.
                dgvManufacturers.Columns["Id"].Visible = false;
                dgvManufacturers.Columns["Id"].Width = 30;

                dgvManufacturers.Columns["Mark"].HeaderText = "Zkratka";
                dgvManufacturers.Columns["Mark"].Visible = true;
                dgvManufacturers.Columns["Mark"].Width = 100;

                dgvManufacturers.Columns["Name"].HeaderText = "Název";
                dgvManufacturers.Columns["Name"].Visible = true;
                dgvManufacturers.Columns["Name"].Width = 200;

                dgvManufacturers.Columns["Description"].HeaderText = "Popis";
                dgvManufacturers.Columns["Description"].Visible = true;
                dgvManufacturers.Columns["Description"].Width = 250;

                dgvManufacturers.Columns["Note"].HeaderText = "Poznámka";
                dgvManufacturers.Columns["Note"].Visible = true;
                dgvManufacturers.Columns["Note"].Width = 250;

                dgvManufacturers.Columns["Web"].HeaderText = "Web";
                dgvManufacturers.Columns["Web"].Visible = true;
                dgvManufacturers.Columns["Web"].Width = 150;

                dgvManufacturers.Columns["Active"].HeaderText = "Aktivní";
                dgvManufacturers.Columns["Active"].Visible = true;
                dgvManufacturers.Columns["Active"].Width = 100;

                dgvManufacturers.Columns["CreatedBy"].HeaderText = "";
                dgvManufacturers.Columns["CreatedBy"].Visible = false;
                dgvManufacturers.Columns["CreatedBy"].Width = 30;



                //configure tabSuppliers
                dgvSuppliers.Columns["Id"].HeaderText = "Id";
                // The visible columns total 1200 pixels: 100 for the mark, seven columns of 150
                // and 50 for Active.
                dgvSuppliers.Columns["Id"].Visible = false;
                dgvSuppliers.Columns["Id"].Width = 30;

                dgvSuppliers.Columns["Mark"].HeaderText = "Zkratka";
                dgvSuppliers.Columns["Mark"].Visible = true;
                dgvSuppliers.Columns["Mark"].Width = 100;

                dgvSuppliers.Columns["Name"].HeaderText = "Název";
                dgvSuppliers.Columns["Name"].Visible = true;
                dgvSuppliers.Columns["Name"].Width = 150;

                dgvSuppliers.Columns["Description"].HeaderText = "Popis";
                dgvSuppliers.Columns["Description"].Visible = true;
                dgvSuppliers.Columns["Description"].Width = 150;

                dgvSuppliers.Columns["Note"].HeaderText = "Poznámka";
                dgvSuppliers.Columns["Note"].Visible = true;
                dgvSuppliers.Columns["Note"].Width = 150;

                dgvSuppliers.Columns["Web"].HeaderText = "Web";
                dgvSuppliers.Columns["Web"].Visible = true;
                dgvSuppliers.Columns["Web"].Width = 150;

                // SearchLink, PriceTag and QuantityTag are shown and edited here as ordinary
                // cells. Nothing in this form reads their values.
                dgvSuppliers.Columns["SearchLink"].HeaderText = "Vyhledávací odkaz";
                dgvSuppliers.Columns["SearchLink"].Visible = true;
                dgvSuppliers.Columns["SearchLink"].Width = 150;

                dgvSuppliers.Columns["PriceTag"].HeaderText = "Tag pole cena";
                dgvSuppliers.Columns["PriceTag"].Visible = true;
                dgvSuppliers.Columns["PriceTag"].Width = 150;

                dgvSuppliers.Columns["QuantityTag"].HeaderText = "Tag pole Množství";
                dgvSuppliers.Columns["QuantityTag"].Visible = true;
                dgvSuppliers.Columns["QuantityTag"].Width = 150;

                dgvSuppliers.Columns["Active"].HeaderText = "Aktivní";
                dgvSuppliers.Columns["Active"].Visible = true;
                dgvSuppliers.Columns["Active"].Width = 50;

                dgvSuppliers.Columns["CreatedBy"].HeaderText = "";
                dgvSuppliers.Columns["CreatedBy"].Visible = false;
                dgvSuppliers.Columns["CreatedBy"].Width = 30;

                //configure tabCustomers
                dgvCustomers.Columns["Id"].HeaderText = "Id";
                // With fifteen visible columns, this grid totals 1850 pixels, which is the widest
                // of the nine, so it needs horizontal scrolling.
                dgvCustomers.Columns["Id"].Visible = false;
                dgvCustomers.Columns["Id"].Width = 30;

                dgvCustomers.Columns["Mark"].HeaderText = "Zkratka";
                dgvCustomers.Columns["Mark"].Visible = true;
                dgvCustomers.Columns["Mark"].Width = 100;

                dgvCustomers.Columns["Name"].HeaderText = "Název";
                dgvCustomers.Columns["Name"].Visible = true;
                dgvCustomers.Columns["Name"].Width = 150;

                dgvCustomers.Columns["Description"].HeaderText = "Popis";
                dgvCustomers.Columns["Description"].Visible = true;
                dgvCustomers.Columns["Description"].Width = 150;

                dgvCustomers.Columns["Note"].HeaderText = "Poznámka";
                dgvCustomers.Columns["Note"].Visible = true;
                dgvCustomers.Columns["Note"].Width = 150;

                dgvCustomers.Columns["Web"].HeaderText = "Web";
                dgvCustomers.Columns["Web"].Visible = true;
                dgvCustomers.Columns["Web"].Width = 150;

                dgvCustomers.Columns["InvoicingAddrStreet1"].HeaderText = "FA Adresa";
                dgvCustomers.Columns["InvoicingAddrStreet1"].Visible = true;
                dgvCustomers.Columns["InvoicingAddrStreet1"].Width = 150;

                dgvCustomers.Columns["InvoicingAddrStreet2"].HeaderText = "FA Adresa";
                // Each Street2 column is hidden and carries the same header text as its Street1
                // column. Making one visible would give two columns with identical headers.
                dgvCustomers.Columns["InvoicingAddrStreet2"].Visible = false;
                dgvCustomers.Columns["InvoicingAddrStreet2"].Width = 150;

                dgvCustomers.Columns["InvoicingAddrCity"].HeaderText = "FA Město";
                dgvCustomers.Columns["InvoicingAddrCity"].Visible = true;
                dgvCustomers.Columns["InvoicingAddrCity"].Width = 150;

                dgvCustomers.Columns["InvoicingAddrZIP"].HeaderText = "FA PSČ";
                dgvCustomers.Columns["InvoicingAddrZIP"].Visible = true;
                dgvCustomers.Columns["InvoicingAddrZIP"].Width = 80;

                dgvCustomers.Columns["InvoicingAddrCountry"].HeaderText = "FA Země";
                dgvCustomers.Columns["InvoicingAddrCountry"].Visible = true;
                dgvCustomers.Columns["InvoicingAddrCountry"].Width = 120;
                
                dgvCustomers.Columns["ShipingAddrStreet1"].HeaderText = "DOD Adresa";
                dgvCustomers.Columns["ShipingAddrStreet1"].Visible = true;
                dgvCustomers.Columns["ShipingAddrStreet1"].Width = 150;

                dgvCustomers.Columns["ShipingAddrStreet2"].HeaderText = "DOD Adresa";
                dgvCustomers.Columns["ShipingAddrStreet2"].Visible = false;
                dgvCustomers.Columns["ShipingAddrStreet2"].Width = 150;

                dgvCustomers.Columns["ShipingAddrCity"].HeaderText = "DOD Město";
                dgvCustomers.Columns["ShipingAddrCity"].Visible = true;
                dgvCustomers.Columns["ShipingAddrCity"].Width = 150;

                dgvCustomers.Columns["ShipingAddrZIP"].HeaderText = "DOD PSČ";
                dgvCustomers.Columns["ShipingAddrZIP"].Visible = true;
                dgvCustomers.Columns["ShipingAddrZIP"].Width = 80;

                dgvCustomers.Columns["ShipingAddrCountry"].HeaderText = "DOD Země";
                dgvCustomers.Columns["ShipingAddrCountry"].Visible = true;
                dgvCustomers.Columns["ShipingAddrCountry"].Width = 120;

                dgvCustomers.Columns["VATnumber"].HeaderText = "DIČ";
                dgvCustomers.Columns["VATnumber"].Visible = true;
                dgvCustomers.Columns["VATnumber"].Width = 100;

                dgvCustomers.Columns["Active"].HeaderText = "Aktivní";
                dgvCustomers.Columns["Active"].Visible = true;
                dgvCustomers.Columns["Active"].Width = 50;

                dgvCustomers.Columns["CreatedBy"].HeaderText = "";
                dgvCustomers.Columns["CreatedBy"].Visible = false;
                dgvCustomers.Columns["CreatedBy"].Width = 30;

                //configure tabJobTypes
                dgvJobTypes.Columns["Id"].HeaderText = "Id";
                dgvJobTypes.Columns["Id"].Visible = false;
                dgvJobTypes.Columns["Id"].Width = 30;

                dgvJobTypes.Columns["Mark"].HeaderText = "Zkratka";
                dgvJobTypes.Columns["Mark"].Visible = true;
                dgvJobTypes.Columns["Mark"].Width = 100;

                dgvJobTypes.Columns["Name"].HeaderText = "Název";
                dgvJobTypes.Columns["Name"].Visible = true;
                dgvJobTypes.Columns["Name"].Width = 150;

                dgvJobTypes.Columns["Note"].HeaderText = "Poznámka";
                dgvJobTypes.Columns["Note"].Visible = true;
                dgvJobTypes.Columns["Note"].Width = 150;

                dgvJobTypes.Columns["Active"].HeaderText = "Aktivní";
                dgvJobTypes.Columns["Active"].Visible = true;
                dgvJobTypes.Columns["Active"].Width = 50;

                dgvJobTypes.Columns["CreatedBy"].HeaderText = "";
                dgvJobTypes.Columns["CreatedBy"].Visible = false;
                dgvJobTypes.Columns["CreatedBy"].Width = 30;


                //configure tabJobs
                dgvJobs.Columns["Id"].HeaderText = "Id";
                dgvJobs.Columns["Id"].Visible = false;
                dgvJobs.Columns["Id"].Width = 30;

                // JobTypeId and CustomerId are shown as the stored values. This form adds no
                // lookup that turns them into job type or customer names.
                dgvJobs.Columns["JobTypeId"].HeaderText = "Typ";
                dgvJobs.Columns["JobTypeId"].Visible = true;
                dgvJobs.Columns["JobTypeId"].Width = 100;

                dgvJobs.Columns["CustomerId"].HeaderText = "ID zákazníka";
                dgvJobs.Columns["CustomerId"].Visible = true;
                dgvJobs.Columns["CustomerId"].Width = 100;

                dgvJobs.Columns["JobNumber"].HeaderText = "Zak. číslo";
                dgvJobs.Columns["JobNumber"].Visible = true;
                dgvJobs.Columns["JobNumber"].Width = 100;

                dgvJobs.Columns["JobName"].HeaderText = "Název zakázky";
                dgvJobs.Columns["JobName"].Visible = true;
                dgvJobs.Columns["JobName"].Width = 150;

                dgvJobs.Columns["Note"].HeaderText = "Poznámka";
                dgvJobs.Columns["Note"].Visible = true;
                dgvJobs.Columns["Note"].Width = 150;

                dgvJobs.Columns["Active"].HeaderText = "Aktivní";
                dgvJobs.Columns["Active"].Visible = true;
                dgvJobs.Columns["Active"].Width = 50;

                dgvJobs.Columns["CreatedBy"].HeaderText = "";
                dgvJobs.Columns["CreatedBy"].Visible = false;
                dgvJobs.Columns["CreatedBy"].Width = 30;

                // Edited is configured only in this grid, and it is kept hidden.
                dgvJobs.Columns["Edited"].HeaderText = "";
                dgvJobs.Columns["Edited"].Visible = false;
                dgvJobs.Columns["Edited"].Width = 30;


                //configure tabCurrency
                dgvCurrency.Columns["Id"].HeaderText = "Id";
                // Only four columns are configured for this grid, with no Active or CreatedBy
                // settings unlike most of the others.
                dgvCurrency.Columns["Id"].Visible = false;
                dgvCurrency.Columns["Id"].Width = 30;

                dgvCurrency.Columns["Mark"].HeaderText = "Zkratka";
                dgvCurrency.Columns["Mark"].Visible = true;
                dgvCurrency.Columns["Mark"].Width = 60;

                dgvCurrency.Columns["Name"].HeaderText = "Název";
                dgvCurrency.Columns["Name"].Visible = true;
                dgvCurrency.Columns["Name"].Width = 150;

                // No format or validation is set for Rate here, so the cell takes whatever column
                // type the load produced.
                dgvCurrency.Columns["Rate"].HeaderText = "Kurz";
                dgvCurrency.Columns["Rate"].Visible = true;
                dgvCurrency.Columns["Rate"].Width = 100;

                //configure tabStocks
                dgvStocks.Columns["Id"].HeaderText = "Id";
                // As with Currency, this grid configures no Active or CreatedBy column. Priority
                // is edited directly in its cell.
                dgvStocks.Columns["Id"].Visible = false;
                dgvStocks.Columns["Id"].Width = 30;

                dgvStocks.Columns["Mark"].HeaderText = "Zkratka";
                dgvStocks.Columns["Mark"].Visible = true;
                dgvStocks.Columns["Mark"].Width = 100;

                dgvStocks.Columns["Name"].HeaderText = "Název";
                dgvStocks.Columns["Name"].Visible = true;
                dgvStocks.Columns["Name"].Width = 200;

                dgvStocks.Columns["Description"].HeaderText = "Poznámka";
                dgvStocks.Columns["Description"].Visible = true;
                dgvStocks.Columns["Description"].Width = 250;

                dgvStocks.Columns["Priority"].HeaderText = "Priorita";
                dgvStocks.Columns["Priority"].Visible = true;
                dgvStocks.Columns["Priority"].Width = 80;

                //configure tabBomTypes
                dgvBomTypes.Columns["Id"].HeaderText = "Id";
                // This grid sits on the page named tabBomCategories, the ninth page of the tab
                // control, which btnSmazat_Click reaches as index 8. Its visible widths total 950
                // pixels (150 + 300 + 450 + 50).
                dgvBomTypes.Columns["Id"].Visible = false;
                dgvBomTypes.Columns["Id"].Width = 30;

                dgvBomTypes.Columns["Mark"].HeaderText = "Zkratka";
                dgvBomTypes.Columns["Mark"].Visible = true;
                dgvBomTypes.Columns["Mark"].Width = 150;

                dgvBomTypes.Columns["Name"].HeaderText = "Název";
                dgvBomTypes.Columns["Name"].Visible = true;
                dgvBomTypes.Columns["Name"].Width = 300;

                dgvBomTypes.Columns["Note"].HeaderText = "Poznámka";
                dgvBomTypes.Columns["Note"].Visible = true;
                dgvBomTypes.Columns["Note"].Width = 450;

                dgvBomTypes.Columns["Active"].HeaderText = "Aktivní";
                dgvBomTypes.Columns["Active"].Visible = true;
                dgvBomTypes.Columns["Active"].Width = 50;

                dgvBomTypes.Columns["CreatedBy"].HeaderText = "";
                dgvBomTypes.Columns["CreatedBy"].Visible = false;
                dgvBomTypes.Columns["CreatedBy"].Width = 30;
            }
            catch(Exception ex)
            {
                // Concatenating ex shows the full exception text, stack trace included, under a
                // fixed heading. The form stays open with whatever was loaded and styled before
                // the failure.
                MessageBox.Show("Chyba\r\n" + ex);
            }
        }

        /// <summary>
        /// Writes back every grid whose own flag is set, one table at a time in tab order, then
        /// reloads that grid from its table. Grids where no edit was started are skipped entirely,
        /// and the flags are not cleared here.
        /// </summary>
        void dgvUpdate()
        {
            // A new dbUtils is made for this call, as in Load and in the delete handler. The form
            // keeps no instance between calls.
            CompanyMngCommon.dbUtils d = new CompanyMngCommon.dbUtils();
            //update database from changed dgv
            if (dgvStockGroupsChanged)
            {
                // The write comes before the reload so the grid is refilled from the table after
                // the change. Reversing the two would refill the grid before its edits are
                // written.
                d.dbUpdateDataGridView(dgvStockGroups, "tblStockGroups");
                //refresh gvStockGroups
                d.dbOpenDataGridView(dgvStockGroups, "tblStockGroups");
            }
            if (dgvManufacturersChanged)
            {
                d.dbUpdateDataGridView(dgvManufacturers, "tblManufacturers");
                //refresh dgvManufacturers
                d.dbOpenDataGridView(dgvManufacturers, "tblManufacturers");
            }
            if (dgvSuppliersChanged)
            {
                d.dbUpdateDataGridView(dgvSuppliers, "tblSuppliers");
                //refresh dgvSuppliers
                d.dbOpenDataGridView(dgvSuppliers, "tblSuppliers");
            }
            if (dgvCustomersChanged)
            {
                d.dbUpdateDataGridView(dgvCustomers, "tblCustomers");
                //refresh dgvCustomers
                d.dbOpenDataGridView(dgvCustomers, "tblCustomers");
            }

            if (dgvJobTypesChanged)
            {
                d.dbUpdateDataGridView(dgvJobTypes, "tblJobTypes");
                //refresh dgvJobTypes
                d.dbOpenDataGridView(dgvJobTypes, "tblJobTypes");
            }
            if (dgvJobsChanged)
            {
                d.dbUpdateDataGridView(dgvJobs, "tblJobs");
                //refresh dgvJobs
                d.dbOpenDataGridView(dgvJobs, "tblJobs");
            }
            if (dgvCurrencyChanged)
            {
                d.dbUpdateDataGridView(dgvCurrency, "tblCurrency");
                //refresh dgvCurrency
                d.dbOpenDataGridView(dgvCurrency, "tblCurrency");
            }
            if (dgvStocksChanged)
            {
                d.dbUpdateDataGridView(dgvStocks, "tblStocks");
                //refresh dgvStocks
                d.dbOpenDataGridView(dgvStocks, "tblStocks");
            }
            if (dgvBomTypesChanged)
            {
                d.dbUpdateDataGridView(dgvBomTypes, "tblBomTypes");
                //refresh dgvBomTypes
                d.dbOpenDataGridView(dgvBomTypes, "tblBomTypes");
            }
    }
        /// <summary>
        /// Saves all flagged grids and closes with DialogResult.OK. Only dgvStockGroups has its
        /// current cell edit ended first, which commits a value still being typed in that grid
        /// before dgvUpdate reads it.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            dgvStockGroups.EndEdit();
            //update dtbs from dgv
            dgvUpdate();
            // After a save, the caller receives OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes directly when no edit has started since load. Otherwise it asks whether to leave
        /// without saving: Yes closes without writing anything, and No keeps the form open with its
        /// edits intact.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            if (dgvChanged)
            {

                System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Ukončit bez uložení?", "Tabulky obsahují změněné záznamy",
                   System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {
                    // The save path and this discard path both return OK, so the caller cannot
                    // tell from DialogResult alone whether data was written.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (result1 == System.Windows.Forms.DialogResult.No)
                { }
            }
            //else just close
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Fires when a cell enters edit mode, before any value changes, so the flag marks an edit
        /// that was started. The handler leaves e.Cancel as it came, so the edit always proceeds.
        /// </summary>
        private void dgvStockGroups_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvStockGroupsChanged = true;
        }

        /// <summary>
        /// Follows the same pattern as the other eight handlers: it sets the shared flag for the
        /// Close prompt and this grid's own flag for dgvUpdate.
        /// </summary>
        private void dgvManufacturers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvManufacturersChanged = true;
        }

        private void dgvSuppliers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvSuppliersChanged = true;
        }

        private void dgvCurrency_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvCurrencyChanged = true;
        }
        private void dgvCustomers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvCustomersChanged = true;
        }
        private void dgvJobTypes_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvJobTypesChanged = true;
        }
        private void dgvJobs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvJobsChanged = true;
        }
        private void dgvStocks_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvStocksChanged = true;
        }
        /// <summary>
        /// Each grid needs its own handler wired in the designer. A grid without one would never be
        /// flagged, and dgvUpdate would skip its edits on Save.
        /// </summary>
        private void dgvBomTypes_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvChanged = true;
            dgvBomTypesChanged = true;
        }

        /// <summary>
        /// Deletes the selected row of the grid on the visible tab immediately, without asking and
        /// without waiting for Save, then reloads that grid. The designer turns MultiSelect off and
        /// full-row selection on in every grid, so at most one row is selected.
        /// </summary>
        private void btnSmazat_Click(object sender, EventArgs e)
        {
            CompanyMngCommon.dbUtils d = new CompanyMngCommon.dbUtils();

            //choose dtg to work with 
            int n;
            // SelectedIndex follows the order in which the designer adds the pages to tabControl1,
            // not the pages' TabIndex values. For example, tabCurrency has TabIndex 3 but is the
            // seventh page added, so it is index 6. Reordering the pages changes which table a
            // delete hits unless these branches change with them.
            n = tabControl1.SelectedIndex;
            // n is 0 to 8 for the nine pages. If SelectedIndex is -1, meaning no page is selected,
            // no branch runs and nothing is deleted.
            if (n == 0)
            {
                // Reloading right after the delete makes the grid show the table as it stands
                // after the removal.
                d.dbDeleteDataGridViewSelectedRow(dgvStockGroups, "tblStockGroups");
                //refresh gvStockGroups
                d.dbOpenDataGridView(dgvStockGroups, "tblStockGroups");
            }
            if (n == 1)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvManufacturers, "tblManufacturers");
                //refresh dgvManufacturers
                d.dbOpenDataGridView(dgvManufacturers, "tblManufacturers");
            }
            if (n == 2)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvSuppliers, "tblSuppliers");
                //refresh dgvSuppliers
                d.dbOpenDataGridView(dgvSuppliers, "tblSuppliers");
            }
            // Index 3 is the Customers page, the fourth page added, even though its TabIndex is 4.
            if (n == 3)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvCustomers, "tblCustomers");
                //refresh dgvCustomers
                d.dbOpenDataGridView(dgvCustomers, "tblCustomers");
            }
            if (n == 4)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvJobTypes, "tblJobTypes");
                //refresh dgvJobTypes
                d.dbOpenDataGridView(dgvJobTypes, "tblJobTypes");
            }
            if (n == 5)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvJobs, "tblJobs");
                //refresh dgvJobs
                d.dbOpenDataGridView(dgvJobs, "tblJobs");
            }
            // Index 6 is the Currency page, the seventh page added, even though its TabIndex is 3.
            if (n == 6)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvCurrency, "tblCurrency");
                //refresh dgvCurrency
                d.dbOpenDataGridView(dgvCurrency, "tblCurrency");
            }
            if (n == 7)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvStocks, "tblStocks");
                //refresh dgvStocks
                d.dbOpenDataGridView(dgvStocks, "tblStocks");
            }
            // Index 8 is the last page. A delete changes no change flag, so an edit started
            // earlier in any grid is still written when Save is pressed.
            if (n == 8)
            {
                d.dbDeleteDataGridViewSelectedRow(dgvBomTypes, "tblBomTypes");
                //refresh dgvBomTypes
                d.dbOpenDataGridView(dgvBomTypes, "tblBomTypes");
            }


        }
    }
}

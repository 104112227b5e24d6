/*
 * Menu panel that opens stock-item, document, inventory, code-list and production windows. On load
 * it fills the BOM-variant list from the database. Each button builds a form that openForm shows
 * and registers with the hosting FormHlavni, so this control must sit inside that form. The
 * stock-item buttons go through openStockItem, which parses the typed stock number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompanyMngCommon;

namespace StockMng
{
    // the main window's menu: every window it opens is listed in the main window's winList1
    public partial class HlavniNabidka : UserControl
    {
        public HlavniNabidka()
        {
            InitializeComponent();
        }

        private void HlavniNabidka_Load(object sender, EventArgs e)
        {
            dbUtils duts = new dbUtils();
            // Display pads the document number to 7 digits, e.g. DocNumber 42, VariantMark A,
            // revision 3 gives "0000042-A, rev.3"; the value is the variant Id, and each row also
            // carries BomId for btnVyroba_Click.
            string sSql = "SELECT v.Id, v.BomId, CONCAT(LPAD(b.DocNumber, 7, '0'), '-', v.VariantMark, ', rev.', b.DocRevision) AS Display " +
                "FROM tblBomVariants v JOIN tblBomList b ON b.Id = v.BomId ORDER BY b.DocNumber, v.VariantMark;";
            duts.dbFillComboBox(cbBomVariant, sSql, "Display", "Id");
        }

        private void openForm(Form f)
        {
            f.Show();
            // The cast fails unless the control's form is a FormHlavni; every window gets
            // btnSklad's background image as its icon.
            FormHlavni mdiForm = (FormHlavni)FindForm();
            mdiForm.fHlavniZalozky.winList1.Add(f, btnSklad.BackgroundImage, "", "");
        }

        private void openStockItem(FormStockItem.FormOpenModeVals mode)
        {
            int nId;
            // A number that does not parse is accepted only when adding new, so nId is then 0;
            // opening or cloning needs a valid number.
            if (!int.TryParse(tbSkladoveCislo.Text, out nId) && mode != FormStockItem.FormOpenModeVals.dreAddNew)
            {
                MessageBox.Show("Chybné skladové číslo.");
                return;
            }
            FormStockItem f = new FormStockItem();
            f.nStockItemId = nId;
            f.formOpenMode = mode;
            openForm(f);
        }

        private void btnSklad_Click(object sender, EventArgs e)
        {
            // Only an empty box means a new item; any other text, even spaces, must parse as a
            // number.
            openStockItem(tbSkladoveCislo.Text == "" ? FormStockItem.FormOpenModeVals.dreAddNew : FormStockItem.FormOpenModeVals.dreOpenExisting);
        }

        private void btnKopie_Click(object sender, EventArgs e)
        {
            openStockItem(FormStockItem.FormOpenModeVals.dreClone);
        }

        private void btnDoklady_Click(object sender, EventArgs e)
        {
            openForm(new FormStockOperations());
        }

        private void btnInventury_Click(object sender, EventArgs e)
        {
            openForm(new FormStockInventory());
        }

        private void btnCiselniky_Click(object sender, EventArgs e)
        {
            openForm(new FormStockGroups());
        }

        private void btnVyroba_Click(object sender, EventArgs e)
        {
            dbUtils duts = new dbUtils();
            int nSets;

            // Only that the set count parses as an integer is checked.
            if (cbBomVariant.SelectedValue == null || !int.TryParse(tbPocetSad.Text, out nSets))
            {
                MessageBox.Show("Zvolte variantu kusovníku a počet sad.");
                return;
            }

            DataRowView drVariant = (DataRowView)cbBomVariant.SelectedItem;
            DataTable dt;
            duts.dbOpenDataTable(out dt, "tblBomItems", "SELECT BomPosition, StockItemId, StockItemPartNumber, ItemQuantity FROM tblBomItems " +
                "WHERE VariantId = " + drVariant["Id"].ToString() + " ORDER BY BomPosition;");
            // The casts expect BomId and Id to be Int32 columns.
            openForm(new FormBomProduction((int)drVariant["BomId"], (int)drVariant["Id"], dt, nSets));
        }
    }
}

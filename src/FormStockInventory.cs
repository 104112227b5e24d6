using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CompanyMngCommon;


namespace StockMng
{
    public partial class FormStockInventory : Form
    {
        public FormStockInventory()
        {
            InitializeComponent();
        }

        //------------------------------------------------------------------------------------------------------
        private void FormStockInventory_Load(object sender, EventArgs e)
        {
            this.Top = 50;
            this.Left = 30;
            // The width equals the designer's MinimumSize width of 1330.
            this.Size = new Size(1330, 860);

            loadStocks();
            loadTabStockInventory();
        }

        //---------------------------------------------------------------------------------------------------
        private void loadStocks()
        {
            dbUtils duts = new dbUtils();
            string strsql = "SELECT * FROM  stockmng.tblStocks ORDER BY Priority ASC;";
            duts.dbFillComboBox(tabSIVcbStock, strsql, "Name", "Id");
        }


        //------------------------------------------------------------------------------------------------------
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    loadTabStockInventory();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba\r\n" + ex);
            }
        }

        //------------------------------------------------------------------------------------------------------
        private void loadTabStockInventory()
        {
            dbUtils duts = new dbUtils();

            DataTable dt = new DataTable();
            string strsql = "SELECT * FROM  stockmng.tblStockInventory ORDER BY InventoryDate DESC;";
            duts.dbOpenDataTable(out dt, "tblStockInventory", strsql);
            dgvStockInventory.DataSource = dt;
            duts.dbNewRowOnEdit(dgvStockInventory);

            // All columns are hidden first, so only the five named below are ever visible. Each of
            // them must exist in tblStockInventory.
            foreach (DataGridViewColumn dc in dgvStockInventory.Columns)
                dc.Visible = false;

            dgvStockInventory.Columns["Id"].HeaderText = "Id";
            dgvStockInventory.Columns["Id"].Visible = true;
            dgvStockInventory.Columns["Id"].FillWeight = 1;

            dgvStockInventory.Columns["StockName"].HeaderText = "Sklad";
            dgvStockInventory.Columns["StockName"].Visible = true;
            dgvStockInventory.Columns["StockName"].FillWeight = 2;

            dgvStockInventory.Columns["InventoryDate"].HeaderText = "Datum";
            dgvStockInventory.Columns["InventoryDate"].Visible = true;
            dgvStockInventory.Columns["InventoryDate"].FillWeight = 3;

            dgvStockInventory.Columns["DocName"].HeaderText = "Název dokladu";
            dgvStockInventory.Columns["DocName"].Visible = true;
            dgvStockInventory.Columns["DocName"].FillWeight = 6;

            dgvStockInventory.Columns["Note"].HeaderText = "Poznámka";
            dgvStockInventory.Columns["Note"].Visible = true;
            dgvStockInventory.Columns["Note"].FillWeight = 7;

            // The last row is shown after every load. When the grid allows adding rows this is the
            // blank row, so the form starts empty. An empty grid gives -1, which
            // editStockInventory ignores.
            editStockInventory(dgvStockInventory.RowCount - 1);
        }
        //------------------------------------------------------------------------------------------------------
        private void editStockInventory(int nRowIndex)
        {
            if (nRowIndex < 0)
                return;

            DataGridViewRow dr = dgvStockInventory.Rows[nRowIndex];
            dgvStockInventory.ClearSelection();
            dgvStockInventory.Rows[nRowIndex].Selected = true;

            if (dr.IsNewRow)
            {
                tabSIVcbStock.SelectedValue = -1;
                tabSIVtbDocName.Text = "";
                tabSIVtbDocNumber.Text = "";
                tabSIVtbNote.Text = "";
                tabSIVdtpDate.Value = DateTime.Now;
                tabSIVchbOpen.Checked = true;
                tabSIVchbValid.Checked = true;
            }
            else
            {
                try
                {
                    // A DBNull in Open, Valid or InventoryDate makes its cast throw. The catch
                    // then leaves that field and the ones after it showing the previously
                    // displayed row.
                    tabSIVcbStock.SelectedValue = dr.Cells["StockId"].Value;
                    tabSIVtbDocName.Text = dr.Cells["DocName"].Value.ToString();
                    // The Id is zero-padded to five digits, e.g. 42 gives "00042". Longer Ids are
                    // shown unchanged.
                    tabSIVtbDocNumber.Text = dr.Cells["Id"].Value.ToString().PadLeft(5, '0');
                    tabSIVtbNote.Text = dr.Cells["Note"].Value.ToString();
                    tabSIVchbOpen.Checked = (bool)dr.Cells["Open"].Value;
                    tabSIVchbValid.Checked = (bool)dr.Cells["Valid"].Value;
                    tabSIVdtpDate.Value = (DateTime)dr.Cells["InventoryDate"].Value;
                }
                catch (Exception)
                {
                }
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void updateStockInventory()
        {
            dbUtils duts = new dbUtils();
            DataTable dt = (DataTable)dgvStockInventory.DataSource;
            DataRow selRow = null;
            // With no selected row, the blank new row is used, so saving with nothing selected
            // always adds a record.
            DataGridViewRow dr = dgvStockInventory.SelectedRows.Count > 0 ? dgvStockInventory.SelectedRows[0] : dgvStockInventory.Rows[dgvStockInventory.NewRowIndex];
            if (!dr.IsNewRow)
            {
                // The DataTable row is found by Id, not by grid index, because the grid's row
                // order need not match the table's.
                string strsql = "Id = " + dr.Cells["Id"].Value?.ToString();
                selRow = dt.Select(strsql)[0];
            }

            if (selRow == null)
            {
                selRow = dt.NewRow();
                dt.Rows.Add(selRow);
            }

            try
            {
                selRow["StockId"] = tabSIVcbStock.SelectedValue;
                selRow["StockName"] = tabSIVcbStock.Text;
                selRow["DocName"] = tabSIVtbDocName.Text;
                selRow["Note"] = tabSIVtbNote.Text;
                // Parsing the picker's displayed text keeps only what it shows. With the default
                // long format that is the date, so the stored time is midnight.
                selRow["InventoryDate"] = DateTime.Parse(tabSIVdtpDate.Text);
                selRow["Open"] = tabSIVchbOpen.Checked;
                selRow["Valid"] = tabSIVchbValid.Checked;
                // Edited is stored as a fixed-format string, so it does not depend on the
                // machine's culture and sorts as text.
                selRow["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt.AcceptChanges();

                duts.dbUpdateDataGridView(dgvStockInventory, "tblStockInventory");

                loadTabStockInventory();

            }
            catch (Exception ex)
            {
                selRow.RejectChanges();   // a new row leaves the table, an existing one gets its values back
                MessageBox.Show("Chybné zadání\r\n" + ex);
            }
        }

        //------------------------------------------------------------------------------------------------------
        private void tabSIVbtnUlozit_Click(object sender, EventArgs e)
        {
            updateStockInventory();
            // After saving, the form is reset to the last row rather than staying on the edited
            // record.
            editStockInventory(dgvStockInventory.RowCount - 1);
        }

        //------------------------------------------------------------------------------------------------------
        private void tabSIVbtnSmazat_Click(object sender, EventArgs e)
        {
            dbUtils duts = new dbUtils();
            if (dgvStockInventory.SelectedRows.Count == 0)
                return;

            duts.dbDeleteDataGridViewSelectedRow(dgvStockInventory, "tblStockInventory");
            // The grid is reloaded so the deleted record disappears before the form is reset.
            duts.dbOpenDataGridView(dgvStockInventory, "tblStockInventory", null);
            editStockInventory(dgvStockInventory.RowCount - 1);
        }

        //------------------------------------------------------------------------------------------------------
        private void dgvStockInventory_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires while the DataSource is being replaced. Reacting only when the
            // grid has focus keeps reloads from overwriting the edit fields.
            if (((DataGridView)sender).Focused && e.RowIndex >= 0)
                editStockInventory(e.RowIndex);
        }

        //------------------------------------------------------------------------------------------------------
        private void dgvStockInventory_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header double-click (row -1), an empty cell or an unparsable value throws
                // here, and the catch then opens no detail window.
                int id = int.Parse(dgvStockInventory.Rows[e.RowIndex].Cells["Id"].Value.ToString());
                int stockId = int.Parse(dgvStockInventory.Rows[e.RowIndex].Cells["StockId"].Value.ToString());
                DateTime dt = DateTime.Parse(dgvStockInventory.Rows[e.RowIndex].Cells["InventoryDate"].Value.ToString());
                FormStockInventoryDetail f = new FormStockInventoryDetail(id, stockId, dt);
                f.Show(); 
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Builds a bulk stock-out note for producing a number of sets of one bill-of-materials variant.
 * The constructor takes the item table, adds quantity columns and an on-stock/use column pair for
 * each stock, and fills the stock and job pickers. On Load and on refresh, loadBomProductionDetail
 * reads each item's quantity in every stock and preselects a stock per row. The user edits
 * quantities and use flags in the grid, and btnMake_Click writes one note header plus one line per
 * flagged row inside a transaction. The stock columns, dtStocks and cbStock all depend on
 * tblStocks being read in the same Priority order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompanyMngCommon;
using System.Globalization;

namespace StockMng
{
    public partial class FormBomProduction : Form
    {
        int nBomId;
        int nVariantId;
        DataTable dtSet;
        /// <summary>
        /// Number of sets to produce; each row's ItemQuantity is multiplied by it to get
        /// TotalQuantity.
        /// </summary>
        int nSetsQuantity;
        /// <summary>
        /// Background colour of the clicked cell, saved by dgvSestava_CellClick and restored by
        /// dgvSestava_CellEndEdit after editing has turned the cell white.
        /// </summary>
        Color editedCellBkColor;
        /// <summary>
        /// Stocks in Priority order. Its row order must match the numbering of the
        /// onStockQuantityN/useStockN columns built in the constructor, because
        /// loadBomProductionDetail pairs them by position.
        /// </summary>
        DataTable dtStocks;

        public FormBomProduction(int BomId, int VariantId, DataTable dt, int nQuantity)
        {
            dbUtils duti = new dbUtils();

            this.InitializeComponent();
            this.nBomId = BomId;
            this.nVariantId = VariantId;
            this.dtSet = dt;
            this.nSetsQuantity = nQuantity;

            // The table is bound before the extra columns are added. Columns added to a bound
            // DataTable still reach the grid, so they exist by the time loadBomProductionDetail
            // looks them up by name.
            this.dgvSestava.DataSource = this.dtSet;

            // TotalQuantity goes to ordinal 3 and ShippedQuantity to ordinal 4, so the stock
            // columns start at 5.
            dt.Columns.Add("TotalQuantity", typeof(int)).SetOrdinal(3);
            dt.Columns.Add("ShippedQuantity", typeof(int)).SetOrdinal(4);
            foreach (DataRow dr in dt.Rows)
            {
                // Both quantities start as ItemQuantity times the set count, e.g. 3 per set and 5
                // sets give 15. The string result is converted back to int by the typed column. A
                // non-numeric ItemQuantity throws here.
                dr["TotalQuantity"] = (int.Parse(dr["ItemQuantity"].ToString()) * nSetsQuantity).ToString();
                dr["ShippedQuantity"] = (int.Parse(dr["ItemQuantity"].ToString()) * nSetsQuantity).ToString();
            }

            DataTable dt2;
            string sSql = "SELECT * FROM  stockmng.tblStocks ORDER BY Priority ASC;";
            duti.dbOpenDataTable(out dt2, "stockmng.tblStocks", sSql);
            int nStock = 0;
            // Each stock gets two adjacent columns numbered from 1: onStockQuantityN at 5+2(N-1)
            // and useStockN right after it. With two stocks that gives onStockQuantity1 at 5,
            // useStock1 at 6, onStockQuantity2 at 7 and useStock2 at 8.
            foreach (DataRow drStock in dt2.Rows)
            {
                dt.Columns.Add("onStockQuantity"+(nStock+1).ToString(), typeof(int)).SetOrdinal(5+2*nStock);
                dt.Columns.Add("useStock"+(nStock+1).ToString(), typeof(bool)).SetOrdinal(5 + 2 * nStock+1);

                nStock++;
            }

            // loadStocks rereads tblStocks with the same ordered query, so dtStocks and the combo
            // list line up with the columns just created.
            loadStocks();
            loadJobs();

            // Both loaders index Rows[0], so a BOM or variant id with no matching row throws from
            // the constructor.
            this.tbSestava.Text = this.loadBomProductionCaption();

            this.tbNote.Text = loadBomProductionNote();
        }

        private void FormBomProduction_Load(object sender, EventArgs e)
        {
            this.Top = 50;
            this.Left = 30;

            // The wait window is shown and repainted before the slow per-item, per-stock queries
            // run on the UI thread. Otherwise it would stay blank until they finish.
            FormWait frmWait = new FormWait("Chvilku strpení prosím", "Probíhá načítání položek zvoleného kusovníku a přepočet aktuálních skladových zásob.");
            frmWait.Show();
            frmWait.Refresh();

            this.loadBomProductionDetail();

            frmWait.Close();
        }

        private void loadStocks()
        {
            dbUtils c = new dbUtils();
            string sSql = "SELECT * FROM  stockmng.tblStocks ORDER BY Priority ASC;";
            // The combo items come from the same query as dtStocks, so SelectedIndex + 1 gives the
            // N of the matching useStockN column. btnMake_Click relies on that.
            c.dbFillComboBox(cbStock, sSql, "Name", "Id");
            c.dbOpenDataTable(out dtStocks, "stockmng.tblStocks", sSql);
        }

        private void loadJobs()
        {
            DataTable dataTableJobs;

            dbUtils c = new dbUtils();
            string sSql = "SELECT * FROM  stockmng.tblJobs ORDER BY JobStart DESC;";

            c.dbOpenDataTable(out dataTableJobs, "stockmng.tblJobs", sSql);

            // SetOrdinal(10) needs at least ten columns already in the job table, otherwise it
            // throws.
            dataTableJobs.Columns.Add("_sJobLongName", typeof(string)).SetOrdinal(10);
            try
            {
                foreach (DataRow dr in dataTableJobs.Rows)
                {
                    // Builds the text shown in the job picker, e.g. prefix "Z", number "12" and
                    // name "Pump" give "Z12 - Pump". A failure part-way leaves later rows without
                    // a display text, and the picker is still filled.
                    dr["_sJobLongName"] = dr["JobPrefix"].ToString() + dr["JobNumber"].ToString() + " - " + dr["JobName"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error " + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            c.dbFillComboBoxDataTable(this.cbProject, dataTableJobs, "_sJobLongName", "Id");

            cbProject.RightToLeft = RightToLeft.Inherit;
        }

        private string loadBomProductionCaption()
        {
            dbUtils c = new dbUtils();

            DataTable dtBomList = new DataTable();
            DataTable dtVariants = new DataTable();

            string sSql = "SELECT * FROM  stockmng.tblBomList WHERE Id=" + this.nBomId.ToString() + ";";
            c.dbOpenDataTable(out dtBomList, "tblBomList", sSql);

            sSql = "SELECT * FROM  stockmng.tblBomVariants WHERE Id=" + this.nVariantId.ToString() + ";";
            c.dbOpenDataTable(out dtVariants, "tblBomVariants", sSql);

            // DocNumber is left-padded with zeros to seven characters, e.g. 42 becomes "0000042".
            // This gives a caption like "Production - 0000042-A, rev.2", which becomes the note's
            // Description in btnMake_Click.
            return "Production - " + dtBomList.Rows[0]["DocNumber"].ToString().PadLeft(7, '0') + "-" + dtVariants.Rows[0]["VariantMark"].ToString() +", rev." + dtBomList.Rows[0]["DocRevision"].ToString();
        }

        private string loadBomProductionNote()
        {
            dbUtils c = new dbUtils();

            DataTable dtBomList = new DataTable();
            DataTable dtVariants = new DataTable();

            string sSql = "SELECT * FROM  stockmng.tblBomList WHERE Id=" + this.nBomId.ToString() + ";";
            c.dbOpenDataTable(out dtBomList, "tblBomList", sSql);

            sSql = "SELECT * FROM  stockmng.tblBomVariants WHERE Id=" + this.nVariantId.ToString() + ";";
            c.dbOpenDataTable(out dtVariants, "tblBomVariants", sSql);

            // Produces the same identifiers as the caption, prefixed with the set count. It is the
            // default text of the note field, which the user may overwrite.
            return "Production of " + this.nSetsQuantity.ToString() + " sets " + dtBomList.Rows[0]["DocNumber"].ToString().PadLeft(7, '0') + " variant " + dtVariants.Rows[0]["VariantMark"].ToString() + ", rev." + dtBomList.Rows[0]["DocRevision"].ToString();
        }

        private void loadBomProductionDetail()
        {
            dbUtils c = new dbUtils();
            dbApp dbA = new dbApp();
            int onStockQuantity;
            DataGridView d = this.dgvSestava;
            // Hides every column first, including the source columns such as ItemQuantity, then
            // shows only the ones configured below.
            foreach (DataGridViewColumn col in d.Columns)
            {
                col.Visible = false;
            }

            d.Columns["BomPosition"].HeaderText = "#";
            d.Columns["BomPosition"].Visible = true;
            d.Columns["BomPosition"].FillWeight = 1;
            d.Columns["BomPosition"].ReadOnly = true;

            d.Columns["StockItemId"].HeaderText = "Skl.č.";
            d.Columns["StockItemId"].Visible = true;
            d.Columns["StockItemId"].FillWeight = 2;
            d.Columns["StockItemId"].ReadOnly = true;

            d.Columns["StockItemPartNumber"].HeaderText = "Part Number";
            d.Columns["StockItemPartNumber"].Visible = true;
            d.Columns["StockItemPartNumber"].FillWeight = 5;
            d.Columns["StockItemPartNumber"].ReadOnly = true;

            d.Columns["TotalQuantity"].HeaderText = "Množství výroba";
            d.Columns["TotalQuantity"].Visible = true;
            d.Columns["TotalQuantity"].FillWeight = 2;

            d.Columns["ShippedQuantity"].HeaderText = "Množství odesláno";
            d.Columns["ShippedQuantity"].Visible = true;
            d.Columns["ShippedQuantity"].FillWeight = 2;

            int nStock = 1;
            foreach (DataRow dr in dtStocks.Rows)
            {
                d.Columns["onStockQuantity" + nStock.ToString()].HeaderText = "Sklad " + dr["Mark"];
                d.Columns["onStockQuantity" + nStock.ToString()].Visible = true;
                d.Columns["onStockQuantity" + nStock.ToString()].FillWeight = 2;
                d.Columns["onStockQuantity" + nStock.ToString()].ReadOnly = true;

                d.Columns["useStock" + nStock.ToString()].HeaderText = dr["Mark"].ToString();
                d.Columns["useStock" + nStock.ToString()].Visible = true;
                d.Columns["useStock" + nStock.ToString()].FillWeight = 1;
                // The use flags are read-only at column level. Rows with a StockItemId reopen
                // their own cells further down.
                d.Columns["useStock" + nStock.ToString()].ReadOnly = true;

                nStock++;
            }

            foreach (DataGridViewRow r in dgvSestava.Rows)
            {
                r.ReadOnly = false;
                r.Cells["TotalQuantity"].ReadOnly = false;
                r.Cells["ShippedQuantity"].ReadOnly = false;
                r.Cells["TotalQuantity"].Style.DataSourceNullValue = 0;
                r.Cells["TotalQuantity"].Style.BackColor = Color.Yellow;
                r.Cells["ShippedQuantity"].Style.DataSourceNullValue = 0;
                r.Cells["ShippedQuantity"].Style.BackColor = Color.LightBlue;
                // Rows without a StockItemId keep their quantity columns editable but get no stock
                // figures or use flags.
                if (r.Cells["StockItemId"].Value!=null)
                {
                    try
                    {
                        int nId = int.Parse(r.Cells["StockItemId"].Value.ToString());

                        nStock = 1;
                        bool bitNaposledyPouzit = false;
                        foreach (DataRow drStock1 in dtStocks.Rows)
                        {
                            // For every stock, in Priority order, the item's quantity is read and
                            // the stock cells are coloured against the needed total.
                            dbA.checkExistStockQuantities(nId);
                            dbA.getStockItemQuantity(nId, int.Parse(drStock1["Id"].ToString()), out onStockQuantity);

                            r.Cells["onStockQuantity"+nStock.ToString()].Value = onStockQuantity;
                            r.Cells["useStock" + nStock.ToString()].ReadOnly = false;

                            // ShippedQuantity is reset to TotalQuantity on every pass. Refreshing
                            // therefore discards manual changes to ShippedQuantity and to the use
                            // flags, but keeps an edited TotalQuantity.
                            r.Cells["ShippedQuantity"].Value = int.Parse(r.Cells["TotalQuantity"].Value.ToString());

                            // A stock that cannot cover the total is red and unflagged. Only the
                            // first stock that can cover it is flagged. For example, a total of 10
                            // with stocks holding 4, 12 and 20 flags stock 2 only, and stock 3 is
                            // green but unflagged.
                            if ( int.Parse(r.Cells["TotalQuantity"].Value.ToString()) > onStockQuantity)
                            {
                                r.Cells["onStockQuantity" + nStock.ToString()].Style.BackColor = Color.Red;
                                r.Cells["useStock" + nStock.ToString()].Style.BackColor = Color.Red;
                                r.Cells["useStock" + nStock.ToString()].Value = false;
                            }
                            else
                            {
                                r.Cells["onStockQuantity" + nStock.ToString()].Style.BackColor = Color.Green;
                                r.Cells["useStock" + nStock.ToString()].Style.BackColor = Color.Green;

                                if (!bitNaposledyPouzit)
                                {
                                    bitNaposledyPouzit = true;
                                    r.Cells["useStock" + nStock.ToString()].Value = true;
                                }
                                else
                                {
                                    r.Cells["useStock" + nStock.ToString()].Value = false;
                                }
                                
                            }

                            nStock++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parse or query error for one row is reported, and processing continues
                        // with the next row, leaving the remaining stocks of this row unfilled.
                        MessageBox.Show("Neplatný údaj:\r\n" + ex.ToString());
                    }
                }
            }
        }

        private void btnAktualizovat_Click(object sender, EventArgs e)
        {
            // Reloads stock quantities and recomputes the default ShippedQuantity and the stock
            // selection for all rows.
            this.loadBomProductionDetail();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the stock item of the double-clicked row and registers it with the main window's
        /// tab list. Any error, such as a header double-click with RowIndex -1 or an empty
        /// StockItemId, is swallowed without a message.
        /// </summary>
        private void dgvSestava_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            FormStockItem f = new FormStockItem();

            try
            {
                f.nStockItemId = int.Parse(this.dgvSestava.Rows[e.RowIndex].Cells["StockItemId"].Value.ToString());

                f.formOpenMode = FormStockItem.FormOpenModeVals.dreOpenExisting;

                f.Show();

                // The main form is taken as the first open form and cast to FormHlavni; if that
                // cast fails, the catch below swallows it.
                FormHlavni mdiForm = (FormHlavni)Application.OpenForms[0];

                mdiForm.fHlavniZalozky.winList1.Add(f, mdiForm.fHlavniNabidka.btnSklad.BackgroundImage, "", "");
            }
            catch (Exception)
            {
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid's EditMode is EditProgrammatically, so editing starts only here and only for
        /// TotalQuantity, ShippedQuantity and the useStock columns. The colour is saved before
        /// BeginEdit, because CellBeginEdit turns the cell white.
        /// </summary>
        private void dgvSestava_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;   // a click on a header
            editedCellBkColor = dgvSestava.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;
            if (dgvSestava.Columns[e.ColumnIndex].Name.ToString() == "TotalQuantity")
            {
                dgvSestava.BeginEdit(true);
            }
            if (dgvSestava.Columns[e.ColumnIndex].Name.ToString() == "ShippedQuantity")
            {
                dgvSestava.BeginEdit(true);
            }
            if (dgvSestava.Columns[e.ColumnIndex].Name.ToString().StartsWith("useStock"))
            {
                dgvSestava.BeginEdit(true);
            }
        }

        private void dgvSestava_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the colour saved on the preceding click, undoing the white set in
            // CellBeginEdit.
            dgvSestava.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = editedCellBkColor;
        }

        private void dgvSestava_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvSestava.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
        }

        private void btnMake_Click(object sender, EventArgs e)
        {
            dbUtils c = new dbUtils();
            dbApp a = new dbApp();
            MySql.Data.MySqlClient.MySqlConnection conn;
            int nPocetRadku = 0;

            // If no connection can be opened, the method returns without writing or showing
            // anything.
            if (c.dbConnect(out conn))
            {
                MySql.Data.MySqlClient.MySqlTransaction trans = conn.BeginTransaction();   // the note and its lines are written whole or not at all
                try
                {
                    string sSQL = "INSERT INTO tblStockOutNotes (StockId, StockName, Description, ReleaseDate, JobId, JobName, Note, Open, Valid) " +
                        " VALUES (@StockId, @StockName, @Description, @ReleaseDate, @JobId, @JobName, @Note, false, true);";

                    MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn);
                    cmd.Parameters.AddWithValue("@StockId", this.cbStock.SelectedValue?.ToString());
                    cmd.Parameters.AddWithValue("@StockName", this.cbStock.Text);
                    cmd.Parameters.AddWithValue("@Description", this.tbSestava.Text);
                    cmd.Parameters.AddWithValue("@ReleaseDate", this.dtpInvoiceDate.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@JobId", this.cbProject.SelectedValue?.ToString());
                    cmd.Parameters.AddWithValue("@JobName", ((DataRowView)this.cbProject.SelectedItem)?["JobName"]);
                    cmd.Parameters.AddWithValue("@Note", this.tbNote.Text);
                    // Runs the header insert; the empty read loop only drains the reader before
                    // the next command on this connection.
                    MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                    }
                    reader.Close();

                    // The new note's id comes from this insert and links every line written below
                    // to this header.
                    int nNoteId = (int)cmd.LastInsertedId;

                    // An empty stock selection throws here and rolls back the header.
                    int nStockId = int.Parse(this.cbStock.SelectedValue.ToString());
                    int nStockIndex = this.cbStock.SelectedIndex;

                    foreach (DataGridViewRow dr in this.dgvSestava.Rows)
                    {
                        // Picks the use flag of the stock chosen in cbStock, e.g. SelectedIndex 1
                        // reads useStock2. Rows flagged only for other stocks are skipped.
                        string sMember = "useStock" + (nStockIndex + 1).ToString();
                        // A row whose flag cell is empty throws on parsing and rolls back the
                        // whole note.
                        if (bool.Parse(dr.Cells[sMember].Value.ToString()))
                        {
                            int nTotalQuantity = int.Parse(dr.Cells["TotalQuantity"].Value.ToString());
                            int nShippedQuantity = int.Parse(dr.Cells["ShippedQuantity"].Value.ToString());
                            // Quantity still owed for the line, e.g. a total of 15 with 10 shipped
                            // gives 5 pending. It is not checked for being negative.
                            int nPendingQuantity = nTotalQuantity - nShippedQuantity;
                            float fPrice; string sCurr; int nCurrId;

                            a.getStockItemPrice(int.Parse(dr.Cells["StockItemId"].Value.ToString()), nStockId, false, out fPrice, out sCurr, out nCurrId);

                            // Rows with a zero or negative total write no line and are not
                            // counted, even when flagged.
                            if (nTotalQuantity > 0)
                            {
                                sSQL = "INSERT INTO tblStockOut (StockOutNoteId, StockItemId, StockId, StockItemPartNumber, StockName, Quantity, Price, CurrencyId, CurrencyMark, StockOutDate, QtyShipped, QtyPending) " +
                                    " VALUES (@StockOutNoteId, @StockItemId, @StockId, @StockItemPartNumber, @StockName, @Quantity, @Price, @CurrencyId, @CurrencyMark, @StockOutDate, @QtyShipped, @QtyPending); ";
                                cmd = new MySql.Data.MySqlClient.MySqlCommand(sSQL, conn);
                                cmd.Parameters.AddWithValue("@StockOutNoteId", nNoteId);
                                cmd.Parameters.AddWithValue("@StockItemId", dr.Cells["StockItemId"].Value?.ToString());
                                cmd.Parameters.AddWithValue("@StockId", this.cbStock.SelectedValue?.ToString());
                                cmd.Parameters.AddWithValue("@StockItemPartNumber", dr.Cells["StockItemPartNumber"].Value?.ToString());
                                cmd.Parameters.AddWithValue("@StockName", this.cbStock.Text);
                                cmd.Parameters.AddWithValue("@Quantity", nTotalQuantity);
                                // The price is written with invariant formatting so that a decimal
                                // comma from the local culture does not reach the database.
                                cmd.Parameters.AddWithValue("@Price", fPrice.ToString(CultureInfo.InvariantCulture));
                                cmd.Parameters.AddWithValue("@CurrencyId", nCurrId);
                                cmd.Parameters.AddWithValue("@CurrencyMark", sCurr);
                                cmd.Parameters.AddWithValue("@StockOutDate", this.dtpInvoiceDate.Value.ToString("yyyy-MM-dd"));
                                cmd.Parameters.AddWithValue("@QtyShipped", nShippedQuantity);
                                cmd.Parameters.AddWithValue("@QtyPending", nPendingQuantity);
                                reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                }
                                reader.Close();

                                //update skladoych zásob
                                int nStockItemId = int.Parse(dr.Cells["StockItemId"].Value.ToString());
                                // Recomputes the item's stock levels on the same connection after
                                // its outgoing line has been inserted.
                                a.countStockQuantity(nStockItemId, conn);

                                nPocetRadku++;
                            }
                        }
                    }
                    // Commits only after every flagged row has been written. nPocetRadku counts
                    // the lines written, which the message then reports.
                    trans.Commit();
                    MessageBox.Show("Generování hromadné výdejky dokončeno - " + nPocetRadku.ToString() + "řádků.");
                }
                catch (Exception ex)
                {
                    // Any failure, including parse errors in grid cells, rolls back the header and
                    // all lines written so far and shows the full exception.
                    trans.Rollback();
                    MessageBox.Show("Chybné zadání\r\n" + ex.ToString());
                }
                finally
                {
                    c.dbClose(conn);
                }
            }
        }

    }
}

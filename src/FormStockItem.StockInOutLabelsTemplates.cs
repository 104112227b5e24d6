/*
 * Manages the stock-in, stock-out, product-label and product-template tabs of the stock-item form.
 * Each tab is a DataGridView loaded from a table filtered by nStockItemId. Entering a row copies
 * it, plus fields of its note, into the tab's edit controls; saving writes those controls back
 * into the selected or a new DataRow, passes the grid to dbUtils and reloads it. Stock-in and
 * stock-out saves and deletes need a note that is both Open and Valid, and afterwards dbApp
 * recounts the item's quantity. The note combo handlers set which controls can be edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CompanyMngCommon;
using MySql.Data.MySqlClient;
using System.Web.Script.Serialization;

namespace StockMng
{
    public partial class FormStockItem : ExtForm
    {
        #region StockInTAB

        /// <summary>
        /// Saves the stock-in line being edited. The parses in the try only check that a note and a
        /// manufacturer are chosen and that quantity and price are numeric. Their results are
        /// discarded, and updateStockIn parses the fields again. A failure in any of them shows the
        /// form-error message and nothing is written.
        /// </summary>
        private void tab3btnUlozit_Click(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            dbApp app = new dbApp();
            DataTable dtStockInNotes = new DataTable();
            DataRow drStockInNotes = null;
            try
            {
                int.Parse(tab3cbStockInNotes.SelectedValue.ToString());
                int.Parse(tab3cbManufacturer.SelectedValue.ToString());
                int.Parse(tab3tbQuantity.Text);
                // Price is checked under the invariant culture. The save paths replace commas with
                // dots before parsing, so a typed "12,50" is stored as 12.5.
                float.Parse(tab3tbPrice.Text, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chybně vyplněný formulář.");
                return;
            }

            // The note row is read from tblStockInNotes at save time, so its current Open and
            // Valid flags decide. If no note row is found, the handler does nothing and shows no
            // message.
            String sSql = "SELECT * FROM tblStockInNotes WHERE Id = '" + tab3cbStockInNotes.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtStockInNotes, "tblStockInNotes", sSql);
            if (dtStockInNotes.Rows.Count > 0)
            {
                drStockInNotes = dtStockInNotes.Rows[0];

                // Only a note that is both Open and Valid accepts new or changed lines; any other
                // note gets the locked-note message.
                if ((bool)drStockInNotes["Open"] && (bool)drStockInNotes["Valid"])
                {
                    // Must run before updateStockIn. It finds or creates the sale item for the
                    // typed order number and selects it in tab3cbOrderNumber, and updateStockIn
                    // stores that SelectedValue as the line's SaleItemId. A false result stops the
                    // save: an empty order number, a declined prompt or a failed insert.
                    if (tab3CreateNewSaleItemIfNotExist() == false)
                    {
                        MessageBox.Show("Nebyl zadán objednací kód.");
                        return;
                    }

                    updateStockIn();

                    // The recount runs after the write so the saved line is included. It also runs
                    // when updateStockIn returned early because the user answered No.
                    app.countStockQuantity(nStockItemId);
                    // RowCount - 1 is the last grid row, which is the placeholder new row when the
                    // grid allows adding rows. The controls are therefore reset for the next line,
                    // and the scroll keeps that row in view.
                    editStockIn(dgvStockIn.RowCount - 1);

                    dgvStockIn.FirstDisplayedScrollingRowIndex = dgvStockIn.RowCount - 1;
                }
                else
                {
                    MessageBox.Show("Příjemka je uzamčená.\r\n");
                }
            }
        }

        /// <summary>
        /// Returns true once tab3cbOrderNumber points at a tblSaleItems row of this stock item
        /// whose OrderNumber matches the typed text, creating that row if the user agrees. It
        /// returns false for an empty order number, a declined prompt or a failed insert.
        /// </summary>
        private bool tab3CreateNewSaleItemIfNotExist()
        {
            dbUtils utils = new dbUtils();
            DataTable dtSaleItems = new DataTable();
            DataRow drSaleItems = null;

            // An empty order number is refused before any query runs.
            if (tab3cbOrderNumber.Text == "")
                return false;
            else
            {
                // The typed text is escaped with MySqlHelper and compared with LIKE. Without % or
                // _ in the text this matches the whole string, and only the first matching row is
                // used.
                string sSql = "SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "' AND OrderNumber LIKE '" + MySqlHelper.EscapeString(tab3cbOrderNumber.Text) + "';";

                utils.dbOpenDataTable(out dtSaleItems, "tblSaleItems", sSql);
                if (dtSaleItems.Rows.Count > 0)
                {
                    drSaleItems = dtSaleItems.Rows[0];
                    // Selecting by Id here is what lets updateStockIn later read the sale item's
                    // Id from SelectedValue.
                    tab3cbOrderNumber.SelectedValue = drSaleItems["Id"];
                    return true;
                }

                string sText = "Vytvořit nový objednací kód " + tab3cbOrderNumber.Text + " pro dodavatele " + tab3cbSupplier.Text + " ?";

                DialogResult result = MessageBox.Show(sText, "Objednací kód nenalezen.", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    MySqlConnection MySqlCon;
                    if (utils.dbConnect(out MySqlCon))
                    {
                        try
                        {
                            // Commas become dots so a price typed with a decimal comma parses
                            // under the invariant culture, e.g. "3,75" becomes 3.75.
                            string sPrice = tab3tbPrice.Text.Replace(',', '.');

                            // The new sale item takes the line's quantity and price as its first
                            // price tier. It leaves the other four tiers, MOQ and LeadTime at zero
                            // and Note empty, and is marked Active so the combo query below lists
                            // it.
                            String sSqlCommand = "INSERT INTO tblSaleItems (StockItemId, ManufacturerId, SupplierId, Priority, StockItemPartNumber, OrderNumber, " +
                                "ManufacturerName, SupplierName, Note, MOQ, LeadTime, Quantity1, Price1, Quantity2, Price2, Quantity3, Price3, Quantity4, Price4, Quantity5, Price5, " +
                                "CurrencyId, Active, Edited) " +
                                "VALUES (@StockItemId,@ManufacturerId,@SupplierId,@Priority" +
                                ",@StockItemPartNumber,@OrderNumber,@ManufacturerName,@SupplierName" + ",''" +
                                ",0,0,@Quantity1,@Price1,0,0,0,0,0,0,0,0," +
                                "@CurrencyId,true,@Edited);";

                            MySqlCommand cmd = new MySqlCommand(sSqlCommand, MySqlCon);
                            cmd.Parameters.AddWithValue("@StockItemId", nStockItemId);
                            cmd.Parameters.AddWithValue("@ManufacturerId", tab3cbManufacturer.SelectedValue);
                            cmd.Parameters.AddWithValue("@SupplierId", tab3cbSupplier.SelectedValue);
                            // Priority takes the supplier combo's position, so the first supplier
                            // in the list gives 0.
                            cmd.Parameters.AddWithValue("@Priority", tab3cbSupplier.SelectedIndex);
                            cmd.Parameters.AddWithValue("@StockItemPartNumber", tbPartNumber.Text);
                            cmd.Parameters.AddWithValue("@OrderNumber", tab3cbOrderNumber.Text);
                            cmd.Parameters.AddWithValue("@ManufacturerName", tab3cbManufacturer.Text);
                            cmd.Parameters.AddWithValue("@SupplierName", tab3cbSupplier.Text);
                            // Quantity and price are parsed again here. A parse failure lands in
                            // the catch, which shows the error and leads to a false return.
                            cmd.Parameters.AddWithValue("@Quantity1", int.Parse(tab3tbQuantity.Text));
                            cmd.Parameters.AddWithValue("@Price1", float.Parse(sPrice, System.Globalization.CultureInfo.InvariantCulture));
                            cmd.Parameters.AddWithValue("@CurrencyId", tab3cbCurrency.SelectedValue);
                            cmd.Parameters.AddWithValue("@Edited", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            // The INSERT is run through ExecuteReader. The reader is drained and
                            // closed, and no result rows are used.
                            MySqlDataReader rdr = cmd.ExecuteReader();

                            while (rdr.Read())
                            { }
                            rdr.Close();

                            // The combo is refilled with this supplier's active sale items, newest
                            // Edited first, so it now holds the inserted row and its Id.
                            String sSqlComboBox = "SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "' AND SupplierId = '" + tab3cbSupplier.SelectedValue + "' AND Active = true ORDER BY Edited DESC;";

                            utils.dbFillComboBox(tab3cbOrderNumber, sSqlComboBox, "OrderNumber", "Id");
                            // FindStringExact looks up the typed order number among the refreshed
                            // display texts. When nothing matches it returns -1, which clears the
                            // selection; the method returns true in either case.
                            tab3cbOrderNumber.SelectedIndex = tab3cbOrderNumber.FindStringExact(cmd.Parameters["@OrderNumber"].Value.ToString());
                            return true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Chybné zadání\r\n" + ex);
                        }
                        finally
                        {
                            // The finally block hands the connection from dbConnect back to
                            // dbClose on every path through the try, including the return true
                            // above.
                            utils.dbClose(MySqlCon);
                        }
                    }
                    // Reached when dbConnect fails or the insert throws.
                    return false;
                }
                else if (result == DialogResult.No)
                {
                    // Answering No clears the typed order number, so a repeated save stops at the
                    // empty-text check.
                    tab3cbOrderNumber.Text = "";
                    return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// While no stock-in note is selected, the order-number combo disables itself as soon as it
        /// gains focus, so no order number can be entered before a note is chosen.
        /// </summary>
        private void tab3cbOrderNumber_Enter(object sender, EventArgs e)
        {
            if (tab3cbStockInNotes.SelectedIndex == -1)
                tab3cbOrderNumber.Enabled = false;
        }

        /// <summary>
        /// Shows grid row nRowIndex in the stock-in controls. For the placeholder new row the
        /// fields are reset and disabled. For an existing row the sale item and note are read from
        /// the database, and then the row's own cell values are loaded.
        /// </summary>
        private void editStockIn(int nRowIndex)
        {
            System.Windows.Forms.DataGridViewRow r = dgvStockIn.Rows[nRowIndex];

            // Clearing the note combo first makes the later note assignment a change even when it
            // is the same note. The combo's SelectedIndexChanged handler therefore runs again and
            // refreshes currency, supplier, stock, order numbers and the enabled states.
            tab3cbStockInNotes.SelectedIndex = -1;

            dgvStockIn.ClearSelection();
            // The row is selected in code because updateStockIn saves into the first selected row,
            // or into the new row when none is selected.
            dgvStockIn.Rows[nRowIndex].Selected = true;
            if (r.IsNewRow)
            {
                // Picking the first note can run the note's change handler. The assignments below
                // then override the values and enabled states that handler set.
                tab3cbStockInNotes.SelectedIndex = tab3cbStockInNotes.Items.Count > 0 ? 0 : -1;
                tab3cbCurrency.SelectedValue = 0;
                tab3cbCurrency.Enabled = false;
                tab3cbSupplier.SelectedIndex = -1;
                tab3cbSupplier.Enabled = false;
                tab3cbStock.SelectedIndex = -1;
                tab3cbStock.Enabled = false;
                tab3tbInvoiceNumber.Text = "";
                tab3tbInvoiceNumber.Enabled = false;
                tab3cbManufacturer.SelectedIndex = -1;
                tab3cbManufacturer.Enabled = false;
                tab3cbOrderNumber.SelectedIndex = -1;
                tab3cbOrderNumber.Enabled = false;
                tab3tbPrice.Text = "";
                tab3tbPrice.Enabled = false;
                tab3tbQuantity.Text = "";
                tab3tbQuantity.Enabled = false;
                tab3tbSerialNumber.Text = "";
                tab3tbSerialNumber.Enabled = false;
            }
            else
            {
                // Any exception in this branch, such as a missing column or an invalid cast, is
                // shown in a message box, and the controls not yet assigned keep their previous
                // values.
                try
                {
                    dbUtils utils = new dbUtils();
                    DataTable dtSaleItems = new DataTable();
                    DataRow drSaleItems = null;

                    string sSqlSaleItems = "SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "' AND Id = '" + r.Cells["SaleItemId"].Value.ToString() + "';";

                    utils.dbOpenDataTable(out dtSaleItems, "tblSaleItems", sSqlSaleItems);
                    if (dtSaleItems.Rows.Count > 0)
                    {
                        drSaleItems = dtSaleItems.Rows[0];
                        // Stored in the form field before the note combo is set below.
                        // tab3cbStockInNotes_SelectedIndexChanged can then reselect this sale item
                        // after it refills the order-number combo. If no sale item row matches,
                        // the previous value stays.
                        sTab3SaleItemSelectedValue = drSaleItems["Id"].ToString();
                        tab3cbManufacturer.SelectedValue = drSaleItems["ManufacturerId"];
                    }

                    DataTable dtStockInNotes = new DataTable();
                    DataRow drStockInNotes = null;

                    string sSqlStockInNotes = "SELECT * FROM tblStockInNotes WHERE Id = '" + r.Cells["StockInNoteId"].Value.ToString() + "';";

                    utils.dbOpenDataTable(out dtStockInNotes, "tblStockInNotes", sSqlStockInNotes);
                    if (dtStockInNotes.Rows.Count > 0)
                    {
                        drStockInNotes = dtStockInNotes.Rows[0];

                        // Invoice number and date come from the note row. A DBNull InvoiceDate
                        // makes the cast throw and ends in the catch.
                        tab3tbInvoiceNumber.Text = drStockInNotes["InvoiceNumber"].ToString();
                        tab3dtpDate.Value = (DateTime)drStockInNotes["InvoiceDate"];
                    }

                    // Setting the note runs its change handler, which fills currency, supplier and
                    // stock from the note. The three lines after it then put back the row's own
                    // values.
                    tab3cbStockInNotes.SelectedValue = r.Cells["StockInNoteId"].Value;
                    tab3cbCurrency.SelectedValue = r.Cells["CurrencyId"].Value;
                    tab3cbSupplier.SelectedValue = r.Cells["SupplierId"].Value;
                    tab3cbStock.SelectedValue = r.Cells["StockId"].Value;
                    tab3tbSerialNumber.Text = r.Cells["SerialNumber"].Value.ToString();
                    tab3tbQuantity.Text = r.Cells["Quantity"].Value.ToString();
                    tab3tbPrice.Text = r.Cells["Price"].Value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Chyba\r\n" + ex);
                }
            }
        }

        /// <summary>
        /// Writes the stock-in controls into a DataRow of the grid's DataTable, stores it through
        /// dbUtils and reloads the grid. The target is the first selected grid row, or the
        /// placeholder new row when nothing is selected. Either path asks for confirmation and
        /// returns without changes on No.
        /// </summary>
        private void updateStockIn()
        {
            dbUtils utils = new dbUtils();

            DataTable dtDataGridView = (DataTable)dgvStockIn.DataSource;
            DataRow drUpdate = null;

            // The selection decides between editing and adding. editStockIn selects the row it
            // shows, so saving after viewing a line edits that line.
            System.Windows.Forms.DataGridViewRow r = dgvStockIn.SelectedRows.Count > 0 ? dgvStockIn.SelectedRows[0] : dgvStockIn.Rows[dgvStockIn.NewRowIndex];

            if (!r.IsNewRow)
            {
                if (MessageBox.Show("Uložit změny v příjemce " + r.Cells["StockInNoteId"].Value.ToString() + " ( " + r.Cells["StockInDate"].Value.ToString() + " - " + r.Cells["SupplierName"].Value.ToString() + " ) ?", "Potvrzení", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // The DataRow is found by Id in the bound table, using the raw cell value in the
                // filter, e.g. "Id = 42".
                string sFilter = "Id = " + r.Cells["Id"].Value;
                drUpdate = dtDataGridView.Select(sFilter)[0];
            }

            if (drUpdate == null)
            {
                if (MessageBox.Show("Uložit novou položku do příjemky " + tab3cbStockInNotes.SelectedValue + " ( " + tab3cbStockInNotes.Text + " ) ?", "Potvrzení", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // The empty row joins the bound table before any field is filled. A No above
                // returns before this point, so declining adds nothing.
                drUpdate = dtDataGridView.NewRow();
                dtDataGridView.Rows.Add(drUpdate);
            }

            try
            {
                // The stock price needs the note's CurrencyRate and the currency of the note's
                // stock, reached through tblStockInNotes, then tblStocks, then tblCurrency. An
                // empty result at any step throws on Rows[0] and ends in the catch.
                DataTable dtStockInNotes = new DataTable();
                string sSql = "SELECT * FROM tblStockInNotes WHERE Id = '" + tab3cbStockInNotes.SelectedValue.ToString() + "';";
                utils.dbOpenDataTable(out dtStockInNotes, "tblStockInNotes", sSql);

                DataTable dtStock = new DataTable();
                sSql = "SELECT * FROM tblStocks WHERE Id = '" + dtStockInNotes.Rows[0]["StockId"] + "';";
                utils.dbOpenDataTable(out dtStock, "tblStocks", sSql);

                DataTable dtCurrency = new DataTable();
                sSql = "SELECT * FROM tblCurrency WHERE Id = '" + dtStock.Rows[0]["CurrencyId"] + "';";
                utils.dbOpenDataTable(out dtCurrency, "tblCurrency", sSql);

                // The rate is parsed from its text form under the current culture, not the
                // invariant culture used for the price.
                float fCurrRate = float.Parse(dtStockInNotes.Rows[0]["CurrencyRate"].ToString());
                
                drUpdate["StockInNoteId"] = tab3cbStockInNotes.SelectedValue;
                drUpdate["StockItemId"] = nStockItemId;
                drUpdate["StockId"] = tab3cbStock.SelectedValue;
                drUpdate["SupplierId"] = tab3cbSupplier.SelectedValue;
                drUpdate["SaleItemId"] = tab3cbOrderNumber.SelectedValue;
                drUpdate["StockItemPartNumber"] = tbPartNumber.Text;
                drUpdate["SerialNumber"] = tab3tbSerialNumber.Text;
                drUpdate["SupplierName"] = tab3cbSupplier.Text;
                drUpdate["StockName"] = tab3cbStock.Text;
                drUpdate["Quantity"] = int.Parse(tab3tbQuantity.Text);
                string sPrice = tab3tbPrice.Text.Replace(',', '.');
                drUpdate["Price"] = float.Parse(sPrice, System.Globalization.CultureInfo.InvariantCulture);
                drUpdate["CurrencyId"] = tab3cbCurrency.SelectedValue;
                drUpdate["CurrencyMark"] = tab3cbCurrency.Text;
                // StockPrice converts the entered price with the note's rate, e.g. price 2.5 at
                // CurrencyRate 25 gives 62.5. It is stored with the stock's currency Id and mark,
                // not the line's currency.
                drUpdate["StockPrice"] = float.Parse(sPrice, System.Globalization.CultureInfo.InvariantCulture) * fCurrRate;
                drUpdate["StockCurrencyId"] = dtCurrency.Rows[0]["Id"].ToString();
                drUpdate["StockCurrencyMark"] = dtCurrency.Rows[0]["Mark"].ToString();
                // StockInDate takes the date picker's displayed text, so its format follows the
                // picker's format settings.
                drUpdate["StockInDate"] = tab3dtpDate.Text;
                drUpdate["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                dtDataGridView.AcceptChanges();

                utils.dbUpdateDataGridView(dgvStockIn, "tblStockIn");

                // The grid is reloaded for this item with the newest StockInDate first, so row
                // positions after a save follow the stored dates, not the order of entry.
                string sSqlDataGrid = "SELECT * FROM tblStockIn WHERE StockItemId = '" + nStockItemId.ToString() + "'ORDER BY StockInDate DESC;";
                utils.dbOpenDataGridView(dgvStockIn, "tblStockIn", sSqlDataGrid);

                // With no selection left, a further save without a row click goes to the new row.
                dgvStockIn.ClearSelection();
            }
            catch (Exception ex)
            {
                drUpdate.RejectChanges();   // a new row leaves the table, an existing one gets its values back
                MessageBox.Show("Chybné zadání\r\n" + ex);
            }
        }

        /// <summary>
        /// Only user-driven row changes load the controls. When the grid is not focused, as while
        /// it is reloaded or rows are selected in code, the event is ignored; header rows give a
        /// negative index.
        /// </summary>
        private void dgvStockIn_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!((DataGridView)sender).Focused)
                return;

            if (e.RowIndex < 0)
                return;

            editStockIn(e.RowIndex);
        }

        /// <summary>
        /// When the order number changes, the manufacturer combo follows the chosen sale item's
        /// ManufacturerId. A null SelectedValue, as while the combo is cleared or refilled, skips
        /// the lookup.
        /// </summary>
        private void tab3cbOrderNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            DataTable dtSaleItems = new DataTable();
            DataRow drSaleItems = null;

            if (tab3cbOrderNumber.SelectedValue == null)
                return;

            String sSql = "SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "' AND Id = '" + tab3cbOrderNumber.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtSaleItems, "tblSaleItems", sSql);
            if (dtSaleItems.Rows.Count > 0)
            {
                drSaleItems = dtSaleItems.Rows[0];
                tab3cbManufacturer.SelectedValue = drSaleItems["ManufacturerId"];
            }
        }

        /// <summary>
        /// Deletes the selected stock-in line only when the note shown in tab3cbStockInNotes is
        /// Open and Valid. That combo holds the selected row's note because editStockIn set it when
        /// the row was entered.
        /// </summary>
        private void tab3btnSmazat_Click(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            dbApp app = new dbApp();
            DataTable dtStockInNotes = new DataTable();
            DataRow drStockInNotes = null;

            if (dgvStockIn.SelectedRows.Count == 0)
                return;

            string sSql = "SELECT * FROM tblStockInNotes WHERE Id = '" + tab3cbStockInNotes.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtStockInNotes, "tblStockInNotes", sSql);
            if (dtStockInNotes.Rows.Count > 0)
            {
                drStockInNotes = dtStockInNotes.Rows[0];

                if ((bool)drStockInNotes["Open"] && (bool)drStockInNotes["Valid"])
                {
                    // After the delete the grid is reloaded, the controls move to the last row,
                    // and dbApp recounts the item's stock.
                    utils.dbDeleteDataGridViewSelectedRow(dgvStockIn, "tblStockIn");
         
                    string sSqlDataGrid = "SELECT * FROM tblStockIn WHERE StockItemId = '" + nStockItemId.ToString() + "'ORDER BY StockInDate DESC;";
                    utils.dbOpenDataGridView(dgvStockIn, "tblStockIn", sSqlDataGrid);

                    editStockIn(dgvStockIn.RowCount - 1);

                    app.countStockQuantity(nStockItemId);

                    dgvStockIn.FirstDisplayedScrollingRowIndex = dgvStockIn.RowCount - 1;
                }
                else
                {
                    MessageBox.Show("Příjemka je uzamčená.\r\n");
                }
            }
        }

        /// <summary>
        /// Loads the chosen note's currency, supplier, stock, invoice number and date into the
        /// controls. It then refills the order-number combo for that supplier and sets which fields
        /// can be edited.
        /// </summary>
        private void tab3cbStockInNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            DataTable dtStockInNotes = new DataTable();
            DataRow drStockInNotes = null;

            if (tab3cbStockInNotes.SelectedValue == null)
                return;

            // The Id is matched with LIKE against the value's text; with a plain numeric value
            // this finds that single note.
            string sSql = "SELECT * FROM tblStockInNotes WHERE Id LIKE '" + tab3cbStockInNotes.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtStockInNotes, "tblStockInNotes", sSql);
            
            if (dtStockInNotes.Rows.Count == 0)
                return;

            drStockInNotes = dtStockInNotes.Rows[0];

            tab3cbCurrency.SelectedValue = drStockInNotes["CurrencyId"];
            tab3cbSupplier.SelectedValue = drStockInNotes["SupplierId"];
            tab3cbStock.SelectedValue = drStockInNotes["StockId"];
            tab3tbInvoiceNumber.Text = drStockInNotes["InvoiceNumber"].ToString();
            tab3dtpDate.Value = (DateTime)drStockInNotes["InvoiceDate"];

            // The order-number list holds only active sale items of this stock item from the
            // note's supplier, newest Edited first.
            String sSqlComboBox = "SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "' AND SupplierId = '" + tab3cbSupplier.SelectedValue + "' AND Active = true ORDER BY Edited DESC;";
            utils.dbFillComboBox(tab3cbOrderNumber, sSqlComboBox, "OrderNumber", "Id");
            // The sale item remembered by editStockIn is reselected when it is in the refilled
            // list. The field keeps its value after use, so a later note change tries to select it
            // again.
            if (sTab3SaleItemSelectedValue != null)
                tab3cbOrderNumber.SelectedValue = sTab3SaleItemSelectedValue;

            // An open, valid note locks the header fields to the note's values and unlocks the
            // line fields. Any other note disables them all and reports that the note is closed.
            if ((bool)drStockInNotes["Open"] && (bool)drStockInNotes["Valid"])
            {
                tab3cbSupplier.Enabled = false;
                tab3cbStock.Enabled = false;
                tab3tbInvoiceNumber.Enabled = false;
                tab3cbManufacturer.Enabled = true;
                // The manufacturer defaults to the one chosen in the form's main cbManufacturer.
                // Because this runs after the order-number reselection, it overrides any
                // manufacturer set by that change.
                if (cbManufacturer.SelectedValue != null)
                    tab3cbManufacturer.SelectedValue = cbManufacturer.SelectedValue;
                
                tab3cbOrderNumber.Enabled = true;
                tab3tbPrice.Enabled = true;
                tab3tbQuantity.Enabled = true;
                tab3tbSerialNumber.Enabled = true;
            }
            else
            {
                tab3cbCurrency.Enabled = false;
                tab3cbSupplier.Enabled = false;
                tab3cbStock.Enabled = false;
                tab3tbInvoiceNumber.Enabled = false;
                tab3cbManufacturer.Enabled = false;
                tab3cbOrderNumber.Enabled = false;
                tab3tbPrice.Enabled = false;
                tab3tbQuantity.Enabled = false;
                tab3tbSerialNumber.Enabled = false;
                MessageBox.Show("Příjemka je uzavřená, není možné provádět změny.");
            }
        }


        #endregion

        #region StockOutTAB

        /// <summary>
        /// Loads this item's stock-out lines, newest StockOutDate first, shows seven columns with
        /// Czech headers and moves the controls to the last row.
        /// </summary>
        private void loadTabStockOut()
        {
            dbUtils utils = new dbUtils();

            // The note combo's change handler is detached while the grid loads and editStockOut
            // sets the note. The load therefore runs none of that handler's lookups and shows no
            // closed-note message; the handler is attached again at the end.
            tab4cbStockOutNotes.SelectedIndexChanged -= new System.EventHandler(this.tab4cbStockOutNotes_SelectedIndexChanged);

            String sSqlDataGrid = "SELECT * FROM tblStockOut WHERE StockItemId = '" + nStockItemId.ToString() + "'ORDER BY StockOutDate DESC;";
            utils.dbOpenDataGridView(dgvStockOut, "tblStockOut", sSqlDataGrid);

            // Every column is hidden first, so only the ones configured below appear, whatever
            // columns the table has.
            foreach (DataGridViewColumn c in dgvStockOut.Columns)
                c.Visible = false;

            dgvStockOut.Columns["SerialNumber"].HeaderText = "Sériové číslo";
            dgvStockOut.Columns["SerialNumber"].Visible = true;
            dgvStockOut.Columns["SerialNumber"].Width = 110;

            dgvStockOut.Columns["CustomerName"].HeaderText = "Zákazník";
            dgvStockOut.Columns["CustomerName"].Visible = true;
            dgvStockOut.Columns["CustomerName"].Width = 180;

            dgvStockOut.Columns["StockName"].HeaderText = "Sklad";
            dgvStockOut.Columns["StockName"].Visible = true;
            dgvStockOut.Columns["StockName"].Width = 100;

            dgvStockOut.Columns["Quantity"].HeaderText = "Množství";
            dgvStockOut.Columns["Quantity"].Visible = true;
            dgvStockOut.Columns["Quantity"].Width = 80;

            dgvStockOut.Columns["Price"].HeaderText = "Cena";
            dgvStockOut.Columns["Price"].Visible = true;
            dgvStockOut.Columns["Price"].Width = 80;

            dgvStockOut.Columns["CurrencyMark"].HeaderText = "Měna";
            dgvStockOut.Columns["CurrencyMark"].Visible = true;
            dgvStockOut.Columns["CurrencyMark"].Width = 70;

            dgvStockOut.Columns["StockOutDate"].HeaderText = "Datum výdeje";
            dgvStockOut.Columns["StockOutDate"].Visible = true;
            dgvStockOut.Columns["StockOutDate"].Width = 120;

            // editStockOut runs only when the grid has rows. When adding is allowed, the last row
            // is the placeholder, so the controls are reset.
            if (dgvStockOut.RowCount > 0)
                editStockOut(dgvStockOut.RowCount - 1);

            dgvStockOut.ClearSelection();

            tab4cbStockOutNotes.SelectedIndexChanged += new System.EventHandler(this.tab4cbStockOutNotes_SelectedIndexChanged);
        }

        /// <summary>
        /// Saves the stock-out line. It checks that a note is chosen and that quantity and price
        /// parse, then, for an Open and Valid note, writes the line, recounts the item's stock and
        /// resets the controls to the last row. Unlike stock-in, no sale item is needed.
        /// </summary>
        private void tab4btnUlozit_Click(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            dbApp app = new dbApp();
            DataTable dtStockOutNotes = new DataTable();
            DataRow drStockOutNotes = null;
            try
            {
                int.Parse(tab4cbStockOutNotes.SelectedValue.ToString());
                int.Parse(tab4tbQuantity.Text);
                float.Parse(tab4tbPrice.Text, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chybně vyplněný formulář.");
                return;
            }

            String sSql = "SELECT * FROM tblStockOutNotes WHERE Id = '" + tab4cbStockOutNotes.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtStockOutNotes, "tblStockOutNotes", sSql);
            if (dtStockOutNotes.Rows.Count > 0)
            {
                drStockOutNotes = dtStockOutNotes.Rows[0];

                if ((bool)drStockOutNotes["Open"] && (bool)drStockOutNotes["Valid"])
                {
                    updateStockOut();

                    app.countStockQuantity(nStockItemId);
                    editStockOut(dgvStockOut.RowCount - 1);

                    dgvStockOut.FirstDisplayedScrollingRowIndex = dgvStockOut.RowCount - 1;
                }
                else
                {
                    MessageBox.Show("Výdejka je uzamčená.\r\n");
                }
            }
        }

        /// <summary>
        /// Shows grid row nRowIndex in the stock-out controls. The note combo is cleared first so
        /// setting it again counts as a change.
        /// </summary>
        private void editStockOut(int nRowIndex)
        {
            System.Windows.Forms.DataGridViewRow r = dgvStockOut.Rows[nRowIndex];

            tab4cbStockOutNotes.SelectedIndex = -1;

            dgvStockOut.ClearSelection();
            dgvStockOut.Rows[nRowIndex].Selected = true;
            if (r.IsNewRow)
            {
                tab4cbStockOutNotes.SelectedIndex = tab4cbStockOutNotes.Items.Count > 0 ? 0 : -1;
                
                tab4cbCurrency.SelectedValue = 0;
                tab4cbCurrency.Enabled = false;
                
                tab4tbCustomer.Enabled = false;
                
                tab4cbStock.SelectedIndex = -1;
                tab4cbStock.Enabled = false;
                
                tab4tbJobNumber.Text = "";
                tab4tbJobNumber.Enabled = false;
                
                // A new line starts with price 0, which passes the numeric check in tab4btnUlozit.
                tab4tbPrice.Text = "0";
                tab4tbPrice.Enabled = false;
                
                tab4tbQuantity.Text = "";
                tab4tbQuantity.Enabled = false;
                
                tab4tbSerialNumber.Text = "";
                tab4tbSerialNumber.Enabled = false;
                tab4tbJobName.Text = "";
                tab4tbCustomer.Text = "";
                tab4cbStock.Text = "";
            }
            else
            {
                try
                {
                    dbUtils utils = new dbUtils();
                    
                    DataTable dtStockOutNotes = new DataTable();
                    DataRow drStockOutNotes = null;

                    string sSqlStockOutNotes = "SELECT * FROM tblStockOutNotes WHERE Id = '" + r.Cells["StockOutNoteId"].Value.ToString() + "';";

                    utils.dbOpenDataTable(out dtStockOutNotes, "tblStockOutNotes", sSqlStockOutNotes);
                    if (dtStockOutNotes.Rows.Count > 0)
                    {
                        drStockOutNotes = dtStockOutNotes.Rows[0];

                        // Job and customer fields are filled from the note and then overwritten
                        // below by the row's own CustomerName, JobName and JobNumber cells. Of the
                        // note's fields, only ReleaseDate stays in use.
                        tab4tbJobNumber.Text = drStockOutNotes["JobNumber"].ToString();
                        tab4tbJobName.Text = drStockOutNotes["JobName"].ToString();
                        tab4tbCustomer.Text = drStockOutNotes["CustomerName"].ToString();
                        tab4dtpDate.Value = (DateTime)drStockOutNotes["ReleaseDate"];
                    }

                    // Setting the note runs its change handler when attached, which fills
                    // currency, stock and job fields from the note and sets the enabled states.
                    // The lines after it restore the row's values.
                    tab4cbStockOutNotes.SelectedValue = r.Cells["StockOutNoteId"].Value;
                    tab4cbCurrency.SelectedValue = r.Cells["CurrencyId"].Value;
                    tab4cbStock.SelectedValue = r.Cells["StockId"].Value;
                    tab4tbCustomer.Text = r.Cells["CustomerName"].Value.ToString();
                    tab4tbJobName.Text = r.Cells["JobName"].Value.ToString();
                    tab4tbJobNumber.Text = r.Cells["JobNumber"].Value.ToString();
                    tab4tbSerialNumber.Text = r.Cells["SerialNumber"].Value.ToString();
                    tab4tbQuantity.Text = r.Cells["Quantity"].Value.ToString();
                    tab4tbPrice.Text = r.Cells["Price"].Value.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Chyba\r\n" + ex);
                }
            }
        }

        /// <summary>
        /// Writes the stock-out controls into the selected row, or a new row, of the grid's
        /// DataTable after a confirmation. The note is read first, and a missing note returns
        /// before any row is touched or any question asked.
        /// </summary>
        private void updateStockOut()
        {
            dbUtils utils = new dbUtils();

            DataTable dtDataGridView = (DataTable)dgvStockOut.DataSource;
            DataRow drUpdate = null;

            System.Windows.Forms.DataGridViewRow r;

            DataTable dtStockOutNote = new DataTable();

            string sSqlStockOutNote = "SELECT * FROM tblStockOutNotes WHERE Id = '" + tab4cbStockOutNotes.SelectedValue + "';";
            utils.dbOpenDataTable(out dtStockOutNote, "tblStockOutNotes", sSqlStockOutNote);
            if (dtStockOutNote.Rows.Count == 0)
                return;

            // As with stock-in, a selected row is edited and no selection means a new row.
            r = dgvStockOut.SelectedRows.Count > 0 ? dgvStockOut.SelectedRows[0] : dgvStockOut.Rows[dgvStockOut.NewRowIndex];

            if (!r.IsNewRow)
            {
                if (MessageBox.Show("Uložit změny ve výdejce " + r.Cells["StockOutNoteId"].Value.ToString() + " ( " + r.Cells["StockOutDate"].Value.ToString() + " - " + r.Cells["CustomerName"].Value.ToString() + " ) ?", "Potvrzení", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                string sFilter = "Id = " + r.Cells["Id"].Value;
                drUpdate = dtDataGridView.Select(sFilter)[0];
            }

            if (drUpdate == null)
            {
                if (MessageBox.Show("Uložit novou položku do výdejky " + tab4cbStockOutNotes.SelectedValue + " ( " + tab4cbStockOutNotes.Text + " ) ?", "Potvrzení", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                drUpdate = dtDataGridView.NewRow();
                dtDataGridView.Rows.Add(drUpdate);
            }

            DataRow drStockOutNote = dtStockOutNote.Rows[0];

            try
            {
                drUpdate["StockOutNoteId"] = tab4cbStockOutNotes.SelectedValue;
                drUpdate["StockItemId"] = nStockItemId;
                drUpdate["StockId"] = tab4cbStock.SelectedValue;
                // CustomerId comes from the note, not from a control. It is parsed from the
                // value's text, so a DBNull CustomerId gives an empty string that fails to parse
                // and ends in the catch.
                drUpdate["CustomerId"] = int.Parse(drStockOutNote["CustomerId"].ToString());
               
                drUpdate["StockItemPartNumber"] = tbPartNumber.Text;                
                drUpdate["SerialNumber"] = tab4tbSerialNumber.Text;
                drUpdate["CustomerName"] = tab4tbCustomer.Text;
                drUpdate["StockName"] = tab4cbStock.Text;
                drUpdate["Quantity"] = int.Parse(tab4tbQuantity.Text);

                string sPrice = tab4tbPrice.Text.Replace(',', '.');
                drUpdate["Price"] = float.Parse(sPrice, System.Globalization.CultureInfo.InvariantCulture);

                drUpdate["CurrencyId"] = tab4cbCurrency.SelectedValue;
                drUpdate["CurrencyMark"] = tab4cbCurrency.Text;
                // StockOutDate takes the picker's displayed text, like StockInDate.
                drUpdate["StockOutDate"] = tab4dtpDate.Text;
                drUpdate["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                dtDataGridView.AcceptChanges();

                utils.dbUpdateDataGridView(dgvStockOut, "tblStockOut");

                // Reloaded newest StockOutDate first, as in loadTabStockOut.
                string sSqlDataGrid = "SELECT * FROM tblStockOut WHERE StockItemId = '" + nStockItemId.ToString() + "'ORDER BY StockOutDate DESC;";
                utils.dbOpenDataGridView(dgvStockOut, "tblStockOut", sSqlDataGrid);

                dgvStockOut.ClearSelection();
            }
            catch (Exception ex)
            {
                drUpdate.RejectChanges();
                MessageBox.Show("Chybné zadání\r\n" + ex);
            }
        }

        /// <summary>
        /// Same focus and index guard as the stock-in grid: only user row changes load the
        /// controls.
        /// </summary>
        private void dgvStockOut_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!((DataGridView)sender).Focused)
                return;

            if (e.RowIndex < 0)
                return;

            editStockOut(e.RowIndex);
        }

        /// <summary>
        /// Deletes the selected stock-out line only when the note in tab4cbStockOutNotes is Open
        /// and Valid. editStockOut put the selected row's note into that combo.
        /// </summary>
        private void tab4btnSmazat_Click(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            dbApp app = new dbApp();
            DataTable dtStockOutNote = new DataTable();
            DataRow drStockOutNote = null;

            if (dgvStockOut.SelectedRows.Count == 0)
                return;

            string sSql = "SELECT * FROM tblStockOutNotes WHERE Id = '" + tab4cbStockOutNotes.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtStockOutNote, "tblStockOutNotes", sSql);
            if (dtStockOutNote.Rows.Count > 0)
            {
                drStockOutNote = dtStockOutNote.Rows[0];

                if ((bool)drStockOutNote["Open"] && (bool)drStockOutNote["Valid"])
                {
                    utils.dbDeleteDataGridViewSelectedRow(dgvStockOut, "tblStockOut");

                    string sSqlDataGrid = "SELECT * FROM tblStockOut WHERE StockItemId = '" + nStockItemId.ToString() + "'ORDER BY StockOutDate DESC;";
                    utils.dbOpenDataGridView(dgvStockOut, "tblStockOut", sSqlDataGrid);

                    editStockOut(dgvStockOut.RowCount - 1);

                    app.countStockQuantity(nStockItemId);

                    dgvStockOut.FirstDisplayedScrollingRowIndex = dgvStockOut.RowCount - 1;
                }
                else
                {
                    MessageBox.Show("Výdejka je uzamčená.\r\n");
                }
            }
        }

        /// <summary>
        /// Works like the stock-in note handler without the order-number step. The note's currency,
        /// stock, customer, job and release date fill the controls, and only an Open and Valid note
        /// enables price, quantity and serial number.
        /// </summary>
        private void tab4cbStockOutNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            DataTable dtStockOutNotes = new DataTable();
            DataRow drStockOutNotes = null;

            if (tab4cbStockOutNotes.SelectedValue == null)
                return;

            string sSql = "SELECT * FROM tblStockOutNotes WHERE Id LIKE '" + tab4cbStockOutNotes.SelectedValue.ToString() + "';";

            utils.dbOpenDataTable(out dtStockOutNotes, "tblStockOutNotes", sSql);

            if (dtStockOutNotes.Rows.Count == 0)
                return;

            drStockOutNotes = dtStockOutNotes.Rows[0];

            tab4cbCurrency.SelectedValue = drStockOutNotes["CurrencyId"];
            tab4cbStock.SelectedValue = drStockOutNotes["StockId"];
            tab4tbCustomer.Text = drStockOutNotes["CustomerName"].ToString();
            tab4tbJobNumber.Text = drStockOutNotes["JobNumber"].ToString();
            tab4tbJobName.Text = drStockOutNotes["JobName"].ToString();
            tab4dtpDate.Value = (DateTime)drStockOutNotes["ReleaseDate"];

            if ((bool)drStockOutNotes["Open"] && (bool)drStockOutNotes["Valid"])
            {
                tab4cbCurrency.Enabled = false;
                tab4tbCustomer.Enabled = false;
                tab4cbStock.Enabled = false;
                tab4tbJobNumber.Enabled = false;
                tab4tbPrice.Enabled = true;
                tab4tbQuantity.Enabled = true;
                tab4tbSerialNumber.Enabled = true;
            }
            else
            {
                tab4cbCurrency.Enabled = false;
                tab4tbCustomer.Enabled = false;
                tab4cbStock.Enabled = false;
                tab4tbJobNumber.Enabled = false;
                tab4tbPrice.Enabled = false;
                tab4tbQuantity.Enabled = false;
                tab4tbSerialNumber.Enabled = false;
                MessageBox.Show("Výdejka je uzavřená, není možné provádět změny.");
            }
        }

        private void tab4btnPrint_Click(object sender, EventArgs e)
        {
            printDocContent(dgvStockOut, "Výdej skladové položky");
        }

        private void tab3btnPrint_Click(object sender, EventArgs e)
        {
            printDocContent(dgvStockIn, "Příjem skladové položky");
        }

        /// <summary>
        /// Builds the printout footer from every row of the bound table: the row count, the total
        /// quantity and the sum of Quantity times Price. For rows (3, 2.5) and (2, 10) it gives
        /// quantity 5 and price 27.50.
        /// </summary>
        private void printDocContent(DataGridView dgv, string sDocName)
        {
            DataTable dt = (DataTable)dgv.DataSource;
            int nQuantity = 0;
            float fPrice = 0;

            foreach (DataRow dr in dt.Rows)
            {
                nQuantity += Convert.ToInt32(dr["Quantity"]);
                // Quantity goes through Convert.ToInt32, which rounds a fractional value to the
                // nearest integer, halves to even, before multiplying the price.
                fPrice += Convert.ToInt32(dr["Quantity"]) * Convert.ToSingle(dr["Price"]);
            }

            DocumentPrinter printer = new DocumentPrinter();
            printer.dgvDocContent = dgv;
            printer.strDocname = sDocName;
            // The header identifies the stock item by its Id and the part number on the form.
            printer.strDocNumber = "Skladová položka " + nStockItemId.ToString() + " " + tbPartNumber.Text;
            printer.strPrintDate = DateTime.Now.ToString("dd.MM.yyyy");
            printer.strItems = "Počet řádků: " + dt.Rows.Count.ToString();
            printer.strAmount = "Celkové množství: " + nQuantity.ToString() + " " + tbQuantityUnits.Text;
            // The total is formatted with two decimals under the current culture.
            printer.strPrice = "Celková cena: " + fPrice.ToString("0.00");
            // The print job is named from the title and the stock item Id.
            printer.PrintDocument(sDocName + " " + nStockItemId.ToString());
        }
 
        #endregion

        #region ProductLabelTAB

        /// <summary>
        /// Makes one grid column visible with the given header and width. The column must exist in
        /// the grid, or the property access throws.
        /// </summary>
        private void tabShowColumn(DataGridView dgv, string sColumn, string sHeader, int nWidth)
        {
            dgv.Columns[sColumn].HeaderText = sHeader;
            dgv.Columns[sColumn].Visible = true;
            dgv.Columns[sColumn].Width = nWidth;
        }

        /// <summary>
        /// Loads this item's product labels in Id order, shows six columns and resets the controls
        /// through editProductLabel on the last row. LabelTemplate, GTIN and Mfg stay hidden in the
        /// table, where editing and printing read them.
        /// </summary>
        private void loadTabProductLabel()
        {
            dbUtils utils = new dbUtils();

            string sSql = "SELECT * FROM tblProductLabels WHERE StockItemId = '" + nStockItemId.ToString() + "' ORDER BY Id ASC;";
            utils.dbOpenDataGridView(dgvProductLabel, "tblProductLabels", sSql);

            foreach (DataGridViewColumn c in dgvProductLabel.Columns)
                c.Visible = false;

            tabShowColumn(dgvProductLabel, "LabelName", "Název štítku", 180);
            tabShowColumn(dgvProductLabel, "LabelSize", "Rozměr", 80);
            tabShowColumn(dgvProductLabel, "ModelNumber", "Model", 120);
            tabShowColumn(dgvProductLabel, "PartNumber", "Part Number", 150);
            tabShowColumn(dgvProductLabel, "SerialNumber", "Sériové číslo", 110);
            tabShowColumn(dgvProductLabel, "LabelDate", "Datum", 100);

            editProductLabel(dgvProductLabel.RowCount - 1);
        }

        private void editProductLabel(int nRowIndex)
        {
            DataGridViewRow r = dgvProductLabel.Rows[nRowIndex];
            dgvProductLabel.ClearSelection();
            dgvProductLabel.Rows[nRowIndex].Selected = true;

            // The placeholder row clears the fields and sets the date to now.
            if (r.IsNewRow)
            {
                tab7tbLabelName.Text = "";
                tab7tbLabelSize.Text = "";
                tab7tbLabelTemplate.Text = "";
                tab7tbModelNumber.Text = "";
                tab7tbPartNumber.Text = "";
                tab7tbSerialNumber.Text = "";
                tab7dtDate.Value = DateTime.Now;
            }
            else
            {
                tab7tbLabelName.Text = r.Cells["LabelName"].Value.ToString();
                tab7tbLabelSize.Text = r.Cells["LabelSize"].Value.ToString();
                tab7tbLabelTemplate.Text = r.Cells["LabelTemplate"].Value.ToString();
                tab7tbModelNumber.Text = r.Cells["ModelNumber"].Value.ToString();
                tab7tbPartNumber.Text = r.Cells["PartNumber"].Value.ToString();
                tab7tbSerialNumber.Text = r.Cells["SerialNumber"].Value.ToString();
                // A DBNull LabelDate leaves the picker at its previous value.
                if (r.Cells["LabelDate"].Value != DBNull.Value)
                    tab7dtDate.Value = (DateTime)r.Cells["LabelDate"].Value;
            }
        }

        /// <summary>
        /// Writes the label controls into the selected row, or a new row, of the bound table.
        /// Unlike the stock tabs, it asks for no confirmation and checks no note; its callers
        /// reload the tab afterwards.
        /// </summary>
        private void updateProductLabel()
        {
            dbUtils utils = new dbUtils();
            DataTable dt = (DataTable)dgvProductLabel.DataSource;
            DataRow dr = null;

            DataGridViewRow r = dgvProductLabel.SelectedRows.Count > 0 ? dgvProductLabel.SelectedRows[0] : dgvProductLabel.Rows[dgvProductLabel.NewRowIndex];
            if (!r.IsNewRow)
                dr = dt.Select("Id = " + r.Cells["Id"].Value)[0];

            if (dr == null)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
            }

            try
            {
                dr["StockItemId"] = nStockItemId;
                dr["LabelName"] = tab7tbLabelName.Text;
                dr["LabelSize"] = tab7tbLabelSize.Text;
                dr["LabelTemplate"] = tab7tbLabelTemplate.Text;
                dr["ModelNumber"] = tab7tbModelNumber.Text;
                dr["PartNumber"] = tab7tbPartNumber.Text;
                dr["SerialNumber"] = tab7tbSerialNumber.Text;
                // Only the date part of the picker is stored.
                dr["LabelDate"] = tab7dtDate.Value.Date;
                dr["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                dt.AcceptChanges();
                utils.dbUpdateDataGridView(dgvProductLabel, "tblProductLabels");
            }
            catch (Exception ex)
            {
                dr.RejectChanges();
                MessageBox.Show("Chybné zadání\r\n" + ex);
            }
        }

        /// <summary>
        /// Save then reload, which rebuilds the grid and puts the controls on the last row.
        /// </summary>
        private void tab7btnUlozit_Click(object sender, EventArgs e)
        {
            updateProductLabel();
            loadTabProductLabel();
        }

        /// <summary>
        /// Deletes the selected label and reloads; with no selection nothing happens.
        /// </summary>
        private void tab7btnSmazat_Click(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            if (dgvProductLabel.SelectedRows.Count == 0) return;
            utils.dbDeleteDataGridViewSelectedRow(dgvProductLabel, "tblProductLabels");
            loadTabProductLabel();
        }

        /// <summary>
        /// Same focus and index guard as the stock grids.
        /// </summary>
        private void dgvProductLabel_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Focused)
                if (e.RowIndex >= 0) editProductLabel(e.RowIndex);
        }

        /// <summary>
        /// Prints the selected saved label. Template, GTIN and Mfg come from the row's stored
        /// cells, while model, part, serial and date come from the edit controls, so edits to those
        /// four fields are printed even before they are saved.
        /// </summary>
        private void tab7btnPrint1_Click(object sender, EventArgs e)
        {
            if (dgvProductLabel.SelectedRows.Count == 0 || dgvProductLabel.SelectedRows[0].IsNewRow)
                return;

            DataGridViewRow r = dgvProductLabel.SelectedRows[0];
            zplPrint.PrintLabel_Product(r.Cells["LabelTemplate"].Value.ToString(), r.Cells["GTIN"].Value.ToString(), r.Cells["Mfg"].Value.ToString(),
                tab7tbModelNumber.Text, tab7tbPartNumber.Text, tab7tbSerialNumber.Text, tab7dtDate.Value);
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            // Prints a stock-item label from the Id, part number, description and stock shown in
            // the form's main controls.
            zplPrint.PrintLabel_StockItem(tbId.Text, tbPartNumber.Text, tbDescription.Text, tab1tbStock.Text);
        }

        private void btnPrintStockPosLabel_Click(object sender, EventArgs e)
        {
            // Prints a stock-position label from the location and stock texts on the first tab.
            zplPrint.PrintLabel_StockPosition(tab1tbStockLocation.Text, tab1tbStock.Text);
        }

        #endregion

        #region ProductTemplatesTAB

        /// <summary>
        /// Loads this item's product templates in Id order, shows six columns and resets the
        /// controls through editProductTemplate on the last row.
        /// </summary>
        private void loadTabProductTemplates()
        {
            dbUtils utils = new dbUtils();

            string sSql = "SELECT * FROM tblProductTemplates WHERE StockItemId = '" + nStockItemId.ToString() + "' ORDER BY Id ASC;";
            utils.dbOpenDataGridView(dgvProductTemplate, "tblProductTemplates", sSql);

            foreach (DataGridViewColumn c in dgvProductTemplate.Columns)
                c.Visible = false;

            tabShowColumn(dgvProductTemplate, "TemplateName", "Název šablony", 180);
            tabShowColumn(dgvProductTemplate, "Revision", "Revize", 60);
            tabShowColumn(dgvProductTemplate, "PartNumber", "Part Number", 150);
            tabShowColumn(dgvProductTemplate, "ModelNumber", "Model", 120);
            tabShowColumn(dgvProductTemplate, "Variant", "Varianta", 80);
            tabShowColumn(dgvProductTemplate, "FileType", "Typ souboru", 80);

            editProductTemplate(dgvProductTemplate.RowCount - 1);
        }

        /// <summary>
        /// Fills the template controls from grid row nRowIndex, or clears them for the placeholder
        /// row. Template, FileSuffix and Mfg are loaded even though their columns stay hidden in
        /// the grid.
        /// </summary>
        private void editProductTemplate(int nRowIndex)
        {
            DataGridViewRow r = dgvProductTemplate.Rows[nRowIndex];
            dgvProductTemplate.ClearSelection();
            dgvProductTemplate.Rows[nRowIndex].Selected = true;

            if (r.IsNewRow)
            {
                tab8tbTemplateName.Text = "";
                tab8tbRevision.Text = "";
                tab8tbPartNumber.Text = "";
                tab8tbModelNumber.Text = "";
                tab8tbTemplate.Text = "";
                tab8cbFileType.Text = "";
                tab8tbFileSuffix.Text = "";
                tab8tbVariant.Text = "";
                tab8tbMfg.Text = "";
            }
            else
            {
                tab8tbTemplateName.Text = r.Cells["TemplateName"].Value.ToString();
                tab8tbRevision.Text = r.Cells["Revision"].Value.ToString();
                tab8tbPartNumber.Text = r.Cells["PartNumber"].Value.ToString();
                tab8tbModelNumber.Text = r.Cells["ModelNumber"].Value.ToString();
                tab8tbTemplate.Text = r.Cells["Template"].Value.ToString();
                tab8cbFileType.Text = r.Cells["FileType"].Value.ToString();
                tab8tbFileSuffix.Text = r.Cells["FileSuffix"].Value.ToString();
                tab8tbVariant.Text = r.Cells["Variant"].Value.ToString();
                tab8tbMfg.Text = r.Cells["Mfg"].Value.ToString();
            }
        }

        /// <summary>
        /// Writes the template controls into the selected row, or a new row, of the bound table
        /// without confirmation. Only Edited gets a timestamp, as there is no date control.
        /// </summary>
        private void updateProductTemplate()
        {
            dbUtils utils = new dbUtils();
            DataTable dt = (DataTable)dgvProductTemplate.DataSource;
            DataRow dr = null;

            DataGridViewRow r = dgvProductTemplate.SelectedRows.Count > 0 ? dgvProductTemplate.SelectedRows[0] : dgvProductTemplate.Rows[dgvProductTemplate.NewRowIndex];
            if (!r.IsNewRow)
                dr = dt.Select("Id = " + r.Cells["Id"].Value)[0];

            if (dr == null)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
            }

            try
            {
                dr["StockItemId"] = nStockItemId;
                dr["TemplateName"] = tab8tbTemplateName.Text;
                dr["Revision"] = tab8tbRevision.Text;
                dr["PartNumber"] = tab8tbPartNumber.Text;
                dr["ModelNumber"] = tab8tbModelNumber.Text;
                dr["Template"] = tab8tbTemplate.Text;
                dr["FileType"] = tab8cbFileType.Text;
                dr["FileSuffix"] = tab8tbFileSuffix.Text;
                dr["Variant"] = tab8tbVariant.Text;
                dr["Mfg"] = tab8tbMfg.Text;
                dr["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                dt.AcceptChanges();
                utils.dbUpdateDataGridView(dgvProductTemplate, "tblProductTemplates");
            }
            catch (Exception ex)
            {
                dr.RejectChanges();
                MessageBox.Show("Chybné zadání\r\n" + ex);
            }
        }

        /// <summary>
        /// Save then reload, which puts the controls back on the last row.
        /// </summary>
        private void tab8btnUlozit_Click(object sender, EventArgs e)
        {
            updateProductTemplate();
            loadTabProductTemplates();
        }

        /// <summary>
        /// Deletes the selected template and reloads; with no selection nothing happens.
        /// </summary>
        private void tab8btnSmazat_Click(object sender, EventArgs e)
        {
            dbUtils utils = new dbUtils();
            if (dgvProductTemplate.SelectedRows.Count == 0) return;
            utils.dbDeleteDataGridViewSelectedRow(dgvProductTemplate, "tblProductTemplates");
            loadTabProductTemplates();
        }

        /// <summary>
        /// Same focus and index guard as the other grids on this form.
        /// </summary>
        private void dgvProductTemplate_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Focused)
                if (e.RowIndex >= 0) editProductTemplate(e.RowIndex);
        }

        #endregion
    }
}

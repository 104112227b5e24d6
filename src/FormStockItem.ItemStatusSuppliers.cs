/*
 * Stores, edits and deletes one stock item in tblStockItems, and fills the form's Status,
 * Suppliers and Stock-in tabs from the database. saveStockItem first checks that the three class
 * combos hold numbers. It then calls updateStockItem, either on the current Id or by moving the
 * temporary row to a newly issued Id. After the first save of a new or cloned item,
 * btnUlozStockItem_Click loads the tabs and switches formOpenMode to existing. Grid tabs load rows
 * through dbOpenDataGridView and copy the selected row into edit controls. Edits are written into
 * the bound DataTable and passed to dbUpdateDataGridView; nStockItemId ties all the queries
 * together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using CompanyMngCommon;

namespace StockMng
{
    public partial class FormStockItem : ExtForm
    {
        /// <summary>
        /// Inserts a full tblStockItems row with Id nId, taking column values from the form
        /// controls. StockLocation and Quantity are written as empty strings and do not come from
        /// controls. Nothing happens when dbConnect fails. SQL errors are shown in a message box
        /// and are not reported to the caller.
        /// </summary>
        private void insertStockItem(int nId)
        {
            dbUtils myDb = new dbUtils();

            if (myDb.dbConnect(out MySql.Data.MySqlClient.MySqlConnection myConnection))
            {
                string query = "insert stockmng.tblStockItems " +
                                "set Id=@Id" +
                                ",ClassA=@ClassA" +
                                ",ClassB=@ClassB" +
                                ",ClassC=@ClassC" +
                                ",PartNumber=@PartNumber" +
                                ",ModelNumber=@ModelNumber" +
                                ",Description=@Description" +
                                ",Note=@Note" +
                                ",Manufacturer=@Manufacturer" +
                                ",StockLocation=''" +
                                ",Feature1=@Feature1" +
                                ",Feature2=@Feature2" +
                                ",Feature3=@Feature3" +
                                ",Feature4=@Feature4" +
                                ",Feature5=@Feature5" +
                                ",Feature6=@Feature6" +
                                ",Feature7=@Feature7" +
                                ",Feature8=@Feature8" +
                                ",Feature9=@Feature9" +
                                ",Feature10=@Feature10" +
                                ",Quantity=''" +
                                ",QuantityUnits=@QuantityUnits" +
                                ",LowQuantityAlert=@LowQuantityAlert" +
                                ",Weight=@Weight" +
                                ",LastPrice=@LastPrice" +
                                ",Active=@Active" +
                                ",Edited=@Edited;";


                MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(query, myConnection);
                // The Id is bound as its decimal text, for example 1203 becomes "1203".
                myCommand.Parameters.AddWithValue("@Id", nId.ToString());
                // A combo with no selection gives a null SelectedValue, so the "" fallback stores
                // an empty class instead of throwing.
                myCommand.Parameters.AddWithValue("@ClassA", cbClassA.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@ClassB", cbClassB.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@ClassC", cbClassC.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@PartNumber", tbPartNumber.Text);
                myCommand.Parameters.AddWithValue("@ModelNumber", tbModelNumber.Text);
                myCommand.Parameters.AddWithValue("@Description", tbDescription.Text);
                myCommand.Parameters.AddWithValue("@Note", tbNote.Text);
                // The manufacturer is parsed from the combo's visible Text, so only text that is
                // an integer passes. "15" is stored as "15", while a name throws FormatException.
                // This runs before the try block, so the exception reaches the caller.
                myCommand.Parameters.AddWithValue("@Manufacturer", int.Parse(cbManufacturer.Text).ToString());
                myCommand.Parameters.AddWithValue("@Feature1", tbFeature1.Text);
                myCommand.Parameters.AddWithValue("@Feature2", tbFeature2.Text);
                myCommand.Parameters.AddWithValue("@Feature3", tbFeature3.Text);
                myCommand.Parameters.AddWithValue("@Feature4", tbFeature4.Text);
                myCommand.Parameters.AddWithValue("@Feature5", tbFeature5.Text);
                myCommand.Parameters.AddWithValue("@Feature6", tbFeature6.Text);
                myCommand.Parameters.AddWithValue("@Feature7", tbFeature7.Text);
                myCommand.Parameters.AddWithValue("@Feature8", tbFeature8.Text);
                myCommand.Parameters.AddWithValue("@Feature9", tbFeature9.Text);
                myCommand.Parameters.AddWithValue("@Feature10", tbFeature10.Text);
                myCommand.Parameters.AddWithValue("@QuantityUnits", tbQuantityUnits.Text);
                myCommand.Parameters.AddWithValue("@LowQuantityAlert", tbLowQuantityAlert.Text);
                // Replacing the comma lets a decimal typed as "1,5" be sent as "1.5".
                myCommand.Parameters.AddWithValue("@Weight", tbWeight.Text.Replace(',', '.'));
                myCommand.Parameters.AddWithValue("@LastPrice", tbLastPrice.Text.Replace(',', '.'));
                myCommand.Parameters.AddWithValue("@Active", chbActive.Checked);
                // Edited is the local time as text, for example "2024-03-07 14:05:09" in the
                // yyyy-MM-dd HH:mm:ss layout.
                myCommand.Parameters.AddWithValue("@Edited", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                try
                {
                    // The command is run with ExecuteReader even though it is an INSERT. The
                    // statement returns no rows, so the Read loop ends at once.
                    MySql.Data.MySqlClient.MySqlDataReader myReader = myCommand.ExecuteReader();
                    // Always call Read before accessing data.
                    while (myReader.Read())
                    {
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("SQL ERROR\r\n" + ex);
                }
                finally
                {
                    // Closes the connection whether the insert succeeded or threw.
                    myDb.dbClose(myConnection);
                }
            }
        }

        /// <summary>
        /// Inserts a row that sets only the Id, so every other column takes the table's default.
        /// Because nId is an int, the concatenated text can only be digits with an optional minus
        /// sign.
        /// </summary>
        private void insertEmptyStockItem(int nId)
        {
            dbUtils myDb = new dbUtils();

            if (myDb.dbConnect(out MySql.Data.MySqlClient.MySqlConnection myConnection))
            {
                string query = "insert stockmng.tblStockItems " +
                                "set Id='" + nId.ToString() + "';";

                MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(query, myConnection);

                try
                {
                    MySql.Data.MySqlClient.MySqlDataReader myReader = myCommand.ExecuteReader();
                    // Always call Read before accessing data.
                    while (myReader.Read())
                    {
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("SQL ERROR\r\n" + ex);
                }
                finally
                {
                    myDb.dbClose(myConnection);
                }
            }
        }

        /// <summary>
        /// Rewrites every form-backed column of the row whose Id is oldId, and sets its Id to
        /// newId. Passing the same value twice is a plain update, while different values move a row
        /// to a new Id. Returns true once the command runs without an exception. Returns false when
        /// dbConnect fails or the command throws. The affected-row count is not read, so an oldId
        /// that matches no row still returns true.
        /// </summary>
        private bool updateStockItem(int oldId, int newId)
        {
            dbUtils myDb = new dbUtils();

            if (myDb.dbConnect(out MySql.Data.MySqlClient.MySqlConnection myConnection))
            {
                string query = "update stockmng.tblStockItems " +
                                "set Id=@NewId" +
                                ",ClassA=@ClassA" +
                                ",ClassB=@ClassB" +
                                ",ClassC=@ClassC" +
                                ",PartNumber=@PartNumber" +
                                ",ModelNumber=@ModelNumber" +
                                ",Description=@Description" +
                                ",Note=@Note" +
                                ",Manufacturer=@Manufacturer" +
                                ",StockLocation=''" +

                                ",Feature1=@Feature1" +
                                ",Feature2=@Feature2" +
                                ",Feature3=@Feature3" +
                                ",Feature4=@Feature4" +
                                ",Feature5=@Feature5" +
                                ",Feature6=@Feature6" +
                                ",Feature7=@Feature7" +
                                ",Feature8=@Feature8" +
                                ",Feature9=@Feature9" +
                                ",Feature10=@Feature10" +

                                ",Quantity=''" +
                                ",QuantityUnits=@QuantityUnits" +
                                ",LowQuantityAlert=@LowQuantityAlert" +
                                ",Weight=@Weight" +
                                ",LastPrice=@LastPrice" +
                                ",Active=@Active" +

                               ",Edited=@Edited" +
                                " where Id=@OldId;";

                MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(query, myConnection);
                // NewId and OldId are bound separately so that the SET clause and the WHERE clause
                // can hold different Ids.
                myCommand.Parameters.AddWithValue("@NewId", newId.ToString());
                myCommand.Parameters.AddWithValue("@ClassA", cbClassA.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@ClassB", cbClassB.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@ClassC", cbClassC.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@PartNumber", tbPartNumber.Text);
                myCommand.Parameters.AddWithValue("@ModelNumber", tbModelNumber.Text);
                myCommand.Parameters.AddWithValue("@Description", tbDescription.Text);
                myCommand.Parameters.AddWithValue("@Note", tbNote.Text);
                // Unlike the insert, the manufacturer here comes from SelectedValue, falling back
                // to "" when nothing is selected.
                myCommand.Parameters.AddWithValue("@Manufacturer", cbManufacturer.SelectedValue?.ToString() ?? "");
                myCommand.Parameters.AddWithValue("@Feature1", tbFeature1.Text);
                myCommand.Parameters.AddWithValue("@Feature2", tbFeature2.Text);
                myCommand.Parameters.AddWithValue("@Feature3", tbFeature3.Text);
                myCommand.Parameters.AddWithValue("@Feature4", tbFeature4.Text);
                myCommand.Parameters.AddWithValue("@Feature5", tbFeature5.Text);
                myCommand.Parameters.AddWithValue("@Feature6", tbFeature6.Text);
                myCommand.Parameters.AddWithValue("@Feature7", tbFeature7.Text);
                myCommand.Parameters.AddWithValue("@Feature8", tbFeature8.Text);
                myCommand.Parameters.AddWithValue("@Feature9", tbFeature9.Text);
                myCommand.Parameters.AddWithValue("@Feature10", tbFeature10.Text);
                myCommand.Parameters.AddWithValue("@QuantityUnits", tbQuantityUnits.Text);
                myCommand.Parameters.AddWithValue("@LowQuantityAlert", tbLowQuantityAlert.Text);
                myCommand.Parameters.AddWithValue("@Weight", tbWeight.Text.Replace(',', '.'));
                myCommand.Parameters.AddWithValue("@LastPrice", tbLastPrice.Text.Replace(',', '.'));
                myCommand.Parameters.AddWithValue("@Active", chbActive.Checked);
                myCommand.Parameters.AddWithValue("@Edited", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // OldId feeds the WHERE clause, so only the row stored under the old Id is
                // changed.
                myCommand.Parameters.AddWithValue("@OldId", oldId.ToString());

                try
                {
                    MySql.Data.MySqlClient.MySqlDataReader myReader = myCommand.ExecuteReader();
                    // Always call Read before accessing data.
                    while (myReader.Read())
                    {
                    }
                    // Returning inside try still runs the finally block, so the connection is
                    // closed before true reaches the caller.
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("SQL ERROR\r\n" + ex);
                }
                finally
                {
                    myDb.dbClose(myConnection);
                }
            }
            // Reached when the connection could not be opened, or when the catch block has already
            // shown the error.
            return false;
        }


        /// <summary>
        /// Deletes the item row, then its tblSaleItems rows, then its tblStockQuantities rows, all
        /// on one connection. If a step throws, the steps after it are skipped and the rows already
        /// deleted stay deleted. The error is shown but not returned.
        /// </summary>
        private void deleteStockItem(int nId)
        {
            dbUtils myDb = new dbUtils();

            if (myDb.dbConnect(out MySql.Data.MySqlClient.MySqlConnection myConnection))
            {
                string query1 = "delete from stockmng.tblStockItems where Id='" + nId.ToString() + "';";
                string query2 = "delete from stockmng.tblSaleItems where StockItemId='" + nId.ToString() + "';";
                string query3 = "delete from stockmng.tblStockQuantities where StockItemId='" + nId.ToString() + "';";
                try
                {
                    MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(query1, myConnection);
                    MySql.Data.MySqlClient.MySqlDataReader myReader = myCommand.ExecuteReader();
                    // Always call Read before accessing data.
                    while (myReader.Read())
                    {
                    }
                    // Each reader must be closed before the next command runs, because a
                    // MySqlConnection allows only one open reader at a time.
                    myReader.Close();

                    MySql.Data.MySqlClient.MySqlCommand myCommand2 = new MySql.Data.MySqlClient.MySqlCommand(query2, myConnection);
                    MySql.Data.MySqlClient.MySqlDataReader myReader2 = myCommand2.ExecuteReader();
                    // Always call Read before accessing data.
                    while (myReader2.Read())
                    {
                    }
                    // Closed for the same reason, before the tblStockQuantities delete runs.
                    myReader2.Close();

                    MySql.Data.MySqlClient.MySqlCommand myCommand3 = new MySql.Data.MySqlClient.MySqlCommand(query3, myConnection);
                    MySql.Data.MySqlClient.MySqlDataReader myReader3 = myCommand3.ExecuteReader();
                    // Always call Read before accessing data.
                    while (myReader3.Read())
                    {
                    }
                    myReader3.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("SQL ERROR\r\n" + ex);
                }
                finally
                {
                    myDb.dbClose(myConnection);
                }
            }
        }

        /// <summary>
        /// Returns true only when the item row was written. Validation fails when any class combo
        /// has no selection (the null ToString throws) or its value is not an integer. In that case
        /// a message is shown and false is returned before any database call.
        /// </summary>
        private bool saveStockItem()
        {
            int iNewId;

            try
            {
                int.Parse(cbClassA.SelectedValue.ToString());
                int.Parse(cbClassB.SelectedValue.ToString());
                int.Parse(cbClassC.SelectedValue.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("Chybně vyplěný formulář.");
                return false;
            }

            if (formOpenMode == FormOpenModeVals.dreOpenExisting)
            {
                // In existing mode the Id comes from tbId. It is passed as both old and new Id, so
                // the row keeps its number. Non-numeric text throws here, outside the try block.
                iNewId = int.Parse(tbId.Text);
                if (!updateStockItem(iNewId, iNewId)) return false;
            }
            // For a new or cloned item, the three class numbers produce a fresh Id. The data is
            // then written by moving the row stored under nTemporaryStockItemId to that Id.
            if (formOpenMode == FormOpenModeVals.dreAddNew || formOpenMode == FormOpenModeVals.dreClone)
            {
                if (!getNewStockItemId(int.Parse(cbClassA.SelectedValue.ToString()), int.Parse(cbClassB.SelectedValue.ToString()), int.Parse(cbClassC.SelectedValue.ToString()), out iNewId))
                    return false;

                // The new number is shown to the user before the row is moved. If the update then
                // fails, false is returned, but the number has already been displayed.
                MessageBox.Show("Bylo vytvořeno nové skladové číslo \r\n" + iNewId.ToString());
                if (!updateStockItem(nTemporaryStockItemId, iNewId)) return false;
                // nStockItemId and tbId change only after the update succeeded, so a failed save
                // leaves them on the previous Id.
                nStockItemId = iNewId;
                tbId.Text = iNewId.ToString();
            }
            return true;
        }

        /// <summary>
        /// saveStockItem sets nStockItemId first. That is why the tab loads below run after it:
        /// they query by that Id. Switching formOpenMode to existing makes the next save take the
        /// in-place update path. formSaved is set after every successful save, in any mode.
        /// </summary>
        private void btnUlozStockItem_Click(object sender, EventArgs e)
        {
            if (!saveStockItem()) return;

            if (formOpenMode == FormOpenModeVals.dreAddNew || formOpenMode == FormOpenModeVals.dreClone)
            {
                loadTabStatus();
                loadTabSuppliers();
                loadTabStockIn();
                btnPrintLabel.Enabled = true;
                tabControl1.Enabled = true;
                this.Text = "Karta skladové položky " + nStockItemId.ToString();
                formOpenMode = FormOpenModeVals.dreOpenExisting;
                this.BackColor = System.Drawing.SystemColors.Control;
            }
            formSaved = true;
        }


        /// <summary>
        /// Deletion needs two Yes answers, and the stock quantity check sits between them.
        /// </summary>
        private void btnSmazStockItem_Click(object sender, EventArgs e)
        {
            dbApp myApp = new dbApp();
            int nQuantity = 0;

            DialogResult dr = MessageBox.Show("Opravdu si přejete odstranit skladovou položku " + nStockItemId.ToString() + " ?", "Varování",
                                                MessageBoxButtons.YesNo);

            if (dr == DialogResult.Yes)
            {
                // Sums the item's stock over all stores. Only a total above zero blocks deletion:
                // 3 refuses, while 0 or a negative total goes on to the second confirmation.
                myApp.getOverallStockItemQuantity(nStockItemId, out nQuantity);
                if (nQuantity > 0)
                {
                    // Quantity of stock item above zero cannot be remoed
                    MessageBox.Show("Skladovou položku " + nStockItemId.ToString() + " nelze zrušit, protože je naskladněno množství " + nQuantity.ToString() + ".", "Upozornění",
                                                            MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    // Quantity of stock item equal to zero, is it okay to remove item?
                    dr = MessageBox.Show("Skladová položka " + nStockItemId.ToString() + " bude nenávratně smazána. Opravdu chcete položku odstranit?", "Varování",
                                                                                        MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        // Removes the item and its dependent rows, marks the form as saved, and
                        // closes it.
                        deleteStockItem(nStockItemId);
                        this.formSaved = true;
                        Close();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                return;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a part number from ClassMark in the first row of dsStockItemParam, followed by
        /// the non-blank Feature1 to Feature10 values from the first row of dsStockItem, joined
        /// with "-". The values are read from the data set, not from the feature text boxes. A
        /// missing table, row or column is caught and clears the part number.
        /// </summary>
        private void btAutomaticPartName_Click(object sender, EventArgs e)
        {
            string sAutomaticPartName = "";

            try
            {
                string sClassMark = dsStockItemParam.Tables[0].Rows[0]["ClassMark"].ToString();
                string sFeatureName;string sFeatureValue;
                for (int i = 1; i <= 10; i++) {
                    sFeatureName = "Feature" + i.ToString();
                    sFeatureValue = dsStockItem.Tables[0].Rows[0][sFeatureName].ToString();
                    if (!string.IsNullOrWhiteSpace(sFeatureValue))
                    {
                        // Each value is prefixed with "-". With ClassMark "R" and features "10k"
                        // and "0805", the loop builds "-10k-0805".
                        sAutomaticPartName = sAutomaticPartName + "-" + sFeatureValue;
                    }
                    
                }
                // TrimStart drops the leading "-" of the first value, and ClassMark is joined with
                // no separator, so the example becomes "R10k-0805". Every leading dash is removed,
                // so a first value "-5V" also loses its own sign: "--5V" becomes "5V".
                tbPartNumber.Text = sClassMark + sAutomaticPartName.TrimStart(new Char[] { '-' });
            }
            catch (Exception)
            {
                tbPartNumber.Text = "";
            }
        }

        /// <summary>
        /// Prepares a tab when it is shown, using fixed tab indexes 0, 1, 2, 3 and 6; any other
        /// index does nothing. An empty grid gives row index -1 below. The resulting exception is
        /// caught and shown in a message box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //Status tab Id=0
                if (tabControl1.SelectedIndex == 0)
                {
                    loadTabStatus();
                }

                //Suppliers tab Id=1
                if (tabControl1.SelectedIndex == 1)
                {
                    loadTabSuppliers();
                    // Selects the grid's last row, which matches the row editSaleItem was given
                    // inside loadTabSuppliers.
                    tab2dgvSaleItems.Rows[tab2dgvSaleItems.RowCount - 1].Selected = true;
                }

                //StockIn tab Id=2
                if (tabControl1.SelectedIndex == 2)
                {
                    dgvStockIn.ClearSelection();
                    // Loads the last Stock-in row into the edit controls. Setting
                    // FirstDisplayedScrollingRowIndex then scrolls that row into view.
                    editStockIn(dgvStockIn.RowCount - 1);
                    dgvStockIn.FirstDisplayedScrollingRowIndex = dgvStockIn.RowCount - 1;
                    // Index -1 leaves the notes combo with no selection.
                    tab3cbStockInNotes.SelectedIndex = -1;
                }

                //StockOut tab Id=3
                if (tabControl1.SelectedIndex == 3)
                {
                    dgvStockOut.ClearSelection();
                    // Same preparation as the Stock-in tab, applied to the Stock-out grid.
                    editStockOut(dgvStockOut.RowCount - 1);
                    dgvStockOut.FirstDisplayedScrollingRowIndex = dgvStockOut.RowCount - 1;
                    tab4cbStockOutNotes.SelectedIndex = -1;
                }
                //Label tab Id=6
                if (tabControl1.SelectedIndex == 6)
                {
                    dgvProductLabel.ClearSelection();
                    // Same preparation again, applied to the label grid.
                    editProductLabel(dgvProductLabel.RowCount - 1);
                    dgvProductLabel.FirstDisplayedScrollingRowIndex = dgvProductLabel.RowCount - 1;
                } 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba\r\n" + ex);
            }

        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void btnPrintStockItem_Click(object sender, EventArgs e)
        {
            // Starts printing; the page content is drawn by printDocument1_PrintPage.
            printDocument1.Print();
        }

        /// <summary>
        /// Prints a screen image of the supplier grid at the page's top-left corner, at the grid's
        /// on-screen pixel size. HasMorePages is never set and defaults to false, so one page is
        /// printed. The using block disposes the bitmap after drawing.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap bm = new Bitmap(tab2dgvSaleItems.Width, tab2dgvSaleItems.Height))
            {
                tab2dgvSaleItems.DrawToBitmap(bm, new System.Drawing.Rectangle(0, 0, tab2dgvSaleItems.Width, tab2dgvSaleItems.Height));
                e.Graphics.DrawImage(bm, 0, 0);
            }
        }

        private void cbClassA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A class A change reloads the level-1 group list.
            loadStockItemGroups(1);
        }

        private void cbClassB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A class B change reloads the level-2 group list.
            loadStockItemGroups(2);
        }

        private void cbClassC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A class C change reloads the item parameters.
            loadStockItemParams();
        }

        /// <summary>
        /// Checks the item's per-store quantity rows and recounts them before querying, so the grid
        /// shows current totals. The query compares the unquoted numeric Id with LIKE, which
        /// matches by equality for a plain number. All columns are hidden, then four are shown with
        /// labels. The first row is selected when none is, so at least one row must exist, or
        /// Rows[0] throws.
        /// </summary>
        private void loadTabStatus()
        {
            dbUtils myDb = new dbUtils();
            dbApp myApp = new dbApp();
            myApp.checkExistStockQuantities (nStockItemId);
            myApp.countStockQuantity(nStockItemId);

            // string.Format has no placeholders here, so it returns the concatenated query
            // unchanged.
            var sSql = string.Format("SELECT * FROM tblStockQuantities WHERE StockItemId LIKE " + nStockItemId.ToString() + " ORDER BY StockPriority ASC;");
            myDb.dbOpenDataGridView(dgvStockQuantities, "tblStockQuantities", sSql);
            dgvStockQuantities.ClearSelection();
            foreach (DataGridViewColumn column in dgvStockQuantities.Columns)
                column.Visible = false;

            dgvStockQuantities.Columns["StockName"].HeaderText = "Sklad";
            dgvStockQuantities.Columns["StockName"].Visible = true;
            dgvStockQuantities.Columns["StockName"].Width = 200;

            // The header shows the item's units, taken from tbQuantityUnits when the tab loads.
            dgvStockQuantities.Columns["Quantity"].HeaderText = "Stav [" + tbQuantityUnits.Text + "]";
            dgvStockQuantities.Columns["Quantity"].Visible = true;
            dgvStockQuantities.Columns["Quantity"].Width = 150;
            dgvStockQuantities.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvStockQuantities.Columns["QuantityReserved"].HeaderText = "Rezervováno [" + tbQuantityUnits.Text + "]";
            dgvStockQuantities.Columns["QuantityReserved"].Visible = true;
            dgvStockQuantities.Columns["QuantityReserved"].Width = 150;
            dgvStockQuantities.Columns["QuantityReserved"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvStockQuantities.Columns["StockLocation"].HeaderText = "Umístění";
            dgvStockQuantities.Columns["StockLocation"].Visible = true;
            dgvStockQuantities.Columns["StockLocation"].Width = 250;

            // Recounts once more after the grid is bound; the grid already on screen is not
            // reloaded afterwards.
            myApp.countStockQuantity(nStockItemId);
            if (dgvStockQuantities.SelectedRows.Count == 0) dgvStockQuantities.Rows[0].Selected = true;
            editStockQuantity(dgvStockQuantities.SelectedRows[0].Index);
        }

        /// <summary>
        /// Copies one quantity row into the Status edit boxes. A DBNull cell becomes "" through
        /// ToString.
        /// </summary>
        private void editStockQuantity(int nRowIndex)
        {
            DataGridViewRow Row = dgvStockQuantities.Rows[nRowIndex];
            tab1tbStockLocation.Text = Row.Cells["StockLocation"].Value.ToString();
            tab1tbQuantity.Text = Row.Cells["Quantity"].Value.ToString();
            tab1tbQuantityReserved.Text = Row.Cells["QuantityReserved"].Value.ToString();
            tab1tbStock.Text = Row.Cells["StockName"].Value.ToString();
        }

        /// <summary>
        /// Writes only StockLocation and Edited back to the bound row. Nothing happens when no grid
        /// row is selected.
        /// </summary>
        private void updateStockQuantity()
        {
            dbUtils myDb = new dbUtils();
            DataTable dt = (System.Data.DataTable)dgvStockQuantities.DataSource;
            DataRow dr = null;

            if (dgvStockQuantities.SelectedRows.Count == 0) return;

            DataGridViewRow Row = dgvStockQuantities.SelectedRows[0];

            var sFind = string.Empty;

            sFind += String.Format("StockId = {0}", Row.Cells["StockId"].Value);
            // Finds the DataTable row by the selected row's StockId, for example the filter
            // "StockId = 4". The lookup is not inside the try block, so a missing row throws here.
            dr = dt.Select(sFind)[0];
            if (dr == null) return;

            try
            {

                dr["StockLocation"] = tab1tbStockLocation.Text;
                dr["Edited"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dt.AcceptChanges();
                myDb.dbUpdateDataGridView(dgvStockQuantities, "tblStockQuantities");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chybné zadání\r\n" + ex);
            }
        }

        private void tab1btnUlozit_Click(object sender, EventArgs e)
        {
            updateStockQuantity();
        }

        /// <summary>
        /// Refreshes the edit boxes only while the grid has focus. Rows entered during loading or
        /// programmatic selection therefore do not overwrite them.
        /// </summary>
        private void dgvStockQuantities_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Focused)
                if (e.RowIndex >= 0) editStockQuantity(e.RowIndex);
        }

        private void tab1btnPrijem_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex raises tabControl1_SelectedIndexChanged, which prepares the
            // Stock-in tab.
            tabControl1.SelectedIndex = 2;
        }

        private void tab1btnVydej_Click(object sender, EventArgs e)
        {
            // Likewise opens and prepares the Stock-out tab, index 3.
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// Loads the item's supplier rows ordered by Priority and shows five columns. It then fills
        /// the editor from the last grid row, which throws if the grid has no rows.
        /// </summary>
        private void loadTabSuppliers()
        {
            dbUtils myDb = new dbUtils();

            // The closing quote ends the literal, so ORDER is still parsed as a keyword even
            // without a space before it.
            string sSql = string.Format("SELECT * FROM tblSaleItems WHERE StockItemId LIKE '" + nStockItemId.ToString() + "'" + "ORDER BY Priority ASC;");
            myDb.dbOpenDataGridView(tab2dgvSaleItems, "tblSaleItems", sSql);

            foreach (DataGridViewColumn column in tab2dgvSaleItems.Columns)
                column.Visible = false;

            tab2dgvSaleItems.Columns["OrderNumber"].HeaderText = "Obj. číslo";
            tab2dgvSaleItems.Columns["OrderNumber"].Visible = true;
            tab2dgvSaleItems.Columns["OrderNumber"].Width = 150;

            tab2dgvSaleItems.Columns["ManufacturerName"].HeaderText = "Výrobce";
            tab2dgvSaleItems.Columns["ManufacturerName"].Visible = true;
            tab2dgvSaleItems.Columns["ManufacturerName"].Width = 220;

            tab2dgvSaleItems.Columns["SupplierName"].HeaderText = "Dodavatel";
            tab2dgvSaleItems.Columns["SupplierName"].Visible = true;
            tab2dgvSaleItems.Columns["SupplierName"].Width = 220;

            tab2dgvSaleItems.Columns["MOQ"].HeaderText = "Min. množství";
            tab2dgvSaleItems.Columns["MOQ"].Visible = true;
            tab2dgvSaleItems.Columns["MOQ"].Width = 80;

            tab2dgvSaleItems.Columns["LeadTime"].HeaderText = "Dod. doba";
            tab2dgvSaleItems.Columns["LeadTime"].Visible = true;
            tab2dgvSaleItems.Columns["LeadTime"].Width = 80;

            editSaleItem(tab2dgvSaleItems.RowCount - 1);
        }

        /// <summary>
        /// Selects the given row and fills the supplier editor from it. For the grid's new-row
        /// placeholder it fills defaults instead: currency 1, the form's manufacturer when one is
        /// set, supplier 0, MOQ and lead time 1, and active.
        /// </summary>
        private void editSaleItem(int nRowIndex)
        {
            DataGridViewRow Row = tab2dgvSaleItems.Rows[nRowIndex];
            tab2dgvSaleItems.ClearSelection();
            tab2dgvSaleItems.Rows[nRowIndex].Selected = true;

            if (Row.IsNewRow)
            {
                tab2cbCurrency.SelectedValue = 1;


                if (cbManufacturer.SelectedValue != null)
                    tab2cbManufacturer.SelectedValue = cbManufacturer.SelectedValue;
                    
                tab2cbSupplier.SelectedValue = 0;
                tab2tbMoq.Text = "1";
                tab2tbLeadtime.Text = "1";
                tab2chbActive.Checked = true;

                //clean all items which are not required
                tab2tbOrderCode.Text = "";
                tab2tbQuantity1.Text = "";
                tab2tbQuantity2.Text = "";
                tab2tbQuantity3.Text = "";
                tab2tbQuantity4.Text = "";
                tab2tbQuantity5.Text = "";
                tab2tbPrice1.Text = "";
                tab2tbPrice2.Text = "";
                tab2tbPrice3.Text = "";
                tab2tbPrice4.Text = "";
                tab2tbPrice5.Text = "";
            }

            else
            {

                try
                {
                    // A failure part-way through this block is swallowed. Controls not reached yet
                    // keep their previous values; for example, a DBNull Active fails the bool
                    // cast.
                    tab2cbSupplier.SelectedValue = Row.Cells["SupplierId"].Value;
                    tab2cbManufacturer.SelectedValue = Row.Cells["ManufacturerId"].Value;
                    tab2cbCurrency.SelectedValue = Row.Cells["CurrencyId"].Value;

                    tab2tbOrderCode.Text = Row.Cells["OrderNumber"].Value.ToString();
                    tab2tbNote.Text = Row.Cells["Note"].Value.ToString();

                    tab2tbMoq.Text = Row.Cells["MOQ"].Value.ToString();
                    tab2tbLeadtime.Text = Row.Cells["LeadTime"].Value.ToString();

                    tab2tbQuantity1.Text = Row.Cells["Quantity1"].Value.ToString();
                    tab2tbPrice1.Text = Row.Cells["Price1"].Value.ToString();
                    tab2tbQuantity2.Text = Row.Cells["Quantity2"].Value.ToString();
                    tab2tbPrice2.Text = Row.Cells["Price2"].Value.ToString();
                    tab2tbQuantity3.Text = Row.Cells["Quantity3"].Value.ToString();
                    tab2tbPrice3.Text = Row.Cells["Price3"].Value.ToString();
                    tab2tbQuantity4.Text = Row.Cells["Quantity4"].Value.ToString();
                    tab2tbPrice4.Text = Row.Cells["Price4"].Value.ToString();
                    tab2tbQuantity5.Text = Row.Cells["Quantity5"].Value.ToString();
                    tab2tbPrice5.Text = Row.Cells["Price5"].Value.ToString();
                    tab2chbActive.Checked = (bool)Row.Cells["Active"].Value;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the supplier editor into the bound DataTable and saves it, returning true on
        /// success. It uses the selected row, or the new-row placeholder when nothing is selected.
        /// An existing row is found by Id; otherwise a new DataRow is appended. The supplier must
        /// exist in dtSuppliers, because its Priority is copied into the row.
        /// </summary>
        private bool updateSaleItem()
        {
            dbUtils myDb = new dbUtils();
            DataTable dt = (System.Data.DataTable)tab2dgvSaleItems.DataSource;
            DataRow dr = null;
            DataRow drSupplier = null;
            int iTmp;
            float fTmp;

            // An existing grid row is matched to its DataTable row by the Id cell; the new-row
            // placeholder skips the lookup.
            DataGridViewRow Row = tab2dgvSaleItems.SelectedRows.Count > 0 ? tab2dgvSaleItems.SelectedRows[0] : tab2dgvSaleItems.Rows[tab2dgvSaleItems.NewRowIndex];

            var sFind = string.Empty;
            if (Row.IsNewRow == false)
            {
                sFind += String.Format("Id = {0}", Row.Cells["Id"].Value);
                dr = dt.Select(sFind)[0];
            }

            //Select/create dt row
            if (dr == null)
            {
                // A new DataRow is added to the table first, so the values below fill a row that
                // is already in it.
                dr = dt.NewRow();
                dt.Rows.Add(dr);
            }

            //Load supplier data
            try
            {
                var sFind2 = string.Empty;
                // An empty or unknown supplier matches no row. The resulting exception is caught
                // below, and the sale item is left unchanged.
                sFind2 += String.Format("Id = {0}", tab2cbSupplier.SelectedValue);
                drSupplier = dtSuppliers.Select(sFind2)[0];
            }
            catch (Exception)
            {
                dr.RejectChanges();   // a new row leaves the table, an existing one gets its values back
                MessageBox.Show("Chybné zadání dodavatele\r\n");
                return false;
            }

            try
            {
                //Load paramters from supllier - priority
                dr["Priority"] = drSupplier["Priority"];

                dr["StockItemId"] = tbId.Text;
                dr["StockItemPartNumber"] = tbPartNumber.Text;
                dr["OrderNumber"] = tab2tbOrderCode.Text;
                dr["ManufacturerId"] = tab2cbManufacturer.SelectedValue;
                dr["ManufacturerName"] = tab2cbManufacturer.Text;
                dr["SupplierId"] = tab2cbSupplier.SelectedValue;
                dr["SupplierName"] = tab2cbSupplier.Text;

                dr["Note"] = tab2tbNote.Text;

                // A TryParse that fails sets the out value to 0, so blank or non-numeric text is
                // stored as 0. The same holds for every quantity and price field below.
                int.TryParse(tab2tbMoq.Text, out iTmp);
                dr["MOQ"] = iTmp;

                int.TryParse(tab2tbLeadtime.Text, out iTmp);
                dr["LeadTime"] = iTmp;

                int.TryParse(tab2tbQuantity1.Text, out iTmp);
                dr["Quantity1"] = iTmp;
                // The comma is converted and the invariant culture is used, so "12,50" and "12.50"
                // both give 12.5 whatever the system locale.
                float.TryParse(tab2tbPrice1.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float,
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out fTmp);
                dr["Price1"] = fTmp;

                int.TryParse(tab2tbQuantity2.Text, out iTmp);
                dr["Quantity2"] = iTmp;

                float.TryParse(tab2tbPrice2.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float,
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out fTmp);
                dr["Price2"] = fTmp;

                int.TryParse(tab2tbQuantity3.Text, out iTmp);
                dr["Quantity3"] = iTmp;
                float.TryParse(tab2tbPrice3.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float,
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out fTmp);
                dr["Price3"] = fTmp;

                int.TryParse(tab2tbQuantity4.Text, out iTmp);
                dr["Quantity4"] = iTmp;
                float.TryParse(tab2tbPrice4.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float,
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out fTmp);
                dr["Price4"] = fTmp;

                int.TryParse(tab2tbQuantity5.Text, out iTmp);
                dr["Quantity5"] = iTmp;
                float.TryParse(tab2tbPrice5.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float,
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out fTmp);
                dr["Price5"] = fTmp;

                dr["CurrencyId"] = tab2cbCurrency.SelectedValue;

                dr["Active"] = tab2chbActive.Checked;

                dr["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                dt.AcceptChanges();
                myDb.dbUpdateDataGridView(tab2dgvSaleItems, "tblSaleItems");

                // The grid is reloaded to show the saved rows. This reload orders them by Id,
                // while loadTabSuppliers orders them by Priority.
                string sSql = string.Format("SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "'" + "ORDER BY Id ASC;");
                myDb.dbOpenDataGridView(tab2dgvSaleItems, "tblSaleItems", sSql);

            }
            catch (Exception ex)
            {
                // Undoes the pending changes on the row the values were written into.
                dr.RejectChanges();

                MessageBox.Show("Chybné zadání\r\n" + ex);
                return false;
            }
            return true;
        }

        private void tab2btnUlozit_Click(object sender, EventArgs e)
        {
            // After a successful save, the editor is refilled from the last grid row.
            if (updateSaleItem()) editSaleItem(tab2dgvSaleItems.RowCount - 1);
        }

        private void tab2btnSmazat_Click(object sender, EventArgs e)
        {
            dbUtils myDb = new dbUtils();
            if (tab2dgvSaleItems.SelectedRows.Count == 0) return;
            // Deletion goes through the helper; the grid is then reloaded by Id and the editor
            // refilled from its last row.
            myDb.dbDeleteDataGridViewSelectedRow(tab2dgvSaleItems, "tblSaleItems");
            string sSql = string.Format("SELECT * FROM tblSaleItems WHERE StockItemId = '" + nStockItemId.ToString() + "'" + "ORDER BY Id ASC;");
            myDb.dbOpenDataGridView(tab2dgvSaleItems, "tblSaleItems", sSql);
            editSaleItem(tab2dgvSaleItems.RowCount - 1);
        }

        /// <summary>
        /// Looks up the order code through the seller API by part id. The premier part-number
        /// result is used, or the keyword-search result when that is null. Price breaks of the
        /// first product go into the five quantity and price boxes. Only the boxes change; the
        /// saved row changes when the supplier save button is pressed.
        /// </summary>
        private void btnUpdatePriceList_Click(object sender, EventArgs e)
        {
            FarnellAPI farnell = new FarnellAPI();
            TextBox[] tbQuantity = { tab2tbQuantity1, tab2tbQuantity2, tab2tbQuantity3, tab2tbQuantity4, tab2tbQuantity5 };
            TextBox[] tbPrice = { tab2tbPrice1, tab2tbPrice2, tab2tbPrice3, tab2tbPrice4, tab2tbPrice5 };

            FarnellAPI.PremierFarnellPartNumberReturn found = null;
            if (farnell.SearchParts(SellerAPI.searchTerm.id, tab2tbOrderCode.Text))
                found = farnell.returnParts.premierFarnellPartNumberReturn ?? farnell.returnParts.keywordSearchReturn;

            if (found == null || found.products == null || found.products.Count == 0)
            {
                MessageBox.Show("Objednací kód " + tab2tbOrderCode.Text + " nebyl nalezen.");
                return;
            }

            List<SellerAPI.Price> prices = found.products[0].prices;
            for (int i = 0; i < tbQuantity.Length; i++)
            {
                // Breaks beyond the list are cleared. With 3 prices, boxes 1 to 3 get the from and
                // cost values, and boxes 4 and 5 become "".
                tbQuantity[i].Text = i < prices.Count ? prices[i].from.ToString() : "";
                // The cost is written with the invariant culture, matching the parsing in
                // updateSaleItem.
                tbPrice[i].Text = i < prices.Count ? prices[i].cost.ToString(System.Globalization.CultureInfo.InvariantCulture) : "";
            }
        }

        private void dgvSaleItems_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Fills the editor only while the grid has focus, as with the Status grid.
            if (((DataGridView)sender).Focused)
                if (e.RowIndex >= 0) editSaleItem(e.RowIndex);
        }

        /// <summary>
        /// Loads the item's stock-in records, newest StockInDate first, and shows seven labeled
        /// columns. The editor is filled from the last row when rows exist, and the selection is
        /// then cleared.
        /// </summary>
        private void loadTabStockIn()
        {
            dbUtils myDb = new dbUtils();
            // Copies the main manufacturer combo by index, so the result is right only when both
            // combos list the same entries in the same order.
            tab3cbManufacturer.SelectedIndex = cbManufacturer.SelectedIndex;

            string sSql = string.Format("SELECT * FROM tblStockIn WHERE StockItemId = '" + nStockItemId.ToString() + "'" + "ORDER BY StockInDate DESC;");
            myDb.dbOpenDataGridView(dgvStockIn, "tblStockIn", sSql);

            foreach (DataGridViewColumn column in dgvStockIn.Columns)
                column.Visible = false;

            dgvStockIn.Columns["SerialNumber"].HeaderText = "Sériové číslo";
            dgvStockIn.Columns["SerialNumber"].Visible = true;
            dgvStockIn.Columns["SerialNumber"].Width = 110;

            dgvStockIn.Columns["SupplierName"].HeaderText = "Dodavatel";
            dgvStockIn.Columns["SupplierName"].Visible = true;
            dgvStockIn.Columns["SupplierName"].Width = 180;

            dgvStockIn.Columns["StockName"].HeaderText = "Sklad";
            dgvStockIn.Columns["StockName"].Visible = true;
            dgvStockIn.Columns["StockName"].Width = 100;

            dgvStockIn.Columns["Quantity"].HeaderText = "Množství";
            dgvStockIn.Columns["Quantity"].Visible = true;
            dgvStockIn.Columns["Quantity"].Width = 80;

            dgvStockIn.Columns["Price"].HeaderText = "Cena";
            dgvStockIn.Columns["Price"].Visible = true;
            dgvStockIn.Columns["Price"].Width = 80;

            dgvStockIn.Columns["CurrencyMark"].HeaderText = "Měna";
            dgvStockIn.Columns["CurrencyMark"].Visible = true;
            dgvStockIn.Columns["CurrencyMark"].Width = 70;

            dgvStockIn.Columns["StockInDate"].HeaderText = "Datum příjmu";
            dgvStockIn.Columns["StockInDate"].Visible = true;
            dgvStockIn.Columns["StockInDate"].Width = 120;

            if (dgvStockIn.RowCount > 0) editStockIn((dgvStockIn.RowCount - 1));
            dgvStockIn.ClearSelection();
        }

        private void tab3cbStockInNotes_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
    }
}

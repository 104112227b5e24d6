/*
 * A WinForms editor with four working tabs: stock-in notes, stock-out notes, stock-transfer notes
 * and jobs. Each tab has a read-only grid on the right and an editor panel on the left, and the
 * code keeps them in step. Every tab follows the same cycle. A load method fills the grid and
 * selects its last row. An edit method copies the selected row into the editor. On Save, an update
 * method writes the editor back into the grid's DataTable, pushes the changes through dbUtils and
 * reloads. The lookup combo boxes (stocks, suppliers, customers, currencies, job types, jobs) are
 * filled first, because the edit methods pick their entries by Id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CompanyMngCommon;

namespace StockMng
{
	public partial class FormStockOperations : Form
	{
		public FormStockOperations()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form opens. The lookup combos are filled before the note tabs load,
		/// because each tab load ends by calling its edit method, and that method selects combo
		/// entries by Id. The jobs tab is not loaded here; it loads only when the user switches to
		/// it.
		/// </summary>
		private void FormStockOperations_Load(object sender, EventArgs e)
		{
			this.Top = 50;
			this.Left = 30;
			this.Size = new Size(1330, 860);

			loadSuppliers();
			loadCustomers();
			loadCurrency();
			loadStocks();
			loadJobTypes();
			loadJobs();
			loadTabStockInNotes();
			loadTabStockOutNotes();
			loadTabStockTransferNotes();
		}
		//-------------------------------------------------------------------------
		//-------------------------------------------------------------------------
		//-------------------------------------------------------------------------
		private void loadSuppliers()
		{
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			sQuery = "SELECT * FROM  stockmng.tblSuppliers ORDER BY Name ASC;";
			// The Name column is shown to the user. The Id column is what SelectedValue later
			// returns; updateStockInNotes stores it as SupplierId.
			oDBUtils.dbFillComboBox(tabSINcbSupplier, sQuery, "Name", "Id");
		}
		//-------------------------------------------------------------------------
		private void loadCustomers()
		{
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			sQuery = "SELECT * FROM  stockmng.tblCustomers ORDER BY Name ASC;";
			// One query fills both the stock-out customer combo and the job customer combo. The
			// shown text is Mark, so updateStockOutNotes saves the Mark text into CustomerName.
			oDBUtils.dbFillComboBox(tabSONcbCustomer, sQuery, "Mark", "Id");
			oDBUtils.dbFillComboBox(tabZAKcbCustomer, sQuery, "Mark", "Id");
		}
		//-------------------------------------------------------------------------
		private void loadCurrency()
		{
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			// There is no ORDER BY here. The stock-in and stock-out editors preselect the currency
			// whose Id is 1 when a new row is chosen.
			sQuery = "SELECT * FROM  stockmng.tblCurrency;";
			oDBUtils.dbFillComboBox(tabSINcbCurrency, sQuery, "Mark", "Id");
			oDBUtils.dbFillComboBox(tabSONcbCurrency, sQuery, "Mark", "Id");
		}
		//-------------------------------------------------------------------------
		private void loadStocks()
		{
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			// Ordered by Priority, not by name. All four stock combos share this one query, so the
			// in, out, transfer-from and transfer-to lists always show the same order.
			sQuery = "SELECT * FROM  stockmng.tblStocks ORDER BY Priority ASC;";
			oDBUtils.dbFillComboBox(tabSINcbStock, sQuery, "Name", "Id");
			oDBUtils.dbFillComboBox(tabSONcbStock, sQuery, "Name", "Id");
			oDBUtils.dbFillComboBox(tabSTRcbStockFrom, sQuery, "Name", "Id");
			oDBUtils.dbFillComboBox(tabSTRcbStockTo, sQuery, "Name", "Id");
		}
		//-------------------------------------------------------------------------
		private void loadJobTypes()
		{
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			sQuery = "SELECT * FROM  stockmng.tblJobTypes ORDER BY Name ASC;";
			oDBUtils.dbFillComboBox(tabZAKcbJobType, sQuery, "Name", "Id");
		}
		//-------------------------------------------------------------------------
		private void loadJobs()
		{
			// Builds a display column for jobs and binds it to the stock-out and transfer job
			// combos. It runs again at the end of loadTabStockOutNotes and
			// loadTabStockTransferNotes, so jobs saved on the jobs tab appear in these combos only
			// after one of those tabs reloads.
			dbUtils oDBUtils = new dbUtils();
			DataTable dt;
			string sQuery;
			sQuery = "SELECT * FROM  stockmng.tblJobs ORDER BY JobStart DESC;";
			oDBUtils.dbOpenDataTable(out dt, "stockmng.tblJobs", sQuery);
			// SetOrdinal(10) runs outside the try block. It needs tblJobs to return at least ten
			// columns, or it throws.
			dt.Columns.Add("_sJobLongName", typeof(String)).SetOrdinal(10);
			try
			{
				foreach (DataRow dr in dt.Rows)
				{
					// Example: JobPrefix "Z", JobNumber 15 and JobName "Roof" give "Z15 - Roof".
					dr["_sJobLongName"] = dr["JobPrefix"].ToString() + dr["JobNumber"].ToString() + " - " + dr["JobName"].ToString();
				}
			}
			catch (Exception ex)
			{
				// If a row fails, the loop stops and the error is reported. The combos below are
				// still bound, and rows not yet reached have an empty display text.
				Console.Error.WriteLine("FormStockOperations Error " + ex.Source + ": \" " + ex.Message + "\".");
				MessageBox.Show(ex.Message, "Error " + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			// Both combos use the same DataTable. updateStockOutNotes and updateStockTransferNotes
			// cast SelectedItem to DataRowView to read JobNumber and JobName from it.
			oDBUtils.dbFillComboBoxDataTable(tabSONcbJobNumber, dt, "_sJobLongName", "Id");
			tabSONcbJobNumber.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
			oDBUtils.dbFillComboBoxDataTable(tabSTRcbJobNumber, dt, "_sJobLongName", "Id");
			tabSTRcbJobNumber.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;

		}
		//-------------------------------------------------------------------------
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every tab switch reloads that tab's grid from the database, so the grids show
			// changes made elsewhere, such as in the detail forms. The indexes follow the order in
			// which the designer adds the tab pages.
			try
			{
				if (tabControl1.SelectedIndex == 0)
				{
					loadTabStockInNotes();
				}
				if (tabControl1.SelectedIndex == 1)
				{
					loadTabStockOutNotes();
				}
				if (tabControl1.SelectedIndex == 2)
				{
					loadTabStockTransferNotes();
				}
				if (tabControl1.SelectedIndex == 3)
				{
					loadTabJobs();
				}
				// The fifth tab page has no content and nothing to load.
				if (tabControl1.SelectedIndex == 4) { }
			}
			catch (Exception ex)
			{
				MessageBox.Show("Chyba\r\n" + ex);
			}
		}

		//--------------------------------------------------------------------------------
		//																								StockInNotes
		//--------------------------------------------------------------------------------
		private void loadTabStockInNotes()
		{
			// Binds the stock-in grid through dbUtils. The DataSource is then expected to be a
			// DataTable, because updateStockInNotes casts it to one. All columns are hidden first,
			// then only the five listed ones are shown, with Czech headers and fixed pixel widths.
			dbUtils oDBUtils = new dbUtils();

			oDBUtils.dbOpenDataGridView(dgvStockInNotes, "tblStockInNotes");

			foreach (DataGridViewColumn dc in dgvStockInNotes.Columns) dc.Visible = false;

			dgvStockInNotes.Columns["StockName"].HeaderText = "Sklad";
			dgvStockInNotes.Columns["StockName"].Visible = true;
			dgvStockInNotes.Columns["StockName"].Width = 80;

			dgvStockInNotes.Columns["SupplierName"].HeaderText = "Dodavatel";
			dgvStockInNotes.Columns["SupplierName"].Visible = true;
			dgvStockInNotes.Columns["SupplierName"].Width = 190;

			dgvStockInNotes.Columns["InvoiceNumber"].HeaderText = "Číslo faktury";
			dgvStockInNotes.Columns["InvoiceNumber"].Visible = true;
			dgvStockInNotes.Columns["InvoiceNumber"].Width = 150;

			dgvStockInNotes.Columns["InvoiceDate"].HeaderText = "Datum";
			dgvStockInNotes.Columns["InvoiceDate"].Visible = true;
			dgvStockInNotes.Columns["InvoiceDate"].Width = 90;

			dgvStockInNotes.Columns["Description"].HeaderText = "Název dokladu";
			dgvStockInNotes.Columns["Description"].Visible = true;
			dgvStockInNotes.Columns["Description"].Width = 230;

			// Selecting the last row puts the editor on that row after every load. When the grid
			// shows a new-row placeholder, that row is the placeholder and the editor is cleared
			// for a fresh entry.
			editStockInNotes(dgvStockInNotes.RowCount - 1);

		}
		//--------------------------------------------------------------------------------
		private void editStockInNotes(int nRowIndex)
		{
			// Selects the given row and copies it into the editor controls. nRowIndex must be an
			// existing row: on an empty grid, RowCount - 1 is -1 and Rows[-1] throws, because this
			// method has no negative-index check.
			DataGridViewRow dgvRowData;

			dgvRowData = dgvStockInNotes.Rows[nRowIndex];
			dgvStockInNotes.ClearSelection();
			dgvStockInNotes.Rows[nRowIndex].Selected = true;
			// For the placeholder row the editor is reset to defaults. The invoice date picker
			// keeps whatever value it already had, while the out and transfer tabs reset their
			// date to now.
			if (dgvRowData.IsNewRow)
			{
				tabSINcbStock.SelectedValue = 0;
				tabSINcbSupplier.SelectedValue = 0;
				tabSINcbCurrency.SelectedValue = 1;
				tabSINtbInvoiceNumber.Text = "";
				tabSINtbDocNumber.Text = "";
				tabSINtbDescription.Text = "";
				tabSINtbNote.Text = "";
				tabSINtbRate.Text = "";
				tabSINchbOpen.Checked = true;
				tabSINchbValid.Checked = true;
			}
			else
			{
				try
				{
					// Setting these combos raises SelectedIndexChanged, which recomputes
					// tabSINtbRate through tabSINloadCurrencyRate. The rate is never read from the
					// row itself.
					tabSINcbStock.SelectedValue = dgvRowData.Cells["StockId"].Value;
					tabSINcbSupplier.SelectedValue = dgvRowData.Cells["SupplierId"].Value;
					tabSINcbCurrency.SelectedValue = dgvRowData.Cells["CurrencyId"].Value;
					tabSINtbInvoiceNumber.Text = dgvRowData.Cells["InvoiceNumber"].Value.ToString();
					// Shows the Id as the document number, padded to four digits. For example, Id
					// 7 shows as "0007", and 12345 stays "12345".
					tabSINtbDocNumber.Text = dgvRowData.Cells["Id"].Value.ToString().PadLeft(4, '0');
					tabSINtbDescription.Text = dgvRowData.Cells["Description"].Value.ToString();
					tabSINtbNote.Text = dgvRowData.Cells["Note"].Value.ToString();
					tabSINchbOpen.Checked = (bool)dgvRowData.Cells["Open"].Value;
					tabSINchbValid.Checked = (bool)dgvRowData.Cells["Valid"].Value;
					// The date is set last. If it changes, the final rate lookup uses this row's
					// invoice date. If any earlier cast fails, for example on a DBNull in Open,
					// the empty catch skips the rest, and those controls keep the previous row's
					// values.
					tabSINdtpInvoiceDate.Value = (DateTime)dgvRowData.Cells["InvoiceDate"].Value;
				}
				catch (Exception)
				{
				}
			}
		}
		//-------------------------------------------------------------------------
		private void updateStockInNotes()
		{
			// Writes the editor into the grid's DataTable, then saves and rebinds through dbUtils.
			// The caller must have run loadTabStockInNotes first, so that DataSource is already a
			// DataTable.
			dbUtils oDbUtils = new dbUtils();

			DataTable oDataTable;
			DataRow oDataRow = null;

			oDataTable = (DataTable)dgvStockInNotes.DataSource;

			// With no selected row it falls back to the placeholder. If the grid has no
			// placeholder, NewRowIndex is -1 and this line throws.
			DataGridViewRow rowData = dgvStockInNotes.SelectedRows.Count > 0 ? dgvStockInNotes.SelectedRows[0] : dgvStockInNotes.Rows[dgvStockInNotes.NewRowIndex];

			if (!rowData.IsNewRow)
			{
				String sSelect;
				sSelect = "Id = " + rowData.Cells["Id"].Value;
				// Looks up the DataRow by Id with a filter such as "Id = 7". If nothing matches,
				// [0] throws here, outside the try block.
				oDataRow = oDataTable.Select(sSelect)[0];
			}

			if (oDataRow == null)
			{
				// A new row is added to the table before its fields are filled. On failure,
				// RejectChanges can then take it back out.
				oDataRow = oDataTable.NewRow();
				oDataTable.Rows.Add(oDataRow);
			}

			try
			{
				oDataRow["StockId"] = tabSINcbStock.SelectedValue;
				oDataRow["SupplierId"] = tabSINcbSupplier.SelectedValue;
				oDataRow["StockName"] = tabSINcbStock.Text;
				oDataRow["SupplierName"] = tabSINcbSupplier.Text;
				oDataRow["InvoiceNumber"] = tabSINtbInvoiceNumber.Text;
				oDataRow["Description"] = tabSINtbDescription.Text;
				oDataRow["Note"] = tabSINtbNote.Text;
				// Parses the picker's displayed text with the current culture. This drops the time
				// part of the picker's Value whenever the display format shows only the date.
				oDataRow["InvoiceDate"] = DateTime.Parse(tabSINdtpInvoiceDate.Text);
				oDataRow["CurrencyId"] = tabSINcbCurrency.SelectedValue;
				// An empty or non-numeric rate throws FormatException. The catch then reverts the
				// row, so a stock-in note can't be saved without a rate.
				oDataRow["CurrencyRate"] = float.Parse(tabSINtbRate.Text);
				oDataRow["Open"] = tabSINchbOpen.Checked;
				oDataRow["Valid"] = tabSINchbValid.Checked;

				// AcceptChanges marks every row of the table Unchanged. After this point,
				// RejectChanges in the catch has nothing to revert, and a new row stays in the
				// table even if the dbUtils calls below throw.
				oDataTable.AcceptChanges(); //velmi důležitý řádek

				oDbUtils.dbUpdateDataGridView(dgvStockInNotes, "tblStockInNotes");
				oDbUtils.dbOpenDataGridView(dgvStockInNotes, "tblStockInNotes");
			}
			catch (Exception ex)
			{
				oDataRow.RejectChanges();   // a new row leaves the table, an existing one gets its values back
				MessageBox.Show("Chybné zadání\r\n" + ex);
			}
		}
		//-------------------------------------------------------------------------
		private void tabSINbtnUlozit_Click(object sender, EventArgs e)
		{
			// After saving, the editor moves back to the last row, ready for the next entry.
			updateStockInNotes();
			editStockInNotes(dgvStockInNotes.RowCount - 1);

		}
		//-------------------------------------------------------------------------
		private void tabSINbtnSmazat_Click(object sender, EventArgs e)
		{
			dbUtils oDbUtils = new dbUtils();

			// Deletion acts only on an explicitly selected row. The grid is then rebound, and the
			// editor moves to the last row.
			if (dgvStockInNotes.SelectedRows.Count == 0) return;
			oDbUtils.dbDeleteDataGridViewSelectedRow(dgvStockInNotes, "tblStockInNotes");
			oDbUtils.dbOpenDataGridView(dgvStockInNotes, "tblStockInNotes");
			editStockInNotes(dgvStockInNotes.RowCount - 1);
		}
		//-------------------------------------------------------------------------
		private void dgvStockInNotes_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// RowEnter also fires when rows change in code, for example during a reload. Requiring
			// focus limits editor refreshes to rows the user moves to. The index check ignores
			// header events.
			if (((DataGridView)sender).Focused && e.RowIndex >= 0) editStockInNotes(e.RowIndex);
		}
		//-------------------------------------------------------------------------
		private void dgvStockInNotes_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// A header double-click gives RowIndex -1, and the placeholder row has a null Id.
				// Both throw, and the empty catch silently ignores them. The detail form opens
				// without blocking this one.
				int nIdStockInNote = int.Parse(dgvStockInNotes.Rows[e.RowIndex].Cells["Id"].Value.ToString());
				FormStockInNoteDetail f = new FormStockInNoteDetail(nIdStockInNote);
				f.Show();
			}
			catch (Exception) { }
		}
		//-------------------------------------------------------------------------
		private void tabSINloadCurrencyRate()
		{
			dbUtils myDbUtils = new dbUtils();
			dbApp myDbApp = new dbApp();


			// These events also fire while the combos are first being filled, before anything is
			// selected. That is why both values are checked for null.
			if (tabSINcbStock.SelectedValue == null) return;
			if (tabSINcbCurrency.SelectedValue == null) return;

			int nIdCurrency;
			String sMarkCurrency;
			// Looks up the currency of the selected stock. Only its Mark is used below; the Id
			// output is not used.
			myDbApp.getStockCurrency(Int32.Parse(tabSINcbStock.SelectedValue.ToString()), 
																out nIdCurrency, out sMarkCurrency);

			float rate;
			// Asks for the rate from the chosen currency's shown text to the stock's currency
			// mark, at the invoice date.
			myDbUtils.getCNBrate(tabSINcbCurrency.Text, sMarkCurrency,
															tabSINdtpInvoiceDate.Value, out rate);
			// Written with the current culture. For example, 25.3 shows as "25,3" under a
			// comma-decimal culture. updateStockInNotes parses it back with the same culture, so
			// the value round-trips.
			tabSINtbRate.Text = rate.ToString();
		}
		//-------------------------------------------------------------------------
		private void tabSINcbCurrency_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The currency, stock and date handlers all recompute the rate whenever any of the
			// three inputs changes, including changes made by editStockInNotes.
			tabSINloadCurrencyRate();
		}

		private void tabSINcbStock_SelectedIndexChanged(object sender, EventArgs e)
		{
			tabSINloadCurrencyRate();
		}

		private void tabSINdtpInvoiceDate_ValueChanged(object sender, EventArgs e)
		{
			tabSINloadCurrencyRate();
		}

		//--------------------------------------------------------------------------------
		//																								StockOutNotes
		//--------------------------------------------------------------------------------
		private void loadTabStockOutNotes()
		{
			// Unlike the stock-in tab, this builds its own DataTable, ordered newest release date
			// first. It adds a job display column before binding the grid.
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			sQuery = "SELECT * FROM  stockmng.tblStockOutNotes ORDER BY ReleaseDate DESC;";

			DataTable dt;
			oDBUtils.dbOpenDataTable(out dt, "tblStockOutNotes", sQuery);

			//doplním sloupec
			DataTable dtJobs;
			// The whole jobs table is loaded once and used for an in-memory lookup per note row,
			// instead of a join.
			oDBUtils.dbOpenDataTable(out dtJobs, "tblJobs");

			// SetOrdinal(8) needs at least eight columns in the result, or it throws.
			dt.Columns.Add("_sJobName", typeof(String)).SetOrdinal(8);
			foreach (DataRow dr in dt.Rows)
			{
				try
				{
					// If JobId is DBNull, int.Parse("") throws. If the Id matches no job,
					// rrJobs[0] throws. Either way the row is skipped and its job column stays
					// empty.
					int nIdJob = int.Parse(dr["JobId"].ToString());
					String sSelect1 = "Id = " + nIdJob.ToString();
					DataRow[] rrJobs = dtJobs.Select(sSelect1);
					dr["_sJobName"] = rrJobs[0]["JobPrefix"].ToString() + rrJobs[0]["JobNumber"].ToString() + " - " + rrJobs[0]["JobName"].ToString();
				}
				catch (Exception) { }
			}

			dgvStockOutNotes.DataSource = dt;
			oDBUtils.dbNewRowOnEdit(dgvStockOutNotes);

			foreach (DataGridViewColumn dc in dgvStockOutNotes.Columns) dc.Visible = false;

			dgvStockOutNotes.Columns["StockName"].HeaderText = "Sklad";
			dgvStockOutNotes.Columns["StockName"].Visible = true;
			// With the grid in Fill mode, FillWeight sets relative widths. The weights are 2, 4,
			// 5, 3 and 6, 20 in total, so StockName gets a tenth of the width and Description
			// three tenths.
			dgvStockOutNotes.Columns["StockName"].FillWeight = 2;

			dgvStockOutNotes.Columns["CustomerName"].HeaderText = "Zákazník";
			dgvStockOutNotes.Columns["CustomerName"].Visible = true;
			dgvStockOutNotes.Columns["CustomerName"].FillWeight = 4;

			dgvStockOutNotes.Columns["_sJobName"].HeaderText = "Zakázka";
			dgvStockOutNotes.Columns["_sJobName"].Visible = true;
			dgvStockOutNotes.Columns["_sJobName"].FillWeight = 5;

			dgvStockOutNotes.Columns["ReleaseDate"].HeaderText = "Datum";
			dgvStockOutNotes.Columns["ReleaseDate"].Visible = true;
			dgvStockOutNotes.Columns["ReleaseDate"].FillWeight = 3;

			dgvStockOutNotes.Columns["Description"].HeaderText = "Název dokladu";
			dgvStockOutNotes.Columns["Description"].Visible = true;
			dgvStockOutNotes.Columns["Description"].FillWeight = 6;

			// The editor is loaded before loadJobs rebinds the job combos, so the job combo is
			// refilled after its value was set from the row.
			editStockOutNotes(dgvStockOutNotes.RowCount - 1);

			loadJobs();
		}
		//--------------------------------------------------------------------------------
		private void editStockOutNotes(int nRowIndex)
		{
			DataGridViewRow dgvRowData;
			// Unlike editStockInNotes, this returns early on an empty grid, where RowCount - 1 is
			// -1.
			if (nRowIndex < 0) return;
			dgvRowData = dgvStockOutNotes.Rows[nRowIndex];
			dgvStockOutNotes.ClearSelection();
			dgvStockOutNotes.Rows[nRowIndex].Selected = true;
			if (dgvRowData.IsNewRow)
			{
				tabSONcbStock.SelectedValue = 0;
				tabSONcbCustomer.SelectedValue = 0;
				tabSONcbCurrency.SelectedValue = 1;
				tabSONtbInvoiceNumber.Text = "";
				tabSONtbDocNumber.Text = "";
				tabSONtbDescription.Text = "";
				tabSONtbNote.Text = "";
				tabSONdtpInvoiceDate.Value = DateTime.Now;
				tabSONchbOpen.Checked = true;
				tabSONchbValid.Checked = true;
			}
			else
			{
				try
				{
					tabSONcbStock.SelectedValue = dgvRowData.Cells["StockId"].Value;
					tabSONcbCustomer.SelectedValue = dgvRowData.Cells["CustomerId"].Value;
					tabSONcbCurrency.SelectedValue = dgvRowData.Cells["CurrencyId"].Value;
					tabSONtbInvoiceNumber.Text = dgvRowData.Cells["InvoiceNumber"].Value.ToString();
					// Pads to five digits. For example, Id 42 shows as "00042".
					tabSONtbDocNumber.Text = dgvRowData.Cells["Id"].Value.ToString().PadLeft(5, '0');
					tabSONcbJobNumber.SelectedValue = dgvRowData.Cells["JobId"].Value;
					tabSONtbDescription.Text = dgvRowData.Cells["Description"].Value.ToString();
					tabSONtbNote.Text = dgvRowData.Cells["Note"].Value.ToString();
					tabSONchbOpen.Checked = (bool)dgvRowData.Cells["Open"].Value;
					tabSONchbValid.Checked = (bool)dgvRowData.Cells["Valid"].Value;
					// The release date is read into the picker the form calls the invoice date. It
					// is set last, so a failed cast earlier in the try leaves it on the previous
					// row's value.
					tabSONdtpInvoiceDate.Value = (DateTime)dgvRowData.Cells["ReleaseDate"].Value;
				}
				catch (Exception)
				{
				}
			}
		}
		//-------------------------------------------------------------------------
		private void updateStockOutNotes()
		{
			dbUtils oDbUtils = new dbUtils();

			DataTable oDataTable;
			DataRow oDataRow = null;

			oDataTable = (DataTable)dgvStockOutNotes.DataSource;

			DataGridViewRow rowData = dgvStockOutNotes.SelectedRows.Count > 0 ? dgvStockOutNotes.SelectedRows[0] : dgvStockOutNotes.Rows[dgvStockOutNotes.NewRowIndex];

			if (!rowData.IsNewRow)
			{
				String sSelect;
				sSelect = "Id = " + rowData.Cells["Id"].Value;
				oDataRow = oDataTable.Select(sSelect)[0];
			}

			if (oDataRow == null)
			{
				oDataRow = oDataTable.NewRow();
				oDataTable.Rows.Add(oDataRow);
			}

			try
			{
				oDataRow["StockId"] = tabSONcbStock.SelectedValue;
				oDataRow["StockName"] = tabSONcbStock.Text;
				oDataRow["CustomerId"] = tabSONcbCustomer.SelectedValue;
				oDataRow["CustomerName"] = tabSONcbCustomer.Text;
				// If no job is selected, SelectedValue is null, and ToString throws. The catch
				// then reverts the row.
				oDataRow["JobId"] = int.Parse(tabSONcbJobNumber.SelectedValue.ToString());
				// JobNumber and JobName are copied from the chosen job's row in the loadJobs
				// table, not typed by the user.
				oDataRow["JobNumber"] = ((DataRowView)tabSONcbJobNumber.SelectedItem)["JobNumber"];
				oDataRow["JobName"] = ((DataRowView)tabSONcbJobNumber.SelectedItem)["JobName"];
				oDataRow["InvoiceNumber"] = tabSONtbInvoiceNumber.Text;
				oDataRow["Description"] = tabSONtbDescription.Text;
				oDataRow["Note"] = tabSONtbNote.Text;
				oDataRow["ReleaseDate"] = DateTime.Parse(tabSONdtpInvoiceDate.Text);
				oDataRow["CurrencyId"] = tabSONcbCurrency.SelectedValue;
				oDataRow["Open"] = tabSONchbOpen.Checked;
				oDataRow["Valid"] = tabSONchbValid.Checked;

				oDataTable.AcceptChanges(); //velmi důležitý řádek

				oDbUtils.dbUpdateDataGridView(dgvStockOutNotes, "tblStockOutNotes");
				// This reloads the whole tab, which recomputes the job column, rebinds the job
				// combos and reselects the last row.
				loadTabStockOutNotes();
			}
			catch (Exception ex)
			{
				// Because of the AcceptChanges above, this reverts the row only when the failure
				// happened while the fields were being filled.
				oDataRow.RejectChanges();
				MessageBox.Show("Chybné zadání\r\n" + ex);
			}
		}
		//-------------------------------------------------------------------------
		private void tabSONbtnUlozit_Click(object sender, EventArgs e)
		{
			updateStockOutNotes();
			// This runs after loadTabStockOutNotes has already selected the last row, so it
			// applies the same selection a second time.
			editStockOutNotes(dgvStockOutNotes.RowCount - 1);

		}
		//-------------------------------------------------------------------------
		private void tabSONbtnSmazat_Click(object sender, EventArgs e)
		{
			dbUtils oDbUtils = new dbUtils();

			if (dgvStockOutNotes.SelectedRows.Count == 0) return;
			// The refresh here uses dbOpenDataGridView, not loadTabStockOutNotes.
			oDbUtils.dbDeleteDataGridViewSelectedRow(dgvStockOutNotes, "tblStockOutNotes");
			oDbUtils.dbOpenDataGridView(dgvStockOutNotes, "tblStockOutNotes");
			editStockOutNotes(dgvStockOutNotes.RowCount - 1);
		}
		//-------------------------------------------------------------------------
		private void dgvStockOutNotes_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (((DataGridView)sender).Focused && e.RowIndex >= 0) editStockOutNotes(e.RowIndex);
		}
		//-------------------------------------------------------------------------
		private void dgvStockOutNotes_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// A header click or the placeholder row throws, and the empty catch silently
				// ignores it.
				int nIdStockOutNote = int.Parse(dgvStockOutNotes.Rows[e.RowIndex].Cells["Id"].Value.ToString());
				FormStockOutNoteDetail f = new FormStockOutNoteDetail(nIdStockOutNote);
				f.Show();
			}
			catch (Exception) { }
		}

		//--------------------------------------------------------------------------------
		//																								StockTransferNotes
		//--------------------------------------------------------------------------------
		private void loadTabStockTransferNotes()
		{
			dbUtils oDBUtils = new dbUtils();
			string sQuery;
			// Same structure as the stock-out load, ordered newest transfer first. The job column
			// is again placed at ordinal 8.
			sQuery = "SELECT * FROM  stockmng.tblStockTransferNotes ORDER BY TransferDate DESC;";

			DataTable dt;
			oDBUtils.dbOpenDataTable(out dt, "tblStockTransferNotes", sQuery);

			//doplním sloupec
			DataTable dtJobs;
			oDBUtils.dbOpenDataTable(out dtJobs, "tblJobs");

			dt.Columns.Add("_sJobName", typeof(String)).SetOrdinal(8);
			foreach (DataRow dr in dt.Rows)
			{
				try
				{
					int nIdJob = int.Parse(dr["JobId"].ToString());
					String sSelect1 = "Id = " + nIdJob.ToString();
					DataRow[] rrJobs = dtJobs.Select(sSelect1);
					dr["_sJobName"] = rrJobs[0]["JobPrefix"].ToString() + rrJobs[0]["JobNumber"].ToString() + " - " + rrJobs[0]["JobName"].ToString();
				}
				catch (Exception) { }
			}

			dgvStockTransferNotes.DataSource = dt;
			oDBUtils.dbNewRowOnEdit(dgvStockTransferNotes);

			foreach (DataGridViewColumn dc in dgvStockTransferNotes.Columns) dc.Visible = false;

			dgvStockTransferNotes.Columns["Id"].HeaderText = "Id";
			dgvStockTransferNotes.Columns["Id"].Visible = true;
			// The Id column is shown here as well. Weights 1, 2, 2, 5, 3 and 6 total 19, so Id
			// gets about a nineteenth of the width.
			dgvStockTransferNotes.Columns["Id"].FillWeight = 1;

			dgvStockTransferNotes.Columns["StockFromName"].HeaderText = "Sklad výdej";
			dgvStockTransferNotes.Columns["StockFromName"].Visible = true;
			dgvStockTransferNotes.Columns["StockFromName"].FillWeight = 2;

			dgvStockTransferNotes.Columns["StockToName"].HeaderText = "Sklad příjem";
			dgvStockTransferNotes.Columns["StockToName"].Visible = true;
			dgvStockTransferNotes.Columns["StockToName"].FillWeight = 2;

			dgvStockTransferNotes.Columns["_sJobName"].HeaderText = "Zakázka";
			dgvStockTransferNotes.Columns["_sJobName"].Visible = true;
			dgvStockTransferNotes.Columns["_sJobName"].FillWeight = 5;

			dgvStockTransferNotes.Columns["TransferDate"].HeaderText = "Datum";
			dgvStockTransferNotes.Columns["TransferDate"].Visible = true;
			dgvStockTransferNotes.Columns["TransferDate"].FillWeight = 3;

			dgvStockTransferNotes.Columns["Description"].HeaderText = "Název dokladu";
			dgvStockTransferNotes.Columns["Description"].Visible = true;
			dgvStockTransferNotes.Columns["Description"].FillWeight = 6;

			editStockTransferNotes(dgvStockTransferNotes.RowCount - 1);

			// Refreshes the job combos after the editor is loaded, the same as on the stock-out
			// tab.
			loadJobs();
		}
		//--------------------------------------------------------------------------------
		private void editStockTransferNotes(int nRowIndex)
		{
			DataGridViewRow dgvRowData;
			if (nRowIndex < 0) return;
			dgvRowData = dgvStockTransferNotes.Rows[nRowIndex];
			dgvStockTransferNotes.ClearSelection();
			dgvStockTransferNotes.Rows[nRowIndex].Selected = true;
			if (dgvRowData.IsNewRow)
			{
				// Also clears the currency marks and the rate. Those are filled again once both
				// stock combos get a selection.
				tabSTRcbStockFrom.SelectedValue = 0;
				tabSTRcbStockTo.SelectedValue = 0;
				tabSTRtbInvoiceNumber.Text = "";
				tabSTRtbDocNumber.Text = "";
				tabSTRcbJobNumber.SelectedValue = 0;
				tabSTRtbDescription.Text = "";
				tabSTRtbNote.Text = "";
				tabSTRtbCurrencyRate.Text = "";
				tabSTRtbStockFromCurrency.Text = "";
				tabSTRtbStockToCurrency.Text = "";
				tabSTRdtpDate.Value = DateTime.Now;
				tabSTRchbOpen.Checked = true;
				tabSTRchbValid.Checked = true;
			}
			else
			{
				try
				{
					tabSTRcbStockFrom.SelectedValue = dgvRowData.Cells["StockFromId"].Value;
					tabSTRcbStockTo.SelectedValue = dgvRowData.Cells["StockToId"].Value;
					tabSTRtbInvoiceNumber.Text = dgvRowData.Cells["InvoiceNumber"].Value.ToString();
					// Pads to five digits. The currency marks and rate are not read from the row;
					// they come from the stock combo handlers.
					tabSTRtbDocNumber.Text = dgvRowData.Cells["Id"].Value.ToString().PadLeft(5, '0');
					tabSTRcbJobNumber.SelectedValue = dgvRowData.Cells["JobId"].Value;
					tabSTRtbDescription.Text = dgvRowData.Cells["Description"].Value.ToString();
					tabSTRtbNote.Text = dgvRowData.Cells["Note"].Value.ToString();
					tabSTRchbOpen.Checked = (bool)dgvRowData.Cells["Open"].Value;
					tabSTRchbValid.Checked = (bool)dgvRowData.Cells["Valid"].Value;
					// Set last, so the final rate lookup uses this transfer's date.
					tabSTRdtpDate.Value = (DateTime)dgvRowData.Cells["TransferDate"].Value;
				}
				catch (Exception)
				{
				}
			}
		}
		//-------------------------------------------------------------------------
		private void updateStockTransferNotes()
		{
			dbUtils oDbUtils = new dbUtils();

			DataTable oDataTable;
			DataRow oDataRow = null;

			oDataTable = (DataTable)dgvStockTransferNotes.DataSource;

			DataGridViewRow rowData = dgvStockTransferNotes.SelectedRows.Count > 0 ? dgvStockTransferNotes.SelectedRows[0] : dgvStockTransferNotes.Rows[dgvStockTransferNotes.NewRowIndex];

			if (!rowData.IsNewRow)
			{
				String sSelect;
				sSelect = "Id = " + rowData.Cells["Id"].Value;
				oDataRow = oDataTable.Select(sSelect)[0];
			}

			if (oDataRow == null)
			{
				oDataRow = oDataTable.NewRow();
				oDataTable.Rows.Add(oDataRow);
			}

			try
			{
				oDataRow["StockFromId"] = tabSTRcbStockFrom.SelectedValue;
				oDataRow["StockFromName"] = tabSTRcbStockFrom.Text;
				oDataRow["StockToId"] = tabSTRcbStockTo.SelectedValue;
				oDataRow["StockToName"] = tabSTRcbStockTo.Text;
				// If no job is selected, this throws, and the new or edited row is reverted.
				oDataRow["JobId"] = int.Parse(tabSTRcbJobNumber.SelectedValue.ToString());
				oDataRow["JobNumber"] = ((DataRowView)tabSTRcbJobNumber.SelectedItem)["JobNumber"];
				oDataRow["JobName"] = ((DataRowView)tabSTRcbJobNumber.SelectedItem)["JobName"];
				oDataRow["InvoiceNumber"] = tabSTRtbInvoiceNumber.Text;
				oDataRow["Description"] = tabSTRtbDescription.Text;
				oDataRow["Note"] = tabSTRtbNote.Text;
				oDataRow["TransferDate"] = DateTime.Parse(tabSTRdtpDate.Text);
				// The rate is required. An empty rate box makes float.Parse throw, so the transfer
				// is not saved.
				oDataRow["CurrencyRate"] = float.Parse(tabSTRtbCurrencyRate.Text); 
				oDataRow["Open"] = tabSTRchbOpen.Checked;
				oDataRow["Valid"] = tabSTRchbValid.Checked;

				oDataTable.AcceptChanges(); //velmi důležitý řádek

				oDbUtils.dbUpdateDataGridView(dgvStockTransferNotes, "tblStockTransferNotes");
				// Rebuilds the tab as the stock-out update does, including the job lookup and the
				// job combos.
				loadTabStockTransferNotes();
			}
			catch (Exception ex)
			{
				oDataRow.RejectChanges();
				MessageBox.Show("Chybné zadání\r\n" + ex);
			}
		}
		//-------------------------------------------------------------------------
		private void tabSTRbtnUlozit_Click(object sender, EventArgs e)
		{
			updateStockTransferNotes();
			// Moves the editor back to the last row, usually the placeholder.
			editStockTransferNotes(dgvStockTransferNotes.RowCount - 1);

		}
		//-------------------------------------------------------------------------
		private void tabSTRbtnSmazat_Click(object sender, EventArgs e)
		{
			dbUtils oDbUtils = new dbUtils();

			if (dgvStockTransferNotes.SelectedRows.Count == 0) return;
			// Reloads through dbOpenDataGridView and then reselects the last row.
			oDbUtils.dbDeleteDataGridViewSelectedRow(dgvStockTransferNotes, "tblStockTransferNotes");
			oDbUtils.dbOpenDataGridView(dgvStockTransferNotes, "tblStockTransferNotes");
			editStockTransferNotes(dgvStockTransferNotes.RowCount - 1);
		}
		//-------------------------------------------------------------------------
		private void dgvStockTransferNotes_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (((DataGridView)sender).Focused && e.RowIndex >= 0) editStockTransferNotes(e.RowIndex);
		}
		//-------------------------------------------------------------------------
		private void dgvStockTransferNotes_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// A header click or the placeholder row throws, and the empty catch silently
				// ignores it.
				int nIdStockTransferNote = int.Parse(dgvStockTransferNotes.Rows[e.RowIndex].Cells["Id"].Value.ToString());
				FormStockTransferNoteDetail f = new FormStockTransferNoteDetail(nIdStockTransferNote);
				f.Show();
			}
			catch (Exception) { }
		}
		//-------------------------------------------------------------------------
		private void tabSTRloadCurrencyRate()
		{
			dbUtils myDbUtils = new dbUtils();
			dbApp myDbApp = new dbApp();


			// Both stocks must be selected. While the combos are still being filled, either one
			// may be null.
			if (tabSTRcbStockFrom.SelectedValue == null) return;
			if (tabSTRcbStockTo.SelectedValue == null) return;

			int nIdCurrencyFrom, nIdCurrencyTo;
			String sMarkCurrencyFrom, sMarkCurrencyTo;

			myDbApp.getStockCurrency(Int32.Parse(tabSTRcbStockFrom.SelectedValue.ToString()),
																out nIdCurrencyFrom, out sMarkCurrencyFrom);

			myDbApp.getStockCurrency(Int32.Parse(tabSTRcbStockTo.SelectedValue.ToString()),
																out nIdCurrencyTo, out sMarkCurrencyTo);

			float rate;
			// The rate converts the source stock's currency into the target stock's currency, at
			// the transfer date. The two marks are displayed next to it so the direction is
			// visible.
			myDbUtils.getCNBrate(sMarkCurrencyFrom, sMarkCurrencyTo,
															tabSTRdtpDate.Value, out rate);
			tabSTRtbStockFromCurrency.Text = sMarkCurrencyFrom;
			tabSTRtbStockToCurrency.Text = sMarkCurrencyTo;
			tabSTRtbCurrencyRate.Text = rate.ToString();
		}

		/// <summary>
		/// All three transfer handlers recompute the marks and the rate whenever a stock or the
		/// date changes.
		/// </summary>
		private void tabSTRcbStockFrom_SelectedIndexChanged(object sender, EventArgs e)
		{
			tabSTRloadCurrencyRate();
		}

		private void tabSTRcbStockTo_SelectedIndexChanged(object sender, EventArgs e)
		{
			tabSTRloadCurrencyRate();
		}

		private void tabSTRdtpDate_ValueChanged(object sender, EventArgs e)
		{
			tabSTRloadCurrencyRate();
		}

		//--------------------------------------------------------------------------------
		//																								JobList
		//--------------------------------------------------------------------------------
		private void loadTabJobs()
		{
			// Loads the jobs, customers and job types in full, then resolves the names in memory
			// for each job. This runs only when the user switches to the jobs tab.
			dbUtils oDBUtils = new dbUtils();
			DataTable dt;
			oDBUtils.dbOpenDataTable(out dt, "tblJobs");

			//doplním sloupec
			DataTable dtCustomers;
			oDBUtils.dbOpenDataTable(out dtCustomers, "tblCustomers");
			//doplním sloupec
			DataTable dtJobTypes;
			oDBUtils.dbOpenDataTable(out dtJobTypes, "tblJobTypes");

			// These are inserted one after another, so they end up at positions 1, 2 and 3, right
			// after the first column.
			dt.Columns.Add("_sJobNumber", typeof(String)).SetOrdinal(1);
			dt.Columns.Add("_sJobType", typeof(String)).SetOrdinal(2);
			dt.Columns.Add("_sCustomer", typeof(String)).SetOrdinal(3);

			foreach (DataRow dr in dt.Rows)
			{
				// This runs outside the try, so every job gets a number. For example, prefix "Z"
				// and number 15 give "Z15".
				dr["_sJobNumber"] = dr["JobPrefix"].ToString() + dr["JobNumber"].ToString();
				try
				{
					// The customer is resolved before the job type in one try block. If the
					// customer lookup fails, the job type stays empty too.
					int nIdCustomer = int.Parse(dr["CustomerId"].ToString());
					String sSelect1 = "Id = " + nIdCustomer.ToString();
					DataRow[] rrCustomer = dtCustomers.Select(sSelect1);
					dr["_sCustomer"] = rrCustomer[0]["Name"].ToString();

					int nIdJobType = int.Parse(dr["JobTypeId"].ToString());
					String sSelect2 = "Id = " + nIdJobType.ToString();
					DataRow[] rrJobType = dtJobTypes.Select(sSelect2);
					dr["_sJobType"] = rrJobType[0]["Name"].ToString();
				}
				catch (Exception) { }
			}

			// This grid has no Fill mode, so the fixed widths below apply as given.
			dgvJobList.DataSource = dt;
			oDBUtils.dbNewRowOnEdit(dgvJobList);
			foreach (DataGridViewColumn dc in dgvJobList.Columns) dc.Visible = false;

			dgvJobList.Columns["_sJobNumber"].HeaderText = "Zak.číslo";
			dgvJobList.Columns["_sJobNumber"].Visible = true;
			dgvJobList.Columns["_sJobNumber"].Width = 80;

			dgvJobList.Columns["_sCustomer"].HeaderText = "Zákazník";
			dgvJobList.Columns["_sCustomer"].Visible = true;
			dgvJobList.Columns["_sCustomer"].Width = 200;

			dgvJobList.Columns["_sJobType"].HeaderText = "Druh";
			dgvJobList.Columns["_sJobType"].Visible = true;
			dgvJobList.Columns["_sJobType"].Width = 100;

			dgvJobList.Columns["JobName"].HeaderText = "Název";
			dgvJobList.Columns["JobName"].Visible = true;
			dgvJobList.Columns["JobName"].Width = 200;

			dgvJobList.Columns["Note"].HeaderText = "Poznámka";
			dgvJobList.Columns["Note"].Visible = true;
			dgvJobList.Columns["Note"].Width = 250;

			dgvJobList.Columns["JobStart"].HeaderText = "Začátek";
			dgvJobList.Columns["JobStart"].Visible = true;
			dgvJobList.Columns["JobStart"].Width = 120;

			dgvJobList.Columns["JobEnd"].HeaderText = "Konec";
			dgvJobList.Columns["JobEnd"].Visible = true;
			dgvJobList.Columns["JobEnd"].Width = 120;

			// Moves the editor to the last row, as the note tabs do.
			editJobList(dgvJobList.RowCount - 1);
		}
		//--------------------------------------------------------------------------------
		private void editJobList(int nRowIndex)
		{
			DataGridViewRow dgvRowData;

			// Same precondition as editStockInNotes: there is no negative-index check, so an empty
			// grid makes Rows[-1] throw.
			dgvRowData = dgvJobList.Rows[nRowIndex];
			dgvJobList.ClearSelection();
			dgvJobList.Rows[nRowIndex].Selected = true;
			if (dgvRowData.IsNewRow)
			{
				tabZAKcbJobType.SelectedValue = 0;
				tabZAKcbCustomer.SelectedValue = 0;
				tabZAKtbId.Text = "";
				tabZAKtbJobName.Text = "";
				tabZAKtbJobNumber.Text = "";
				tabZAKtbJobPrefix.Text = "";
				tabZAKtbNote.Text = "";
				tabZAKdtStart.Text = "";
				tabZAKdtEnd.Text = "";
				tabZAKchbOpen.Checked = true;
				tabZAKchbValid.Checked = true;
			}
			else
			{
				try
				{
					tabZAKtbId.Text = dgvRowData.Cells["Id"].Value.ToString().PadLeft(5, '0');
					tabZAKcbJobType.SelectedValue = dgvRowData.Cells["JobTypeId"].Value;
					tabZAKcbCustomer.SelectedValue = dgvRowData.Cells["CustomerId"].Value;
					tabZAKtbJobPrefix.Text = dgvRowData.Cells["JobPrefix"].Value.ToString();
					tabZAKtbJobNumber.Text = dgvRowData.Cells["JobNumber"].Value.ToString();
					tabZAKtbJobName.Text = dgvRowData.Cells["JobName"].Value.ToString();
					tabZAKtbNote.Text = dgvRowData.Cells["Note"].Value.ToString();
					// The Open checkbox shows the job's Active column, and updateJobList writes it
					// back to Active.
					tabZAKchbOpen.Checked = (bool)dgvRowData.Cells["Active"].Value;
					tabZAKchbValid.Checked = (bool)dgvRowData.Cells["Valid"].Value;
					// The dates are set last, with JobEnd last of all. If JobEnd is DBNull, only
					// that picker keeps the previous job's date.
					tabZAKdtStart.Value = (DateTime)dgvRowData.Cells["JobStart"].Value;
					tabZAKdtEnd.Value = (DateTime)dgvRowData.Cells["JobEnd"].Value;
				}
				catch (Exception)
				{
				}
			}
		}
		//-------------------------------------------------------------------------
		private void updateJobList()
		{
			dbUtils oDbUtils = new dbUtils();

			DataTable oDataTable;
			DataRow oDataRow = null;

			oDataTable = (DataTable)dgvJobList.DataSource;

			// Same row resolution as the note tabs: the selected row, else the placeholder. An
			// existing row is found by its Id.
			DataGridViewRow rowData = dgvJobList.SelectedRows.Count > 0 ? dgvJobList.SelectedRows[0] : dgvJobList.Rows[dgvJobList.NewRowIndex];

			if (!rowData.IsNewRow)
			{
				String sSelect;
				sSelect = "Id = " + rowData.Cells["Id"].Value;
				oDataRow = oDataTable.Select(sSelect)[0];
			}

			if (oDataRow == null)
			{
				oDataRow = oDataTable.NewRow();
				oDataTable.Rows.Add(oDataRow);
			}

			try
			{
				oDataRow["JobTypeId"] = tabZAKcbJobType.SelectedValue;
				oDataRow["CustomerId"] = tabZAKcbCustomer.SelectedValue;
				// JobNumber is stored as the raw text from the box. loadJobs and loadTabJobs join
				// it with the prefix for display.
				oDataRow["JobNumber"] = tabZAKtbJobNumber.Text;
				oDataRow["JobPrefix"] = tabZAKtbJobPrefix.Text;
				oDataRow["JobName"] = tabZAKtbJobName.Text;
				oDataRow["Note"] = tabZAKtbNote.Text;
				oDataRow["JobStart"] = DateTime.Parse(tabZAKdtStart.Text);
				oDataRow["JobEnd"] = DateTime.Parse(tabZAKdtEnd.Text);
				// Records the save time as a formatted string, year first with a 24-hour time.
				oDataRow["Edited"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				oDataRow["Active"] = tabZAKchbOpen.Checked;
				oDataRow["Valid"] = tabZAKchbValid.Checked;

				oDataTable.AcceptChanges(); //velmi důležitý řádek

				oDbUtils.dbUpdateDataGridView(dgvJobList, "tblJobs");
				// Reloading rebuilds the computed number, customer and type columns. The job
				// combos on the other tabs are refreshed only when those tabs reload.
				loadTabJobs();
			}
			catch (Exception ex)
			{
				// Reverts the row only if the failure came before AcceptChanges.
				oDataRow.RejectChanges();
				MessageBox.Show("Chybné zadání\r\n" + ex);
			}
		}
		//-------------------------------------------------------------------------
		private void tabZAKbtnUlozit_Click(object sender, EventArgs e)
		{
			updateJobList();
			// Selects the last row again after the reload, clearing the editor for a new job.
			editJobList(dgvJobList.RowCount - 1);

		}
		//-------------------------------------------------------------------------
		private void tabZAKbtnSmazat_Click(object sender, EventArgs e)
		{
			dbUtils oDbUtils = new dbUtils();

			if (dgvJobList.SelectedRows.Count == 0) return;
			oDbUtils.dbDeleteDataGridViewSelectedRow(dgvJobList, "tblJobs");
			// Deleting goes through a full loadTabJobs, so the computed columns are rebuilt before
			// the editor moves to the last row.
			loadTabJobs();
			editJobList(dgvJobList.RowCount - 1);
		}
		//-------------------------------------------------------------------------
		private void dgvJobList_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Only user navigation in the focused grid refreshes the job editor; row changes made
			// in code are ignored.
			if (((DataGridView)sender).Focused && e.RowIndex >= 0) editJobList(e.RowIndex);
		}
		//-------------------------------------------------------------------------
	}
}

/*
 * Drive FormStockGroups the way a user does: pick a tab by index, type into grid cells, then click
 * the save or delete button. The result is checked in the database or in a newly opened form. Each
 * test seeds its own rows first, on a database the DbTest base has just rebuilt.
 */
using System.Windows.Forms;
using Xunit;

namespace StockMng.Tests
{
    // Číselníky: FormStockGroups
    public class CodebooksTests : DbTest
    {
        // typed into a grid cell as a user does
        static void Type(DataGridView dgv, int row, string column, object value)
        {
            // Making the cell current is what lets BeginEdit open its editor on it; on NewRowIndex
            // the edit turns the empty row into a data row.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = value.ToString();
            dgv.EndEdit();
        }

        [Fact]
        public void RowsAddedOrEditedAndSavedAreThereAfterReopening()
        {
            Db.Exec("INSERT INTO tblStocks (Mark, Name) VALUES ('H', 'Hlavní'); INSERT INTO tblSuppliers (Mark, Name) VALUES ('TME', 'TME');");
            var f = Ui.Show(new FormStockGroups());
            Ui.Tab(f, 6);
            var dgv = Ui.Get<DataGridView>(f, "dgvCurrency");
            // Tab 6 holds currencies, tab 2 suppliers and tab 7 stocks; one click on btnUlozit
            // saves all three grids.
            Type(dgv, dgv.NewRowIndex, "Mark", "EUR");
            Ui.Tab(f, 2);
            dgv = Ui.Get<DataGridView>(f, "dgvSuppliers");
            Type(dgv, dgv.NewRowIndex, "Mark", "FAR");
            Ui.Tab(f, 7);
            dgv = Ui.Get<DataGridView>(f, "dgvStocks");
            Type(dgv, 0, "CurrencyId", 1);
            Ui.Click(f, "btnUlozit");

            // The new form reloads from the database, so these checks see only what the save
            // wrote.
            f = Ui.Show(new FormStockGroups());
            Assert.Single(Ui.Table(f, "dgvCurrency").Select("Mark = 'EUR'"));
            Assert.Single(Ui.Table(f, "dgvStocks").Select("Name = 'Hlavní' AND CurrencyId = 1"));
            Assert.Single(Ui.Table(f, "dgvSuppliers").Select("Mark = 'FAR' AND Active = true"));   // empty cells left to the defaults
        }

        // a click on a row and then on the empty row, as Mono handles it, and typing there
        [Fact]
        public void RowsTypedOneAfterAnotherIntoTheEmptyRowAreSavedWithoutBlankRows()
        {
            Db.Exec("INSERT INTO tblCurrency (Mark, Name) VALUES ('EUR', 'Euro');");
            var f = Ui.Show(new FormStockGroups());
            Ui.Tab(f, 6);
            var dgv = Ui.Get<DataGridView>(f, "dgvCurrency");
            foreach (string mark in new[] { "USD", "GBP" })
            {
                // Each round clicks row 0 first and then the new row, and Name goes into
                // CurrentRow, the row that typing the mark has just created.
                dgv.CurrentCell = dgv.Rows[0].Cells["Mark"];
                Type(dgv, dgv.NewRowIndex, "Mark", mark);
                Type(dgv, dgv.CurrentRow.Index, "Name", mark.ToLower());
            }
            // Four currencies plus the one empty row; a stray blank row would make it 6.
            Assert.Equal(5, dgv.RowCount);
            Ui.Click(f, "btnUlozit");
            // Only the typed rows have Id above 2, so only their names are shown; CONCAT_WS drops
            // the NULL and leaves CZK and EUR as bare marks.
            Assert.Equal("CZK,EUR,GBP gbp,USD usd", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', Mark, IF(Id > 2, Name, NULL)) ORDER BY Mark) FROM tblCurrency"));
        }

        [Fact]
        public void OdstranitDeletesTheSelectedRowOfTheCurrentTab()
        {
            Db.Exec("INSERT INTO tblSuppliers (Mark, Name) VALUES ('FAR', 'Farnell'), ('TME', 'TME');");
            var f = Ui.Show(new FormStockGroups());
            Ui.Tab(f, 2);
            var dgv = Ui.Get<DataGridView>(f, "dgvSuppliers");
            dgv.CurrentCell = dgv.Rows[1].Cells["Name"];
            dgv.Rows[1].Selected = true;
            // No MessageBoxes is active, so a confirmation box would be answered No by the base
            // class's watchdog and fail the test when it is disposed.
            Ui.Click(f, "btnSmazat");
            Assert.Equal("Farnell", Db.Scalar("SELECT GROUP_CONCAT(Name) FROM tblSuppliers"));
            Assert.Single(Ui.Table(f, "dgvSuppliers").Rows);
        }
    }
}

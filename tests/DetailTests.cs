/*
 * Open the detail windows behind stock notes and inventories by calling the grids' double-click
 * handlers directly. Each test then reads the title and grid of the newest open form. Lines
 * flattens that grid into pipe-joined strings, printing decimals with at most two places, so 1.50
 * reads 1.5 and 2.00 reads 2. The note test makes its stock moves through the item cards; the
 * inventory tests seed their moves or type them in.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StockMng.Tests
{
    // the details a double-click opens: FormStockInNoteDetail, FormStockOutNoteDetail, FormStockInventoryDetail
    public class DetailTests : DbTest
    {
        /// <summary>
        /// A left button with a click count of 2, passed inside the cell event arguments below.
        /// </summary>
        static readonly MouseEventArgs DoubleClick = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);

        static string[] Lines(Form detail) =>
            ((DataTable)Ui.Get<DataGridView>(detail, "dgvDetail").DataSource).Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Select(v => v is decimal d ? d.ToString("0.##") : v.ToString()))).ToArray();

        [Fact]
        public void NoteDetailsListTheLinesReceivedAndIssuedThroughTheCards()
        {
            Db.Exec(StockItemTests.Seed + "INSERT INTO tblStockItems (Id, ClassA, ClassB, ClassC, PartNumber, Manufacturer) VALUES (1001, 1, 1, 1, 'C100N', 1);");
            using (new MessageBoxes())
            {
                var card = StockItemTests.Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
                StockItemTests.Receive(card, 1, "1469847", "10");
                StockItemTests.Issue(card, 1, "4");
                card = StockItemTests.Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1001);
                StockItemTests.Receive(card, 1, "9406352", "25");
            }

            var f = Ui.Show(new FormStockOperations());
            // The grid's row order is not fixed, so the index of note Id 1 is looked up in the
            // bound table.
            int row = Ui.Table(f, "dgvStockInNotes").Rows.IndexOf(Ui.Table(f, "dgvStockInNotes").Select("Id = 1")[0]);
            Ui.Call(f, "dgvStockInNotes_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, row, 0, 0, DoubleClick));
            // The detail is the last form in Application.OpenForms, the one the handler has just
            // opened.
            Form detail = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal("Příjemka 0001", detail.Text);
            // Both cards' receipts appear under stock-in note 1, one line per item.
            Assert.Equal(new[] { "1000|R10K||10|1.5|CZK", "1001|C100N||25|1.5|CZK" }, Lines(detail));

            // Tab 1 holds the stock-out notes grid.
            Ui.Tab(f, 1);
            row = Ui.Table(f, "dgvStockOutNotes").Rows.IndexOf(Ui.Table(f, "dgvStockOutNotes").Select("Id = 1")[0]);
            Ui.Call(f, "dgvStockOutNotes_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, row, 0, 0, DoubleClick));
            detail = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal("Výdejka 00001", detail.Text);
            Assert.Equal(new[] { "1000|R10K||4|2|CZK" }, Lines(detail));
        }

        [Fact]
        public void InventoryIsSavedAndDeleted()
        {
            Db.Exec("INSERT INTO tblStocks (Id, Name, Priority) VALUES (1, 'Hlavní', 1);");
            var f = Ui.Show(new FormStockInventory());
            Ui.Get<ComboBox>(f, "tabSIVcbStock").SelectedValue = 1;
            Ui.Get<TextBox>(f, "tabSIVtbDocName").Text = "ROČNÍ";
            Ui.Get<DateTimePicker>(f, "tabSIVdtpDate").Value = new DateTime(2026, 12, 31);
            // A newly saved inventory has Open = 1.
            Ui.Click(f, "tabSIVbtnUlozit");
            Assert.Equal("1|Hlavní|ROČNÍ|2026-12-31|1", Db.Scalar("SELECT CONCAT_WS('|', StockId, StockName, DocName, InventoryDate, Open) FROM tblStockInventory"));
            // Row 0 is selected and loaded, as a click on it would do, before the delete.
            Ui.Row(f, "dgvStockInventory", 0, "editStockInventory");
            Ui.Click(f, "tabSIVbtnSmazat");
            // No MessageBoxes is set up here, so a confirmation box would be answered No by the
            // watchdog and fail the test.
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockInventory"));
        }

        [Fact]
        public void InventoryDetailCountsEachItemsMovesInItsStockUpToTheInventoryDate()
        {
            Db.Exec(StockItemTests.Seed +
                    "INSERT INTO tblStockIn (StockInNoteId, StockItemId, StockId, Quantity, StockInDate) VALUES " +
                    "(1, 1000, 1, 10, '2026-12-01'), (1, 1000, 1, 5, '2026-12-10'), (1, 1000, 2, 7, '2026-12-01');" +
                    "INSERT INTO tblStockOut (StockOutNoteId, StockItemId, StockId, Quantity, StockOutDate) VALUES (1, 1000, 1, 3, '2026-12-05');" +
                    "INSERT INTO tblStockInventory (Id, StockId, StockName, DocName, InventoryDate) VALUES (1, 1, 'Hlavní', 'ROČNÍ', '2026-12-06');");
            var f = Ui.Show(new FormStockInventory());
            // Row 0 is the only inventory.
            Ui.Call(f, "dgvStockInventory_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, DoubleClick));
            Form detail = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal("Inventura 00001 - 06.12.2026", detail.Text);
            // Stock 1 up to the inventory date: 10 received less 3 issued = 7; the 5 received
            // later and the 7 in stock 2 are left out.
            Assert.Equal(new[] { "1000|R10K|Rezistor 10k|7" }, Lines(detail));
        }
    }
}

/*
 * Drive the main window FormHlavni through its buttons and read its window list. Each entry in
 * that list is a MyListItem carrying its form in Tag. The first test follows entries as windows
 * are opened, brought up and closed. The Výroba tests open FormBomProduction, check the quantities
 * it shows and the single stock-out note it writes, and check that a failing row writes nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CompanyMngCommon;
using Xunit;

namespace StockMng.Tests
{
    // the main window FormHlavni: its menu, the window list, Výroba (FormBomProduction)
    public class MainWindowTests : DbTest
    {
        /// <summary>
        /// The entries sit inside the first child control of winList1, in the order their windows
        /// were opened.
        /// </summary>
        static Control.ControlCollection Entries(FormHlavni main) => main.fHlavniZalozky.winList1.Controls[0].Controls;

        /// <summary>
        /// Raises a label's Click through the protected OnClick, as Ui.Click does for buttons.
        /// </summary>
        static void OnClick(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        [Fact]
        public void WindowsOpenedFromTheMenuAreListedBroughtUpByTheirEntryAndRemovedWhenClosed()
        {
            Db.Exec(StockItemTests.Seed);
            var main = Ui.Show(new FormHlavni());
            Ui.Click(main, "btnCiselniky");
            Ui.Click(main, "btnDoklady");
            Ui.Click(main, "btnInventury");
            Assert.Equal(new[] { "Číselníky", "Skladové operace", "Inventura skladu" },
                Entries(main).Cast<MyListItem>().Select(i => i.label1.Text));

            // The first entry belongs to the Číselníky window; once hidden, a click on its label
            // shows it again.
            var item = Entries(main).Cast<MyListItem>().First();
            Form groups = (Form)item.Tag;
            groups.Hide();
            OnClick(item.label1);
            Assert.True(groups.Visible);
            groups.Close();
            // Closing the window removes its entry, leaving 2.
            Assert.Equal(2, Entries(main).Count);

            // a new card is listed under its first title and still removed once saved under its number
            using (new MessageBoxes())
            {
                // btnSklad opens a new card in add mode as the third entry; only the three classes
                // are set before saving.
                Ui.Click(main, "btnSklad");
                var card = (FormStockItem)((MyListItem)Entries(main)[2]).Tag;
                Assert.Equal(FormStockItem.FormOpenModeVals.dreAddNew, card.formOpenMode);
                Ui.Get<ComboBox>(card, "cbClassA").SelectedValue = 1;
                Ui.Get<ComboBox>(card, "cbClassB").SelectedValue = 1;
                Ui.Get<ComboBox>(card, "cbClassC").SelectedValue = 1;
                Ui.Click(card, "btnUlozStockItem");
                // Saving retitles the card with its new stock number, 1001, next to the seeded
                // 1000.
                Assert.Equal("Karta skladové položky 1001", card.Text);
                card.Close();
            }
            Assert.Equal(2, Entries(main).Count);

            Ui.Get<TextBox>(main, "tbSkladoveCislo").Text = "1000";
            // btnKopie opens a copy of the card whose number is typed in tbSkladoveCislo, listed
            // in the freed third place.
            Ui.Click(main, "btnKopie");
            var copy = (FormStockItem)((MyListItem)Entries(main)[2]).Tag;
            Assert.Equal("Kopie skladové položky 1000", copy.Text);
        }

        [Fact]
        public void VyrobaShowsTheVariantTimesTheSetsWithStockQuantitiesAndMakesOneStockOutNote()
        {
            Db.Exec(StockItemTests.Seed +
                    "INSERT INTO tblStockItems (Id, ClassA, ClassB, ClassC, PartNumber) VALUES (1001, 1, 1, 1, 'C100N');" +
                    "INSERT INTO tblStockIn (StockInNoteId, StockItemId, StockId, Quantity, Price, StockPrice, StockInDate) VALUES " +
                    "(1, 1000, 1, 4, 1, 1, '2026-12-01'), (1, 1000, 1, 6, 2, 2, '2026-12-02'), (1, 1001, 2, 2, 5, 5, '2026-12-02');" +
                    "INSERT INTO tblStockQuantities (StockItemId, StockId, StockName, StockPriority, Quantity) VALUES " +
                    "(1000, 1, 'Hlavní', 1, 10), (1000, 2, 'Dílna', 2, 0), (1001, 1, 'Hlavní', 1, 0), (1001, 2, 'Dílna', 2, 2);" +
                    "INSERT INTO tblJobTypes (Id, Name) VALUES (1, 'Výroba');" +
                    "INSERT INTO tblJobs (Id, JobTypeId, CustomerId, JobPrefix, JobNumber, JobName, JobStart) VALUES (1, 1, 1, 'Z', '100', 'Řídicí jednotka', '2026-12-01');" +
                    "INSERT INTO tblBomList (Id, DocNumber, DocRevision) VALUES (1, 4711, 'B');" +
                    "INSERT INTO tblBomVariants (Id, BomId, VariantMark) VALUES (1, 1, 'A'), (2, 1, 'B');" +
                    "INSERT INTO tblBomItems (BomId, VariantId, BomPosition, StockItemId, StockItemPartNumber, ItemQuantity) VALUES " +
                    "(1, 1, 1, 1000, 'R10K', 2), (1, 1, 2, 1001, 'C100N', 1), (1, 2, 1, 1000, 'R10K', 5);");
            var main = Ui.Show(new FormHlavni());
            // Variant 1 lists R10K × 2 and C100N × 1, so three sets need 6 and 3; variant 2's line
            // is left out.
            Ui.Get<ComboBox>(main, "cbBomVariant").SelectedValue = 1;
            Ui.Get<TextBox>(main, "tbPocetSad").Text = "3";
            Ui.Click(main, "btnVyroba");

            var bom = (FormBomProduction)((MyListItem)Entries(main)[0]).Tag;
            // The document number padded to seven digits, then the variant mark and the revision.
            Assert.Equal("Production - 0004711-A, rev.B", Ui.Get<TextBox>(bom, "tbSestava").Text);
            var rows = ((DataTable)Ui.Get<DataGridView>(bom, "dgvSestava").DataSource).Rows.Cast<DataRow>()
                .Select(r => r["StockItemId"] + ":" + r["TotalQuantity"] + ":" + r["onStockQuantity1"] + "/" + r["onStockQuantity2"] + ":" + r["useStock1"] + "/" + r["useStock2"]);
            // Quantities come from tblStockQuantities. Stock 1 is ticked for 1000, which holds 10
            // of the 6 needed. C100N's 2 in stock 2 fall short of 3, so nothing is ticked for it.
            Assert.Equal(new[] { "1000:6:10/0:True/False", "1001:3:0/2:False/False" }, rows);
            // A header click has row index -1; the handler must take it without throwing, or
            // Invoke fails the test.
            Ui.Call(bom, "dgvSestava_CellClick", null, new DataGridViewCellEventArgs(2, -1));   // a click on a column header

            Ui.Get<ComboBox>(bom, "cbStock").SelectedValue = 1;
            Ui.Get<ComboBox>(bom, "cbProject").SelectedValue = 1;
            using (var mb = new MessageBoxes())
            {
                Ui.Click(bom, "btnMake");
                // Only 1000 is issued from stock 1, so the note gets one line.
                Assert.Equal("Generování hromadné výdejky dokončeno - 1řádků.", mb.Texts.Single());
            }
            // The note is tied to job 1, named after stock 1 and written as closed.
            Assert.Equal("1|Hlavní|0", Db.Scalar("SELECT CONCAT_WS('|', JobId, StockName, Open) FROM tblStockOutNotes WHERE Description LIKE 'Production%'"));
            // The price 1.6 is the weighted average of 1000's stock-ins in stock 1: (4 × 1 + 6 ×
            // 2) / 10.
            Assert.Equal("1000|6|1.6|CZK", Db.Scalar("SELECT CONCAT_WS('|', StockItemId, Quantity, ROUND(Price, 1), CurrencyMark) FROM tblStockOut"));
            // Stock 1 goes from 10 to 10 − 6 = 4.
            Assert.Equal(4, Db.Int("SELECT Quantity FROM tblStockQuantities WHERE StockItemId = 1000 AND StockId = 1"));

            // Double-clicking row 1, C100N, opens its card as the second entry, after the
            // production window.
            Ui.Call(bom, "dgvSestava_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            var card = (FormStockItem)((MyListItem)Entries(main)[1]).Tag;
            Assert.Equal("Karta skladové položky 1001", card.Text);
        }

        // a row that can't be issued (here one without a stock number) leaves no note and no lines behind
        [Fact]
        public void VyrobaWritesNothingWhenARowFails()
        {
            // Only quantities, a BOM and a variant are seeded; the BOM rows come from the table
            // that is passed straight to FormBomProduction.
            Db.Exec(StockItemTests.Seed +
                    "INSERT INTO tblStockQuantities (StockItemId, StockId, StockName, StockPriority, Quantity) VALUES (1000, 1, 'Hlavní', 1, 10), (1000, 2, 'Dílna', 2, 0);" +
                    "INSERT INTO tblBomList (Id, DocNumber, DocRevision) VALUES (1, 4711, 'B');" +
                    "INSERT INTO tblBomVariants (Id, BomId, VariantMark) VALUES (1, 1, 'A');");
            var dt = new DataTable();
            dt.Columns.Add("BomPosition", typeof(int));
            dt.Columns.Add("StockItemId", typeof(int));
            dt.Columns.Add("StockItemPartNumber", typeof(string));
            dt.Columns.Add("ItemQuantity", typeof(int));
            dt.Rows.Add(1, 1000, "R10K", 2);
            // A row with no stock item number, the one that fails.
            dt.Rows.Add(2, DBNull.Value, "C100N", 1);
            using (var mb = new MessageBoxes())
            {
                var bom = Ui.Show(new FormBomProduction(1, 1, dt, 1));
                Ui.Get<ComboBox>(bom, "cbStock").SelectedValue = 1;
                Ui.Click(bom, "btnMake");
                // Two boxes, compared by their first line only.
                Assert.Equal(new[] { "Neplatný údaj:", "Chybné zadání" }, mb.Texts.Select(t => t.Split('\r')[0]));
            }
            // Neither the note nor any line is written, not even for the valid R10K row, and stock
            // 1 still holds 10.
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockOutNotes WHERE Description LIKE 'Production%'") + Db.Int("SELECT COUNT(*) FROM tblStockOut"));
            Assert.Equal(10, Db.Int("SELECT Quantity FROM tblStockQuantities WHERE StockItemId = 1000 AND StockId = 1"));
        }
    }
}

/*
 * Exercises the stock item card FormStockItem by setting its controls, clicking its buttons and
 * reading back both the database tables and the captured message boxes. The constructor runs Seed
 * before every fact. Seed provides two stocks, a three-level group tree, one manufacturer, one
 * supplier and one customer, an open and a closed receipt note, an open and a locked issue note,
 * and item 1000. Open, Receive and Issue drive the form, and the facts wrap them in MessageBoxes
 * scopes, which record dialog texts and supply the answer each prompt receives.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StockMng.Tests
{
    // the stock item card: FormStockItem
    public class StockItemTests : DbTest
    {
        /// <summary>
        /// Only the leaf group 1/1/1 has a number range (1000 to 2000), and item 1000 already takes
        /// its first number. Note 1 of each kind has Open = 1 and note 2 has Open = 0, so the
        /// refusal test uses the notes with id 2.
        /// </summary>
        public const string Seed =
                    "INSERT INTO tblStocks (Id, Mark, Name, Priority, CurrencyId) VALUES (1, 'H', 'Hlavní', 1, 1), (2, 'D', 'Dílna', 2, 1);" +
                    "INSERT INTO tblStockGroups (ClassA, ClassB, ClassC, ClassName, ClassMark, IdStart, IdStop) VALUES " +
                    "(1, 0, 0, 'Pasivní', 'P', 0, 0), (1, 1, 0, 'Rezistory', 'R', 0, 0), (1, 1, 1, 'SMD rezistory', 'R', 1000, 2000);" +
                    "INSERT INTO tblManufacturers (Id, Mark, Name) VALUES (1, 'YAG', 'Yageo');" +
                    "INSERT INTO tblSuppliers (Id, Mark, Name, Priority) VALUES (1, 'FAR', 'Farnell', 1);" +
                    "INSERT INTO tblCustomers (Id, Mark, Name) VALUES (1, 'ACME', 'Acme s.r.o.');" +
                    "INSERT INTO tblStockInNotes (Id, StockId, StockName, SupplierId, SupplierName, CurrencyId, CurrencyRate, InvoiceNumber, InvoiceDate, Open, Valid) VALUES " +
                    "(1, 1, 'Hlavní', 1, 'Farnell', 1, 1, 'FA-1', '2026-12-08', 1, 1), (2, 1, 'Hlavní', 1, 'Farnell', 1, 1, 'FA-0', '2026-11-02', 0, 1);" +
                    "INSERT INTO tblStockOutNotes (Id, StockId, StockName, CustomerId, CustomerName, JobNumber, JobName, ReleaseDate, CurrencyId, Open, Valid) VALUES " +
                    "(1, 1, 'Hlavní', 1, 'ACME', '1', 'Z100', '2026-12-09', 1, 1, 1), (2, 1, 'Hlavní', 1, 'ACME', '1', 'Z099', '2026-11-03', 1, 0, 1);" +
                    "INSERT INTO tblStockItems (Id, ClassA, ClassB, ClassC, PartNumber, Description, Manufacturer, Feature1, Feature2, QuantityUnits, Active) VALUES " +
                    "(1000, 1, 1, 1, 'R10K', 'Rezistor 10k', 1, '10k', '0805', 'ks', 1);";

        /// <summary>
        /// xUnit builds a new instance for every fact, so the seed rows are inserted before each
        /// test.
        /// </summary>
        public StockItemTests()
        {
            Db.Exec(Seed);
        }

        /// <summary>
        /// The object initializer sets the id and open mode before Ui.Show, so they are already in
        /// place when the form is shown. Id 0, the default, is used for new cards.
        /// </summary>
        internal static FormStockItem Open(FormStockItem.FormOpenModeVals mode, int id = 0) =>
            Ui.Show(new FormStockItem { nStockItemId = id, formOpenMode = mode });

        static T Get<T>(Form f, string name) where T : Control => Ui.Get<T>(f, name);

        /// <summary>
        /// Walks the three combo boxes from the top level down to group 1/1/1, the only seeded
        /// group whose IdStart and IdStop give a range.
        /// </summary>
        static void ChooseGroup(Form f)
        {
            Get<ComboBox>(f, "cbClassA").SelectedValue = 1;
            Get<ComboBox>(f, "cbClassB").SelectedValue = 1;
            Get<ComboBox>(f, "cbClassC").SelectedValue = 1;
        }

        /// <summary>
        /// Tab index 2 is the third tab, whose controls carry the tab3 prefix. The order code is
        /// typed into the combo's Text rather than selected, so a code that does not exist yet can
        /// be entered. The price is always 1.5.
        /// </summary>
        internal static void Receive(Form f, int note, string orderCode, string quantity)
        {
            Ui.Tab(f, 2);
            Get<ComboBox>(f, "tab3cbStockInNotes").SelectedValue = note;
            Get<ComboBox>(f, "tab3cbOrderNumber").Text = orderCode;
            Get<TextBox>(f, "tab3tbQuantity").Text = quantity;
            Get<TextBox>(f, "tab3tbPrice").Text = "1.5";
            Ui.Click(f, "tab3btnUlozit");
        }

        /// <summary>
        /// Tab index 3 holds the tab4 controls. The note is chosen by its id, and the price is
        /// always 2.
        /// </summary>
        internal static void Issue(Form f, int note, string quantity)
        {
            Ui.Tab(f, 3);
            Get<ComboBox>(f, "tab4cbStockOutNotes").SelectedValue = note;
            Get<TextBox>(f, "tab4tbQuantity").Text = quantity;
            Get<TextBox>(f, "tab4tbPrice").Text = "2";
            Ui.Click(f, "tab4btnUlozit");
        }

        /// <summary>
        /// The group added here has IdStart = IdStop = 0, so saving in it leaves the card in
        /// dreAddNew mode.
        /// </summary>
        [Fact]
        public void NewItemsGetTheFreeNumbersOfTheirGroupRangeAndLeaveNoTemporaryRow()
        {
            using (var mb = new MessageBoxes())
            {
                // in a group without a number range the card is not saved and stays new
                Db.Exec("INSERT INTO tblStockGroups (ClassA, ClassB, ClassC, ClassName, IdStart, IdStop) VALUES (1, 2, 0, 'Kondenzátory', 0, 0), (1, 2, 1, 'SMD kondenzátory', 0, 0);");
                var unsaved = Open(FormStockItem.FormOpenModeVals.dreAddNew);
                Get<ComboBox>(unsaved, "cbClassA").SelectedValue = 1;
                Get<ComboBox>(unsaved, "cbClassB").SelectedValue = 2;
                Get<ComboBox>(unsaved, "cbClassC").SelectedValue = 1;
                Ui.Click(unsaved, "btnUlozStockItem");
                Assert.Equal(FormStockItem.FormOpenModeVals.dreAddNew, unsaved.formOpenMode);
                unsaved.Close();

                // A new card holds exactly one temporary row with a negative Id, even on the first
                // pass. That shows closing the unsaved card above removed its row. After saving,
                // the item sits at the next free number of range 1000–2000: 1001, then 1002, since
                // 1000 is seeded.
                foreach (int expected in new[] { 1001, 1002 })
                {
                    var f = Open(FormStockItem.FormOpenModeVals.dreAddNew);
                    Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM tblStockItems WHERE Id < 0"));
                    ChooseGroup(f);
                    Get<TextBox>(f, "tbPartNumber").Text = "R" + expected;
                    Ui.Click(f, "btnUlozStockItem");
                    Assert.Equal("R" + expected + "|1", Db.Scalar("SELECT CONCAT_WS('|', PartNumber, Active) FROM tblStockItems WHERE Id = " + expected));
                    Assert.Equal("Karta skladové položky " + expected, f.Text);
                    f.Close();
                }
                // Only the first saved number is checked against its confirmation text, where
                // "\r\n" separates the message from the number.
                Assert.Contains("Bylo vytvořeno nové skladové číslo \r\n1001", mb.Texts);
            }
            // Checked after the MessageBoxes scope ends: every temporary row created by the three
            // cards is gone.
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockItems WHERE Id < 0"));
        }

        /// <summary>
        /// Closing asks for confirmation. With No the close is cancelled, the form stays visible
        /// and the temporary row remains. With Yes exactly one prompt is shown and the row is
        /// deleted.
        /// </summary>
        [Fact]
        public void ClosingANewCardWithoutSavingAsksAndRemovesItsTemporaryRow()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreAddNew);
            using (var mb = new MessageBoxes(DialogResult.No))
            {
                f.Close();
                Assert.True(f.Visible);
                Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM tblStockItems WHERE Id < 0"));
            }
            using (var mb = new MessageBoxes(DialogResult.Yes))
            {
                f.Close();
                Assert.StartsWith("Zavřít formulář bez uložení", mb.Texts.Single());
            }
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockItems WHERE Id < 0"));
        }

        /// <summary>
        /// The generated part number "R10k-0805" matches the leaf group mark R joined to the seeded
        /// features 10k and 0805 with a hyphen. Clearing chbActive stores Active = 0.
        /// </summary>
        [Fact]
        public void ExistingItemIsEditedAndItsCopySavedUnderANewNumber()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            Assert.Equal("1000", Get<TextBox>(f, "tbId").Text);
            Ui.Click(f, "btAutomaticPartName");
            Assert.Equal("R10k-0805", Get<TextBox>(f, "tbPartNumber").Text);
            Get<TextBox>(f, "tbDescription").Text = "Rezistor 10k 1%";
            Assert.True(Get<CheckBox>(f, "chbActive").Checked);
            Get<CheckBox>(f, "chbActive").Checked = false;
            Ui.Click(f, "btnUlozStockItem");
            Assert.Equal("R10k-0805|Rezistor 10k 1%|1|0", Db.Scalar("SELECT CONCAT_WS('|', PartNumber, Description, Manufacturer, Active) FROM tblStockItems WHERE Id = 1000"));

            using (new MessageBoxes())
            {
                // dreClone opened on 1000 copies its fields into a new card. Saving gives the copy
                // number 1001 with the same part number and manufacturer. The total of two rows
                // shows the clone left no temporary row behind.
                var copy = Open(FormStockItem.FormOpenModeVals.dreClone, 1000);
                Assert.Equal("R10k-0805", Get<TextBox>(copy, "tbPartNumber").Text);
                // Focus returns true only when the control actually takes input focus, so this
                // checks the copy's fields are editable.
                Assert.True(Get<TextBox>(copy, "tbDescription").Focus());   // the copy takes input
                Get<TextBox>(copy, "tbDescription").Text = "Rezistor 10k 5%";
                Ui.Click(copy, "btnUlozStockItem");
            }
            Assert.Equal("R10k-0805|Rezistor 10k 5%|1", Db.Scalar("SELECT CONCAT_WS('|', PartNumber, Description, Manufacturer) FROM tblStockItems WHERE Id = 1001"));
            Assert.Equal(2, Db.Int("SELECT COUNT(*) FROM tblStockItems"));
        }

        /// <summary>
        /// Stock quantity is worked out per stock from receipts minus issues: receiving 10 and
        /// issuing 4 on the main stock leaves 6. The second stock still appears in the grid, with
        /// 0.
        /// </summary>
        [Fact]
        public void ReceivingAndIssuingChangeTheQuantityPerStockAndDeleteIsRefusedWhileOnStock()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            using (var mb = new MessageBoxes())
            {
                // The order code is unknown for the supplier, so the card asks to create it. The
                // new tblSaleItems row gets the received quantity as Quantity1.
                Receive(f, 1, "1469847", "10");
                Assert.Contains("Vytvořit nový objednací kód 1469847 pro dodavatele Farnell ?", mb.Texts);
            }
            Assert.Equal("1469847|Farnell|10", Db.Scalar("SELECT CONCAT_WS('|', OrderNumber, SupplierName, Quantity1) FROM tblSaleItems WHERE StockItemId = 1000"));
            Assert.Equal("1|1|1|Hlavní|10|1.5000|1.5000|CZK", Db.Scalar(
                "SELECT CONCAT_WS('|', StockInNoteId, StockId, SupplierId, StockName, Quantity, Price, StockPrice, StockCurrencyMark) FROM tblStockIn"));

            // The issue writes one tblStockOut row with the note id, stock and customer name
            // copied in.
            using (new MessageBoxes()) Issue(f, 1, "4");
            Assert.Equal("1|1|ACME|4", Db.Scalar("SELECT CONCAT_WS('|', StockOutNoteId, StockId, CustomerName, Quantity) FROM tblStockOut"));

            Ui.Tab(f, 0);
            var stocks = Ui.Table(f, "dgvStockQuantities");
            Assert.Equal("Hlavní:6 Dílna:0", string.Join(" ", stocks.Rows.Cast<System.Data.DataRow>().Select(r => r["StockName"] + ":" + r["Quantity"])));

            // Deletion is refused while any quantity is in stock, and the message states the
            // amount (6).
            using (var mb = new MessageBoxes())
            {
                Ui.Click(f, "btnSmazStockItem");
                Assert.Contains("nelze zrušit, protože je naskladněno množství 6", mb.Texts.Last());
            }
            Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM tblStockItems WHERE Id = 1000"));

            // Issuing the remaining 6 brings the quantity to 0. Delete then removes the item and
            // hides the card.
            using (new MessageBoxes()) Issue(f, 1, "6");
            using (new MessageBoxes()) Ui.Click(f, "btnSmazStockItem");
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockItems WHERE Id = 1000"));
            Assert.False(f.Visible);
        }

        /// <summary>
        /// Receipt note 2 is closed and issue note 2 is locked. Both saves are refused, the
        /// quantity box is disabled after the refusal, and neither tblStockIn nor tblStockOut gets
        /// a row.
        /// </summary>
        [Fact]
        public void ReceivingOnAClosedNoteAndIssuingOnALockedNoteAreRefused()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            using (var mb = new MessageBoxes())
            {
                Receive(f, 2, "1469847", "10");
                Assert.Contains("Příjemka je uzavřená, není možné provádět změny.", mb.Texts);
                Assert.False(Get<TextBox>(f, "tab3tbQuantity").Enabled);
                Issue(f, 2, "4");
                Assert.Contains("Výdejka je uzamčená.\r\n", mb.Texts);
            }
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockIn") + Db.Int("SELECT COUNT(*) FROM tblStockOut"));
        }

        [Fact]
        public void StavSavesTheStockLocation()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            // Grid row 1 is the second stock, opened for editing through the editStockQuantity
            // column.
            Ui.Row(f, "dgvStockQuantities", 1, "editStockQuantity");
            Assert.Equal("Dílna", Get<TextBox>(f, "tab1tbStock").Text);
            Get<TextBox>(f, "tab1tbStockLocation").Text = "B-03";
            Ui.Click(f, "tab1btnUlozit");
            // The query lists only rows with a location, so the single entry proves the location
            // was stored on the chosen stock alone.
            Assert.Equal("Dílna:B-03", Db.Scalar("SELECT GROUP_CONCAT(CONCAT(StockName, ':', COALESCE(StockLocation, '-'))) FROM tblStockQuantities WHERE StockLocation IS NOT NULL"));
        }

        /// <summary>
        /// The first price is typed with a comma and the second with a dot. Both are stored as
        /// 0.5500 and 0.2500, so the form accepts either decimal separator. The manufacturer name
        /// is copied from the item into the sale row.
        /// </summary>
        [Fact]
        public void DodavateleSavesAndDeletesAnOrderCodeWithPriceBreaks()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            Ui.Tab(f, 1);
            Get<ComboBox>(f, "tab2cbSupplier").SelectedValue = 1;
            Get<TextBox>(f, "tab2tbOrderCode").Text = "1469847";
            Get<TextBox>(f, "tab2tbQuantity1").Text = "10";
            Get<TextBox>(f, "tab2tbPrice1").Text = "0,55";
            Get<TextBox>(f, "tab2tbQuantity2").Text = "100";
            Get<TextBox>(f, "tab2tbPrice2").Text = "0.25";
            Ui.Click(f, "tab2btnUlozit");
            Assert.Equal("1469847|Farnell|Yageo|1|10|0.5500|100|0.2500|1", Db.Scalar(
                "SELECT CONCAT_WS('|', OrderNumber, SupplierName, ManufacturerName, Priority, Quantity1, Price1, Quantity2, Price2, CurrencyId) FROM tblSaleItems WHERE StockItemId = 1000"));

            // Opening grid row 0 reloads the saved code into the editor, and Smazat then deletes
            // it, which leaves tblSaleItems empty.
            Ui.Row(f, "tab2dgvSaleItems", 0, "editSaleItem");
            Assert.Equal("1469847", Get<TextBox>(f, "tab2tbOrderCode").Text);
            Ui.Click(f, "tab2btnSmazat");
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblSaleItems"));
        }

        /// <summary>
        /// Tab index 6 holds product labels (tab7 controls) and tab index 7 holds templates (tab8
        /// controls).
        /// </summary>
        [Fact]
        public void StitekAndSablonySaveListAndDeleteTheirRows()
        {
            var f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            Ui.Tab(f, 6);
            Get<TextBox>(f, "tab7tbLabelName").Text = "Typový štítek";
            Get<TextBox>(f, "tab7tbSerialNumber").Text = "SN0001";
            Get<DateTimePicker>(f, "tab7dtDate").Value = new DateTime(2026, 12, 10);
            Ui.Click(f, "tab7btnUlozit");
            Ui.Tab(f, 7);
            Get<TextBox>(f, "tab8tbTemplateName").Text = "Návod";
            Get<ComboBox>(f, "tab8cbFileType").Text = "PDF";
            Ui.Click(f, "tab8btnUlozit");
            // The first card is disposed and a fresh one opened on the same item, so the grids
            // below are loaded from the database rather than left over from the edits.
            f.Dispose();

            f = Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            Assert.Equal("Typový štítek", Ui.Table(f, "dgvProductLabel").Rows.Cast<System.Data.DataRow>().Single()["LabelName"]);
            Assert.Equal("Návod", Ui.Table(f, "dgvProductTemplate").Rows.Cast<System.Data.DataRow>().Single()["TemplateName"]);
            Ui.Tab(f, 6);
            Ui.Row(f, "dgvProductLabel", 0, "editProductLabel");
            Assert.Equal("SN0001", Get<TextBox>(f, "tab7tbSerialNumber").Text);
            Ui.Click(f, "tab7btnSmazat");
            Ui.Tab(f, 7);
            Ui.Row(f, "dgvProductTemplate", 0, "editProductTemplate");
            Assert.Equal("PDF", Get<ComboBox>(f, "tab8cbFileType").Text);
            Ui.Click(f, "tab8btnSmazat");
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblProductLabels") + Db.Int("SELECT COUNT(*) FROM tblProductTemplates"));
        }
    }
}

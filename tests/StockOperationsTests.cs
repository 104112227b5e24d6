/*
 * Drives FormStockOperations, which keeps receipt notes, issue notes, transfer notes and jobs on
 * four tabs. Each fact fills a tab's controls, saves, checks the stored columns and the grid, then
 * reselects the record through its grid row and deletes it. The constructor seeds a second
 * currency, two stocks that use different currencies, and one supplier, customer, job type and
 * job.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace StockMng.Tests
{
    // Skladové doklady: FormStockOperations
    public class StockOperationsTests : DbTest
    {
        public StockOperationsTests()
        {
            // Stock 2 uses currency 2 (EUR). The transfer test relies on this when it expects the
            // source stock's currency mark and a rate on the transfer note.
            Db.Exec("INSERT INTO tblCurrency (Id, Mark, Name) VALUES (2, 'EUR', 'Euro');" +
                    "INSERT INTO tblStocks (Id, Mark, Name, Priority, CurrencyId) VALUES (1, 'H', 'Hlavní', 1, 1), (2, 'E', 'Export', 2, 2);" +
                    "INSERT INTO tblSuppliers (Id, Mark, Name) VALUES (1, 'FAR', 'Farnell');" +
                    "INSERT INTO tblCustomers (Id, Mark, Name) VALUES (1, 'ACME', 'Acme s.r.o.');" +
                    "INSERT INTO tblJobTypes (Id, Mark, Name) VALUES (1, 'V', 'Výroba');" +
                    "INSERT INTO tblJobs (Id, JobTypeId, CustomerId, JobPrefix, JobNumber, JobName, JobStart) VALUES (1, 1, 1, 'Z', '100', 'Řídicí jednotka', '2026-12-01');");
        }

        static T Get<T>(Form f, string name) where T : Control => Ui.Get<T>(f, name);

        /// <summary>
        /// Picking currency 2 and an invoice date fills the rate box with 24.288. The saved note
        /// copies the stock and supplier names and starts with Open and Valid set to 1.
        /// </summary>
        [Fact]
        public void StockInNoteInEuroGetsTheCnbRateOfItsDateIsSavedAndDeleted()
        {
            var f = Ui.Show(new FormStockOperations());
            Get<ComboBox>(f, "tabSINcbStock").SelectedValue = 1;
            Get<ComboBox>(f, "tabSINcbSupplier").SelectedValue = 1;
            Get<ComboBox>(f, "tabSINcbCurrency").SelectedValue = 2;
            Get<DateTimePicker>(f, "tabSINdtpInvoiceDate").Value = new DateTime(2026, 12, 9);
            // The precision argument makes xUnit compare both values rounded to 3 decimal places.
            Assert.Equal(24.288f, float.Parse(Get<TextBox>(f, "tabSINtbRate").Text), 3);

            Get<TextBox>(f, "tabSINtbDescription").Text = "Součástky";
            Ui.Click(f, "tabSINbtnUlozit");
            Assert.Equal("Hlavní|Farnell|2026-12-09|24.288000|1|1", Db.Scalar(
                "SELECT CONCAT_WS('|', StockName, SupplierName, InvoiceDate, CurrencyRate, Open, Valid) FROM tblStockInNotes WHERE Description = 'Součástky'"));
            Assert.Single(Ui.Table(f, "dgvStockInNotes").Rows);

            Ui.Row(f, "dgvStockInNotes", 0, "editStockInNotes");
            Ui.Click(f, "tabSINbtnSmazat");
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockInNotes"));
        }

        // a click on a note and then on the empty row, as Mono handles it
        [Fact]
        public void NoteEnteredThroughTheEmptyRowIsSavedBesideTheClickedOne()
        {
            // A note on the Export stock already exists before the form opens, so the grid starts
            // with one row.
            Db.Exec("INSERT INTO tblStockInNotes (StockId, StockName, SupplierId, SupplierName, CurrencyId, InvoiceDate, Description) VALUES (2, 'Export', 1, 'Farnell', 2, '2026-12-01', 'První');");
            var f = Ui.Show(new FormStockOperations());
            var dgv = Get<DataGridView>(f, "dgvStockInNotes");
            dgv.Focus();
            // The current cell moves first to the existing note, then to the grid's new-row
            // placeholder. The table still holds one row afterwards.
            dgv.CurrentCell = dgv.Rows[0].Cells["StockName"];
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["StockName"];
            Assert.Single(Ui.Table(f, "dgvStockInNotes").Rows);
            Get<ComboBox>(f, "tabSINcbStock").SelectedValue = 1;
            Get<ComboBox>(f, "tabSINcbSupplier").SelectedValue = 1;
            Get<TextBox>(f, "tabSINtbRate").Text = "1";
            Get<TextBox>(f, "tabSINtbDescription").Text = "Druhá";
            Ui.Click(f, "tabSINbtnUlozit");
            // Ordered by Id, the first note keeps its Export stock and the second is stored with
            // the main stock. This shows that saving after the moves added a note and left the
            // clicked note unchanged.
            Assert.Equal("První Export,Druhá Hlavní", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', Description, StockName) ORDER BY Id) FROM tblStockInNotes"));
        }

        [Fact]
        public void StockOutNoteTransferNoteAndJobAreSavedAndDeleted()
        {
            var f = Ui.Show(new FormStockOperations());
            Ui.Tab(f, 1);
            Get<ComboBox>(f, "tabSONcbStock").SelectedValue = 1;
            Get<ComboBox>(f, "tabSONcbCustomer").SelectedValue = 1;
            Get<ComboBox>(f, "tabSONcbJobNumber").SelectedValue = 1;
            Get<TextBox>(f, "tabSONtbDescription").Text = "Dodávka";
            Ui.Click(f, "tabSONbtnUlozit");
            // The issue note stores the job's id, number and name as separate columns.
            Assert.Equal("Hlavní|ACME|1|100|Řídicí jednotka", Db.Scalar(
                "SELECT CONCAT_WS('|', StockName, CustomerName, JobId, JobNumber, JobName) FROM tblStockOutNotes WHERE Description = 'Dodávka'"));
            // The grid's _sJobName column joins prefix and number, then " - " and the name, giving
            // "Z100 - Řídicí jednotka".
            Assert.Equal("Z100 - Řídicí jednotka", Ui.Table(f, "dgvStockOutNotes").Rows[0]["_sJobName"]);
            Ui.Row(f, "dgvStockOutNotes", 0, "editStockOutNotes");
            Ui.Click(f, "tabSONbtnSmazat");
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockOutNotes"));

            Ui.Tab(f, 2);
            Get<DateTimePicker>(f, "tabSTRdtpDate").Value = new DateTime(2026, 12, 9);
            Get<ComboBox>(f, "tabSTRcbStockFrom").SelectedValue = 2;
            Get<ComboBox>(f, "tabSTRcbStockTo").SelectedValue = 1;
            // Choosing the source stock shows its currency mark. The saved transfer stores the
            // same rate, 24.288, that the receipt test gets for currency 2.
            Assert.Equal("EUR", Get<TextBox>(f, "tabSTRtbStockFromCurrency").Text);
            Get<ComboBox>(f, "tabSTRcbJobNumber").SelectedValue = 1;
            Get<TextBox>(f, "tabSTRtbDescription").Text = "Převod";
            Ui.Click(f, "tabSTRbtnUlozit");
            Assert.Equal("Export|Hlavní|24.288000", Db.Scalar(
                "SELECT CONCAT_WS('|', StockFromName, StockToName, CurrencyRate) FROM tblStockTransferNotes WHERE Description = 'Převod'"));
            Ui.Row(f, "dgvStockTransferNotes", 0, "editStockTransferNotes");
            Ui.Click(f, "tabSTRbtnSmazat");
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblStockTransferNotes"));

            Ui.Tab(f, 3);
            Get<ComboBox>(f, "tabZAKcbJobType").SelectedValue = 1;
            Get<ComboBox>(f, "tabZAKcbCustomer").SelectedValue = 1;
            Get<TextBox>(f, "tabZAKtbJobPrefix").Text = "Z";
            Get<TextBox>(f, "tabZAKtbJobNumber").Text = "101";
            Get<TextBox>(f, "tabZAKtbJobName").Text = "Prototyp";
            Get<DateTimePicker>(f, "tabZAKdtStart").Value = new DateTime(2026, 12, 1);
            Get<DateTimePicker>(f, "tabZAKdtEnd").Value = new DateTime(2026, 12, 31);
            // The job tab's save and delete buttons are named button2 and button1.
            Ui.Click(f, "button2");   // Uložit
            Assert.Equal("1|1|Z|101|2026-12-31", Db.Scalar(
                "SELECT CONCAT_WS('|', JobTypeId, CustomerId, JobPrefix, JobNumber, JobEnd) FROM tblJobs WHERE JobName = 'Prototyp'"));
            DataGridView jobs = Get<DataGridView>(f, "dgvJobList");
            // The seeded job is also listed, so the new job's row is found by name. Its position
            // in the DataTable is then used as the grid row index.
            int row = Ui.Table(f, "dgvJobList").Rows.IndexOf(Ui.Table(f, "dgvJobList").Select("JobName = 'Prototyp'")[0]);
            Ui.Row(f, "dgvJobList", row, "editJobList");
            Ui.Click(f, "button1");   // Smazat
            Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM tblJobs WHERE JobName = 'Prototyp'"));
        }
    }
}

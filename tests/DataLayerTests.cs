/*
 * Exercise the shared data layer directly, without the program's forms. The tests cover writing a
 * bound grid back to its table, the per-stock quantity and price queries, and currency rate
 * lookup. Each test seeds tables with Db.Exec, calls dbUtils or dbApp, and reads the outcome back
 * with SQL or through out parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompanyMngCommon;
using Xunit;

namespace StockMng.Tests
{
    // the rules of CompanyMngCommon the jobs rest on
    public class DataLayerTests : DbTest
    {
        [Fact]
        public void GridWriteBackInsertsNewRowsUpdatesTheOthersAndSkipsDisplayColumns()
        {
            Db.Exec("INSERT INTO tblJobs (JobNumber, JobName, Active) VALUES ('100', 'Stará', 1);");
            var u = new dbUtils();
            var form = Ui.Show(new Form());
            var grid = new DataGridView();
            form.Controls.Add(grid);
            Assert.True(u.dbOpenDataGridView(grid, "stockmng.tblJobs", null));
            DataTable dt = (DataTable)grid.DataSource;
            // A display column that the table lacks, placed at ordinal 10 rather than last, so its
            // position cannot be what keeps it out of the write-back.
            dt.Columns.Add("_sJobName", typeof(string)).SetOrdinal(10);

            dt.Rows[0]["JobName"] = "Změněná";
            dt.Rows[0]["_sJobName"] = "jen k zobrazení";
            DataRow added = dt.NewRow();
            added["JobNumber"] = "101";
            added["_sJobName"] = "jen k zobrazení";
            dt.Rows.Add(added);
            // AcceptChanges clears every row's state, so the write-back has to tell the new row
            // from the existing one without RowState.
            dt.AcceptChanges();
            Assert.True(u.dbUpdateDataGridView(grid, "stockmng.tblJobs"));

            // Row 100 takes the new name; row 101 is inserted with a NULL name, shown as '-', and
            // Active 1, though neither value was set on it.
            Assert.Equal("100 Změněná 1,101 - 1", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', JobNumber, COALESCE(JobName, '-'), Active) ORDER BY Id) FROM tblJobs"));
        }

        [Fact]
        public void StockQuantitiesAreStockInsLessStockOutsPerStockAndThePriceIsTheirWeightedAverage()
        {
            Db.Exec("INSERT INTO tblCurrency (Id, Mark) VALUES (2, 'EUR');" +
                    "INSERT INTO tblStocks (Id, Name, Priority, CurrencyId) VALUES (1, 'Hlavní', 2, 2), (2, 'Dílna', 1, 1);" +
                    "INSERT INTO tblStockIn (StockInNoteId, StockItemId, StockId, Quantity, StockPrice, StockInDate) VALUES " +
                    "(1, 7, 1, 10, 1.0, '2026-12-01'), (2, 7, 1, 30, 2.0, '2026-12-02'), (3, 7, 2, 5, 9.0, '2026-12-02'), (4, 8, 1, 50, 3.0, '2026-12-02');" +
                    "INSERT INTO tblStockOut (StockOutNoteId, StockItemId, StockId, Quantity) VALUES (1, 7, 1, 15), (2, 8, 1, 1);");
            var a = new dbApp();
            // Called twice so that any per-stock row it duplicated would show in the list below.
            a.checkExistStockQuantities(7);
            a.checkExistStockQuantities(7);
            Assert.Equal("Dílna:1,Hlavní:2", Db.Scalar("SELECT GROUP_CONCAT(CONCAT(StockName, ':', StockPriority) ORDER BY StockName) FROM tblStockQuantities WHERE StockItemId = 7"));

            // For item 7, stock 1 has 10 + 30 received less 15 issued = 25, stock 2 has 5, and the
            // overall total is 30; item 8's moves are not counted.
            a.countStockQuantity(7);
            a.getStockItemQuantity(7, 1, out int inMain);
            a.getStockItemQuantity(7, 2, out int inWorkshop);
            a.getOverallStockItemQuantity(7, out int overall);
            Assert.Equal(new[] { 25, 5, 30 }, new[] { inMain, inWorkshop, overall });

            // The stock 1 price is (10 × 1.0 + 30 × 2.0) / 40 = 1.75, and the issue of 15 does not
            // change it; the mark and id are those of stock 1's currency.
            a.getStockItemPrice(7, 1, false, out float price, out string mark, out int currencyId);
            Assert.Equal(1.75f, price, 3);
            Assert.Equal("EUR 2", mark + " " + currencyId);
        }

        [Fact]
        public void CnbRateIsCzkPerUnitOfOneCurrencyOverCzkPerUnitOfTheOther()
        {
            var u = new dbUtils();
            Assert.True(u.getCNBrate("JPY", "USD", new DateTime(2026, 12, 9), out float rate));
            // Both rates are divided as the test name says; with CZK on one side, its own rate
            // counts as 1.
            Assert.Equal(0.13463f / 20.897f, rate, 5);
            Assert.True(u.getCNBrate("CZK", "EUR", new DateTime(2026, 12, 9), out rate));
            Assert.Equal(1 / 24.288f, rate, 5);
            // An unknown code returns false with the rate set to 0.
            Assert.False(u.getCNBrate("XYZ", "CZK", new DateTime(2026, 12, 9), out rate));
            Assert.Equal(0, rate);
        }
    }
}

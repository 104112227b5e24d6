/*
 * Runs single scalar SQL statements against the stock tables to keep and read per-stock
 * quantities, currencies and prices of an item. Each public method builds parameterised SQL and
 * hands its values to dbScalar, which either opens and closes its own connection through dbUtils
 * or runs on a connection the caller passes. The quantity UPDATE touches only existing
 * tblStockQuantities rows, so checkExistStockQuantities must have created them first.
 */
using System;
using MySql.Data.MySqlClient;

namespace CompanyMngCommon
{
    public class dbApp
    {
        private object dbScalar(string sql, params object[] values)
        {
            dbUtils u = new dbUtils();
            MySqlConnection conn;
            // On a failed connect the result is null (dbConnect has already shown the message);
            // Convert then turns it into 0 for numbers and an empty string for the mark.
            if (!u.dbConnect(out conn)) return null;
            try
            {
                return dbScalar(conn, sql, values);
            }
            finally
            {
                // Runs even when the command throws, so no connection stays open.
                u.dbClose(conn);
            }
        }

        // on the caller's connection, inside its transaction when it has one
        private object dbScalar(MySqlConnection conn, string sql, params object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            // Names follow the argument order: values (42, 3) bind @p0 = 42 and @p1 = 3.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteScalar();
        }

        // one tblStockQuantities row for every stock
        public void checkExistStockQuantities(int nStockItemId)
        {
            dbScalar("INSERT INTO tblStockQuantities (StockItemId, StockId, StockName, StockPriority, Quantity) " +
                "SELECT @p0, s.Id, s.Name, s.Priority, 0 FROM tblStocks s WHERE NOT EXISTS " +
                "(SELECT * FROM tblStockQuantities q WHERE q.StockItemId = @p0 AND q.StockId = s.Id);", nStockItemId);
        }

        // quantity per stock = stock-ins - stock-outs; on the caller's connection when it passes one
        public void countStockQuantity(int nStockItemId, MySqlConnection conn = null)
        {
            string sql = "UPDATE tblStockQuantities q SET Quantity = " +
                "(SELECT COALESCE(SUM(Quantity), 0) FROM tblStockIn WHERE StockItemId = @p0 AND StockId = q.StockId) - " +
                "(SELECT COALESCE(SUM(Quantity), 0) FROM tblStockOut WHERE StockItemId = @p0 AND StockId = q.StockId) " +
                "WHERE q.StockItemId = @p0;";
            if (conn == null) dbScalar(sql, nStockItemId);
            else dbScalar(conn, sql, nStockItemId);
        }

        public void getStockItemQuantity(int nStockItemId, int nStockId, out int nQuantity)
        {
            // COALESCE turns an empty sum, when no row matches, into 0 instead of NULL.
            nQuantity = Convert.ToInt32(dbScalar("SELECT COALESCE(SUM(Quantity), 0) FROM tblStockQuantities WHERE StockItemId = @p0 AND StockId = @p1;",
                nStockItemId, nStockId));
        }

        public void getOverallStockItemQuantity(int nStockItemId, out int nQuantity)
        {
            nQuantity = Convert.ToInt32(dbScalar("SELECT COALESCE(SUM(Quantity), 0) FROM tblStockQuantities WHERE StockItemId = @p0;", nStockItemId));
        }

        public void getStockCurrency(int nStockId, out int nCurrencyId, out string sCurrencyMark)
        {
            // MAX over the single row yields 0 for an unknown stock; currency 0 then finds no
            // Mark.
            nCurrencyId = Convert.ToInt32(dbScalar("SELECT COALESCE(MAX(CurrencyId), 0) FROM tblStocks WHERE Id = @p0;", nStockId));
            sCurrencyMark = Convert.ToString(dbScalar("SELECT Mark FROM tblCurrency WHERE Id = @p0;", nCurrencyId));
        }

        // price of the item in the stock's currency: the average of its stock-ins weighted by quantity, or the last one
        public void getStockItemPrice(int nStockItemId, int nStockId, bool bLastPrice, out float fPrice, out string sCurrencyMark, out int nCurrencyId)
        {
            getStockCurrency(nStockId, out nCurrencyId, out sCurrencyMark);
            // Weighted: ins of 10 at 5 and 30 at 7 give (50 + 210) / 40 = 6.5; a zero quantity sum
            // divides to NULL in MySQL, so 0. Last: newest StockInDate, the higher Id on ties.
            fPrice = Convert.ToSingle(dbScalar(bLastPrice
                ? "SELECT COALESCE(MAX(StockPrice), 0) FROM (SELECT StockPrice FROM tblStockIn WHERE StockItemId = @p0 AND StockId = @p1 ORDER BY StockInDate DESC, Id DESC LIMIT 1) t;"
                : "SELECT COALESCE(SUM(StockPrice * Quantity) / SUM(Quantity), 0) FROM tblStockIn WHERE StockItemId = @p0 AND StockId = @p1;",
                nStockItemId, nStockId));
        }
    }
}

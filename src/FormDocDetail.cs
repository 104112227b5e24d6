/*
 * Shows the lines of one stock document, or the computed quantities of an inventory, in a grid
 * with a close button. Each subclass builds a title and a SELECT with Czech column headings in its
 * constructor. It then passes them to loadDetail, which binds the query result to dgvDetail
 * through dbUtils. The stock-in, stock-out and transfer details differ only in the table, the
 * note-id column and how the title is padded. The inventory detail sums stock movements up to a
 * date.
 */
using System;
using System.Windows.Forms;
using CompanyMngCommon;

namespace StockMng
{
    // the grid form that the note and inventory details show their lines in
    public partial class FormDocDetail : Form
    {
        public FormDocDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after InitializeComponent so that dgvDetail exists; subclass constructors call
        /// it after the base constructor has built the controls. Because sSql is always passed
        /// here, it alone fills the grid, and sTable is read only when the query is null.
        /// </summary>
        protected void loadDetail(string sTitle, string sTable, string sSql)
        {
            dbUtils duts = new dbUtils();
            this.Text = sTitle;
            // If the load fails, dbUtils has already shown an error box and the grid is bound to
            // an empty table.
            duts.dbOpenDataGridView(dgvDetail, sTable, sSql);
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    public class FormStockInNoteDetail : FormDocDetail
    {
        public FormStockInNoteDetail(int nId)
        {
            // The id is zero-padded to four digits, so 7 gives Příjemka 0007, while the other
            // notes pad to five.
            loadDetail("Příjemka " + nId.ToString().PadLeft(4, '0'), "tblStockIn",
                "SELECT StockItemId AS 'Skl. číslo', StockItemPartNumber AS 'Part Number', SerialNumber AS 'Sériové číslo', " +
                "Quantity AS 'Množství', Price AS 'Cena', CurrencyMark AS 'Měna' FROM tblStockIn WHERE StockInNoteId = " + nId.ToString() + " ORDER BY Id;");
        }
    }

    public class FormStockOutNoteDetail : FormDocDetail
    {
        public FormStockOutNoteDetail(int nId)
        {
            loadDetail("Výdejka " + nId.ToString().PadLeft(5, '0'), "tblStockOut",
                "SELECT StockItemId AS 'Skl. číslo', StockItemPartNumber AS 'Part Number', SerialNumber AS 'Sériové číslo', " +
                "Quantity AS 'Množství', Price AS 'Cena', CurrencyMark AS 'Měna' FROM tblStockOut WHERE StockOutNoteId = " + nId.ToString() + " ORDER BY Id;");
        }
    }

    public class FormStockTransferNoteDetail : FormDocDetail
    {
        public FormStockTransferNoteDetail(int nId)
        {
            loadDetail("Převodka " + nId.ToString().PadLeft(5, '0'), "tblStockTransfer",
                "SELECT StockItemId AS 'Skl. číslo', StockItemPartNumber AS 'Part Number', SerialNumber AS 'Sériové číslo', " +
                "Quantity AS 'Množství', Price AS 'Cena', CurrencyMark AS 'Měna' FROM tblStockTransfer WHERE StockTransferNoteId = " + nId.ToString() + " ORDER BY Id;");
        }
    }

    public class FormStockInventoryDetail : FormDocDetail
    {
        // quantity of every item that moved in the stock, counted from the stock-ins and stock-outs up to the date
        public FormStockInventoryDetail(int nId, int nStockId, DateTime date)
        {
            string sStock = nStockId.ToString();
            // The ISO form is used so MySQL can compare it with the date columns, while the title
            // uses the day-first form.
            string sDate = date.ToString("yyyy-MM-dd");
            // Stock-outs enter the union negated, so the sum is the balance: 10 in and 3 out give
            // 7. Movements dated on or before the given day count, and the left join keeps items
            // that have no tblStockItems row, showing them with an empty part number and
            // description.
            loadDetail("Inventura " + nId.ToString().PadLeft(5, '0') + " - " + date.ToString("dd.MM.yyyy"), "tblStockIn",
                "SELECT m.StockItemId AS 'Skl. číslo', i.PartNumber AS 'Part Number', i.Description AS 'Popis', SUM(m.Quantity) AS 'Množství' FROM " +
                "(SELECT StockItemId, Quantity FROM tblStockIn WHERE StockId = " + sStock + " AND StockInDate <= '" + sDate + "' UNION ALL " +
                "SELECT StockItemId, -Quantity FROM tblStockOut WHERE StockId = " + sStock + " AND StockOutDate <= '" + sDate + "') m " +
                "LEFT JOIN tblStockItems i ON i.Id = m.StockItemId GROUP BY m.StockItemId, i.PartNumber, i.Description ORDER BY m.StockItemId;");
        }
    }
}

/*
 * Prints the contents of a DataGridView as a paged document. Each page has a framed title block,
 * then a table of the grid's visible columns scaled to the page width and a footer line, and a
 * final page holds a summary box. PrintDocument shows the print dialog and starts the job.
 * BeginPrint resets the shared paging state. Each PrintPage event first recounts the pages with
 * getPageCount, then lays out one page in printPageContent. The fields iRow, nPage and the column
 * lists carry state from one page event to the next, so the caller must set dgvDocContent and the
 * public strings before printing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StockMng
{
    class DocumentPrinter
    {
        // member vars for holding positions and sizes, state info
        private ArrayList  arrColumnLefts = new ArrayList();   // left positions of columns
        /// <summary>
        /// Holds boxed ints in visible-column order, so every read casts back to int and is indexed
        /// by a counter that advances only on visible cells.
        /// </summary>
        private ArrayList  arrColumnWidths = new ArrayList();  // column widths
        private int        iCellHeight    = 0;                 // height of a cell
        private int        iTotalWidth    = 0;           // total width of all columns
        private int        iRow           = 0;           // current row
        private bool       bFirstPage     = false;       // first page?
        private bool       bLastPage      = false;       // last page?
        private bool       bNewPage       = false;       // start of a new page?
        private int        iHeaderHeight  = 0;           // height of the table header

        /// <summary>
        /// Reset to 1 in BeginPrint and bumped when a page's table header is drawn, so by the next
        /// page event it already holds that page's number.
        /// </summary>
        private int nPage = 1;
        /// <summary>
        /// Recomputed by getPageCount at the start of every page event and shown after the slash in
        /// the page label.
        /// </summary>
        private int nTotalPages;

        /// <summary>
        /// Vertical space kept above the table. It is 90 until printPageTop first runs, then the
        /// measured title block height plus 20. getPageCount reads whatever value is current, so on
        /// the first page it sees the value left by any earlier printPageTop call.
        /// </summary>
        private int nDocHdrHeight = 90;
        /// <summary>
        /// Space kept free for the footer when testing whether a row still fits.
        /// </summary>
        private int nDocBottomHeight = 20;

        public string strDocNumber;
        public string strPrintDate;

        /// <summary>
        /// strDocname is drawn in the header font and sets the title block height. strPages is
        /// overwritten on every page, and strItems, strAmount and strPrice are drawn only in the
        /// summary box.
        /// </summary>
        public string strDocname;
        public string strPages;
        public string strItems;
        public string strAmount;
        public string strPrice;

        /// <summary>
        /// Padding added to the measured text height of table header and body cells.
        /// </summary>
        private int nTableCellHeightAddOn = 7;
        /// <summary>
        /// Padding added after each of the two measured title lines.
        /// </summary>
        private int nHdrHeightAddOn = 5;

        // general fonts and brush
        Pen tableFramePen = new Pen(Color.FromArgb(255, 0, 0, 0), 0.2F);

        Font docHdrFont = new Font("Serif", 14, FontStyle.Bold);
        Font docContentFont = new Font("Serif", 9, FontStyle.Regular);
        Font docSummaryFont = new Font("Serif", 9, FontStyle.Bold);
        Font docBottomFont = new Font("Serif", 6.5F, FontStyle.Regular);

        Font tableHdrFont = new Font("Serif", 8, FontStyle.Regular);
        Font tableContentFont = new Font("Serif", 8, FontStyle.Regular);

        PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();

        /// <summary>
        /// Must be assigned before printing, because BeginPrint and every page event read its
        /// columns and rows.
        /// </summary>
        public DataGridView dgvDocContent;
        
        /// <summary>
        /// Shows the print dialog bound to printDocument1 and prints only if the user confirms.
        /// Print raises BeginPrint once, then raises PrintPage again and again until a page handler
        /// leaves HasMorePages false.
        /// </summary>
        public void PrintDocument(string sPrintTitle)
        {
            PrintDialog printDialog = new PrintDialog();

            printDialog.Document = printDocument1;
            printDialog.UseEXDialog = true;

            // Margins are given as left, right, top, bottom in hundredths of an inch. MarginBounds
            // in the page handlers is derived from them.
            var margins = new Margins(40, 40, 30, 40);
            printDocument1.DefaultPageSettings.Margins = margins;

            printDocument1.BeginPrint -= new PrintEventHandler(printDocument1_BeginPrint);   // attached once however often the printer object prints
            printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
            printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            if (DialogResult.OK == printDialog.ShowDialog())
            {
                //Get the document
                printDocument1.DocumentName = sPrintTitle;
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Resets all per-job state, so a second print from the same object starts again at row 0
        /// and page 1. It also sums the widths of the visible columns for proportional scaling. Any
        /// exception is shown in a message box rather than thrown.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                arrColumnLefts.Clear();
                arrColumnWidths.Clear();
                iCellHeight = 0;
                bFirstPage = true;
                bLastPage = false;
                bNewPage = true;
                iRow = 0;
                nPage = 1;

                // Calculating Total Widths
                iTotalWidth = 0;
                foreach (DataGridViewColumn dgvGridCol in dgvDocContent.Columns)
                {
                    if (dgvGridCol.Visible) iTotalWidth += dgvGridCol.Width;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The page count is recomputed before each page, and getPageCount also refreshes the
        /// shared column widths and header height that the layout reads.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            nTotalPages = getPageCount(e);
            printPageContent(e);
        }

        /// <summary>
        /// Draws one page: the title block, then rows from iRow onward until the page is full or
        /// the last grid row is reached, and sets HasMorePages to match. iRow persists between
        /// calls, so the next page continues where this one stopped. An exception shows a message
        /// box and leaves HasMorePages at its default false, which ends the job.
        /// </summary>
        private void printPageContent(PrintPageEventArgs e)
        {
            try
            {
                int iLeftMargin = e.MarginBounds.Left;
                int iTopMargin = e.MarginBounds.Top;
                bool bMorePagesToPrint = false;
                int iTmpWidth = 0;

                // For the first page to print, set the cell width and header height
                if (bFirstPage)
                    foreach (DataGridViewColumn GridCol in dgvDocContent.Columns)
                        if (GridCol.Visible)
                        {
                            // Scales each visible column to the printable width in proportion to
                            // its grid width. For example, grid widths 100 and 300 on a 700-unit
                            // margin give 175 and 525. Flooring can leave the columns a few units
                            // short of the right margin.
                            iTmpWidth = (int)Math.Floor((double)GridCol.Width / iTotalWidth * e.MarginBounds.Width);

                            // Header height is the tallest wrapped header text over all columns,
                            // plus padding, measured with the grid header cell's font.
                            int iTmpHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText, GridCol.HeaderCell.InheritedStyle.Font, iTmpWidth).Height) + nTableCellHeightAddOn;

                            // save width  height of headers
                            if (iTmpHeaderHeight > this.iHeaderHeight)
                                this.iHeaderHeight = iTmpHeaderHeight;

                            // Lefts accumulate from the left margin, so each column starts where
                            // the previous one ended.
                            arrColumnLefts.Add(iLeftMargin);
                            arrColumnWidths.Add(iTmpWidth);
                            iLeftMargin += iTmpWidth;
                        }


                // Here we print the actual content

                // printer Top
                printPageTop(e);
                // This is last page
                if (bLastPage) printLastPage(e);

                // Loop on rows
                while (iRow <= dgvDocContent.Rows.Count - 1)
                {
                    DataGridViewRow GridRow = dgvDocContent.Rows[iRow];

                    // Set the cell height
                    iCellHeight = 0;
                    int iTmpCellHeight;

                    // iCount indexes the column lists and counts only visible cells, matching the
                    // order in which the lists were filled.
                    int iCount = 0;

                    // Loop to find out cell height (iRowHeight) of the each row.
                    foreach (DataGridViewCell Cel in GridRow.Cells)
                    {
                        if (Cel.Visible)
                        {
                            if (Cel.Value != null)
                            {
                                // Text is measured wrapped to the column width. Whenever a cell
                                // measures taller than the current value, the row height becomes
                                // that height plus padding. A row whose cells are all null keeps
                                // height 0.
                                iTmpCellHeight = (int)(e.Graphics.MeasureString(Cel.Value.ToString(),
                                                    tableContentFont, (int)arrColumnWidths[iCount]).Height);
                                if (iTmpCellHeight > iCellHeight)
                                    iCellHeight = iTmpCellHeight + nTableCellHeightAddOn;
                            }
                            ++iCount;
                        }
                    }

                    // set row height
                    iCount = 0;

                    // Conditions for new page
                    if (iRow == dgvDocContent.Rows.Count - 1) // Last row
                    {
                        // Reaching the last grid row ends the page without drawing that row.
                        // bLastPage and HasMorePages make the next page event draw the summary
                        // box, find no rows left and stop.
                        bNewPage = true;
                        bFirstPage = false;
                        bLastPage = true;
                        bMorePagesToPrint = true;

                        // Moving iRow past the end keeps the row loop from running on the summary
                        // page.
                        ++iRow;

                        printPageBottom(e);
                        break;
                    }
                    else if (iTopMargin + nDocBottomHeight + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top) // checks if full
                    {
                        // A page is full when the row plus the footer space would reach the bottom
                        // margin. For example, top 30 and height 1000 give a limit of 1030, so a
                        // 15-unit row at position 1000 with 20 for the footer (1035) moves to the
                        // next page. iRow is not advanced, so that row is drawn first on the next
                        // page.
                        bNewPage = true;
                        bFirstPage = false;
                        bMorePagesToPrint = true;

                        printPageBottom(e);
                        break;
                    }
                    else // set header for new table
                    {
                        // On a fresh page the table starts below the title block and the header
                        // row is redrawn with gray fill and frames. Bumping nPage here makes it
                        // hold the next page's number.
                        if (bNewPage)
                        {
                            // count page number
                            ++nPage;

                            iTopMargin = e.MarginBounds.Top + nDocHdrHeight;

                            // Draw Header
                            foreach (DataGridViewColumn GridCol in dgvDocContent.Columns)
                            {
                                if (GridCol.Visible)
                                {
                                    e.Graphics.FillRectangle(Brushes.LightGray,
                                        new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                        (int)arrColumnWidths[iCount], iHeaderHeight));

                                    e.Graphics.DrawRectangle(tableFramePen,
                                        new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                        (int)arrColumnWidths[iCount], iHeaderHeight));

                                    // Header text uses the grid header cell's color, and the brush
                                    // is disposed after each draw.
                                    using (SolidBrush brush = new SolidBrush(GridCol.HeaderCell.InheritedStyle.ForeColor))
                                        e.Graphics.DrawString(GridCol.HeaderText, tableHdrFont, brush,
                                        new RectangleF((int)arrColumnLefts[iCount], iTopMargin,
                                        (int)arrColumnWidths[iCount], iHeaderHeight));
                                    ++iCount;
                                }
                            }

                            // Clearing bNewPage limits the header to one per page until a page
                            // break sets it again.
                            bNewPage = false;
                            iTopMargin += iHeaderHeight;
                        }

                        iCount = 0;

                        // Draw columns contents of the row
                        foreach (DataGridViewCell Cel in GridRow.Cells)
                        {
                            // A cell with a null value gets only a border, so empty cells still
                            // keep their grid lines.
                            if (Cel.Visible)
                            {
                                if (Cel.Value != null)
                                {
                                    using (SolidBrush brush = new SolidBrush(Cel.InheritedStyle.ForeColor))
                                        e.Graphics.DrawString(Cel.Value.ToString(), tableContentFont, brush,
                                        new RectangleF((int)arrColumnLefts[iCount], iTopMargin,
                                        (int)arrColumnWidths[iCount], iCellHeight));
                                }

                                //Drawing Cells Borders 
                                e.Graphics.DrawRectangle(tableFramePen,
                                    new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iCellHeight));

                                ++iCount;
                            }
                        }
                        ++iRow;
                        // Moves the drawing position down by the height of the row just drawn.
                        iTopMargin = iTopMargin + iCellHeight;
                    }
                }


                // If more lines exist, print another page.
                if (bMorePagesToPrint)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// end printpagecontent

        /// <summary>
        /// Counts pages by repeating the row layout of printPageContent without drawing, plus one
        /// page for the summary. Example: three rows that fit on one page add a page at row 0,
        /// nothing at row 1 and one more at the last row, giving 2. It also rebuilds
        /// arrColumnWidths and raises iHeaderHeight, which the drawing code shares.
        /// </summary>
        private int getPageCount(PrintPageEventArgs e)
        {
            int pages = 0;
            int iTopMargin = e.MarginBounds.Top;
            // This local shadows the field, so counting does not disturb the printing state.
            bool bNewPage = true;
            int iRowCount = 0;
            int iCount = 0;
            int iTmpWidth = 0;

            // get header height to subtract from total height
            arrColumnWidths.Clear();
            foreach (DataGridViewColumn gridCol in dgvDocContent.Columns)
                if (gridCol.Visible)
                {
                    iTmpWidth = (int)Math.Floor((double)gridCol.Width / iTotalWidth * e.MarginBounds.Width);

                    // iHeaderHeight only grows, so it holds the largest header height measured in
                    // this or any earlier call on this object.
                    iHeaderHeight = Math.Max(iHeaderHeight, (int)(e.Graphics.MeasureString(gridCol.HeaderText,
                        gridCol.HeaderCell.InheritedStyle.Font, iTmpWidth).Height) + nTableCellHeightAddOn);
                    arrColumnWidths.Add(iTmpWidth);
                }

            while (iRowCount >= 0 && iRowCount <= dgvDocContent.Rows.Count - 1)
            {
                DataGridViewRow row = dgvDocContent.Rows[iRowCount];

                // Set the cell height
                iCellHeight = 0;
                iCount = 0;

                int iTmpCellHeight;
                // Loop to find out cell height
                foreach (DataGridViewCell cel in row.Cells)
                {
                    if (cel.Visible)
                    {
                        if (cel.Value != null)
                        {
                            iTmpCellHeight = (int)(e.Graphics.MeasureString(cel.Value.ToString(),
                                tableContentFont, (int)arrColumnWidths[iCount]).Height);
                            if (iTmpCellHeight > iCellHeight)
                                iCellHeight = iTmpCellHeight + nTableCellHeightAddOn;
                        }
                        ++iCount;
                    }
                }

                // The last row adds one page for the summary and stops before the fit test,
                // mirroring printPageContent.
                if (iRowCount == dgvDocContent.Rows.Count - 1)
                {
                    ++pages;
                    ++iRowCount;
                    break;
                }
                else if (iTopMargin + nDocBottomHeight + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                {
                    // A row that does not fit starts a new page and is counted on it, just as
                    // printPageContent draws it first on the next page.
                    bNewPage = true;
                }

                if (bNewPage)
                {
                    ++pages;
                    bNewPage = false;
                    // As in the drawing code, a new page begins below the title block and the
                    // header row.
                    iTopMargin = e.MarginBounds.Top + nDocHdrHeight;
                    iTopMargin += iHeaderHeight;
                }
                ++iRowCount;
                iTopMargin = iTopMargin + iCellHeight;
            }
            return pages;
        }

        /// <summary>
        /// Draws the framed title block and measures it. nDocHdrHeight becomes the two measured
        /// title lines plus their padding plus 20, and the frame is drawn 20 shorter, which leaves
        /// a gap before the table. Because this runs before the row loop, the table and the summary
        /// use this page's value.
        /// </summary>
        private void printPageTop(PrintPageEventArgs e)
        {
            int iDocHdrHeight = (int)(e.Graphics.MeasureString(strDocname, this.docHdrFont).Height) + nHdrHeightAddOn;
            iDocHdrHeight += (int)(e.Graphics.MeasureString(strDocNumber, this.docContentFont).Height) + nHdrHeightAddOn;

            nDocHdrHeight = iDocHdrHeight + 20;

            e.Graphics.DrawRectangle(tableFramePen,
                new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, nDocHdrHeight - 20));

            e.Graphics.DrawString(strDocname, this.docHdrFont, Brushes.Black, e.MarginBounds.Left + 20, e.MarginBounds.Top);

            // nPage here is this page's number; it is bumped later, when the table header is
            // drawn.
            strPages = "Strana: " + nPage + " / " + nTotalPages;
            // Text positions are fixed offsets from the margins. For example, the page label and
            // the date both start 120 units left of the right margin.
            e.Graphics.DrawString(strPages, this.docContentFont, Brushes.Black,
                e.MarginBounds.Right - 120, e.MarginBounds.Top);

            e.Graphics.DrawString(strDocNumber, this.docContentFont, Brushes.Black,
                e.MarginBounds.Left + 80, e.MarginBounds.Top + 30);

            e.Graphics.DrawString(strPrintDate, this.docContentFont, Brushes.Black,
                e.MarginBounds.Right - 120, e.MarginBounds.Top + 30);
           }

        /// <summary>
        /// Draws a rule 15 units above the bottom margin and fixed footer text below it, starting
        /// 330 units left of the right margin. It is called only when a table page ends.
        /// </summary>
        private void printPageBottom(PrintPageEventArgs e)
        {
            string strFooter = "Vytištěno skladovým systémem CompanyMng, Copyright (C) 2016 PELLENIX, s.r.o.";
            e.Graphics.DrawLine(tableFramePen, new Point(e.MarginBounds.Left, e.MarginBounds.Bottom - 15),
                new Point(e.MarginBounds.Right, e.MarginBounds.Bottom - 15));
            e.Graphics.DrawString(strFooter, this.docBottomFont, Brushes.Black,
                e.MarginBounds.Right - 330, e.MarginBounds.Bottom - 10);
        }

        /// <summary>
        /// Draws the summary box 50 units below the title block and 150 tall, with strItems,
        /// strAmount and strPrice placed 30, 70 and 110 units into it. It is called only on the
        /// page after the last row, where no table rows are drawn.
        /// </summary>
        private void printLastPage(PrintPageEventArgs e)
        {
            e.Graphics.DrawRectangle(tableFramePen,
                new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top + nDocHdrHeight + 50, e.MarginBounds.Width, 150));
            e.Graphics.DrawString(strItems, docSummaryFont, Brushes.Black, e.MarginBounds.Left + 40,
                e.MarginBounds.Top + nDocHdrHeight + 80);
            e.Graphics.DrawString(strAmount, docSummaryFont, Brushes.Black, e.MarginBounds.Left + 40,
                e.MarginBounds.Top + nDocHdrHeight + 120);
            e.Graphics.DrawString(strPrice, docSummaryFont, Brushes.Black, e.MarginBounds.Left + 40,
                e.MarginBounds.Top + nDocHdrHeight + 160);
        }
    }
}

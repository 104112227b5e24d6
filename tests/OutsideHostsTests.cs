/*
 * Check the code that talks to outside hosts: label printing over TCP, price-list lookup by order
 * code, and DocumentPrinter's paging. A local Printer listener collects the label jobs and hands
 * them back one at a time. The price tests read the five price-break boxes. The paging test runs
 * the PrintDocument handlers through reflection on a bitmap and records each page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StockMng.Tests
{
    // the Zebra label printer (ZPL over TCP), the Farnell price list and DocumentPrinter
    public class OutsideHostsTests : DbTest
    {
        // a label printer on the port App.config names: each connection is one job
        sealed class Printer : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 9109);
            public readonly List<string> Jobs = new List<string>();

            public Printer()
            {
                listener.Start();
                // Connections are accepted one after another on a background thread, and each job
                // is read until the client closes its side.
                new Thread(() =>
                {
                    // Stop in Dispose makes AcceptTcpClient throw, and the catch turns that into
                    // the end of the thread.
                    try
                    {
                        while (true)
                            using (var client = listener.AcceptTcpClient())
                            using (var reader = new StreamReader(client.GetStream()))
                            {
                                string job = reader.ReadToEnd();
                                // Jobs is shared with the test thread, so both sides lock it.
                                lock (Jobs) Jobs.Add(job);
                            }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public string Next()
            {
                // Polls for up to 100 × 50 ms = 5 s and returns null if no job arrives, so a
                // missing job fails the assertions rather than hanging the test.
                for (int i = 0; i < 100; i++)
                {
                    lock (Jobs) if (Jobs.Count > 0) { string job = Jobs[0]; Jobs.RemoveAt(0); return job; }
                    Thread.Sleep(50);
                }
                return null;
            }

            public void Dispose() => listener.Stop();
        }

        [Fact]
        public void LabelButtonsSendTheCardsValuesToTheLabelPrinter()
        {
            Db.Exec(StockItemTests.Seed +
                    "INSERT INTO tblStockQuantities (StockItemId, StockId, StockName, StockPriority, StockLocation) VALUES (1000, 1, 'Hlavní', 1, 'A-12');" +
                    "INSERT INTO tblProductLabels (StockItemId, LabelName, LabelTemplate, GTIN, Mfg) VALUES " +
                    "(1000, 'Typový', '^XA^FD[MODEL_NUMBER] [PART_NUMBER] [SERIAL_NUMBER] [DATE_CODE]^FS[DATAMATRIX_GS1_1]^XZ', '8590000000017', 'PX');");
            using (var printer = new Printer())
            {
                var f = StockItemTests.Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
                Ui.Click(f, "btnPrintLabel");
                string job = printer.Next();
                // The card label carries the stock number in the ^FR field, plus the part number,
                // stock name and description.
                Assert.Contains("^FR^FD1000^FS", job);
                Assert.Contains("^FDR10K^FS", job);
                Assert.Contains("^FDHlavní^FS", job);
                Assert.Contains("^FDRezistor 10k^FS", job);

                Ui.Click(f, "btnPrintStockPosLabel");
                // The position label carries the StockLocation seeded for stock 1.
                Assert.Contains("^FR^FDA-12^FS", printer.Next());

                Ui.Tab(f, 6);
                // Tab 6 lists product labels, and loading row 0 brings its template into the tab7
                // fields.
                Ui.Row(f, "dgvProductLabel", 0, "editProductLabel");
                Ui.Get<TextBox>(f, "tab7tbModelNumber").Text = "RJ-1";
                Ui.Get<TextBox>(f, "tab7tbPartNumber").Text = "RJ-1-230";
                Ui.Get<TextBox>(f, "tab7tbSerialNumber").Text = "SN42";
                Ui.Get<DateTimePicker>(f, "tab7dtDate").Value = new DateTime(2026, 12, 10);
                Ui.Click(f, "tab7btnPrint1");
                job = printer.Next();
                // The placeholders are replaced in place with model, part and serial, and with a
                // six-digit date code taken from the picker as two-digit year, month and day.
                // [DATAMATRIX_GS1_1] becomes a ^BX symbol.
                Assert.StartsWith("^XA^FDRJ-1 RJ-1-230 SN42 261210^FS^BXN,1,200", job);
                // The symbol's data holds the label's GTIN, the serial padded with spaces to 9
                // characters, the part number padded to 20 and the date code, in the order shown.
                Assert.Contains("@101" + "85900000000170" + "21" + "SN42     " + "@d029241" + "RJ-1-230".PadRight(20) + "@d02911261210", job);

                // with the printer off the user is told, and may give the label up
                printer.Dispose();
                // After 10 s this timer opens a listener that a retry can connect to. If no box
                // ever shows, the click still returns and the assertion fails instead of the test
                // hanging.
                using (new System.Threading.Timer(_ => new Printer(), null, 10000, Timeout.Infinite))   // ends an endless retry
                using (var mb = new MessageBoxes(DialogResult.Cancel))
                {
                    // Cancel is the answer that gives the label up; exactly one box is expected.
                    Ui.Click(f, "tab7btnPrint1");
                    Assert.StartsWith("Štítek se nepodařilo vytisknout.", mb.Texts.Single());
                }
            }
        }

        [Fact]
        public void PriceListButtonFillsThePriceBreaksOfAKnownOrderCodeOnly()
        {
            Db.Exec(StockItemTests.Seed);
            var f = StockItemTests.Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            Ui.Tab(f, 1);
            Ui.Get<TextBox>(f, "tab2tbOrderCode").Text = "1469847";
            Ui.Click(f, "btnUpdatePriceList");
            // The known order code fills all five quantity and price pairs.
            Assert.Equal("10 0.0218 | 100 0.0102 | 500 0.0071 | 1000 0.0052 | 5000 0.0041", Breaks(f));

            Ui.Get<TextBox>(f, "tab2tbOrderCode").Text = "0000000";
            using (var mb = new MessageBoxes())
            {
                // Each unknown code reports one box and leaves the boxes as they were.
                Ui.Click(f, "btnUpdatePriceList");
                Ui.Get<TextBox>(f, "tab2tbOrderCode").Text = "1469847#";   // the whole code is searched for
                Ui.Click(f, "btnUpdatePriceList");
                Assert.Equal(new[] { "Objednací kód 0000000 nebyl nalezen.", "Objednací kód 1469847# nebyl nalezen." }, mb.Texts);
            }
            Assert.Equal("10 0.0218 | 100 0.0102 | 500 0.0071 | 1000 0.0052 | 5000 0.0041", Breaks(f));
        }

        /// <summary>
        /// Joins the five quantity and price boxes as "quantity price" pairs.
        /// </summary>
        static string Breaks(Form f)
        {
            var breaks = new List<string>();
            for (int i = 1; i <= 5; i++)
                breaks.Add(Ui.Get<TextBox>(f, "tab2tbQuantity" + i).Text + " " + Ui.Get<TextBox>(f, "tab2tbPrice" + i).Text);
            return string.Join(" | ", breaks);
        }

        [Fact]
        public void DocumentPrinterSpreadsALongGridOverNumberedPagesWithTheSummaryLast()
        {
            Db.Exec(StockItemTests.Seed);
            // 120 one-piece stock-ins with serials SN0 to SN119, enough that the grid runs past
            // one page.
            for (int i = 0; i < 120; i++)
                Db.Exec("INSERT INTO tblStockIn (StockInNoteId, StockItemId, StockId, StockName, SerialNumber, Quantity, StockInDate) VALUES (1, 1000, 1, 'Hlavní', 'SN" + i + "', 1, '2026-12-01');");
            var card = StockItemTests.Open(FormStockItem.FormOpenModeVals.dreOpenExisting, 1000);
            Ui.Tab(card, 2);
            var grid = Ui.Get<DataGridView>(card, "dgvStockIn");

            var printer = new DocumentPrinter { dgvDocContent = grid, strDocname = "Příjem", strDocNumber = "1000", strItems = "Počet řádků: 120" };
            // asked twice, the print dialog cancelled both times: the document's events still run once each
            using (var cancel = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Every 100 ms, any open print dialog form is given Cancel, so each PrintDocument
                // call returns without printing.
                cancel.Tick += (s, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.GetType().Name == "DialogForm").ToList()) d.DialogResult = DialogResult.Cancel; };
                cancel.Start();
                printer.PrintDocument("Příjem 1000");
                printer.PrintDocument("Příjem 1000");
            }
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
            // The inner PrintDocument's protected handlers are invoked directly, so pages are laid
            // out without a printer.
            var document = (PrintDocument)typeof(DocumentPrinter).GetField("printDocument1", any).GetValue(printer);
            Action<string, EventArgs> handler = (name, e) => typeof(PrintDocument).GetMethod(name, any).Invoke(document, new object[] { e });
            // Begin printing runs once before the pages, as it would for a real print job.
            handler("OnBeginPrint", new PrintEventArgs());
            var pages = new List<string>();
            var numbers = new List<string>();
            using (var page = new Bitmap(850, 1100))
            using (var g = Graphics.FromImage(page))
            {
                PrintPageEventArgs e;
                // Stops when the printer reports no more pages, or after 50 pages, so a runaway
                // loop still ends.
                do
                {
                    // Each page is a fresh 850 × 1100 page with a 770 × 1030 area inside 40/30
                    // margins, and every page draws on the same bitmap.
                    e = new PrintPageEventArgs(g, new Rectangle(40, 30, 770, 1030), new Rectangle(0, 0, 850, 1100), null);
                    // bLastPage is read before the call, so each page is labelled by what the
                    // printer had planned for it.
                    pages.Add((bool)typeof(DocumentPrinter).GetField("bLastPage", any).GetValue(printer) ? "summary" : "rows");
                    handler("OnPrintPage", e);
                    numbers.Add(printer.strPages);
                } while (e.HasMorePages && pages.Count < 50);
            }

            // At least three pages, and the summary on the last page only.
            Assert.True(pages.Count >= 3, string.Join(",", pages));
            Assert.Equal("summary", pages[pages.Count - 1]);
            Assert.DoesNotContain("summary", pages.GetRange(0, pages.Count - 1));
            // strPages after each page must read "Strana: n / …", with n counting up from 1.
            for (int i = 0; i < numbers.Count; i++)
                Assert.StartsWith("Strana: " + (i + 1) + " / ", numbers[i]);
            // The row counter must end at 121 after the 120 rows.
            Assert.Equal(121, (int)typeof(DocumentPrinter).GetField("iRow", any).GetValue(printer));
        }
    }
}

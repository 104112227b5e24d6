/*
 * Sends ZPL label text to a network printer over a raw TCP connection. The text is either built
 * here from fixed layouts for stock items and stock locations, or filled into a caller-supplied
 * template. Every send reads the address and port fields, so ZPLprinterSetConfig must run before
 * printing to reach a different printer. PrintLabel_Product hands its result to
 * PrintLabel_Generic, which lets the user retry. The two fixed-layout methods send on their own
 * and report a failure once.
 */
using System;
using System.Linq;
using System.Text;

using System.Net.Sockets;
using System.IO;
using System.Globalization;
using System.Windows.Forms;

namespace StockMng
{
    class ZPLprinter
    {
        /// <summary>
        /// These are read at every send and are public, so callers can also set them directly.
        /// </summary>
        public String ZPLprinter_ipAddress = "192.168.2.53";
        public int    ZPLprinter_port      = 9100;

        /// <summary>
        /// Neither value is checked here; a bad host or port only shows up as a connection error at
        /// the next print.
        /// </summary>
        public void ZPLprinterSetConfig(String ipAddress, int port)
        {
            ZPLprinter_ipAddress = ipAddress;
            ZPLprinter_port = port;
        }

        /// <summary>
        /// Strips accents in three steps. FormD splits an accented letter into its base letter plus
        /// combining marks, the loop drops the NonSpacingMark characters, and FormC recomposes what
        /// remains. For example "Č" decomposes to "C" plus a combining caron, and only "C" is kept.
        /// Letters without a decomposition, such as "ł", pass through unchanged.
        /// </summary>
        public static string RemoveDiacritism(string Text)
        {
            // https://stackoverflow.com/questions/3446646/remove-accents-from-a-string
            string normalizedString = Text.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++ )
            {
                if (CharUnicodeInfo.GetUnicodeCategory(normalizedString[i]) != UnicodeCategory.NonSpacingMark)
                    sb.Append(normalizedString[i]);
            }

            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Builds one ^XA…^XZ label. The item number appears both as text and as the barcode data,
        /// and the stock name sits beside it. Only the description goes through RemoveDiacritism;
        /// the other values are inserted as given.
        /// </summary>
        public void PrintLabel_StockItem(String sItemNumber, String sPartName, String sDescription, String sStock)
        {
            // https://www.zebra.com/content/dam/zebra_new_ia/en-us/manuals/printers/zpl-zbi2-pm-en/zpl-zbi2-pm-en.pdf page 1412

            // http://labelary.com/viewer.html#
            // Stock item label

            String sCommand;
            sCommand = "^XA" +

                        "^FX Section with Item number" +
                        "^FO15,11 " +
                        "^GB285,140,70 " +
                        "^FS" +
                       "^CF0,25,25^FO30,25 " +
                       "^FR^FDItem number^FS" +
                       "^CF0,120,80^FO30,50 " +
                       "^FR^FD" + sItemNumber + "^FS" +

                        "^FX Section with Stock name" +
                        "^FO320,11 " +
                        "^GB170,140,3" +
                        "^FS" +
                       "^CF0,25,25^FO335,25 " +
                       "^FDStock^FS" +
                       "^CF0,120,80^FO335,50 " +
                       "^FD" + sStock + "^FS" +

                       "^FX Section with Part name" +
                       "^CF0,25,25^FO15,162 " +
                       "^FDP/N^FS" +
                       "^CF0,50,35^FO15,190 " +
                       "^FD" + sPartName + "^FS" +

                       "^FX Section with Part description" +
                       "^CF0,40,27^FO15,245" +
                       "^FB490,3,5,L,0" +
                       "^FD" + RemoveDiacritism(sDescription) + "^FS" +

                       "^FX Section with barcode." +
                       "^BY3^FO15,295 " +
                       "^B3N,N,100,N,N " +
                       "^FD" + sItemNumber + "^FS" +
                       "^XZ";

            // If connecting or writing fails, the exception text is shown once and the method
            // returns. Unlike PrintLabel_Generic, there is no retry.
            try
            {
                using (TcpClient socket = new TcpClient())
                {
                    socket.Connect(ZPLprinter_ipAddress, ZPLprinter_port);
                    // The writer uses the default UTF-8 encoding. Flush pushes the buffered text
                    // out before Close, and the using block still disposes the client if Connect
                    // or Write throws.
                    StreamWriter wr = new StreamWriter(socket.GetStream());
                    wr.Write(sCommand);
                    wr.Flush();
                    wr.Close();
                    socket.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Štítek se nepodařilo vytisknout.\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Uses the same single-attempt send path as PrintLabel_StockItem, for a label holding only
        /// the location code and the stock name, both inserted unchanged.
        /// </summary>
        public void PrintLabel_StockPosition(String sStockPosition, String sStock)
        {
            // http://labelary.com/viewer.html#
            // Stock location label

            String sCommand;
            sCommand = "^XA" +
                        "^FX Section with Item number" +
                        "^FO10,11 " +
                        "^GB320,360,180 " +
                        "^FS" +
                        "^CF0,30,30^FO25,25 " +
                        "^FR^FDStock Location^FS" +
                        "^CF0,260,140^FO25,100 " +
                        "^FR^FD" + sStockPosition + "^FS" +
                        "^FX Section with Stock name" +
                        "^FO350,11 " +
                        "^GB140,360,3" +
                        "^FS" +
                        "^CF0,30,30^FO365,25 " +
                        "^FDStock^FS" +
                        "^CF0,120,65^FO365,100 " +
                        "^FD" + sStock + "^FS" +
                        "^XZ";

            try
            {
                using (TcpClient socket = new TcpClient())
                {
                    socket.Connect(ZPLprinter_ipAddress, ZPLprinter_port);
                    StreamWriter wr = new StreamWriter(socket.GetStream());
                    wr.Write(sCommand);
                    wr.Flush();
                    wr.Close();
                    socket.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Štítek se nepodařilo vytisknout.\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Placeholders are filled by plain text replacement. One missing from the template is
        /// ignored, and one that appears several times is replaced everywhere. The date is written
        /// as six digits in yyMMdd form.
        /// </summary>
        public void PrintLabel_Product(String sTemplate,  
                                        String sGTIN,
                                        String sMfg,
                                        String sModel,
                                        String sPN,
                                        String sSN,
                                        DateTime dtDate)
        {
            StringBuilder zpl = new StringBuilder(sTemplate);

            zpl.Replace("[MODEL_NUMBER]",   sModel);
            zpl.Replace("[PART_NUMBER]",    sPN);
            zpl.Replace("[SERIAL_NUMBER]",  sSN);
            zpl.Replace("[DATE_CODE]",      dtDate.ToString("yyMMdd"));

            // GS1

            char[] GTIN = new char[14];
            // Forces the GTIN to exactly 14 characters. Indexing past the end, or into a null
            // string, throws, and the catch writes '0' instead. For example "12345" becomes
            // "12345000000000", and a 16-character value loses its last two characters.
            for(int i = 0; i < 14; i++)
            {
                try
                {
                    GTIN[i] = sGTIN[i];
                }
                catch (Exception)
                {
                    GTIN[i] = '0';
                }
            }
            string data_GTIN       = new string(GTIN);

            char[] PN = new char[20];
            // The part number, serial and manufacturer use the same padding, with spaces, at
            // widths 20, 9 and 6. This keeps every field at a fixed length whatever the input.
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    PN[i] = sPN[i];
                }
                catch (Exception)
                {
                    PN[i] = ' ';
                }
            }
            string data_PN         = new string(PN);

            char[] SN = new char[9];
            for (int i = 0; i < 9; i++)
            {
                try
                {
                    SN[i] = sSN[i];
                }
                catch (Exception)
                {
                    SN[i] = ' ';
                }
            }
            string data_SN         = new string(SN);

            char[] Mfg = new char[6];
            for (int i = 0; i < 6; i++)
            {
                try
                {
                    Mfg[i] = sMfg[i];
                }
                catch (Exception)
                {
                    Mfg[i] = ' ';
                }
            }
            string data_Mfg        = new string(Mfg);

            // All four placeholders receive the same data string, built from the padded GTIN,
            // serial and part number plus the yyMMdd date. They differ only in the second ^BXN
            // parameter, 1 to 4, so a template picks its variant by which placeholder it contains.
            zpl.Replace("[DATAMATRIX_GS1_1]", "^BXN,1,200,26,26,4,@\r\n^CVY^FD@" + "101" + data_GTIN + "21" + data_SN + "@d029" + "241" + data_PN + 
                                                                                                                   "@d029" + "11"  + dtDate.ToString("yyMMdd") + "");
            zpl.Replace("[DATAMATRIX_GS1_2]", "^BXN,2,200,26,26,4,@\r\n^CVY^FD@" + "101" + data_GTIN + "21" + data_SN + "@d029" + "241" + data_PN +
                                                                                                                   "@d029" + "11" + dtDate.ToString("yyMMdd") + "");
            zpl.Replace("[DATAMATRIX_GS1_3]", "^BXN,3,200,26,26,4,@\r\n^CVY^FD@" + "101" + data_GTIN + "21" + data_SN + "@d029" + "241" + data_PN +
                                                                                                                   "@d029" + "11" + dtDate.ToString("yyMMdd") + "");
            zpl.Replace("[DATAMATRIX_GS1_4]", "^BXN,4,200,26,26,4,@\r\n^CVY^FD@" + "101" + data_GTIN + "21" + data_SN + "@d029" + "241" + data_PN +
                                                                                                                   "@d029" + "11" + dtDate.ToString("yyMMdd") + "");
            PrintLabel_Generic(zpl.ToString());
        }

        /// <summary>
        /// Sends ZPL text unchanged, opening a new connection on each attempt. On failure, Retry
        /// loops to reconnect and Cancel returns without printing. Success only means the text was
        /// flushed to the socket, not that the printer printed it.
        /// </summary>
        public void PrintLabel_Generic(String sZPL)
        {
            bool bok = false;

            while(!bok)
            {
                try
                {
                    using (TcpClient socket = new TcpClient())
                    {
                        socket.Connect(ZPLprinter_ipAddress, ZPLprinter_port);
                        StreamWriter wr = new StreamWriter(socket.GetStream());
                        wr.Write(sZPL);
                        wr.Flush();
                        wr.Close();
                        socket.Close();
                    }

                    bok = true;
                }
                catch (Exception e)
                {
                    // the user retries once the printer is ready, or gives the label up
                    if (MessageBox.Show("Štítek se nepodařilo vytisknout.\r\n" + e.Message, "Tisk štítku", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                        return;
                }
            }
        }
    }
}

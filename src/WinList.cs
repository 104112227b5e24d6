/*
 * Keeps a scrolling panel of tiles, one per registered form. Clicking a tile brings its form back,
 * and closing the form removes its tile. The tile's Tag holds the form, and both event handlers
 * use it to match a tile to its form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CompanyMngCommon;

namespace StockMng
{
    public partial class WinList : UserControl
    {
        public WinList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tile's label and Name copy form.Text at this moment, so a later title change is not
        /// shown on the tile.
        /// </summary>
        public void Add(Form form, Image img, string sHeader, string sText) 
        {
            MyListItem oMyListItem  = new MyListItem();
            oMyListItem.Width       = 250;
            oMyListItem.Height      = 64;
            oMyListItem.Tag         = form;
            oMyListItem.label1.Text = form.Text;
            oMyListItem.pictureBox1.Image = img;
            oMyListItem.Name        = "wl_" + form.Text;
            oMyListItem.Click       += new EventHandler(WinList_Click);
            form.FormClosed         += new FormClosedEventHandler(WinList_Close);
            flowLayoutPanel1.Controls.Add(oMyListItem);
        }

        void WinList_Click(object sender, EventArgs e)
        {
            Form form = (Form)((MyListItem)sender).Tag;
            // Any exception from restoring the form is swallowed, for example Show on a disposed
            // form, so a click never fails.
            try
            {
                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.Focus();
            }
            catch { }
        }

        void WinList_Close(object sender, FormClosedEventArgs e)
        {
            // Each panel control is cast to MyListItem, so only Add may put controls there. The
            // loop breaks after the first match because removing from the collection invalidates
            // the enumerator.
            foreach (MyListItem c in flowLayoutPanel1.Controls)
            {
                if(c.Tag == sender)
                {
                    flowLayoutPanel1.Controls.Remove(c);
                    c.Dispose();
                    break;
                }
            }
        }     
    }
}

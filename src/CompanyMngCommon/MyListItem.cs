using System;
using System.Windows.Forms;

namespace CompanyMngCommon
{
    public partial class MyListItem : UserControl
    {
        public MyListItem()
        {
            InitializeComponent();
        }

        // a click on the caption or the picture is a click on the item
        private void child_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
    }
}

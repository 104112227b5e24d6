/*
 * A dialog window that shows the caption given to it in its title and the given text in its label.
 */
using System.Windows.Forms;

namespace CompanyMngCommon
{
    public partial class FormWait : Form
    {
        public FormWait(string sCaption, string sText)
        {
            InitializeComponent();
            this.Text = sCaption;
            this.lbText.Text = sText;
        }
    }
}

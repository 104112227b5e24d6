/*
 * A form whose constructor only builds its designer-defined controls.
 */
using System.Windows.Forms;

namespace StockMng
{
    public partial class FormHlavni : Form
    {
        public FormHlavni()
        {
            InitializeComponent();
        }
    }
}

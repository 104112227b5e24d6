using System.Windows.Forms;

namespace StockMng
{
    // the main window's tabs: the list of open windows
    public partial class HlavniZalozky : UserControl
    {
        public HlavniZalozky()
        {
            InitializeComponent();
        }
    }
}

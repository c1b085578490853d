using System.Windows.Forms;

namespace Demo
{
    public partial class FrmBuy : Form
    {
        public FrmBuy()
        {
            InitializeComponent();
        }
    }
}

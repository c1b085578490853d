using System.Windows.Forms;

namespace Demo
{
    public partial class FrmDataHelp : Form
    {
        public FrmDataHelp()
        {
            InitializeComponent();
        }
    }
}

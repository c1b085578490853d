using System.Windows.Forms;

namespace Demo
{
    public partial class FrmMainHelp : Form
    {
        public FrmMainHelp()
        {
            InitializeComponent();
        }
    }
}

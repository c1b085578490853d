using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Demo
{
    public partial class FrmChangePw : Form
    {
        // 修改密码(用户名 + 原密码)
        private string strCmdBuf_Update = "UPDATE [T帐号] SET 密码=@新密码 WHERE 用户名=@用户名 and 密码=@密码";

        public FrmChangePw()
        {
            InitializeComponent();
        }

        private void btnchange_Click(object sender, EventArgs e)
        {
            string strname = tbname.Text.Trim();
            string strpw = tbpw.Text.Trim();
            string strnewpw = tbnewpw.Text.Trim();

            statetxt.Text = FrmRegister.CheckInput(strname, strpw);
            if (statetxt.Text == "") statetxt.Text = FrmRegister.CheckInput(strname, strnewpw);
            if (statetxt.Text != "") return;

            SQLHelper_C SQL = new SQLHelper_C();
            int ret = SQL.ExecuteNonQuery(strCmdBuf_Update,
                new SqlParameter("@新密码", strnewpw),
                new SqlParameter("@用户名", strname),
                new SqlParameter("@密码", strpw));
            statetxt.Text = ret > 0 ? "修改成功" : "用户名或密码不正确";
        }
    }
}

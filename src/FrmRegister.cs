using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Demo
{
    public partial class FrmRegister : Form
    {
        // 注册帐号(免费版)
        private string strCmdBuf_Insert = "INSERT INTO [T帐号] (用户名, 密码, 电话, 类型, 注册时间) VALUES (@用户名, @密码, @电话, @类型, @注册时间)";

        public FrmRegister()
        {
            InitializeComponent();
        }

        private void btnregister_Click(object sender, EventArgs e)
        {
            string strname = tbname.Text.Trim();
            string strpw = tbpw.Text.Trim();

            statetxt.Text = CheckInput(strname, strpw);
            if (statetxt.Text != "") return;

            SQLHelper_C SQL = new SQLHelper_C();
            int ret = SQL.ExecuteNonQuery(strCmdBuf_Insert,
                new SqlParameter("@用户名", strname),
                new SqlParameter("@密码", strpw),
                new SqlParameter("@电话", tbphone.Text.Trim()),
                new SqlParameter("@类型", "免费版"),
                new SqlParameter("@注册时间", Methods_C.GetTimeCur()));
            statetxt.Text = ret > 0 ? "注册成功" : "注册失败";
        }

        //检查帐号和密码，与登陆时相同；正确时返回空字符串
        internal static string CheckInput(string strname, string strpw)
        {
            if (strname == "" || strpw == "") return "输入不正确";
            if (strname.Length < 6) return "用户名不能少于6位数";
            if (strpw.Length < 6) return "密码不能少于6位数";
            return "";
        }
    }
}

/*
 * Checks an account name and password against the account table, sorts the account into a state
 * code, and on success records the login and sets static state on the main form. Load reads
 * FrmMain.iSoftState (-1, 1 or 2) to lock or unlock the inputs. The login button first calls
 * GetLoginState, which validates the input, runs the SELECT and reads the row through
 * GetAccountsInfo. Only codes 1 and 2 then call Login, which runs the UPDATE. Logging out sets the
 * state back to -1 and disables three of the main form's timers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Demo
{
    public partial class FrmLogin : Form
    {
        //主窗体
        FrmMain g_frmMain;

        // 查询帐套(用户名 + 密码)
        // 0->用户名(字符)
        // 1->密码(字符)
        private string strCmdBuf_SELECT = "SELECT *  FROM [T帐号] WHERE 用户名='{0}' and 密码='{1}'";

        //UPDATE 用户，登录，yyyy-MM-dd HH:mm:ss， GUID
        // 0->登陆时间
        // 1->登录状态
        // 2->登陆IP
        // 3->登陆地址
        // 4->登录GUID
        // 5->ticks
        // 6->用户名
        private string strCmdBuf_Login = "UPDATE [T帐号] SET 登陆时间='{0}', 状态='{1}', ip='{2}', 地址='{3}', GUID='{4}', Ticks={5} WHERE 用户名='{6}'";

        /// <summary>
        /// The main form is kept so that login and logout can switch its timers on and off.
        /// </summary>
        public FrmLogin(FrmMain m_frmMain)
        {
            InitializeComponent();

            g_frmMain = m_frmMain;
        }

        //All   begin

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // -1 unlocks the inputs and hides the logout button. 1 and 2 show the stored name with
            // the matching edition text and lock the inputs. Any other value leaves the designer
            // defaults.
            if (FrmMain.iSoftState == -1)
            {
                tbname.Enabled              = true;
                tbpw.Enabled                = true;
                lbtxt.Visible               = false;
                btnloginexit.Visible        = false;
            }
            if (FrmMain.iSoftState == 1)
            {
                lbtxt.Text                  = string.Format("正式版用户:{0}已登陆", FrmMain.strname);
                tbname.Enabled              = false;
                tbpw.Enabled                = false;
                btnloginexit.Visible        = true;
                lbtxt.Visible               = true;
            }
            if (FrmMain.iSoftState == 2)
            {
                lbtxt.Text                  = string.Format("免费版用户:{0}已登陆", FrmMain.strname);
                tbname.Enabled              = false;
                tbpw.Enabled                = false;
                btnloginexit.Visible        = true;
                lbtxt.Visible               = true;
            }
        }

        //All   end

        //All   begin

        private void btnlogin_Click(object sender, EventArgs e)
        {
            //取得账号和密码
            string strname = tbname.Text.Trim();
            // Both values are trimmed, so leading or trailing spaces never count toward the
            // six-character minimum checked in GetLoginState.
            string strpw = tbpw.Text.Trim();

            // This stays at the default (year 1) unless GetLoginState returns 1, and only that
            // path copies it to FrmMain.tEndTime.
            DateTime tEndTime = new DateTime();

            int nState = GetLoginState(strname, strpw, ref tEndTime);
            switch (nState)
            {
                // Codes 0, 3, 4 and 5 do nothing here because GetLoginState has already written
                // the reason to statetxt.
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        // A positive result from Login is taken as success. Only then are the
                        // state, end time and name stored, all four timers enabled and the dialog
                        // closed.
                        if (Login(strname, strpw) > 0)
                        {
                            FrmMain.iSoftState = 1;
                            FrmMain.tEndTime = tEndTime;
                            FrmMain.strname = strname;

                            g_frmMain.timer1.Enabled = true;
                            g_frmMain.timer2.Enabled = true;
                            g_frmMain.timer3.Enabled = true;
                            g_frmMain.timer4.Enabled = true;
                            this.Close();
                        }
                        else
                        {
                            FrmMain.iSoftState = -1;
                            statetxt.Text = "登陆失败";
                        }

                        break;
                    }
                case 2:
                    {
                        // The free path runs the same UPDATE but stores no end time and starts no
                        // timers.
                        if (Login(strname, strpw) > 0)
                        {
                            FrmMain.iSoftState = 2;
                            FrmMain.strname = strname;

                            this.Close();
                        }
                        else
                        {
                            FrmMain.iSoftState = -1;
                            statetxt.Text = "登陆失败";
                        }
                        break;
                    }
                case 3:
                    {
                        break;
                    }
                //帐号未激活(ID外键无记录)
                case 4:
                    {
                        break;
                    }
                //帐号到期
                case 5:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// ShowDialog does not dispose the form when it closes, so it is disposed explicitly here
        /// and in linkLabelpw_LinkClicked.
        /// </summary>
        private void btnregister_Click(object sender, EventArgs e)
        {
            FrmRegister f = new FrmRegister();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Only the state and the controls are reset. FrmMain.strname and FrmMain.tEndTime keep
        /// their previous values.
        /// </summary>
        private void btnloginexit_Click(object sender, EventArgs e)
        {
            FrmMain.iSoftState = -1;

            tbname.Enabled = true;
            tbpw.Enabled = true;
            lbtxt.Visible = false;
            btnloginexit.Visible = false;
            g_frmMain.timer1.Enabled = false;
            g_frmMain.timer2.Enabled = false;
            g_frmMain.timer3.Enabled = false;
        }

        private void linkLabelpw_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmChangePw f = new FrmChangePw();
            f.ShowDialog();
            f.Dispose();
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Funs_C fun_c = new Funs_C();
            fun_c.QQDlg(label1.Text.Trim());
        }
        //All   end

        //------------------------- 方 法 ------------------------------
        #region 方法区

        //登陆帐号处理
        private int Login(string strname, string strpw)
        {
            // The ip and region columns are always written as empty strings.
            string strip = string.Empty;
            string strdiqu = string.Empty;
            DateTime time = Methods_C.GetTimeCur();

            // The time fills both a formatted text column and the unquoted Ticks number. Single
            // quotes in the name are doubled so the literal stays intact, e.g. O'Brien becomes
            // O''Brien. The password is not part of this statement.
            string str = string.Format(strCmdBuf_Login,
                time.ToString("yyyy-MM-dd HH:mm:ss"), "在线", strip, strdiqu, FrmMain.guid.ToString(), time.Ticks, strname.Replace("'", "''"));
            SQLHelper_C SQL = new SQLHelper_C();
            int ret = SQL.ExecuteNonQuery(str);

            return ret;
        }

        //确认帐号登陆状态
        private int GetLoginState(string strname, string strpw, ref DateTime tEndTime)
        {
            // Cleared first so that a message from an earlier attempt does not remain after a
            // later one.
            statetxt.Text = "";
            SQLHelper_C SQL1 = new SQLHelper_C();
            string str = string.Empty;
            DataTable Dt = new DataTable();

            // The checks run in order and the first failure returns 0 with its message. For
            // example, "abc12" (five characters) fails the name check before the password is
            // looked at.
            if (strname == "" || strpw == "")
            {
                statetxt.Text = "输入不正确";
                return 0;
            }
            if (strname.Length < 6)
            {
                statetxt.Text = "用户名不能少于6位数";
                return 0;
            }
            if (strpw.Length < 6)
            {
                statetxt.Text = "密码不能少于6位数";
                return 0;
            }

            SQL1 = new SQLHelper_C();
            str = string.Format(strCmdBuf_SELECT, strname.Replace("'", "''"), strpw.Replace("'", "''"));
            Dt = SQL1.GetTable(str, 0, 0);

            // Both a null table and an empty result mean no match, reported as 0.
            if (Dt == null || Dt.Rows.Count == 0)
            {
                statetxt.Text = "用户名或密码不正确";
                return 0;
            }

            // Only the first row is read if several rows match.
            Accounts_C Accounts = GetAccountsInfo(Dt.Rows[0]);

            DateTime time = Methods_C.GetTimeCur();

            //盘点当前帐号的状态
            if (Accounts.strStop == "YES")
            {
                // The stop flag must equal "YES" exactly. It is checked before expiry, so a
                // stopped account gets 3 even if it has also expired.
                statetxt.Text = "此帐号不允许登陆";
                return 3;
            }
            //TEndTime 大于 time
            if (DateTime.Compare(Accounts.tEndTime, time) <= 0)
            {
                // Compare returning 0 counts as expired, so an end time equal to the current time
                // also gives 5.
                statetxt.Text = "帐号已到期 或 未开通为正式版，请联系卖家购买";
                return 5;
            }
            if (Accounts.tEndTime.Year == 1)
            {
                statetxt.Text = "帐号有问题，请联系卖家";
                return 4;
            }
            //免费版
            if (Accounts.strType == "免费版")
            {
                // This is tested after the expiry check, so a free account still needs an end time
                // later than now. It returns 2 without setting tEndTime.
                statetxt.Text = "免费版";
                return 2;
            }

            tEndTime = Accounts.tEndTime;

            return 1;
        }

        //取得帐号信息
        private Accounts_C GetAccountsInfo(DataRow DataRow)
        {
            //IDW
            long lIDW = DataRow[16] == DBNull.Value ? 0 : (long)DataRow[16];
            // Columns are read by position 1 to 16, and column 0 is skipped. Column 16 becomes 0
            // when it is DBNull; otherwise it must hold a long for the cast to succeed. Reordering
            // the table's columns would shift every field.
            Accounts_C Accounts = new Accounts_C(
                DataRow[1].ToString(),
                DataRow[2].ToString(),
                DataRow[3].ToString(),
                DataRow[4].ToString(),
                Methods_C.RowToDateTime(DataRow[5]),
                Methods_C.RowToDateTime(DataRow[6]),
                Methods_C.RowToDateTime(DataRow[7]),
                Methods_C.RowToDateTime(DataRow[8]),
                Methods_C.RowToDateTime(DataRow[9]),
                DataRow[10].ToString(),
                DataRow[11].ToString(),
                DataRow[12].ToString(),
                DataRow[13].ToString(),
                DataRow[14].ToString(),
                DataRow[15].ToString(),
                lIDW);

            return Accounts;
        }

        #endregion
    }
}

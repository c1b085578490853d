/*
 * Runs the main search window. On load it checks that the required files exist, fills the two
 * credit-range boxes and builds the keyword pool. The search button checks the page range and
 * hands the settings to Funs_C.FindData, and the stop button only sets a flag that the search
 * shares. Chat and link clicks in the grid open outside targets and, in the paid state, record the
 * shop as contacted through Funs_C.InsertLine. The static iSoftState, strname, guid and tEndTime
 * hold the login session, and four timers poll the account row, falling back to the free state
 * through OffLine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Web;



namespace Demo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// These are format templates filled by string.Format. Placeholder {0} here is not quoted,
        /// so the caller must add quotes around the shop id, and {6} takes a numeric date. Text
        /// values land inside '...' literals, so callers pass them through EscapeSql first.
        /// </summary>
        public string strSQL_Insert = @"INSERT INTO [T已联系] ([店id],[店名],[旺旺名],[链接],[关键字],[联系时间],[联系日期])  VALUES({0}, '{1}', '{2}', '{3}', '{4}', '{5}', {6})";
        /// <summary>
        /// These account queries are keyed by user name. The timer handlers, FormClosing and
        /// OffLine format them with EscapeSql(strname) and run them through SQLHelper_C.
        /// </summary>
        public string strSQL_EndTime = "SELECT 到期时间 FROM [T帐号] WHERE 用户名='{0}'";
        public string strSQL_ReadGUID = "SELECT GUID FROM [T帐号] WHERE 用户名='{0}'";
        public string strSQL_Kill = "SELECT 强制下线 FROM [T帐号] WHERE 用户名='{0}'";
        public string strSQL_Ticks = "UPDATE [T帐号] SET Ticks={0} WHERE 用户名='{1}'";
        public string strSQL_OffLine = "UPDATE [T帐号] SET 状态='{0}', 离线时间='{1}' WHERE 用户名='{2}'";

        /// <summary>
        /// Number of workers for a search: 20 when the multi-thread box is ticked, otherwise 1.
        /// btnstart_Click then caps it at the number of pages.
        /// </summary>
        int iThreadCount = 1;
        /// <summary>
        /// A new value is made in InitLoad for each run. timer1 compares it with the GUID stored
        /// for the account to notice a login from another machine.
        /// </summary>
        public static Guid guid;
        public static DateTime tEndTime;
        public static string strname;
        /// <summary>
        /// This is public so that search code holding the form can poll it. btnstart_Click clears
        /// it and btnstop_Click only sets it, so a search stops only when that code checks the
        /// flag.
        /// </summary>
        public bool bIsStop = false;
        /// <summary>
        /// A flat pool of every keyword split out of keywords.txt. Each search shuffles it into
        /// listKeys.
        /// </summary>
        List<string> listTmpKeys = new List<string>();
        public List<string> listKeys = new List<string>();
        /// <summary>
        /// Reset and restarted at the start of each search. It is public, so code holding the form
        /// can read the elapsed time.
        /// </summary>
        public Stopwatch sw = new Stopwatch();
        public FrmMain()
        {
            InitializeComponent();
        }
        private static string EscapeSql(string strValue)
        {
            // Doubles each single quote so a value stays inside a '...' SQL literal; for example
            // O'Neil becomes O''Neil. A null input returns null, which string.Format writes as
            // empty text.
            return strValue == null ? null : strValue.Replace("'", "''");
        }
        /// <summary>
        /// Both boxes get the same 21 credit levels in rising order, so a SelectedIndex from 0 to
        /// 20 is the rank passed to FindData. The defaults select index 0 to 5.
        /// </summary>
        private void InitLoad()
        {
            cmb1.Items.Add("0心");
            cmb1.Items.Add("1心");
            cmb1.Items.Add("2心");
            cmb1.Items.Add("3心");
            cmb1.Items.Add("4心");
            cmb1.Items.Add("5心");
            cmb1.Items.Add("1钻");
            cmb1.Items.Add("2钻");
            cmb1.Items.Add("3钻");
            cmb1.Items.Add("4钻");
            cmb1.Items.Add("5钻");
            cmb1.Items.Add("1皇冠");
            cmb1.Items.Add("2皇冠");
            cmb1.Items.Add("3皇冠");
            cmb1.Items.Add("4皇冠");
            cmb1.Items.Add("5皇冠");
            cmb1.Items.Add("1金冠");
            cmb1.Items.Add("2金冠");
            cmb1.Items.Add("3金冠");
            cmb1.Items.Add("4金冠");
            cmb1.Items.Add("5金冠");

            cmb2.Items.Add("0心");
            cmb2.Items.Add("1心");
            cmb2.Items.Add("2心");
            cmb2.Items.Add("3心");
            cmb2.Items.Add("4心");
            cmb2.Items.Add("5心");
            cmb2.Items.Add("1钻");
            cmb2.Items.Add("2钻");
            cmb2.Items.Add("3钻");
            cmb2.Items.Add("4钻");
            cmb2.Items.Add("5钻");
            cmb2.Items.Add("1皇冠");
            cmb2.Items.Add("2皇冠");
            cmb2.Items.Add("3皇冠");
            cmb2.Items.Add("4皇冠");
            cmb2.Items.Add("5皇冠");
            cmb2.Items.Add("1金冠");
            cmb2.Items.Add("2金冠");
            cmb2.Items.Add("3金冠");
            cmb2.Items.Add("4金冠");
            cmb2.Items.Add("5金冠");

            tbPage1.Text = "0";
            tbPage2.Text = "5";

            cmb1.SelectedIndex = 0;
            cmb2.SelectedIndex = 5;
            chkRandom.Checked = true;

            chkonline.Checked = false;

            tbKey.Enabled = false;
            btnstart.Enabled = true;
            btnstop.Enabled = false;

            // A line of keywords.txt may hold several keywords split by "|". Empty pieces are
            // dropped, so "a||b" adds two entries, and duplicates across lines are kept.
            listKeys = Methods_C.ReadFile("keywords.txt", "\r\n");
            listTmpKeys = new List<string>();
            for (int i = 0; i < listKeys.Count; i++)
            {
                string[] tmpKeys = listKeys[i].Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                for (int j = 0; j < tmpKeys.Length; j++)
                {
                    listTmpKeys.Add(tmpKeys[j]);
                }
            }
            Text = "talsaza-免费版(更多功能请付费购买)";
            // Made fresh at each start, so the GUID stored for the account matches this one only
            // after a login here stores it.
            guid = Guid.NewGuid();
        }
        /// <summary>
        /// Accepts only non-empty strings of ASCII digits, so signs and spaces fail the loop. The
        /// final TryParse rejects values too large for int: "99999999999" fails, while "007" passes
        /// as 7.
        /// </summary>
        private bool CheckIsNumber(string strNumber)
        {
            if (strNumber.Length == 0) return false;
            foreach (char c in strNumber)
            {
                if (c < '0' || c > '9') return false;
            }
            int iNumber;
            return int.TryParse(strNumber, out iNumber);
        }
        private bool CheckInput()
        {
            // Random mode ignores the keyword box, so an empty keyword counts as an error only
            // when random is off.
            if (tbKey.Text.Trim() == "" && !chkRandom.Checked)
            {
                statetxt.Text = "查找设置不正确!";
                return false;
            }
            if (!CheckIsNumber(tbPage1.Text.Trim()) || !CheckIsNumber(tbPage2.Text.Trim()))
            {
                statetxt.Text = "查找设置不正确!";
                return false;
            }
            int iStartPage = int.Parse(tbPage1.Text.Trim());
            int iEndPage = int.Parse(tbPage2.Text.Trim());
            // Pages must lie in 0..500 with the start no later than the end. For example, 0 and 5
            // pass, while 6 and 5 fail.
            if (iStartPage < 0 || iEndPage > 500 || iStartPage > iEndPage)
            {
                statetxt.Text = "查找设置不正确!";
                return false;
            }
            return true;
        }
        private void chkRandom_CheckedChanged(object sender, EventArgs e)
        {
            tbKey.Enabled = !chkRandom.Checked;
        }
        /// <summary>
        /// Builds a Funs_C bound to this form on each call. Callers treat a result of zero or less
        /// as a failed write.
        /// </summary>
        private int InsertLine(string strCmdTxt)
        {
            Funs_C myFuns = new Funs_C(this);
            return myFuns.InsertLine(strCmdTxt);
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Environment.Exit ends the process at once if any of the three files is missing, so
            // InitLoad never runs without them.
            Funs_C myFuns = new Funs_C();
            if (!myFuns.FileExists("keywords.txt") || !myFuns.FileExists("System.Data.SQLite.dll")
                || !myFuns.FileExists("myDataBase.db"))
            {
                MessageBox.Show("缺少文件，请重新下载", "警告");
                System.Environment.Exit(0);
            }
            InitLoad();
        }
        private void btnstart_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            bIsStop = false;
            statetxt.Text = "";
            btnstart.Enabled = false;
            btnstop.Enabled = true;
            dgv.Rows.Clear();
            sw.Reset();
            sw.Start();
            string strKey = tbKey.Text.Trim();
            int selectStart = cmb1.SelectedIndex;
            int selectEnd = cmb2.SelectedIndex;
            int iPage1 = int.Parse(tbPage1.Text.Trim());
            int iPage2 = int.Parse(tbPage2.Text.Trim());
            bool isOnline = chkonline.Checked;

            ProgressBar1.Minimum = 0;
            // One progress step per page in the inclusive range; pages 0 to 5 give a Maximum of 6.
            ProgressBar1.Maximum = iPage2 - iPage1 + 1;
            ProgressBar1.Value = 0;

            // Reshuffled from the full pool at every start, so the keyword order differs between
            // searches.
            listKeys = Methods_C.RandomSortList(listTmpKeys);

            Funs_C myFuns = new Funs_C(this);
            
            iThreadCount = chkThread.Checked ? 20 : 1;
            // There are never more workers than pages. Pages 3 to 5 with 20 workers give 3, and a
            // single page gives 1.
            int iThCount = iThreadCount > (iPage2 - iPage1 + 1) ? (iPage2 - iPage1 + 1) : iThreadCount;
            // FindData gets the values read above rather than the controls themselves, along with
            // the random flag and the capped worker count.
            myFuns.FindData(
                strKey
                , chkRandom.Checked
                , selectStart
                , selectEnd
                , iPage1
                , iPage2
                , isOnline
                , iThCount);
        }
        private void btnstop_Click(object sender, EventArgs e)
        {
            bIsStop = true;
        }
        /// <summary>
        /// 数据库
        /// </summary>
        private void btndata_Click(object sender, EventArgs e)
        {
            FrmData myform = new FrmData();
            myform.ShowDialog();
            myform.Dispose();
        }
        private void btnbuy_Click(object sender, EventArgs e)
        {
            FrmBuy myform = new FrmBuy();
            myform.ShowDialog();
            myform.Dispose();
        }
        private void btnlogin_Click(object sender, EventArgs e)
        {
            FrmLogin myform = new FrmLogin(this);
            myform.ShowDialog();
            myform.Dispose();
            // The value of iSoftState after the dialog closes decides the title. A value of 1
            // ticks the three paid options, which their CheckedChanged guards now let through.
            // Values -1 and 2 restore the free title, and any other value leaves the title as it
            // was.
            if (iSoftState == -1 ||iSoftState == 2)
            {
                this.Text = "talsaza<-免费版->(更多功能请付费购买)";
            }
            else if (iSoftState == 1)
            {
                this.Text = "talsaza<-正式版->   到期时间:" + tEndTime.ToString();
                chkdlg.Checked = true;
                chkurl.Checked = true;
                chkThread.Checked = true;
            }
        }
        private void btnhelp_Click(object sender, EventArgs e)
        {
            FrmMainHelp myform = new FrmMainHelp();
            myform.ShowDialog();
            myform.Dispose();
        }
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            stateinsert.Text = "";
            Funs_C myFuns = new Funs_C(this);
            DataGridViewCell dgv_shop_id = dgv.Rows[e.RowIndex].Cells["Col店id"];
            DataGridViewCell dgv_shop_name = dgv.Rows[e.RowIndex].Cells["Col店名"];
            DataGridViewCell dgv_ww_name = dgv.Rows[e.RowIndex].Cells["Col旺旺名"];
            DataGridViewCell dgv_url_link = dgv.Rows[e.RowIndex].Cells["Col链接"];
            DataGridViewCell dgv_key = dgv.Rows[e.RowIndex].Cells["Col关键字"];
            // The insert text is built before the handler knows which column was clicked. It is
            // used only for a chat or link click in the paid state with the matching option
            // ticked. The shop id gets its quotes here because the template leaves {0} bare.
            string strSQL = string.Format(strSQL_Insert
                , "'" + EscapeSql(Convert.ToString(dgv_shop_id.Value)) + "'"
                , EscapeSql(dgv_shop_name.Value.ToString())
                , EscapeSql(dgv_ww_name.Value.ToString())
                , EscapeSql(dgv_url_link.Value.ToString())
                , EscapeSql(dgv_key.Value.ToString())
                , DateTime.Now.ToString()
                , Methods_C.DateToNumber(DateTime.Now.ToShortDateString()));
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case "Col对话":
                    // The row colour records what was done: plum after a chat click, pale
                    // turquoise after a link click.
                    dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Plum;
                    // Opens the chat through an aliim: URI, with the row's 旺旺名 as the recipient.
                    // Whatever program the system has registered for that scheme handles it.
                    myFuns.WangWangDlg(string.Format("aliim:sendmsg?&touid=cntaobao{0}&siteid=cntaobao", dgv_ww_name.Value.ToString()));
                    if (iSoftState == 1 && chkdlg.Checked)
                    {
                        if (InsertLine(strSQL) <= 0) stateinsert.Text = "写入联系过出错!";
                        else stateinsert.Text = "写入联系过+1";
                    }
                    break;
                case "Col链接":
                    dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PaleTurquoise;
                    System.Diagnostics.Process.Start(dgv_url_link.Value.ToString());
                    if (iSoftState == 1 && chkurl.Checked)
                    {
                        if (InsertLine(strSQL) <= 0) stateinsert.Text = "写入联系过出错!";
                        else stateinsert.Text = "写入联系过+1";
                    }
                    break;
                default:
                    break;
            }
        }

        private void chkThread_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change to checked is tested, so unticking always passes. Setting CheckState
            // back to Unchecked raises this event again, and that second call does nothing because
            // the box is no longer Checked.
            if (chkThread.CheckState == CheckState.Checked)
            {
                if (iSoftState != 1)
                {
                    MessageBox.Show("开启此功能速度将提高数十倍", "免费版不能使用此功能，请购买后使用");
                    chkThread.CheckState = CheckState.Unchecked;
                }
            }
        }

        private void chkdlg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkdlg.CheckState == CheckState.Checked)
            {
                if (iSoftState != 1)
                {
                    MessageBox.Show("对话后自动写入数据库中，避免再次联系到此旺旺", "免费版不能使用此功能，请购买后使用");
                    chkdlg.CheckState = CheckState.Unchecked;
                }
            }
        }

        private void chkurl_CheckedChanged(object sender, EventArgs e)
        {
            if (chkurl.CheckState == CheckState.Checked)
            {
                if (iSoftState != 1)
                {
                    MessageBox.Show("打开店铺链接后自动写入数据库中，避免再次联系到此旺旺", "免费版不能使用此功能，请购买后使用");
                    chkurl.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// On close this always writes the offline status and time for strname, whatever iSoftState
        /// is.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DateTime tCurTime = Methods_C.GetTimeCur();
            string strSQL = string.Format(strSQL_OffLine, "离线", tCurTime.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(strname));
            SQLHelper_C mySQL = new SQLHelper_C();
            mySQL.ExecuteNonQuery(strSQL);
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(linkLabel1.Text);
        }
        /// <summary>
        /// Ticks every 5 s, and only in the paid state. If the stored GUID differs from this run's
        /// guid, it drops to the free state and turns itself off, so the message appears once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (iSoftState != 1) return;
            string strSQL = string.Format(strSQL_ReadGUID, EscapeSql(strname));
            SQLHelper_C mySQL = new SQLHelper_C();
            DataTable dataSQL = mySQL.GetTable(strSQL, 0, 0);
            if (dataSQL != null && dataSQL.Rows.Count > 0)
            {
                if (dataSQL.Rows[0][0].ToString() != guid.ToString())
                {
                    iSoftState = -1;
                    this.Text = "talsaza-免费版(更多功能请付费购买)";
                    timer1.Enabled = false;
                    chkdlg.Checked = false;
                    chkurl.Checked = false;
                    chkThread.Checked = false;
                    string strMsg = string.Format("帐号{0}在其他电脑上登陆了",strname);
                    MessageBox.Show(strMsg, "提示");
                }
            }
        }
        /// <summary>
        /// In the paid state, writes the current time's Ticks into the account row once a minute as
        /// a heartbeat.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (iSoftState != 1) return;
            DateTime tCurTime = Methods_C.GetTimeCur();
            string strSQL = string.Format(strSQL_Ticks,tCurTime.Ticks, EscapeSql(strname));
            SQLHelper_C mySQL = new SQLHelper_C();
            int res = mySQL.ExecuteNonQuery(strSQL);
        }
        /// <summary>
        /// Every 30 s in the paid state, compares the stored expiry time with Methods_C.GetTimeCur.
        /// An expiry equal to or earlier than now calls OffLine.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (iSoftState != 1) return;
            DateTime tCurTime = Methods_C.GetTimeCur();
            string strSQL = string.Format(strSQL_EndTime, EscapeSql(strname));
            SQLHelper_C mySQL = new SQLHelper_C();
            DataTable dataSQL = mySQL.GetTable(strSQL, 0, 0);
            if (dataSQL != null && dataSQL.Rows.Count > 0)
            {
                DateTime dTmp = Methods_C.RowToDateTime(dataSQL.Rows[0][0]);
                if(DateTime.Compare(dTmp, tCurTime) <= 0)
                {
                    OffLine(tCurTime);
                    timer3.Enabled = false;
                    string strMsg = string.Format("帐号{0}已到期，如需使用正式版功能，请购买", strname);
                    MessageBox.Show(strMsg, "提示");
                }
            }
        }
        /// <summary>
        /// Runs every 10 s without checking iSoftState. Only the exact value "YES" in the
        /// forced-offline column logs the account out and stops this timer.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            string strSQL = string.Format(strSQL_Kill, EscapeSql(strname));
            SQLHelper_C mySQL = new SQLHelper_C();
            DataTable dataSQL = mySQL.GetTable(strSQL, 0, 0);
            if (dataSQL != null && dataSQL.Rows.Count > 0)
            {
                string strKill = dataSQL.Rows[0][0].ToString();
                if (strKill == "YES")
                {
                    DateTime tCurTime = Methods_C.GetTimeCur();
                    OffLine(tCurTime);
                    timer4.Enabled = false;
                    string strMsg = string.Format("帐号{0}被强制下线！", strname);
                    MessageBox.Show(strMsg, "提示");
                }
            }
        }
        /// <summary>
        /// Shared logout path for expiry and forced offline. It resets to the free state, unticks
        /// the paid options and marks the account offline with the given time. A result of 0 only
        /// writes a debug line.
        /// </summary>
        private void OffLine(DateTime tCurTime)
        {
            SQLHelper_C mySQL = new SQLHelper_C();
            iSoftState = -1;
            this.Text = "talsaza-免费版(更多功能请付费购买)";
            timer3.Enabled = false;
            chkdlg.Checked = false;
            chkurl.Checked = false;
            chkThread.Checked = false;
            string strSQL = string.Format(strSQL_OffLine, "离线", tCurTime.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(strname));
            int res = mySQL.ExecuteNonQuery(strSQL);
            if (res == 0) System.Diagnostics.Debug.WriteLine("写入离线出错");
        }
    }
}

/*
 * Lists and deletes saved records from the [T已联系] table of an SQLite database, limited to the date
 * range set on the two pickers. Each picker date is turned into a YYYYMMDD integer by
 * GetSelectDate and put into the SQL templates below. GetDataCount fills the count label, and
 * ReadData binds the grid and writes the status strip. Reading, deleting and recounting after a
 * picker change all need FrmMain.iSoftState to be 1; otherwise the buttons show a message box.
 * bIsLoad keeps the picker handlers idle until Load has finished.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace Demo
{
    public partial class FrmData : Form
    {
        /// <summary>
        /// Stays true until FrmData_Load ends, so the ValueChanged event that Load raises when it
        /// sets dateTimePicker1 does not run a second count query.
        /// </summary>
        private bool bIsLoad = true;
        /// <summary>
        /// {0} and {1} take YYYYMMDD integers, so 联系日期 is compared as a number and both ends of the
        /// range are included.
        /// </summary>
        private string strSQL_Count = "select count(*) from [T已联系] WHERE 联系日期 >= {0} and 联系日期 <= {1}";
        private string strSQL_Select = "select 店id,店名,旺旺名,链接,关键字,联系时间 from [T已联系] WHERE 联系日期 >= {0} and 联系日期 <= {1}";
        /// <summary>
        /// {0} is filled with the first cell of the grid's current row, which is the 店id column of
        /// strSQL_Select.
        /// </summary>
        private string strSQL_DeleteLine = "DELETE FROM [T已联系] WHERE 店id={0}";
        private string strSQL_DeleteAll = "DELETE FROM [T已联系] WHERE 联系日期 >= {0} and 联系日期 <= {1}";
        
        public FrmData() {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the start date to day 1 of the current month; on the 17th, AddDays(1 - 17) goes
        /// back 16 days. The end picker keeps its default. Unlike the picker handlers, this count
        /// runs whatever iSoftState is.
        /// </summary>
        private void FrmData_Load(object sender, EventArgs e) {
            //默认本月时间范围
            dateTimePicker1.Value = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day);
            int iDate1 = GetSelectDate(dateTimePicker1.Value);
            int iDate2 = GetSelectDate(dateTimePicker2.Value);
            lbcount.Text = GetDataCount(iDate1, iDate2).ToString();
            bIsLoad = false;
        }

        private void btnread_Click(object sender, EventArgs e)
        {
            statetxt.Text = "";
            if (FrmMain.iSoftState == 1) {
                int iRetVal=ReadData();
                // Widths are set only when rows came back. The indexes 0 to 5 follow the column
                // order of strSQL_Select: 店id, 店名, 旺旺名, 链接, 关键字, 联系时间.
                if(iRetVal>0) {
                    dgvdlg.Columns[0].Width=70;
                    dgvdlg.Columns[1].Width = 100;
                    dgvdlg.Columns[2].Width = 100;
                    dgvdlg.Columns[3].Width = 200;
                    dgvdlg.Columns[4].Width = 70;
                    dgvdlg.Columns[5].Width = 120;
                }
            }
            else
                MessageBox.Show("联系过的旺旺会自动保存在这里，下次查找到该旺旺会以红色标识", "免费版不能使用此功能，请购买后使用");
        }

        private void btndelete_Click(object sender, EventArgs e) {
            if (FrmMain.iSoftState != 1) {
                MessageBox.Show("联系过的旺旺会自动保存在这里，下次查找到该旺旺会以红色标识", "免费版不能使用此功能，请购买后使用");
                return;
            }
            statetxt.Text = "";
            if (dgvdlg.CurrentRow == null) {
                statetxt.Text = "没有选中的数据,删除失败!";
                return;
            }
            // Answering No returns before any database call is made.
            if (MessageBox.Show(string.Format("删除店id:{0}  警告(不可恢复!)，", dgvdlg.CurrentRow.Cells[0].Value), "数据删除", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            
            SQLiteDBHelper sqldb = new SQLiteDBHelper();
            string sql = string.Format(strSQL_DeleteLine, dgvdlg.CurrentRow.Cells[0].Value);
            int iRetVal = sqldb.ExecuteNonQuery(sql);
            // The grid is reloaded only when rows were removed; the status line shows the count,
            // including 0, or the failure.
            if (iRetVal>0)
                ReadData();
            // A negative result from ExecuteNonQuery is shown as a failure; zero or more is shown
            // as the number of rows deleted.
            statetxt.Text = iRetVal < 0 ? "删除失败!" : string.Format("删除了{0}条数据!", iRetVal);
        }

        private void btndeleteall_Click(object sender, EventArgs e) {
            if (FrmMain.iSoftState != 1) {
                MessageBox.Show("联系过的旺旺会自动保存在这里，下次查找到该旺旺会以红色标识", "免费版不能使用此功能，请购买后使用");
                return;
            }
            statetxt.Text = "";
            // The YYYYMMDD values shown in this prompt are computed again, from the same pickers,
            // for the DELETE statement.
            if (MessageBox.Show(string.Format("删除 {0}-{1} 范围内的所有数据", GetSelectDate(dateTimePicker1.Value), GetSelectDate(dateTimePicker2.Value)), "数据批量删除", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
           
            SQLiteDBHelper sqldb = new SQLiteDBHelper();
            string sql = string.Format(strSQL_DeleteAll, GetSelectDate(dateTimePicker1.Value), GetSelectDate(dateTimePicker2.Value));
            int iRetVal = sqldb.ExecuteNonQuery(sql);
            if (iRetVal>0)
                ReadData();
            statetxt.Text = iRetVal < 0 ? "删除失败!" : string.Format("删除了{0}条数据!", iRetVal);
        }

        private void btnhelp_Click(object sender, EventArgs e) {
            FrmDataHelp frm = new FrmDataHelp();
            frm.ShowDialog();
            frm.Dispose();
        }

        #region 窗体事件
        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. The switch uses the column names that
        /// come from the query, and cells 2 and 3 are 旺旺名 and 链接.
        /// </summary>
        private void dgvdlg_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) return;
            Funs_C myFuns = new Funs_C();
            DataGridViewCell dgv_ww_name = dgvdlg.Rows[e.RowIndex].Cells[2];
            DataGridViewCell dgv_url_link = dgvdlg.Rows[e.RowIndex].Cells[3];
            switch(dgvdlg.Columns[e.ColumnIndex].Name) {
                case "旺旺名":
                    // Puts the row's 旺旺名 value into an aliim: URI and hands it to WangWangDlg.
                    myFuns.WangWangDlg(string.Format("aliim:sendmsg?&touid=cntaobao{0}&siteid=cntaobao", dgv_ww_name.Value.ToString()));
                break;
                case "链接":
                    // Opens the stored link through the shell's default handler for it.
                    Process.Start(dgv_url_link.Value.ToString());
                break;
            }
        }

        /// <summary>
        /// Does the same as dateTimePicker2_ValueChanged: the count is refreshed only when
        /// iSoftState is 1.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e) {
            if (bIsLoad) return;
            int iDate1 = GetSelectDate(dateTimePicker1.Value);
            int iDate2 = GetSelectDate(dateTimePicker2.Value);
            if ((FrmMain.iSoftState == 1)) {
                int i = GetDataCount(iDate1, iDate2);
                lbcount.Text = i.ToString(); 
            }
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e) {
            if (bIsLoad) return;
            int iDate1 = GetSelectDate(dateTimePicker1.Value);
            int iDate2 = GetSelectDate(dateTimePicker2.Value);
            if ((FrmMain.iSoftState == 1)) {
                int i = GetDataCount(iDate1, iDate2);
                lbcount.Text = i.ToString(); 
            }
        }
      
        #endregion

        #region 自定义函数
        /// <summary>
        /// int(YYYYMMDD)
        /// </summary>
        /// <param name="dTime"></param>
        /// <returns></returns>
        private int GetSelectDate(DateTime dTime) {
            // A month of 3 and a day of 9 are padded to "03" and "09", so a four-digit year gives
            // an eight-digit number that sorts by date. If int.Parse throws, the result stays 0.
            int iYear, iMonth, iDay, iRetVal = 0;
            string strDate = string.Empty;
            iYear = dTime.Year; 
            iMonth = dTime.Month; 
            iDay = dTime.Day;
            strDate = iYear.ToString();
            strDate += iMonth >= 10 ? iMonth.ToString() : "0" + iMonth.ToString();
            strDate += iDay >= 10 ? iDay.ToString() : "0" + iDay.ToString();
            try {
                iRetVal = int.Parse(strDate);
            }
            catch (Exception) { }
            return iRetVal;
        }

        private int GetDataCount(int iDate1, int iDate2) {
            string sql = string.Format(strSQL_Count, iDate1, iDate2);
            SQLiteDBHelper sqldb = new SQLiteDBHelper();
            DataTable dtable = sqldb.GetTable(sql);
            // A null table gives 0; otherwise the first cell of the count query is the result.
            if (dtable == null) return 0;
            return Convert.ToInt32(dtable.Rows[0][0]);
        }

        private int ReadData() {
            SQLiteDBHelper sqldb = new SQLiteDBHelper();
            string sql = string.Format(strSQL_Select, GetSelectDate(dateTimePicker1.Value), GetSelectDate(dateTimePicker2.Value));
            DataTable dtable = sqldb.GetTable(sql);
            // A null table is bound as well, which clears the grid. The count label comes from a
            // separate count query, not from the rows that were bound.
            dgvdlg.DataSource = dtable;
            lbcount.Text = GetDataCount(GetSelectDate(dateTimePicker1.Value), GetSelectDate(dateTimePicker2.Value)).ToString();
            if (dtable != null){
                statetxt.Text = string.Format("读取了{0}条数据", dtable.Rows.Count);
                return dtable.Rows.Count;
            }
            statetxt.Text = "读取了0条数据"; 
            return 0;
        }

        #endregion
    }
}

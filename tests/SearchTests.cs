using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Demo.Tests
{
    public class SearchTests : IClassFixture<ShopStub>
    {
        readonly ShopStub stub;

        public SearchTests(ShopStub stub)
        {
            this.stub = stub;
        }

        /// <summary>
        /// Sets the search settings as a user types them (a null keyword checks 随机) and clicks 查找.
        /// </summary>
        static void Search(FrmMain frm, string strKey, string strPage1, string strPage2, int iCredit1 = 0, int iCredit2 = 20)
        {
            Ui.Find<CheckBox>(frm, "chkRandom").Checked = strKey == null;
            Ui.Find<TextBox>(frm, "tbKey").Text = strKey ?? "";
            Ui.Find<TextBox>(frm, "tbPage1").Text = strPage1;
            Ui.Find<TextBox>(frm, "tbPage2").Text = strPage2;
            Ui.Find<ComboBox>(frm, "cmb1").SelectedIndex = iCredit1;
            Ui.Find<ComboBox>(frm, "cmb2").SelectedIndex = iCredit2;
            frm.btnstart.PerformClick();
        }

        [Fact]
        public void TypedKeyword_ListsTheMatchingShopsInTheCreditRange()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                Search(frm, "绿茶", "0", "1", 1, 20);
                Ui.WaitFor(() => frm.btnstart.Enabled);
                Assert.StartsWith("完成!", frm.statetxt.Text);
                Assert.Equal(2, frm.dgv.Rows.Count);
                Assert.Equal(new object[] { "1", "点我对话<-不在线", "57300101", "2200101", "西湖龙井茶庄", "龙井茶农小王",
                    "https://shop57300101.taobao.com", "12", "15230", "86", "3012", "99.8", "有", "浙江 杭州", "绿茶" },
                    frm.dgv.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("57300102", frm.dgv.Rows[1].Cells["Col店id"].Value);
                Assert.Equal("无", frm.dgv.Rows[1].Cells["Col消保"].Value);
            }
        }

        [Fact]
        public void RandomKeywords_PageIAsksForTheIthShuffledKeyword()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                int iBefore = stub.Requests().Count;
                Search(frm, null, "2", "3");
                Ui.WaitFor(() => frm.btnstart.Enabled);
                Assert.Equal(573, frm.listKeys.Count);
                foreach (int i in new[] { 2, 3 })
                {
                    string strWanted = string.Format("q={0}&ratesum=0,20&s={1}&", frm.listKeys[i], i * 20);
                    Ui.WaitFor(() => stub.Requests().Skip(iBefore).Any(r => r.Contains(strWanted)));
                }
            }
        }

        [Theory]
        [InlineData("", "0", "5")]
        [InlineData("绿茶", "0", "x")]
        [InlineData("绿茶", "5", "2")]
        [InlineData(null, "0", "501")]
        [InlineData(null, "0", "12345678901")]
        [InlineData(null, "\uFF10", "5")]
        public void BadSettings_AreRefusedAndNothingStarts(string strKey, string strPage1, string strPage2)
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                int iBefore = stub.Requests().Count;
                Search(frm, strKey, strPage1, strPage2);
                Application.DoEvents();
                Assert.Equal("查找设置不正确!", frm.statetxt.Text);
                Assert.True(frm.btnstart.Enabled);
                Assert.False(frm.btnstop.Enabled);
                Assert.Equal(iBefore, stub.Requests().Count);
            }
        }

        [Fact]
        public void Stop_EndsALongSearchEarly()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                Search(frm, "绿茶", "0", "500");
                Ui.WaitFor(() => frm.dgv.Rows.Count > 0);
                frm.btnstop.PerformClick();
                Ui.WaitFor(() => frm.btnstart.Enabled, 5000);
                Assert.StartsWith("完成!", frm.statetxt.Text);
                Assert.True(frm.ProgressBar1.Value < 100, frm.ProgressBar1.Value.ToString());
            }
        }

        [Fact]
        public void PaidEdition_ManyWorkers_FinishOnlyWhenEveryPageIsDone()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                FrmMain.iSoftState = 1;
                Ui.Find<CheckBox>(frm, "chkThread").Checked = true;
                int iRowsAtFinish = -1;
                frm.btnstart.EnabledChanged += (s, e) => { if (frm.btnstart.Enabled) iRowsAtFinish = frm.dgv.Rows.Count; };
                // The first shop's row is slow to show, so the worker of the empty page 1 ends first.
                frm.dgv.RowsAdded += (s, e) =>
                {
                    if (e.RowIndex > 0) return;
                    Ui.WaitFor(() => frm.ProgressBar1.Value == 1);
                    Stopwatch sw = Stopwatch.StartNew();
                    Ui.WaitFor(() => sw.ElapsedMilliseconds > 300);
                };
                Search(frm, "绿茶", "0", "1");
                Ui.WaitFor(() => frm.btnstart.Enabled);
                Assert.Equal(3, iRowsAtFinish);
                Assert.Equal(2, frm.ProgressBar1.Value);
            }
        }

        [Fact]
        public void PaidEdition_ShowsContactedSellersRed_AndRecordsAChat()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                Ui.Sql("DELETE FROM [T已联系]");
                Ui.Sql("INSERT INTO [T已联系] VALUES ('57300102', '信阳毛尖专营店', '毛尖阿姨', 'https://shop57300102.taobao.com', '绿茶', '', 20260101)");
                FrmMain.iSoftState = 1;
                Ui.Find<CheckBox>(frm, "chkdlg").Checked = true;
                Search(frm, "绿茶", "0", "0", 1, 20);
                Ui.WaitFor(() => frm.btnstart.Enabled);
                Assert.Equal(Color.IndianRed, frm.dgv.Rows[1].DefaultCellStyle.BackColor);
                Assert.NotEqual(Color.IndianRed, frm.dgv.Rows[0].DefaultCellStyle.BackColor);

                Ui.ClickCell(frm.dgv, "Col对话", 0);
                Assert.Equal("写入联系过+1", frm.stateinsert.Text);
                Assert.Equal(Color.Plum, frm.dgv.Rows[0].DefaultCellStyle.BackColor);
                string strToday = DateTime.Now.ToString("yyyyMMdd");
                Assert.Equal(1L, Ui.Sql("SELECT count(*) FROM [T已联系] WHERE 店id='57300101' AND 旺旺名='龙井茶农小王' AND 联系日期=" + strToday));
            }
        }
    }
}

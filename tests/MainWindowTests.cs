using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Demo.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_FillsCreditListsPagesAndKeywords()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                ComboBox cmb1 = Ui.Find<ComboBox>(frm, "cmb1");
                ComboBox cmb2 = Ui.Find<ComboBox>(frm, "cmb2");
                Assert.Equal(21, cmb1.Items.Count);
                Assert.Equal("0心", cmb1.Text);
                Assert.Equal("5心", cmb2.Text);
                Assert.Equal("5金冠", cmb2.Items[20]);
                Assert.Equal("0", Ui.Find<TextBox>(frm, "tbPage1").Text);
                Assert.Equal("5", Ui.Find<TextBox>(frm, "tbPage2").Text);
                Assert.False(Ui.Find<TextBox>(frm, "tbKey").Enabled);
                Assert.Contains("免费版", frm.Text);
                string[] lines = File.ReadAllText("keywords.txt").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(lines, frm.listKeys);
            }
        }

        [Theory]
        [InlineData("chkThread")]
        [InlineData("chkdlg")]
        [InlineData("chkurl")]
        public void PaidOptions_RefuseInFreeEdition(string strName)
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                CheckBox chk = Ui.Find<CheckBox>(frm, strName);
                Form box = Ui.Modal(() => chk.Checked = true, DialogResult.OK);
                Assert.Equal("免费版不能使用此功能，请购买后使用", box.Text);
                Assert.False(chk.Checked);
            }
        }

        [Fact]
        public void BuyAndHelp_OpenTheirDialogs()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                Image picture = null;
                Form buy = Ui.Modal(() => Ui.Click(frm, "btnbuy"), inside: f => picture = Ui.Find<PictureBox>(f, "pictureBox1").Image);
                Assert.IsType<FrmBuy>(buy);
                Assert.NotNull(picture);
                string strHelp = null;
                Form help = Ui.Modal(() => Ui.Click(frm, "btnhelp"), inside: f => strHelp = Ui.Find<TextBox>(f, "tbhelp").Text);
                Assert.IsType<FrmMainHelp>(help);
                Assert.Contains("查找", strHelp);
            }
        }

        [Fact]
        public void PaidSession_TimersRunAgainstTheUnreachableServer_AndClosingEndsCleanly()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                FrmMain.iSoftState = 1;
                FrmMain.strname = "abcdef";
                foreach (Timer timer in new[] { frm.timer1, frm.timer2, frm.timer3, frm.timer4 })
                {
                    timer.Interval = 1;
                    timer.Enabled = true;
                }
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < 300) Application.DoEvents();
                Assert.Equal(1, FrmMain.iSoftState);
                frm.Close();
                Assert.True(frm.IsDisposed);
            }
        }
    }
}

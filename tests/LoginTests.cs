using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Demo.Tests
{
    public class LoginTests
    {
        static readonly string[] Boxes = { "tbname", "tbpw" };

        [Fact]
        public void Login_ChecksFieldsAndTheServerRefuses()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                List<string> states = null;
                Ui.Modal(() => Ui.Click(frm, "btnlogin"), inside: login => states = Ui.Submit(login, "btnlogin", Boxes,
                    new[] { "", "secret1" }, new[] { "abc", "secret1" }, new[] { "abcdef", "123" }, new[] { "abcdef", "secret1" }));
                Assert.Equal(new[] { "输入不正确", "用户名不能少于6位数", "密码不能少于6位数", "用户名或密码不正确" }, states);
                Assert.Equal(-1, FrmMain.iSoftState);
                Assert.Contains("免费版", frm.Text);
            }
        }

        [Fact]
        public void Logout_ReturnsToTheFreeEdition()
        {
            using (FrmMain frm = Ui.OpenMain())
            {
                FrmMain.iSoftState = 1;
                FrmMain.strname = "abcdef";
                frm.timer1.Enabled = true;
                bool bExitShown = false;
                Ui.Modal(() => Ui.Click(frm, "btnlogin"), inside: login =>
                {
                    bExitShown = Ui.Find<Button>(login, "btnloginexit").Visible;
                    Ui.Click(login, "btnloginexit");
                });
                Assert.True(bExitShown);
                Assert.Equal(-1, FrmMain.iSoftState);
                Assert.False(frm.timer1.Enabled);
                Assert.Contains("免费版", frm.Text);
            }
        }

        [Fact]
        public void Register_ChecksFieldsAndTheServerRefuses()
        {
            using (FrmMain frm = Ui.OpenMain())
            using (FrmLogin login = new FrmLogin(frm))
            {
                login.Show();
                List<string> states = null;
                Ui.Modal(() => Ui.Click(login, "btnregister"), inside: reg => states = Ui.Submit(reg, "btnregister",
                    new[] { "tbname", "tbpw", "tbphone" },
                    new[] { "abcdef", "", "13800000000" }, new[] { "abc", "secret1", "" }, new[] { "abcdef", "secret1", "13800000000" }));
                Assert.Equal(new[] { "输入不正确", "用户名不能少于6位数", "注册失败" }, states);
            }
        }

        [Fact]
        public void ChangePassword_ChecksBothPasswordsAndTheServerRefuses()
        {
            using (FrmMain frm = Ui.OpenMain())
            using (FrmLogin login = new FrmLogin(frm))
            {
                login.Show();
                List<string> states = null;
                Ui.Modal(() => Ui.ClickLink(login, "linkLabelpw"), inside: change => states = Ui.Submit(change, "btnchange",
                    new[] { "tbname", "tbpw", "tbnewpw" },
                    new[] { "abcdef", "123", "secret2" }, new[] { "abcdef", "secret1", "123" }, new[] { "abcdef", "secret1", "secret2" }));
                Assert.Equal(new[] { "密码不能少于6位数", "密码不能少于6位数", "用户名或密码不正确" }, states);
            }
        }
    }
}

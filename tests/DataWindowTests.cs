using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Demo.Tests
{
    public class DataWindowTests
    {
        static FrmData OpenData()
        {
            Ui.OpenMain().Dispose();
            Ui.Sql("DELETE FROM [T已联系]");
            int iToday = int.Parse(DateTime.Now.ToString("yyyyMMdd"));
            Ui.Sql(string.Format("INSERT INTO [T已联系] VALUES ('101', '店一', 'wang1', 'https://shop101.taobao.com', '茶叶', '', {0})", iToday));
            Ui.Sql(string.Format("INSERT INTO [T已联系] VALUES ('102', '店二', 'wang2', 'https://shop102.taobao.com', '茶叶', '', {0})", iToday));
            Ui.Sql("INSERT INTO [T已联系] VALUES ('103', '店三', 'wang3', 'https://shop103.taobao.com', '茶叶', '', 20000101)");
            FrmData data = new FrmData();
            data.Show();
            Application.DoEvents();
            return data;
        }

        [Fact]
        public void Count_OfThisMonthsContacts_IsShownInEveryEdition()
        {
            using (FrmData data = OpenData())
            {
                Assert.Equal("2", data.lbcount.Text);
                Assert.IsType<FrmDataHelp>(Ui.Modal(() => Ui.Click(data, "btnhelp")));
            }
        }

        [Theory]
        [InlineData("btnread")]
        [InlineData("btndelete")]
        [InlineData("btndeleteall")]
        public void FreeEdition_RefusesToReadOrDelete(string strButton)
        {
            using (FrmData data = OpenData())
            {
                Form box = Ui.Modal(() => Ui.Click(data, strButton), DialogResult.OK);
                Assert.Equal("免费版不能使用此功能，请购买后使用", box.Text);
                Assert.Equal(0, Ui.Find<DataGridView>(data, "dgvdlg").Rows.Count);
                Assert.Equal(3L, Ui.Sql("SELECT count(*) FROM [T已联系]"));
            }
        }

        [Fact]
        public void PaidEdition_ReadsDeletesOneAndDeletesTheRange()
        {
            using (FrmData data = OpenData())
            {
                FrmMain.iSoftState = 1;
                DataGridView dgv = Ui.Find<DataGridView>(data, "dgvdlg");
                Ui.Click(data, "btnread");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("读取了2条数据", data.statetxt.Text);

                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Ui.Modal(() => Ui.Click(data, "btndelete"), DialogResult.No);
                Assert.Equal(2, dgv.Rows.Count);
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Form box = Ui.Modal(() => Ui.Click(data, "btndelete"), DialogResult.Yes);
                Assert.Equal("数据删除", box.Text);
                Assert.Equal("删除了1条数据!", data.statetxt.Text);
                Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                Assert.Equal("101", dgv.Rows[0].Cells[0].Value.ToString());

                Ui.Modal(() => Ui.Click(data, "btndeleteall"), DialogResult.Yes);
                Assert.Equal(0, dgv.Rows.Count);
                Assert.Equal("0", data.lbcount.Text);
                Assert.Equal("103", Ui.Sql("SELECT 店id FROM [T已联系]"));
            }
        }

        [Fact]
        public void PaidEdition_DeleteOnALockedDatabase_SaysItFailed()
        {
            using (FrmData data = OpenData())
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=myDataBase.db"))
            {
                FrmMain.iSoftState = 1;
                conn.Open();
                // Another program is writing to the database.
                new SQLiteCommand("BEGIN EXCLUSIVE", conn).ExecuteNonQuery();
                Ui.Modal(() => Ui.Click(data, "btndeleteall"), DialogResult.Yes);
                Assert.Equal("删除失败!", data.statetxt.Text);
            }
        }
    }
}

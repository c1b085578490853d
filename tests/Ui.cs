using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Demo.Tests
{
    /// <summary>
    /// Drives the program's forms the way a user does: shown, clicked, and every modal dialog answered.
    /// </summary>
    static class Ui
    {
        public static FrmMain OpenMain()
        {
            // The program finds keywords.txt and myDataBase.db in its working directory.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            FrmMain.iSoftState = -1;
            FrmMain frm = new FrmMain();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static void ClickLink(Control parent, string name)
        {
            LinkLabel link = Find<LinkLabel>(parent, name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public static void ClickCell(DataGridView dgv, string strColumn, int iRow)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[strColumn].Index, iRow) });
        }

        public static string State(Form form)
        {
            return Find<StatusStrip>(form, "statusStrip1").Items["statetxt"].Text;
        }

        /// <summary>
        /// For each case, types its texts into the named boxes, clicks the button and collects the status text.
        /// </summary>
        public static List<string> Submit(Form form, string strButton, string[] boxes, params string[][] cases)
        {
            List<string> states = new List<string>();
            foreach (string[] texts in cases)
            {
                for (int i = 0; i < boxes.Length; i++) Find<TextBox>(form, boxes[i]).Text = texts[i];
                Click(form, strButton);
                states.Add(State(form));
            }
            return states;
        }

        /// <summary>
        /// Runs SQL on the program's local database (myDataBase.db in the working directory).
        /// </summary>
        public static object Sql(string strSql)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=myDataBase.db"))
            using (SQLiteCommand cmd = new SQLiteCommand(strSql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static void WaitFor(Func<bool> done, int iMilliseconds = 30000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < iMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Runs open, which shows a modal dialog (a message box or one of the program's dialogs), runs inside on
        /// that dialog, then closes it with answer. Returns the dialog, or fails when none opened.
        /// </summary>
        public static Form Modal(Action open, DialogResult answer = DialogResult.Cancel, Action<Form> inside = null)
        {
            Form dialog = null;
            Exception error = null;
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form open_dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !before.Contains(f));
                if (open_dialog == null) return;
                timer.Stop();
                dialog = open_dialog;
                try { inside?.Invoke(dialog); }
                catch (Exception ex) { error = ex; }
                dialog.DialogResult = answer;
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null) throw error;
            Assert.NotNull(dialog);
            return dialog;
        }
    }
}

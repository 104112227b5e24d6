/*
 * Shared test plumbing. Db rebuilds and queries the MySQL database named by the stockmng
 * connection string. MessageBoxes answers modal boxes from a UI-thread timer, and Ui finds
 * controls by name and runs private handlers through reflection. xUnit creates a new class
 * instance for each test, so DbTest's constructor resets the database before every test and its
 * Dispose closes the forms. Since all tests share one database and the process-wide form list, the
 * assembly attribute turns off parallel runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StockMng.Tests
{
    // the tests' database: recreated from db/schema.sql for every test
    public static class Db
    {
        static string Root()
        {
            // Walks up from the output folder to the first directory that holds db/schema.sql.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static MySqlConnection Open(bool withDatabase = true)
        {
            var b = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["stockmng"].ConnectionString);
            // With no database named, the connection still opens after Reset has dropped stockmng.
            if (!withDatabase) b.Database = "";
            var conn = new MySqlConnection(b.ConnectionString);
            conn.Open();
            return conn;
        }

        public static void Reset()
        {
            // A single command drops the database and runs the whole schema script; the connection
            // names no database, so the script itself has to create stockmng.
            using (var conn = Open(false))
                new MySqlCommand("DROP DATABASE IF EXISTS stockmng; " + File.ReadAllText(Path.Combine(Root(), "db", "schema.sql")), conn).ExecuteNonQuery();
        }

        public static void Exec(string sql)
        {
            // Each call opens and closes its own connection, so nothing carries over from one call
            // to the next.
            using (var conn = Open()) new MySqlCommand(sql, conn).ExecuteNonQuery();
        }

        public static object Scalar(string sql)
        {
            using (var conn = Open()) return new MySqlCommand(sql, conn).ExecuteScalar();
        }

        /// <summary>
        /// Convert also accepts the 64-bit value that COUNT(*) returns.
        /// </summary>
        public static int Int(string sql) => Convert.ToInt32(Scalar(sql));
    }

    // answers every message box shown while it lives (Yes/OK by default) and keeps their texts;
    // as a watchdog it answers only boxes left open for a whole tick of 3 s
    public sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, even inside a modal box's message loop, which
        /// lets it click boxes that are blocking the test.
        /// </summary>
        readonly Timer timer = new Timer();
        HashSet<Form> seen = new HashSet<Form>();

        public MessageBoxes(DialogResult answer = DialogResult.Yes, bool watchdog = false)
        {
            timer.Interval = watchdog ? 3000 : 50;
            timer.Tick += (s, e) =>
            {
                // Boxes are recognised by the type name of the runtime's message box form, and
                // only visible ones are taken.
                var open = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible));
                // As a watchdog, a box must also have been open at the previous tick. It is
                // therefore answered after 3 to 6 s, which leaves expected boxes to a 50 ms
                // MessageBoxes.
                foreach (Form f in open.Where(f => !watchdog || seen.Contains(f)).ToList())
                {
                    Texts.Add((string)Field(f, "msgbox_text"));
                    // The private buttons array may hold nulls. The button whose text without '&'
                    // matches the answer is clicked, else the first one, so the default Yes falls
                    // back to OK on an OK-only box.
                    Button[] buttons = ((Button[])Field(f, "buttons")).Where(b => b != null).ToArray();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString()) ?? buttons[0]).PerformClick();
                }
                seen = open;
            };
            timer.Start();
        }

        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    public static class Ui
    {
        /// <summary>
        /// Single throws when the name matches no control, or more than one, anywhere in the tree.
        /// </summary>
        public static T Get<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true).Single();

        public static void Click(Control c, string button)
        {
            // Raises Click through the protected OnClick, then lets queued messages run before the
            // test continues.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(c, button), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        public static T Show<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static void Tab(Form f, int index)
        {
            Get<TabControl>(f, "tabControl1").SelectedIndex = index;
            Application.DoEvents();
        }

        // a click on a grid row: the row selected and its handler run, as a focused grid's RowEnter does
        public static void Row(Form f, string grid, int index, string editMethod)
        {
            DataGridView dgv = Get<DataGridView>(f, grid);
            dgv.ClearSelection();
            dgv.Rows[index].Selected = true;
            Call(f, editMethod, index);
        }

        public static DataTable Table(Form f, string grid) => (DataTable)Get<DataGridView>(f, grid).DataSource;
    }

    public abstract class DbTest : IDisposable
    {
        /// <summary>
        /// Answers No to any box the test did not set up for, and records its text for the check in
        /// Dispose.
        /// </summary>
        readonly MessageBoxes unexpected = new MessageBoxes(DialogResult.No, watchdog: true);

        protected DbTest()
        {
            Db.Reset();
        }

        public void Dispose()
        {
            // The watchdog stops first. The form list is copied, because disposing forms changes
            // Application.OpenForms. The assert runs last, so a failure still leaves no forms open
            // for the next test.
            unexpected.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Assert.Empty(unexpected.Texts);
        }
    }
}

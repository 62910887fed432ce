using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    /// <summary>
    /// Starts the program through its entry point (Program.Main) and cancels the login, so that for the
    /// whole run the program is the entry assembly, as when it runs: its settings (connection string,
    /// printers) are then read from its own 商品管理软件.exe.config beside it, which tests/run.sh points at
    /// the SQL Server stand-in it started. Makes the folders beside the program.
    /// </summary>
    [SetUpFixture]
    public class Setup
    {
        [OneTimeSetUp]
        public void StartProgram()
        {
            Ui.Reset();
            Ui.Answer(DialogResult.Cancel);
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(config).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "typeimg"));
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "BackupFile"));
        }

        /// <summary>The program's Settings.Default: its connection string and printers.</summary>
        public static ApplicationSettingsBase Settings
        {
            get
            {
                return (ApplicationSettingsBase)typeof(config).Assembly
                    .GetType("商品管理软件.Properties.Settings").GetProperty("Default").GetValue(null);
            }
        }
    }

    /// <summary>Database access for arranging and checking rows.</summary>
    public static class Db
    {
        static readonly string[] tables = { "sell_stat", "sell_statistic", "sell_history", "stock_cancel", "stock_history",
            "CDepotInRe", "depot_counter", "depot_center", "commodity_class", "user_list", "user_class" };

        /// <summary>Empties every table and puts back the seed rows of db/simplec.sql.</summary>
        public static void Reset()
        {
            foreach (string t in tables)
            {
                Exec("delete from " + t);
            }
            string script = File.ReadAllText(Environment.GetEnvironmentVariable("SIMPLEC_SCHEMA"));
            foreach (Match m in Regex.Matches(script, @"^\s*insert\b[^;]*;", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Exec(m.Value.Trim().TrimEnd(';'));
            }
        }

        static SqlCommand Command(SqlConnection conn, string sql, object[] args)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>Runs SQL with parameters given as name, value, name, value …</summary>
        public static int Exec(string sql, params object[] args)
        {
            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                return Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                return Command(conn, sql, args).ExecuteScalar();
            }
        }

        public static DataTable Table(string sql, params object[] args)
        {
            using (SqlConnection conn = config.connstr())
            {
                DataTable t = new DataTable();
                new SqlDataAdapter(Command(conn, sql, args)).Fill(t);
                return t;
            }
        }

        /// <summary>
        /// Runs the action with the program's connections in a pool of one that waits a second for a free
        /// connection, so a connection that the action leaves open makes its next open fail.
        /// </summary>
        public static void OneConnection(Action action)
        {
            ApplicationSettingsBase settings = Setup.Settings;
            string connection = (string)settings["simplecConnectionString"];
            settings["simplecConnectionString"] = connection + ";Max Pool Size=1;Connect Timeout=1";
            try
            {
                action();
            }
            finally
            {
                settings["simplecConnectionString"] = connection;
            }
        }

        /// <summary>A category with a blank image in typeimg/ and products in both stocks.</summary>
        public static void Category(string name)
        {
            string file = name + ".bmp";
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(16, 16))
            {
                b.Save(Path.Combine(Application.StartupPath, "typeimg", file), System.Drawing.Imaging.ImageFormat.Bmp);
            }
            Exec("insert into commodity_class (商品分类, 图片) values (@a, @b)", "@a", name, "@b", file);
        }

        /// <summary>A product in depot_center and depot_counter (备注 holds the per-box count).</summary>
        public static void Product(string name, string type, decimal price, decimal cost, int center, int counter, int perBox = 1)
        {
            Exec("insert into depot_center (商品名称, 商品编号, 商品分类, 价格, 成本, 进货价格, 库存数量, 单位, 进货单位, 备注) "
                + "values (@n, @c, @t, @p, @cost, @in, @s, @u, @iu, @box)",
                "@n", name, "@c", "N-" + name, "@t", type, "@p", price, "@cost", cost, "@in", cost * perBox,
                "@s", (short)center, "@u", "个", "@iu", perBox == 1 ? "个" : "箱", "@box", perBox.ToString());
            Exec("insert into depot_counter (商品名称, 商品编号, 商品分类, 库存数量) values (@n, @c, @t, @s)",
                "@n", name, "@c", "N-" + name, "@t", type, "@s", counter);
        }
    }

    /// <summary>
    /// Drives the program's forms: opens them, reads and sets their designer fields, calls their
    /// (private) handlers, and answers the modal dialogs they open from a WinForms timer.
    /// </summary>
    public static class Ui
    {
        /// <summary>Text of every dialog answered, in order.</summary>
        public static readonly List<string> Seen = new List<string>();
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static Timer timer;

        /// <summary>Clears queued answers and the record of dialogs, closes open forms.</summary>
        public static void Reset()
        {
            answers.Clear();
            Seen.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            if (timer == null)
            {
                timer = new Timer { Interval = 30 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        /// <summary>The next dialogs are closed with these results (a dialog with nothing queued gets OK).</summary>
        public static void Answer(params DialogResult[] results)
        {
            foreach (DialogResult r in results)
            {
                answers.Enqueue(f => f.DialogResult = r);
            }
        }

        /// <summary>The next InputBox gets this text and OK.</summary>
        public static void AnswerInput(string text)
        {
            answers.Enqueue(f => { Get<TextBox>(f, "tbxInput1").Text = text; f.DialogResult = DialogResult.OK; });
        }

        /// <summary>The next dialog is handled by this action, which must close it.</summary>
        public static void Handle(Action<Form> action)
        {
            answers.Enqueue(action);
        }

        static void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || handled.Contains(f))
                {
                    continue;
                }
                handled.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : (x => x.DialogResult = DialogResult.OK);
                answer(f);
            }
        }

        /// <summary>The last dialog's text.</summary>
        public static string Last
        {
            get { return Seen.Count == 0 ? null : Seen[Seen.Count - 1]; }
        }

        public static T Open<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>The child window a handler of the main window (a menu item or toolbar button) opens.</summary>
        public static T Child<T>(mainMdis main, string handler) where T : Form
        {
            Call(main, handler);
            return main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>A designer field (control) of the form.</summary>
        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(form);
                }
            }
            throw new ArgumentException(form.GetType().Name + " has no field " + name);
        }

        /// <summary>Calls a method of the form; a handler named alone gets (null, EventArgs.Empty).</summary>
        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (m == null)
            {
                throw new ArgumentException(form.GetType().Name + " has no method " + method);
            }
            if (args.Length == 0 && m.GetParameters().Length == 2)
            {
                args = new object[] { null, EventArgs.Empty };
            }
            try
            {
                object r = m.Invoke(form, args);
                Application.DoEvents();
                return r;
            }
            catch (TargetInvocationException e)
            {
                throw new Exception(method + " threw " + e.InnerException.GetType().Name + ": " + e.InnerException.Message, e.InnerException);
            }
        }

        /// <summary>Logs in through the program's login form.</summary>
        public static void Login(string user, string password)
        {
            using (login f = Open<login>())
            {
                Get<TextBox>(f, "tbxUsername1").Text = user;
                Get<TextBox>(f, "tbxUserPwd1").Text = password;
                Call(f, "btnOk1_Click");
            }
        }

        /// <summary>The text of every cell of a ListView, row by row, tab-separated.</summary>
        public static List<string> Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>()
                .Select(i => string.Join("\t", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))
                .ToList();
        }
    }
}

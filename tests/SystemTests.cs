/*
 * Tests the print-settings, database-initialisation and About forms through the Ui and Db helpers,
 * which SetUp resets before each test. TearDown blanks and saves both printer settings so a saved
 * name cannot carry into another test. The printer test saves names in printSet, reads them back
 * from a fresh settings instance and from config.printerName, then checks that a report printed
 * from checkGoods lands in a file named after the A4 printer. The initialise tests seed rows with
 * Records and compare the State summary string before and after confirming or cancelling.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    /// <summary>系统菜单: 打印设置 (printSet), 初始化数据库 (initialisedata); 帮助 → 关于 (AboutBox1).</summary>
    [TestFixture, SingleThreaded]
    public class SystemTests
    {
        /// <summary>
        /// State reports tables in this order, and the expected string in the initialise test lists
        /// them the same way, so adding or reordering a table changes that expectation.
        /// </summary>
        static readonly string[] tables = { "sell_history", "sell_statistic", "sell_stat", "stock_history", "stock_cancel",
            "CDepotInRe", "depot_center", "depot_counter", "commodity_class", "user_list", "user_class" };

        [SetUp]
        public void SetUp()
        {
            Db.Reset();
            Ui.Reset();
        }

        /// <summary>The program's Settings.Default, or a new instance that reads the saved user settings as a restarted program would.</summary>
        static ApplicationSettingsBase Settings(bool fresh)
        {
            // A new instance of the settings type does not share the in-memory values of
            // Setup.Settings, so reading from it checks what Save stored rather than what was last
            // assigned.
            return fresh ? (ApplicationSettingsBase)Activator.CreateInstance(Setup.Settings.GetType()) : Setup.Settings;
        }

        [TearDown]
        public void ClearPrinters()
        {
            ApplicationSettingsBase s = Settings(false);
            s["A4Printer"] = "";
            s["SalPrinter"] = "";
            // Without Save the blanked values would stay in memory only, and a later
            // Settings(true) could still read the old printer names.
            s.Save();
        }

        [Test]
        public void SavedPrintersAreUsedAfterRestartAndNameThePrintedFile()
        {
            printSet p = Ui.Open<printSet>();
            Ui.Get<ComboBox>(p, "cbxA4Printer1").Text = "报表打印机A4";
            Ui.Get<ComboBox>(p, "cbxSalPrinter1").Text = "小票打印机58";
            Ui.Call(p, "btnSave1_Click");
            Assert.That(Ui.Last, Is.EqualTo("打印设置保存成功"));
            ApplicationSettingsBase restarted = Settings(true);
            Assert.That(restarted["A4Printer"], Is.EqualTo("报表打印机A4"));
            Assert.That(restarted["SalPrinter"], Is.EqualTo("小票打印机58"));
            // The two kinds, A4 and 小票, are each expected to map to the name saved for that
            // printer.
            Assert.That(config.printerName("A4"), Is.EqualTo("报表打印机A4"));
            Assert.That(config.printerName("小票"), Is.EqualTo("小票打印机58"));
            printSet again = Ui.Open<printSet>();
            Assert.That(Ui.Get<ComboBox>(again, "cbxA4Printer1").Text, Is.EqualTo("报表打印机A4"));
            Assert.That(Ui.Get<ComboBox>(again, "cbxSalPrinter1").Text, Is.EqualTo("小票打印机58"));

            Db.Category("饮料");
            Db.Product("可乐", "饮料", 3, 2, 10, 5);
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(dir);
            // Files from earlier runs share this prefix; deleting them lets Single below find
            // exactly the file this print made, since Single throws on none or on several.
            foreach (string old in Directory.GetFiles(dir, "报表打印机A4_*.txt"))
            {
                File.Delete(old);
            }
            checkGoods c = Ui.Open<checkGoods>();
            Ui.Call(c, "btnprint1_Click");
            string printed = File.ReadAllText(Directory.GetFiles(dir, "报表打印机A4_*.txt").Single());
            StringAssert.Contains("printer: 报表打印机A4", printed);
            StringAssert.Contains("可乐", printed);
        }

        static void Records()
        {
            // Two products in one category plus one row in each of the six record tables, so
            // initialising has something to delete in every one of them.
            Db.Category("饮料");
            Db.Product("可乐", "饮料", 3, 2, 10, 5);
            Db.Product("雪碧", "饮料", 3, 2, 7, 4);
            Db.Exec("insert into sell_history (商品名称, 数量, 总价, 销售日期) values ('可乐', 1, 3, @d)", "@d", DateTime.Now);
            Db.Exec("insert into sell_statistic (售货人, 销售收入, 成本, 交班日期) values ('cashier', 3, 2, @d)", "@d", DateTime.Now);
            Db.Exec("insert into sell_stat (班次, 商品名称, 本班销售) values ('abc', '可乐', 1)");
            Db.Exec("insert into stock_history (商品名称, 进货数量, 赠送数量, 备注) values ('可乐', 12, 0, '20250001')");
            Db.Exec("insert into stock_cancel (商品名称, 退货数量, 备注) values ('雪碧', 1, '20250001')");
            Db.Exec("insert into CDepotInRe (商品名称, 数量, 日期, 操作) values ('可乐', 2, @d, '提货')", "@d", DateTime.Now);
        }

        /// <summary>Row count of every table, then the warehouse and counter stock totals.</summary>
        static string State()
        {
            // Each part reads table=count, joined by commas, then the two stock sums; after
            // initialising, the two seeded products leave depot_center=2 with 仓库库存=0.
            return string.Join(",", tables.Select(t => t + "=" + Db.Scalar("select count(*) from " + t)))
                + ",仓库库存=" + Db.Scalar("select sum(库存数量) from depot_center")
                + ",前台库存=" + Db.Scalar("select sum(库存数量) from depot_counter");
        }

        [Test]
        public void InitialiseDeletesRecordsAndZeroesStocksButKeepsDefinitions()
        {
            Records();
            // Counted before initialising because the expected state only requires the user tables
            // to be unchanged, whatever rows the reset database holds.
            string users = Db.Scalar("select count(*) from user_list").ToString();
            string groups = Db.Scalar("select count(*) from user_class").ToString();
            initialisedata f = Ui.Open<initialisedata>();
            // Two answers are queued, matching the two messages the test expects: the confirmation
            // question and the completion notice.
            Ui.Answer(DialogResult.OK, DialogResult.OK);
            Ui.Call(f, "btnInit1_Click");
            Assert.That(Ui.Seen, Is.EqualTo(new[] { "是否初始化数据库?", "数据库初始化完成" }));
            Assert.That(State(), Is.EqualTo("sell_history=0,sell_statistic=0,sell_stat=0,stock_history=0,stock_cancel=0,CDepotInRe=0,"
                + "depot_center=2,depot_counter=2,commodity_class=1,user_list=" + users + ",user_class=" + groups + ",仓库库存=0,前台库存=0"));
        }

        [Test]
        public void InitialiseCancelledChangesNothing()
        {
            Records();
            string before = State();
            initialisedata f = Ui.Open<initialisedata>();
            // A single Cancel: only the question may appear, and the whole State string must equal
            // the one taken before.
            Ui.Answer(DialogResult.Cancel);
            Ui.Call(f, "btnInit1_Click");
            Assert.That(Ui.Seen, Is.EqualTo(new[] { "是否初始化数据库?" }));
            Assert.That(State(), Is.EqualTo(before));
        }

        [Test]
        public void AboutShowsAssemblyAttributesAndClosesOnOk()
        {
            Ui.Login("admin", "admin");
            mainMdis m = Ui.Open<mainMdis>();
            Ui.Call(m, "关于ToolStripMenuItem_Click");
            // Single also asserts that the menu click opened the About form as the main form's
            // only MDI child.
            Form about = m.MdiChildren.Single();
            Assert.That(about.Text, Is.EqualTo("关于 商品管理软件"));
            Assert.That(Ui.Get<Label>(about, "labelProductName").Text, Is.EqualTo("商品管理软件"));
            Assert.That(Ui.Get<Label>(about, "labelVersion").Text, Is.EqualTo("版本 1.0.0.0"));
            Assert.That(Ui.Get<Label>(about, "labelCopyright").Text, Is.EqualTo("Copyright ©"));
            StringAssert.StartsWith("仓库与前台库存", Ui.Get<TextBox>(about, "textBoxDescription").Text);
            Ui.Get<Button>(about, "okButton").PerformClick();
            // DoEvents processes the messages queued by the click so the form can be disposed
            // before the check.
            Application.DoEvents();
            Assert.That(about.IsDisposed, Is.True);
            // No is queued for a prompt that closing the main form may show.
            Ui.Answer(DialogResult.No);
            m.Close();
        }
    }
}

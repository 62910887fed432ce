/*
 * Drives the counter forms end to end through the Ui and Db helpers, then checks the messages,
 * list rows and table rows that result. Each test resets both helpers and seeds two categories and
 * three products. It then logs a user in, opens a form, works its controls by name and asserts on
 * them. The private helpers below cover the repeated steps: opening a form from the main window,
 * clicking, selecting rows, reading stock, inserting sales and closed shifts, and capturing the
 * one file a print writes. All tests share this static database and UI state, which SetUp clears,
 * so the fixture runs single-threaded.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    /// <summary>前台提货, 前台返仓, 清点商品, 当前销售统计, 销售记录 and 销售单.</summary>
    [TestFixture, SingleThreaded]
    public class CounterJobsTests
    {
        /// <summary>
        /// PrintedLines treats whatever new file appears here during a print as its output. The
        /// folder is created but never emptied, so detection compares listings taken before and
        /// after.
        /// </summary>
        static readonly string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");

        [SetUp]
        public void SetUp()
        {
            // Clearing both helpers keeps rows, logins and queued answers from one test out of the
            // next.
            Db.Reset();
            Ui.Reset();
            Db.Category("饮料");
            Db.Category("零食");
            // Arguments are name, category, price, cost, warehouse stock and counter stock, as the
            // assertions show. 可乐 starts at 20/5, 薯片 at 9/10 and 雪碧 at 100/0. The seven-argument
            // form used later adds the box size, which otherwise shows as 1.
            Db.Product("可乐", "饮料", 3m, 2m, 20, 5);
            Db.Product("薯片", "零食", 4m, 2.5m, 9, 10);
            Db.Product("雪碧", "饮料", 3m, 2m, 100, 0);
            Directory.CreateDirectory(printed);
        }

        /// <summary>Logs in and opens the form from the main window's menu or toolbar item.</summary>
        static T Open<T>(string user, string item) where T : Form
        {
            // Every seeded user logs in with its own name as password; approvals later rely on
            // answering "admin" for the admin password.
            Ui.Login(user, user);
            mainMdis m = Ui.Open<mainMdis>();
            Ui.Get<ToolStripItem>(m, item).PerformClick();
            // Pumping messages lets the click's handler create the MDI child before it is looked
            // up. Single throws if the item opened no form of type T or more than one.
            Application.DoEvents();
            return m.MdiChildren.OfType<T>().Single();
        }

        static void Click(Form f, string name)
        {
            // Named controls are either buttons or tool strip items; any other type makes the cast
            // below throw.
            object c = Ui.Get<object>(f, name);
            if (c is Button)
            {
                ((Button)c).PerformClick();
            }
            else
            {
                ((ToolStripItem)c).PerformClick();
            }
            Application.DoEvents();
        }

        static void Select(Form f, string list, int row)
        {
            ListView lv = Ui.Get<ListView>(f, list);
            // Clearing first leaves exactly one selected row, so the list's selection handlers see
            // only that row.
            lv.SelectedItems.Clear();
            lv.Items[row].Selected = true;
            Application.DoEvents();
        }

        static string Cell(Form f, string list, int row, int col)
        {
            return Ui.Get<ListView>(f, list).Items[row].SubItems[col].Text;
        }

        static int Stock(string table, string name)
        {
            // The table name is concatenated into the SQL, so only the fixed names depot_center
            // and depot_counter are passed; the product name goes in as a parameter.
            return Convert.ToInt32(Db.Scalar("select 库存数量 from " + table + " where 商品名称=@n", "@n", name));
        }

        static DataTable Requests()
        {
            // Ordering by id makes Rows[0] the oldest pending or approved request.
            return Db.Table("select 商品名称,数量,填单,操作,前台名称,确认 from CDepotInRe order by id");
        }

        static void Sale(string name, string type, decimal price, int num, DateTime date, string dno, string seller, string mark)
        {
            // Total is price times quantity, cost is 2 per unit, the code is "N-" plus the name,
            // and the counter name is always 前台1. For example, 3m × 2 gives 总价 6 and 成本 4. The
            // quantity is cast to short to match the column.
            Db.Exec("insert into sell_history (商品名称,商品编号,商品分类,销售价格,数量,总价,成本,销售日期,单据编号,售货人,前台名称,备注) "
                + "values (@n,@c,@t,@p,@q,@s,@cost,@d,@dno,@u,'前台1',@m)", "@n", name, "@c", "N-" + name, "@t", type, "@p", price,
                "@q", (short)num, "@s", price * num, "@cost", num * 2m, "@d", date, "@dno", dno, "@u", seller, "@m", mark);
        }

        /// <summary>A closed shift as 换班 writes it; returns its key.</summary>
        static string Shift(string seller, DateTime start, DateTime end, decimal income, decimal cost)
        {
            // 上交金额 is stored equal to income, and both end columns get the same time.
            Db.Exec("insert into sell_statistic (售货人,销售收入,成本,上交金额,开始日期,交班日期,结束日期) values (@u,@i,@c,@i,@s,@e,@e)",
                "@u", seller, "@i", income, "@c", cost, "@s", start, "@e", end);
            // The key hashes seller, start and end joined with "&", using culture-formatted times.
            // Tests store it as 备注 on sales to tie them to this shift.
            return config.GetMd5(seller + "&" + start.ToString() + "&" + end.ToString());
        }

        static string[] PrintedLines(Action print)
        {
            // A listing taken before printing lets the one new file be found afterwards; Single
            // fails if the print wrote none or several.
            string[] before = Directory.GetFiles(printed);
            print();
            return File.ReadAllLines(Directory.GetFiles(printed).Except(before).Single());
        }

        /// <summary>Renames a product in both stocks, as 商品定义 does.</summary>
        static void Rename(string from, string to)
        {
            // Renaming behind an open form's back makes names it already holds match no stock
            // rows, which forces its save to fail.
            Db.Exec("update depot_center set 商品名称=@to where 商品名称=@from", "@to", to, "@from", from);
            Db.Exec("update depot_counter set 商品名称=@to where 商品名称=@from", "@to", to, "@from", from);
        }

        /// <summary>Types a count into 清点数量 and presses Enter, as the cashier does.</summary>
        static void Count(checkGoods f, int row, string value)
        {
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvCheckgoods1");
            // Column 6 is the count column. Committing with EndEdit runs the grid's validation
            // handlers just as typing and pressing Enter would.
            dgv.CurrentCell = dgv.Rows[row].Cells[6];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = value;
            dgv.EndEdit();
            Application.DoEvents();
        }

        [Test]
        public void DepotInRequestApprovedWithAdminPasswordMovesStockToCounter()
        {
            DepotIn f = Open<DepotIn>("cashier", "前台提货ToolStripMenuItem");
            // Columns are name, code, category, price, box size, two units, warehouse stock and
            // counter stock.
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "lvwMCenter1"))[0], Is.EqualTo("可乐\tN-可乐\t饮料\t3.00\t1\t个\t个\t20\t5"));
            Select(f, "lvwMCenter1", 0);
            Ui.Get<ToolStripTextBox>(f, "tstbxnum1").Text = "4";
            Click(f, "确定ToolStripMenuItem");
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "lvwIngoods1")), Is.EqualTo(new[] { "可乐\t4\t3.00\t个\t个\t1" }));
            // 4 × 3.00 = 12.00元.
            Assert.That(Ui.Get<TextBox>(f, "tbxTotal1").Text, Is.EqualTo("12.00元"));
            Db.OneConnection(() => Click(f, "btnAdd1"));
            Assert.That(Ui.Last, Is.EqualTo("成功申请提货"));
            StringAssert.StartsWith("可乐\t4\tcashier\t前台1\t", Ui.Rows(Ui.Get<ListView>(f, "lvnocheck1")).Single());

            // The cashier approves by answering the admin password, yet the request row below
            // records cashier as 确认.
            Ui.AnswerInput("admin");
            Click(f, "btnCheckall1");
            Assert.That(Ui.Last, Is.EqualTo("操作成功"));
            // 20 − 4 = 16 in the warehouse and 5 + 4 = 9 at the counter.
            Assert.That(Stock("depot_center", "可乐"), Is.EqualTo(16));
            Assert.That(Stock("depot_counter", "可乐"), Is.EqualTo(9));
            Assert.That(Requests().Rows[0].ItemArray, Is.EqualTo(new object[] { "可乐", 4, "cashier", "提货", "前台1", "cashier" }));
            Assert.That(Cell(f, "lvwMCenter1", 0, 7) + "/" + Cell(f, "lvwMCenter1", 0, 8), Is.EqualTo("16/9"));
            Assert.That(Ui.Get<ListView>(f, "lvnocheck1").Items.Count, Is.EqualTo(0));
            // A category button filters the product list; only 薯片 belongs to 零食 among the seeded
            // products.
            Ui.Get<ToolStrip>(f, "toolStrip1").Items.OfType<ToolStripButton>().Single(b => b.Text == "零食").PerformClick();
            Assert.That(Ui.Get<ListView>(f, "lvwMCenter1").Items[0].Text + " " + Ui.Get<Label>(f, "lblCountnum1").Text, Is.EqualTo("薯片 当前列表商品数量: 1"));
        }

        [Test]
        public void DepotInRefusesAmountsAboveStockWrongPasswordAndDeletesPendingRequest()
        {
            Ui.Login("cashier", "cashier");
            DepotIn f = Ui.Open<DepotIn>();
            Select(f, "lvwMCenter1", 0);
            Ui.Get<ToolStripTextBox>(f, "tstbxnum1").Text = "21";
            // 21 exceeds 可乐's warehouse stock of 20.
            Click(f, "确定ToolStripMenuItem");
            Assert.That(Ui.Last, Is.EqualTo("【可乐】仓库库存不足!"));
            Ui.Get<ToolStripTextBox>(f, "tstbxnum1").Text = "15";
            Click(f, "确定ToolStripMenuItem");
            // A double-click on a product already in the pick list is refused as a duplicate.
            Ui.Call(f, "lvwMCenter1_DoubleClick");
            Assert.That(Ui.Last, Is.EqualTo("【可乐】重复!"));
            Db.Exec("update depot_center set 库存数量=0 where 商品名称='雪碧'");
            // Searching again reloads the list so 雪碧's zeroed stock shows; it is the third row.
            Ui.Call(f, "tsbtnfind1_Click");
            Select(f, "lvwMCenter1", 2);
            Ui.Call(f, "lvwMCenter1_DoubleClick");
            Assert.That(Ui.Last, Is.EqualTo("【雪碧】仓库库存不足!"));
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "lvwIngoods1")), Is.EqualTo(new[] { "可乐\t15\t3.00\t个\t个\t1" }));
            Click(f, "btnAdd1");

            // Stock fell below the pending amount before approval.
            Db.Exec("update depot_center set 库存数量=10 where 商品名称='可乐'");
            // The pending 15 now exceeds the stock of 10, so approval is refused and nothing
            // moves.
            Click(f, "btnCheckall1");
            Assert.That(Ui.Last, Is.EqualTo("【可乐】库存不足,无法进行提货"));
            Select(f, "lvnocheck1", 0);
            Click(f, "删除申批不通过从数据库中删除ToolStripMenuItem");
            Assert.That(Ui.Last, Is.EqualTo("【可乐】删除成功"));
            Assert.That(Requests().Rows.Count, Is.EqualTo(0));

            Select(f, "lvwMCenter1", 1);
            Ui.Call(f, "lvwMCenter1_DoubleClick");
            Click(f, "btnAdd1");
            // A wrong password is rejected before any stock check.
            Ui.AnswerInput("wrong");
            Click(f, "btnCheckall1");
            Assert.That(Ui.Last, Is.EqualTo("密码不正确!"));
            // An empty answer gives no second wrong-password message, as the count below confirms.
            Ui.AnswerInput("");
            Click(f, "btnCheckall1");
            Assert.That(Ui.Seen.Count(s => s == "密码不正确!"), Is.EqualTo(1));
            // The double-click added 薯片's whole warehouse stock of 9. The request stays
            // unconfirmed with a null 确认.
            Assert.That(Requests().Rows[0].ItemArray, Is.EqualTo(new object[] { "薯片", 9, "cashier", "提货", "前台1", DBNull.Value }));
            // Folding both stocks into one number: warehouse 9 plus counter 10 × 100 gives 1009,
            // so neither stock moved.
            Assert.That(Stock("depot_center", "薯片") + Stock("depot_counter", "薯片") * 100, Is.EqualTo(1009));
        }

        [Test]
        public void DepotInRequestWithAProductRenamedMeanwhileSavesNoItemAndKeepsTheList()
        {
            Ui.Login("cashier", "cashier");
            DepotIn f = Ui.Open<DepotIn>();
            Select(f, "lvwMCenter1", 0);
            // Each double-click adds the product's whole warehouse stock, 20 可乐 and 9 薯片.
            Ui.Call(f, "lvwMCenter1_DoubleClick");
            Select(f, "lvwMCenter1", 1);
            Ui.Call(f, "lvwMCenter1_DoubleClick");
            Rename("薯片", "薯片2");
            Click(f, "btnAdd1");
            // One unmatched name fails the whole save. No request rows are kept, and the form
            // keeps both lines with their 20 × 3 + 9 × 4 = 96.00元 total.
            Assert.That(Ui.Last, Is.EqualTo("数据出错"));
            Assert.That(Requests().Rows.Count, Is.EqualTo(0));
            Assert.That(Ui.Get<ListView>(f, "lvwIngoods1").Items.Count + " " + Ui.Get<TextBox>(f, "tbxTotal1").Text, Is.EqualTo("2 96.00元"));
        }

        [Test]
        public void DepotInProposesFiveAWholeBoxOrNothing()
        {
            Db.Product("鸭脖", "零食", 2m, 1m, 24, 0, 12);
            DepotIn f = Ui.Open<DepotIn>();
            string proposals = "";
            foreach (int stock in new[] { 24, 13, 3, 0 })
            {
                // The quantity parameter is cast to short, as in Sale.
                Db.Exec("update depot_center set 库存数量=@s where 商品名称='鸭脖'", "@s", (short)stock);
                Ui.Call(f, "tsbtnfind1_Click");
                // Selecting another row first forces a fresh selection change, so the proposal is
                // recomputed for 鸭脖 in row 3.
                Select(f, "lvwMCenter1", 0);
                Select(f, "lvwMCenter1", 3);
                proposals += Ui.Get<ToolStripTextBox>(f, "tstbxnum1").Text + " ";
            }
            // With a box of 12, stock 24 proposes a whole box, 13 proposes 5, and 3 or 0 propose
            // nothing.
            Assert.That(proposals, Is.EqualTo("12 5 0 0 "));
            Assert.That(Ui.Get<ToolStripMenuItem>(f, "tsmMname1").Text, Is.EqualTo("鸭脖 库存数量: 0个 每箱数量: 12个"));
            Select(f, "lvwMCenter1", 0);
            // 可乐 has stock 20 and a box of 1, and selecting it proposes 5.
            Assert.That(Ui.Get<ToolStripTextBox>(f, "tstbxnum1").Text, Is.EqualTo("5"));
        }

        [Test]
        public void DepotReRequestApprovedByAdminMovesStockToWarehouse()
        {
            DepotRe f = Open<DepotRe>("admin", "前台返仓ToolStripMenuItem");
            Select(f, "lvwMCenter1", 1);
            // Selecting a row proposes its whole counter stock of 10, priced 10 × 4.00 = 40.00.
            Assert.That(Ui.Get<TextBox>(f, "tbxRenum1").Text + " " + Ui.Get<TextBox>(f, "tbxTotalpri1").Text, Is.EqualTo("10 40.00"));
            Ui.Get<TextBox>(f, "tbxRenum1").Text = "4";
            // Editing the amount recomputes the total: 4 × 4.00 = 16.00.
            Assert.That(Ui.Get<TextBox>(f, "tbxTotalpri1").Text, Is.EqualTo("16.00"));
            Db.OneConnection(() => Click(f, "btnApply1"));
            Assert.That(Ui.Last, Is.EqualTo("成功申请返仓"));
            StringAssert.StartsWith("薯片\t4\tadmin\t前台1\t", Ui.Rows(Ui.Get<ListView>(f, "lvnocheck1")).Single());

            // Logged in as admin, the approval asks for no password, so no answer is queued.
            Click(f, "btnCheckall1");
            Assert.That(Ui.Last, Is.EqualTo("操作成功"));
            // Warehouse 9 + 4 = 13 and counter 10 − 4 = 6.
            Assert.That(Stock("depot_center", "薯片"), Is.EqualTo(13));
            Assert.That(Stock("depot_counter", "薯片"), Is.EqualTo(6));
            Assert.That(Requests().Rows[0].ItemArray, Is.EqualTo(new object[] { "薯片", 4, "admin", "返仓", "前台1", "admin" }));
            Assert.That(Cell(f, "lvwMCenter1", 1, 7) + "/" + Cell(f, "lvwMCenter1", 1, 8), Is.EqualTo("13/6"));
        }

        [Test]
        public void DepotReRefusesAmountsAboveCounterStockWrongPasswordAndDeletesPendingRequest()
        {
            Ui.Login("cashier", "cashier");
            DepotRe f = Ui.Open<DepotRe>();
            Select(f, "lvwMCenter1", 1);
            Ui.Get<TextBox>(f, "tbxRenum1").Text = "11";
            Click(f, "btnApply1");
            // 11 exceeds 薯片's counter stock of 10.
            Assert.That(Ui.Last, Is.EqualTo("前台库存不足无法返仓"));
            Ui.Get<TextBox>(f, "tbxRenum1").Text = "8";
            Click(f, "btnApply1");
            Ui.AnswerInput("wrong");
            Click(f, "btnCheckall1");
            Assert.That(Ui.Last, Is.EqualTo("密码不正确!"));

            Db.Exec("update depot_counter set 库存数量=5 where 商品名称='薯片'");
            // The counter now holds 5, below the pending 8, so approval is refused. 确认 stays null
            // and the warehouse keeps 9.
            Click(f, "btnCheckall1");
            Assert.That(Ui.Last, Is.EqualTo("【薯片】前台库存不足,无法进行返仓"));
            Assert.That(Requests().Rows[0]["确认"], Is.EqualTo(DBNull.Value));
            Assert.That(Stock("depot_center", "薯片"), Is.EqualTo(9));
            Select(f, "lvnocheck1", 0);
            Click(f, "删除申批不通过从数据库中删除ToolStripMenuItem");
            Assert.That(Ui.Last, Is.EqualTo("【薯片】删除成功"));
            Assert.That(Requests().Rows.Count + Ui.Get<ListView>(f, "lvnocheck1").Items.Count, Is.EqualTo(0));
        }

        [Test]
        public void StockListsSortStockColumnsAsNumbers()
        {
            Db.Product("鸭脖", "零食", 2m, 1m, 24, 0, 12);
            Db.Product("果冻", "零食", 1m, 0.5m, 6, 0, 6);
            Ui.Login("cashier", "cashier");
            foreach (Form f in new Form[] { Ui.Open<DepotIn>(), Ui.Open<DepotRe>(), Ui.Open<ingoods>(), Ui.Open<outgoods>() })
            {
                Func<int, string> column = c => string.Join(",", Ui.Get<ListView>(f, "lvwMCenter1").Items.Cast<ListViewItem>().Select(i => i.SubItems[c].Text));
                // DepotIn and DepotRe show warehouse stock in column 7 and box size in column 4.
                // ingoods and outgoods use columns 5 and 9.
                int stock = f is DepotIn || f is DepotRe ? 7 : 5, box = f is DepotIn || f is DepotRe ? 4 : 9;
                Ui.Call(f, "lvwMCenter1_ColumnClick", null, new ColumnClickEventArgs(stock));
                // Warehouse stocks 20, 9, 100, 24 and 6 sort numerically; text order would put 100
                // before 20.
                Assert.That(column(stock), Is.EqualTo("6,9,20,24,100"), f.Name);
                // A second click on the same column reverses the order.
                Ui.Call(f, "lvwMCenter1_ColumnClick", null, new ColumnClickEventArgs(stock));
                Assert.That(column(stock), Is.EqualTo("100,24,20,9,6"), f.Name);
                Ui.Call(f, "lvwMCenter1_ColumnClick", null, new ColumnClickEventArgs(stock + 1));
                // Counter stocks are 5, 10, 0, 0 and 0.
                Assert.That(column(stock + 1), Is.EqualTo("0,0,0,5,10"), f.Name);
                Ui.Call(f, "lvwMCenter1_ColumnClick", null, new ColumnClickEventArgs(box));
                Assert.That(column(box), Is.EqualTo("1,1,1,6,12"), f.Name);
                f.Close();
            }
        }

        [Test]
        public void CountRecordsShortfallAsSaleAndSetsCounterStock()
        {
            checkGoods f = Open<checkGoods>("cashier", "tsbtnCgoods1");
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvCheckgoods1");
            // 雪碧 has no counter stock, and its row is marked yellow.
            Assert.That(dgv.Rows[2].DefaultCellStyle.BackColor, Is.EqualTo(System.Drawing.Color.Yellow));
            Count(f, 0, "3");
            // Counting 3 of 可乐's 5 leaves a shortfall of 2 × 3.00 = 6.00.
            Assert.That(Ui.Get<Label>(f, "lblCount1").Text, Is.EqualTo("6.00"));
            Ui.Answer(DialogResult.OK);
            Click(f, "btnFcheck1");
            // OK confirms the question, after which only the completion message appears.
            Assert.That(Ui.Seen, Is.EqualTo(new[] { "是否完成清点？", "库存清点完成" }));

            DataRow r = Db.Table("select 商品名称,商品编号,商品分类,销售价格,数量,总价,成本,售货人,前台名称,备注,单据编号 from sell_history").Rows.Cast<DataRow>().Single();
            // The shortfall is booked as a sale: quantity 2, total 6, cost 2 × 2 = 4, with a null
            // 备注 so it joins the current shift.
            Assert.That(r.ItemArray.Take(10), Is.EqualTo(new object[] { "可乐", "N-可乐", "饮料", 3m, (short)2, 6m, 4m, "cashier", "前台1", DBNull.Value }));
            Assert.That((string)r["单据编号"], Does.Match(@"^\d{14}$"));
            // The counter is set to the counted 3, and uncounted 薯片 keeps its 10.
            Assert.That(Stock("depot_counter", "可乐") + "/" + Stock("depot_counter", "薯片"), Is.EqualTo("3/10"));
            Assert.That(Convert.ToInt32(dgv.Rows[0].Cells[5].Value), Is.EqualTo(3));
        }

        [Test]
        public void CountThatFailsSavesNoRowAndRecordsEachRowOnceWhenPressedAgain()
        {
            Ui.Login("cashier", "cashier");
            checkGoods f = null;
            // Opening the form once and disposing it before the real one runs inside a single
            // connection.
            Db.OneConnection(() => { Ui.Open<checkGoods>().Dispose(); f = Ui.Open<checkGoods>(); });
            Assert.That(Ui.Get<DataGridView>(f, "dgvCheckgoods1").Rows.Count, Is.EqualTo(3));
            Count(f, 0, "3");
            Count(f, 1, "8");
            Rename("薯片", "薯片2");
            Ui.Answer(DialogResult.OK);
            Click(f, "btnFcheck1");
            // One renamed product fails the whole write. No sale row is kept and 可乐's stock stays
            // at 5.
            Assert.That(Ui.Last, Is.EqualTo("数据写入失败"));
            Assert.That(Db.Scalar("select count(*) from sell_history"), Is.EqualTo(0));
            Assert.That(Stock("depot_counter", "可乐"), Is.EqualTo(5));

            Rename("薯片2", "薯片");
            Ui.Answer(DialogResult.OK);
            Click(f, "btnFcheck1");
            Assert.That(Ui.Last, Is.EqualTo("库存清点完成"));
            // The retry writes one row per counted product, 5 − 3 and 10 − 8, with nothing
            // duplicated from the failed attempt.
            Assert.That(Db.Table("select 商品名称, 数量 from sell_history order by id").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]),
                Is.EqualTo(new[] { "可乐 2", "薯片 2" }));
        }

        [Test]
        public void CountRefusesAdminBadCountsAndCancel()
        {
            Ui.Login("admin", "admin");
            checkGoods f = Ui.Open<checkGoods>();
            Count(f, 0, "3");
            Click(f, "btnFcheck1");
            // Admin is refused when the button is pressed, so the login in force at click time
            // decides it.
            Assert.That(Ui.Last, Is.EqualTo("管理员无法进行清点商品操作"));

            Ui.Login("cashier", "cashier");
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgvCheckgoods1");
            // 11 exceeds 薯片's counter stock of 10.
            Count(f, 1, "11");
            Assert.That(Ui.Last, Is.EqualTo("输入数量不能大于前台库存"));
            // Five digits are refused, and the row turns red.
            Count(f, 1, "12345");
            Assert.That(Ui.Last, Is.EqualTo("数量只能输入4位并且是数字"));
            Assert.That(dgv.Rows[1].DefaultCellStyle.BackColor, Is.EqualTo(System.Drawing.Color.Red));
            dgv.CancelEdit();
            dgv.EndEdit();
            // Cancelling the confirmation ends the action after the question. Nothing is written
            // and stocks stay 5/10.
            Ui.Answer(DialogResult.Cancel);
            Click(f, "btnFcheck1");
            Assert.That(Ui.Last, Is.EqualTo("是否完成清点？"));
            Assert.That(Db.Scalar("select count(*) from sell_history"), Is.EqualTo(0));
            Assert.That(Stock("depot_counter", "可乐") + "/" + Stock("depot_counter", "薯片"), Is.EqualTo("5/10"));
        }

        [Test]
        public void CountSheetPrintsNamesInThreeColumns()
        {
            Db.Product("鸭脖", "零食", 2m, 1m, 5, 5);
            checkGoods f = Open<checkGoods>("cashier", "清点商品ToolStripMenuItem");
            string[] lines = PrintedLines(() => Click(f, "btnprint1"));
            // The first line names the report file the print used.
            StringAssert.EndsWith("countcheckReport.rpt", lines[0]);
            Assert.That(lines, Does.Contain("paper: PaperA4 DefaultPaperOrientation"));
            Assert.That(lines.Single(l => l.StartsWith("parameter Title: ")), Does.StartWith("parameter Title: " + config.configinfo.cpName + " " + DateTime.Now.Year + "年"));
            // Four product names fill one row of three and a second row with two empty cells. Line
            // order is not checked.
            Assert.That(lines.SkipWhile(l => l != "table dtcheck:").Skip(1), Is.EquivalentTo(new[] { "可乐\t雪碧\t鸭脖", "薯片\t\t" }));
            // After printing, the button shows its normal text and is enabled again.
            Assert.That(Ui.Get<Button>(f, "btnprint1").Text + Ui.Get<Button>(f, "btnprint1").Enabled, Is.EqualTo("打印清点清单True"));
        }

        [Test]
        public void ShiftSalesShowByProductTypeAndRecordWithTotals()
        {
            DateTime t = DateTime.Today.AddHours(9);
            Sale("可乐", "饮料", 3m, 2, t, "1", "cashier", null);
            Sale("可乐", "饮料", 2.5m, 1, t.AddMinutes(1), "2", "cashier", null);
            Sale("薯片", "零食", 4m, 3, t.AddMinutes(2), "2", "cashier", null);
            // A sale carrying a 备注 belongs to a closed shift, so the current statistics leave it
            // out.
            Sale("薯片", "零食", 4m, 9, t.AddMinutes(3), "3", "cashier", "closed");
            tcScount f = Open<tcScount>("cashier", "tsbtnNowcount1");
            Func<string[]> rows = () => Ui.Rows(Ui.Get<ListView>(f, "lvwCount1")).ToArray();
            // Rows group by product and price, so the two 可乐 prices stay apart. They are sorted
            // here because their order is not fixed.
            Assert.That(rows().Take(3).OrderBy(s => s), Is.EqualTo(new[] { "N-可乐\t可乐\t2.5000\t1.00\t2.50", "N-可乐\t可乐\t3.0000\t2.00\t6.00", "N-薯片\t薯片\t4.0000\t3.00\t12.00" }));
            // 6.00 + 2.50 + 12.00 = 20.50.
            Assert.That(rows().Skip(3), Is.EqualTo(new[] { "\t\t\t总计：\t20.50" }));
            Assert.That(Ui.Get<ToolStripButton>(f, "tsbtnMname1").Checked);
            Click(f, "tsbtnMtype1");
            // By category: 饮料 is 6.00 + 2.50 = 8.50 and 零食 is 12.00.
            Assert.That(rows().Take(2), Is.EquivalentTo(new[] { "饮料\t8.50", "零食\t12.00" }));
            Assert.That(rows().Skip(2), Is.EqualTo(new[] { "合计：\t20.50" }));
            Click(f, "tsbtnSrecord1");
            // The record view lists each open sale with its time, in sale order.
            Assert.That(rows(), Is.EqualTo(new[] { "可乐\t" + t + "\t2\t3.00\t6.00", "可乐\t" + t.AddMinutes(1) + "\t1\t2.50\t2.50",
                "薯片\t" + t.AddMinutes(2) + "\t3\t4.00\t12.00", "\t\t\t合计：\t20.50" }));
            Assert.That(Ui.Get<ToolStripButton>(f, "tsbtnSrecord1").Checked && !Ui.Get<ToolStripButton>(f, "tsbtnMname1").Checked);
        }

        [Test]
        public void SellHistoryFindsShiftsByDatesAndSellerAndShowsTheirSales()
        {
            DateTime s1 = new DateTime(2024, 3, 1, 8, 0, 0), e1 = new DateTime(2024, 3, 1, 16, 0, 0), s2 = e1, e2 = new DateTime(2024, 3, 5, 9, 30, 0);
            string k1 = Shift("cashier", s1, e1, 18m, 11m), k2 = Shift("admin", s2, e2, 3m, 2m);
            Sale("可乐", "饮料", 3m, 2, s1.AddHours(1), "1", "cashier", k1);
            Sale("薯片", "零食", 4m, 3, s1.AddHours(2), "2", "cashier", k1);
            Sale("可乐", "饮料", 3m, 1, s2.AddHours(1), "3", "admin", k2);
            // Per-shift product statistics are keyed by the shift key in 班次.
            Db.Exec("insert into sell_stat (班次,商品编号,商品名称,商品分类,售价,仓库库存,本班库存,本班销售,销售金额) values (@k,'N-可乐','可乐','饮料',3,20,5,2,6)", "@k", k1);
            Db.Exec("insert into sell_stat (班次,商品编号,商品名称,商品分类,售价,仓库库存,本班库存,本班销售,销售金额) values (@k,'N-薯片','薯片','零食',4,9,10,3,12)", "@k", k1);
            fsellhistory f = Open<fsellhistory>("admin", "销售记录ToolStripMenuItem");
            // The seller list holds 所有人 plus each seller found in the shifts.
            Assert.That(Ui.Get<ComboBox>(f, "cbxUser1").Items.Cast<string>(), Is.EquivalentTo(new[] { "所有人", "admin", "cashier" }));
            Ui.Get<DateTimePicker>(f, "dtps1").Value = s1.Date;
            Ui.Get<DateTimePicker>(f, "dtpe1").Value = s1.Date;
            Click(f, "btnSeach1");
            // The second amount is income minus cost, 18 − 11 = 7.00. A range covering only the
            // first day finds only cashier's shift.
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "listView1")), Is.EqualTo(new[] { e1 + "\tcashier\t18.00\t7.00\t18.00\t" + s1 + "\t" + e1 }));
            Ui.Get<DateTimePicker>(f, "dtpe1").Value = e2.Date;
            Click(f, "btnSeach1");
            Assert.That(Ui.Get<ListView>(f, "listView1").Items.Count, Is.EqualTo(2));
            // Choosing a seller narrows the search to that seller's shifts.
            Ui.Get<ComboBox>(f, "cbxUser1").Text = "admin";
            Click(f, "btnSeach1");
            Assert.That(Cell(f, "listView1", 0, 1) + Ui.Get<ListView>(f, "listView1").Items.Count, Is.EqualTo("admin1"));
            Ui.Get<ComboBox>(f, "cbxUser1").Text = "cashier";
            Click(f, "btnSeach1");

            Select(f, "listView1", 0);
            // The sales shown are those whose 备注 equals the selected shift's key; admin's sale is
            // excluded.
            Click(f, "销售流水记录ToolStripMenuItem");
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "listView2")), Is.EqualTo(new[] { "可乐\t" + s1.AddHours(1) + "\t2\t3.00\t6.00",
                "薯片\t" + s1.AddHours(2) + "\t3\t4.00\t12.00", "\t\t\t合计：\t18.00" }));
            Click(f, "销售统计ToolStripMenuItem");
            // The statistics come from the sell_stat rows keyed by that shift, with a total of
            // 6.00 + 12.00.
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "listView2")), Is.EqualTo(new[] { "N-可乐\t可乐\t饮料\t3.00\t20\t5\t2\t6.00",
                "N-薯片\t薯片\t零食\t4.00\t9\t10\t3\t12.00", "\t\t\t\t\t\t合计：\t18.00" }));
            StringAssert.Contains("用户:cashier", Ui.Get<Label>(f, "lblbc1").Text);

            string[] lines = PrintedLines(() => Click(f, "打印统计报表ToolStripMenuItem"));
            Assert.That(lines, Has.Some.Contains("可乐"));
            // After printing, the menu item shows its normal text again.
            Assert.That(Ui.Get<ToolStripMenuItem>(f, "打印统计报表ToolStripMenuItem").Text, Is.EqualTo("打印统计报表"));
        }

        [Test]
        public void SalesSlipsFoundByDateShowTheirLinesAndPrint()
        {
            DateTime d = new DateTime(2024, 3, 1, 10, 0, 0);
            Sale("可乐", "饮料", 3m, 2, d, "20240301100000", "cashier", null);
            // Both lines share one slip number, so they form a single slip.
            Sale("薯片", "零食", 4m, 1, d, "20240301100000", "cashier", null);
            Sale("可乐", "饮料", 3m, 1, d.AddDays(1), "20240302100000", "admin", null);
            salhistory f = Open<salhistory>("cashier", "销售单ToolStripMenuItem");
            Ui.Get<DateTimePicker>(f, "dtps1").Value = d.Date;
            // An end at 23:00 on the first day leaves out the second day's slip.
            Ui.Get<DateTimePicker>(f, "dtpe1").Value = d.Date.AddHours(23);
            Click(f, "btnSeach1");
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "listView1")), Is.EqualTo(new[] { "20240301100000\tcashier" }));
            Ui.Get<DateTimePicker>(f, "dtpe1").Value = d.AddDays(1);
            Click(f, "btnSeach1");
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "listView1")), Is.EquivalentTo(new[] { "20240301100000\tcashier", "20240302100000\tadmin" }));

            Select(f, "listView1", Ui.Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().First(i => i.Text == "20240301100000").Index);
            Click(f, "销售流水ToolStripMenuItem");
            // The slip's lines total 3 × 2 + 4 × 1 = 10.00.
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "listView2")), Is.EquivalentTo(new[] { "可乐\t3.00\t2\t6.00", "薯片\t4.00\t1\t4.00", "\t\t合计：\t10.00" }));
            Assert.That(Ui.Get<Label>(f, "lblbc1").Text, Is.EqualTo("★销售流水记录★ 单据编号:20240301100000  售货人:cashier"));

            string[] lines = PrintedLines(() => Click(f, "打印销售单ToolStripMenuItem"));
            Assert.That(lines, Has.Some.Contains("20240301100000"));
            // After printing, the menu item shows its normal text again.
            Assert.That(Ui.Get<ToolStripMenuItem>(f, "打印销售单ToolStripMenuItem").Text, Is.EqualTo("打印销售单"));
        }
    }
}

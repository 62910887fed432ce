/*
 * Tests the three report windows opened from the main window's menu: stock records, monthly sales
 * and the stock check. Each test empties and reseeds the database, logs in as admin, and inserts
 * its rows directly with Db.Exec. It then opens a report through its menu handler, sets the filter
 * controls by field name and calls the search handler. Rows are compared as tab-joined cell text,
 * so every expected string fixes the column order, the two-decimal money format and the trailing
 * 合计 total row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    [TestFixture, SingleThreaded]
    public class ReportTests
    {
        [SetUp]
        public void SetUp()
        {
            // Ui.Reset disposes every open form, so a window left by an earlier test can't make
            // Child's Single() see two windows.
            Db.Reset();
            Ui.Reset();
            Ui.Login("admin", "admin");
        }

        /// <summary>A 数据管理 report as its menu item opens it.</summary>
        static T Open<T>(string menuItem) where T : Form
        {
            // Each call makes a new main window; "库存记录" becomes the handler
            // 库存记录ToolStripMenuItem_Click, and Child throws unless exactly one window of type T
            // opens.
            return Ui.Child<T>(Ui.Open<mainMdis>(), menuItem + "ToolStripMenuItem_Click");
        }

        /// <summary>
        /// The tests reuse one window for all four kinds, so each call searches again with the date
        /// range already set.
        /// </summary>
        static string[] Records(fdepotgoods f, string kind)
        {
            Ui.Get<ComboBox>(f, "cbxType1").SelectedItem = kind;
            Ui.Call(f, "btnSeach1_Click");
            return Ui.Rows(Ui.Get<ListView>(f, "lvwDepot1")).ToArray();
        }

        static string[] Month(fcmonth f, DateTime month)
        {
            Ui.Get<DateTimePicker>(f, "dtpMonth1").Value = month;
            Ui.Call(f, "btnSeach1_Click");
            return Ui.Rows(Ui.Get<ListView>(f, "lvwMonth1")).ToArray();
        }

        /// <summary>
        /// Only five columns are given; the rest take whatever the table's defaults are.
        /// </summary>
        static void Sale(string name, short num, decimal total, decimal cost, DateTime date)
        {
            Db.Exec("insert into sell_history (商品名称, 数量, 总价, 成本, 销售日期) values (@n, @q, @t, @c, @d)",
                "@n", name, "@q", num, "@t", total, "@c", cost, "@d", date);
        }

        [Test]
        public void StockRecordsListEachKindForWholeDaysWithPendingApproverEmpty()
        {
            // The range set below is 3-5 15:00 to 3-6 08:00, yet d1 (3-5 10:00) and d2 (3-6 23:30)
            // are listed while 3-4 23:59:59 and 3-7 00:00 are not. This shows the filter runs over
            // whole days.
            DateTime d1 = new DateTime(2024, 3, 5, 10, 0, 0), d2 = new DateTime(2024, 3, 6, 23, 30, 0);
            string ingoods = "insert into stock_history (商品名称, 进货数量, 赠送数量, 进货单位, 单位, 进货日期, 进货人, 审批人, 备注) values (@n, @q, @g, @iu, '个', @d, 'cashier', @a, '20240001')";
            Db.Exec(ingoods, "@n", "可乐", "@q", (short)5, "@g", (short)1, "@iu", "箱", "@d", d1, "@a", "admin");
            // A null approver reaches the database as DBNull and shows as an empty last cell.
            Db.Exec(ingoods, "@n", "雪碧", "@q", (short)2, "@g", (short)0, "@iu", "个", "@d", d2, "@a", null);
            Db.Exec(ingoods, "@n", "可乐", "@q", (short)3, "@g", (short)0, "@iu", "箱", "@d", new DateTime(2024, 3, 7), "@a", null);
            Db.Exec(ingoods, "@n", "可乐", "@q", (short)4, "@g", (short)0, "@iu", "箱", "@d", new DateTime(2024, 3, 4, 23, 59, 59), "@a", "admin");
            string outgoods = "insert into stock_cancel (商品名称, 退货数量, 进货单位, 单位, 退货日期, 退货人, 审批人, 备注) values ('可乐', @q, '箱', '个', @d, 'cashier', null, '20240001')";
            Db.Exec(outgoods, "@q", (short)2, "@d", d2);
            Db.Exec(outgoods, "@q", (short)1, "@d", new DateTime(2024, 3, 8));
            string depot = "insert into CDepotInRe (商品名称, 数量, 进货单位, 单位, 日期, 填单, 操作, 确认) values (@n, @q, '箱', '个', @d, 'cashier', @o, @a)";
            Db.Exec(depot, "@n", "可乐", "@q", 12, "@d", d1, "@o", "提货", "@a", "admin");
            Db.Exec(depot, "@n", "雪碧", "@q", 4, "@d", d2, "@o", "返仓", "@a", null);
            Db.Exec(depot, "@n", "雪碧", "@q", 6, "@d", new DateTime(2024, 3, 7), "@o", "返仓", "@a", null);

            fdepotgoods f = Open<fdepotgoods>("库存记录");
            Ui.Get<DateTimePicker>(f, "dtps1").Value = new DateTime(2024, 3, 5, 15, 0, 0);
            Ui.Get<DateTimePicker>(f, "dtpe1").Value = new DateTime(2024, 3, 6, 8, 0, 0);

            // Totals: 5+2=7 purchased and 1+0=1 given. The total row keeps empty cells so it has
            // as many cells as the eight columns.
            Assert.That(Records(f, "入库"), Is.EqualTo(new[] {
                "可乐\t5\t1\t箱\t个\t" + d1 + "\tcashier\tadmin",
                "雪碧\t2\t0\t个\t个\t" + d2 + "\tcashier\t",
                "合计：\t7\t1\t\t\t\t\t" }));
            Assert.That(Ui.Get<ListView>(f, "lvwDepot1").Columns.Cast<ColumnHeader>().Select(c => c.Text),
                Is.EqualTo(new[] { "商品名称", "进货数量", "赠送数量", "进货单位", "单位", "进货日期", "进货人", "审批人" }));
            // The 3-8 return and the 3-7 返仓 row fall outside the range, so each remaining kind
            // lists one row.
            Assert.That(Records(f, "退货"), Is.EqualTo(new[] { "可乐\t2\t箱\t个\t" + d2 + "\tcashier\t", "合计：\t2\t\t\t\t\t" }));
            Assert.That(Records(f, "提货"), Is.EqualTo(new[] { "可乐\t12\t箱\t个\t" + d1 + "\tcashier\tadmin", "合计：\t12\t\t\t\t\t" }));
            Assert.That(Records(f, "返仓"), Is.EqualTo(new[] { "雪碧\t4\t箱\t个\t" + d2 + "\tcashier\t", "合计：\t4\t\t\t\t\t" }));
        }

        [Test]
        public void MonthlySalesPerProductWithProfitAndTotal()
        {
            // March 1 00:00 and March 31 23:59 are inside the month. April 1 and February 29 23:59
            // are outside.
            Sale("可乐", 3, 10.5m, 6m, new DateTime(2024, 3, 1));
            Sale("可乐", 2, 7m, 4m, new DateTime(2024, 3, 31, 23, 59, 0));
            Sale("雪碧", 1, 3m, 1.5m, new DateTime(2024, 3, 15, 12, 0, 0));
            Sale("可乐", 9, 31.5m, 18m, new DateTime(2024, 4, 1));
            Sale("雪碧", 4, 12m, 6m, new DateTime(2024, 2, 29, 23, 59, 0));

            fcmonth f = Open<fcmonth>("月销售统计");
            // Any day picks its whole month. For 可乐: 3+2=5 sold, 10.5+7=17.50 revenue, 6+4=10.00
            // cost, 7.50 profit. Totals are 20.50, 11.50 and 9.00.
            Assert.That(Month(f, new DateTime(2024, 3, 20)), Is.EqualTo(new[] {
                "可乐\t5\t17.50\t10.00\t7.50",
                "雪碧\t1\t3.00\t1.50\t1.50",
                "\t合计：\t20.50\t11.50\t9.00" }));
            Assert.That(Ui.Get<ListView>(f, "lvwMonth1").Items[2].BackColor, Is.EqualTo(System.Drawing.Color.Coral));
        }

        [Test]
        public void StockCheckValuesEveryProductAtCostAndRetail()
        {
            // Stock check for 可乐: 50+10=60 units, 60×2=120.00 at cost and 60×3.5=210.00 at retail.
            // For 雪碧: 25 units, 37.50 and 75.00.
            Db.Product("可乐", "饮料", 3.5m, 2m, 50, 10);
            Db.Product("雪碧", "饮料", 3m, 1.5m, 20, 5);

            depotcheck f = Open<depotcheck>("库存盘点");
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "lvwCheck1")), Is.EqualTo(new[] {
                "可乐\t50\t10\t60\t120.00\t210.00",
                "雪碧\t20\t5\t25\t37.50\t75.00",
                "\t\t\t合计：\t157.50\t285.00" }));
        }

        [Test]
        public void EmptyRangeMonthAndStockShowOnlyAZeroTotal()
        {
            // Both rows are dated 3-1, before the 3-2 start below and outside February, so every
            // report must show only its zero total.
            Sale("可乐", 3, 10.5m, 6m, new DateTime(2024, 3, 1));
            Db.Exec("insert into CDepotInRe (商品名称, 数量, 日期, 操作) values ('可乐', 1, @d, '提货')", "@d", new DateTime(2024, 3, 1));

            fdepotgoods f = Open<fdepotgoods>("库存记录");
            Ui.Get<DateTimePicker>(f, "dtps1").Value = new DateTime(2024, 3, 2);
            Ui.Get<DateTimePicker>(f, "dtpe1").Value = new DateTime(2024, 3, 31);
            Assert.That(Records(f, "入库"), Is.EqualTo(new[] { "合计：\t0\t0\t\t\t\t\t" }));
            // Single() fails if any kind lists anything besides its total row.
            Assert.That(new[] { "退货", "提货", "返仓" }.Select(k => Records(f, k).Single()), Is.All.EqualTo("合计：\t0\t\t\t\t\t"));

            Assert.That(Month(Open<fcmonth>("月销售统计"), new DateTime(2024, 2, 1)), Is.EqualTo(new[] { "\t合计：\t0.00\t0.00\t0.00" }));
            Assert.That(Ui.Rows(Ui.Get<ListView>(Open<depotcheck>("库存盘点"), "lvwCheck1")), Is.EqualTo(new[] { "\t\t\t合计：\t0.00\t0.00" }));
        }
    }
}

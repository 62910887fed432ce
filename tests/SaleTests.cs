/*
 * Tests the counter sale window: picking products into the sale list, checking out through the
 * modal cash dialog, and the effects on sell_history, depot_counter and the printed slip. SetUp
 * seeds one category, with its bitmap, and two products with 10 and 5 units at the counter, then
 * logs in as cashier. The checkout dialog is modal, so its answer is queued with Ui.Handle before
 * the call that opens it. The timer in Ui then runs that answer while the dialog is showing.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    [TestFixture, SingleThreaded]
    public class SaleTests
    {
        [SetUp]
        public void SetUp()
        {
            Db.Reset();
            Ui.Reset();
            Db.Category("饮料");
            Db.Product("可乐", "饮料", 3.5m, 2m, 50, 10);
            Db.Product("雪碧", "饮料", 3m, 1.5m, 50, 5);
            Ui.Login("cashier", "cashier");
        }

        /// <summary>销售商品 as the menu opens it.</summary>
        static sgoods OpenSale()
        {
            return Ui.Child<sgoods>(Ui.Open<mainMdis>(), "销售商品ToolStripMenuItem_Click");
        }

        /// <summary>Double-clicks a product with the quantity typed in 销售数量.</summary>
        static void Pick(sgoods f, string name, string num)
        {
            // The quantity is typed before the double-click so the handler can read it.
            Ui.Get<TextBox>(f, "tbxNum1").Text = num;
            Ui.Get<ListView>(f, "lvwMCenter1").Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            Ui.Call(f, "lvwMCenter1_DoubleClick");
        }

        static string N(object money)
        {
            // Drops trailing zeros, so 10.50 gives "10.5" and 6.00 gives "6", whatever scale the
            // column stores.
            return Convert.ToDecimal(money).ToString("0.##");
        }

        static int Counter(string name)
        {
            return (int)Db.Scalar("select 库存数量 from depot_counter where 商品名称=@n", "@n", name);
        }

        [Test]
        public void SaleWritesOneSlipLowersCounterStockAndPrintsTheSlip()
        {
            // The printer name is set so the new file's name starts with 小票机_; the old value is
            // put back after the sale.
            ApplicationSettingsBase settings = Setup.Settings;
            object printer = settings["SalPrinter"];
            settings["SalPrinter"] = "小票机";
            string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(printed);
            // The earlier files are noted so that Except finds only the file this sale prints.
            string[] before = Directory.GetFiles(printed);
            sgoods f = OpenSale();
            Pick(f, "可乐", "3");
            Pick(f, "雪碧", "2");
            // 3×3.5 + 2×3 = 16.50.
            Assert.That(Ui.Get<TextBox>(f, "tbxTotal1").Text, Is.EqualTo("16.50元"));
            string change = null;
            // The dialog shows change as 20 − 16.50 = 3.50; it is read before OK closes the
            // dialog.
            Ui.Handle(d =>
            {
                Ui.Get<TextBox>(d, "tbxCash1").Text = "20";
                change = Ui.Get<Label>(d, "lblChange1").Text;
                Ui.Call(d, "btnOk1_Click");
            });
            Ui.Call(f, "btnSell1_Click");
            settings["SalPrinter"] = printer;

            Assert.That(change, Is.EqualTo("3.50元"));
            // Counter stock drops 10−3 and 5−2; the center stock is not checked.
            Assert.That(Counter("可乐"), Is.EqualTo(7));
            Assert.That(Counter("雪碧"), Is.EqualTo(3));
            var rows = Db.Table("select 商品名称,商品编号,商品分类,销售价格,数量,总价,成本,单据编号,售货人,前台名称,备注 from sell_history order by id").Rows.Cast<System.Data.DataRow>().ToList();
            Assert.That(rows.Select(r => r["商品名称"] + " " + r["商品编号"] + " " + r["商品分类"] + " " + N(r["销售价格"]) + " " + r["数量"] + " " + N(r["总价"]) + " " + N(r["成本"])),
                Is.EqualTo(new[] { "可乐 N-可乐 饮料 3.5 3 10.5 6", "雪碧 N-雪碧 饮料 3 2 6 3" }));
            string dno = (string)rows[0]["单据编号"];
            // Every row of one sale shares one 14-digit slip number.
            Assert.That(dno, Does.Match(@"^\d{14}$"));
            Assert.That(rows.All(r => (string)r["单据编号"] == dno && (string)r["售货人"] == "cashier" && (string)r["前台名称"] == "前台1" && r["备注"] is DBNull));
            Assert.That(Ui.Get<ListView>(f, "lvwSgoods1").Items.Count, Is.EqualTo(0));

            string file = Directory.GetFiles(printed).Except(before).Single();
            StringAssert.StartsWith("小票机_", Path.GetFileName(file));
            string[] lines = File.ReadAllLines(file);
            StringAssert.EndsWith("salReport.rpt", lines[0]);
            // Slip lines are picked by the slip number between tabs. Columns 0, 1, 2, 3 and 6 hold
            // name, price, quantity, total and seller.
            var slip = lines.Where(l => l.Contains("\t" + dno + "\t")).Select(l => l.Split('\t')).ToList();
            Assert.That(slip.Select(c => c[0] + " " + N(c[1]) + " " + c[2] + " " + N(c[3]) + " " + c[6]),
                Is.EqualTo(new[] { "可乐 3.5 3 10.5 cashier", "雪碧 3 2 6 cashier" }));
        }

        [Test]
        public void QuantityAboveStockProductTwiceAndBadCashAreRefused()
        {
            sgoods f = OpenSale();
            ListView sale = Ui.Get<ListView>(f, "lvwSgoods1");
            // 6 is more than the 5 units at the counter, so nothing is added.
            Pick(f, "雪碧", "6");
            Assert.That(Ui.Last, Is.EqualTo("【雪碧】前台库存不足!"));
            Assert.That(sale.Items.Count, Is.EqualTo(0));
            Pick(f, "雪碧", "5");
            // A second pick of the same product is refused even though 1 more would still fit.
            Pick(f, "雪碧", "1");
            Assert.That(Ui.Last, Is.EqualTo("【雪碧】重复!"));
            Assert.That(Ui.Rows(sale), Is.EqualTo(new[] { "雪碧\tN-雪碧\t饮料\t3.00\t5\t15.00" }));

            // In the checkout dialog: a non-number, then cash below the 15.00 total, then 取消.
            Ui.Handle(d => d.BeginInvoke((Action)(() =>
            {
                Ui.Get<TextBox>(d, "tbxCash1").Text = "abc";
                Ui.Call(d, "btnOk1_Click");
                Ui.Get<TextBox>(d, "tbxCash1").Text = "14.99";
                Ui.Call(d, "btnOk1_Click");
                d.DialogResult = DialogResult.Cancel;
            })));
            int seen = Ui.Seen.Count;
            Ui.Call(f, "btnSell1_Click");
            // The dialog's own title comes first, then the two refusals in order.
            Assert.That(Ui.Seen.Skip(seen), Is.EqualTo(new[] { "结账", "实收金额必须是数字!", "实收金额不能少于应收金额!" }));
            // A cancelled checkout writes no rows, leaves counter stock at 5 and keeps the sale
            // list.
            Assert.That(Db.Scalar("select count(*) from sell_history"), Is.EqualTo(0));
            Assert.That(Counter("雪碧"), Is.EqualTo(5));
            Assert.That(sale.Items.Count, Is.EqualTo(1));
        }
    }
}

/*
 * Tests shift handover, switching users and changing passwords from the main window. SetUp adds a
 * second salesperson, 小李, whose password is stored as GetMd5 of its text. It then logs in as
 * cashier and opens one main window, held in m, for the test. TearDown queues No for the next
 * dialog and closes that window. Sales are inserted straight into sell_history dated now. Dialogs
 * answered by Ui's timer are checked through Ui.Last.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    [TestFixture, SingleThreaded]
    public class ShiftTests
    {
        mainMdis m;

        [SetUp]
        public void SetUp()
        {
            Db.Reset();
            Ui.Reset();
            // The stored password is GetMd5 of the plain text, as the last test checks for
            // cashier.
            Db.Exec("insert into user_list (用户名称, 密码, 用户组, 备注) values ('小李', @p, '营业员', '')", "@p", config.GetMd5("li"));
            Ui.Login("cashier", "cashier");
            m = Ui.Open<mainMdis>();
        }

        [TearDown]
        public void TearDown()
        {
            Ui.Answer(DialogResult.No);
            m.Close();
        }

        static void Sale(string name, int num, decimal price, decimal cost)
        {
            // Total and cost are stored per line as unit value × quantity. The date is now, so the
            // sale falls inside the current shift.
            Db.Exec("insert into sell_history (商品名称, 商品编号, 商品分类, 销售价格, 数量, 总价, 成本, 销售日期, 单据编号, 售货人, 前台名称) "
                + "values (@n, @c, '饮料', @p, @q, @t, @cost, @d, '1', 'cashier', '前台1')",
                "@n", name, "@c", "N-" + name, "@p", price, "@q", (short)num, "@t", price * num, "@cost", cost * num, "@d", DateTime.Now);
        }

        static void Fill(Form f, params string[] pairs)
        {
            // Arguments come as field name then text; only the fields named are changed, and the
            // others keep their text.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                Ui.Get<TextBox>(f, pairs[i]).Text = pairs[i + 1];
            }
        }

        [Test]
        public void HandoverClosesTheShiftAndHistoryFindsItsSales()
        {
            Db.Product("可乐", "饮料", 3m, 2m, 50, 10);
            Db.Product("雪碧", "饮料", 4m, 2.5m, 20, 5);
            // Income is 3×3 + 1×3 = 12.00 and cost is 3×2 + 1×2 = 8.00.
            Sale("可乐", 3, 3m, 2m);
            Sale("可乐", 1, 3m, 2m);
            string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;

            change c = Ui.Child<change>(m, "换班ToolStripMenuItem_Click");
            Assert.That(Ui.Get<Label>(c, "lblIncome1").Text, Is.EqualTo("12.00"));
            Assert.That(Ui.Get<Label>(c, "lblCost1").Text, Is.EqualTo("8.00"));
            Fill(c, "tbxMoney1", "12", "tbxUsername1", "小李", "tbxUserPwd1", "li");
            Ui.Call(c, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("交班成功"));

            var stat = Db.Table("select * from sell_statistic").Rows.Cast<System.Data.DataRow>().Single();
            Assert.That(stat["售货人"], Is.EqualTo("cashier"));
            Assert.That(stat["销售收入"], Is.EqualTo(12m));
            Assert.That(stat["上交金额"], Is.EqualTo(12m));
            Assert.That(stat["结束日期"], Is.EqualTo(stat["交班日期"]));
            // The shift key is GetMd5 of "cashier&" + start + "&" + handover, using the row's
            // values as text. Both sales must carry it in 备注.
            string sign = config.GetMd5("cashier&" + stat["开始日期"] + "&" + stat["交班日期"]);
            Assert.That(Db.Scalar("select count(*) from sell_history where 备注=@s", "@s", sign), Is.EqualTo(2));
            var rows = Db.Table("select 商品名称, 仓库库存, 本班库存, 本班销售 from sell_stat where 班次=@s order by 商品名称", "@s", sign);
            // There is one row per product: center stock, counter stock and units sold this shift.
            // 雪碧 sold none, and 可乐 sold 3+1=4.
            Assert.That(rows.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(",", r.ItemArray)), Is.EqualTo(new[] { "可乐,50,10,4", "雪碧,20,5,0" }));
            Assert.That(Db.Scalar("select sum(销售金额) from sell_stat where 班次=@s", "@s", sign), Is.EqualTo(12m));
            // After the handover, 小李 is both the user and the one who took over, and the user's
            // date is the handover date.
            Assert.That(config.user.userName + config.user.upuserName + config.user.userGroup, Is.EqualTo("小李小李营业员"));
            Assert.That(config.user.upcdate, Is.EqualTo(stat["交班日期"].ToString()));
            // The newest file by name is taken, and exactly one new file must exist.
            string report = File.ReadAllText(Directory.GetFiles(printed).OrderBy(x => x).Last());
            Assert.That(Directory.GetFiles(printed).Length, Is.EqualTo(before + 1));
            StringAssert.Contains("sstatReport.rpt", report);
            StringAssert.Contains("售货人:cashier", report);
            // The numbers match 可乐's counter stock 10, its 4 units sold and its price 3, and the
            // same for 雪碧 with 5, 0 and 4.
            StringAssert.Contains("可乐\t10\t4\t3", report);
            StringAssert.Contains("\t雪碧\t5\t0\t4", report);

            fsellhistory h = Ui.Child<fsellhistory>(m, "销售记录ToolStripMenuItem_Click");
            Ui.Call(h, "btnSeach1_Click");
            ListView shifts = Ui.Get<ListView>(h, "listView1");
            // The first listed shift is selected before its sales are listed; the list ends in a
            // 12.00 total.
            shifts.Items[0].Selected = true;
            Ui.Call(h, "销售流水记录ToolStripMenuItem_Click");
            var sales = Ui.Rows(Ui.Get<ListView>(h, "listView2"));
            Assert.That(sales.Count(r => r.StartsWith("可乐\t")), Is.EqualTo(2));
            StringAssert.EndsWith("合计：\t12.00", sales.Last());
        }

        [Test]
        public void ChangeUserTakesTheNewGroupsRights()
        {
            // As cashier, 用户管理 is disabled.
            Assert.That(Ui.Get<ToolStripMenuItem>(m, "用户管理ToolStripMenuItem").Enabled, Is.False);
            cUser c = Ui.Child<cUser>(m, "更换用户ToolStripMenuItem_Click");
            Fill(c, "tbxUsername1", "admin", "tbxUserPwd1", "admin");
            Ui.Call(c, "btnOk1_Click");
            // Menu rights follow admin's group, while upuserName keeps cashier.
            Assert.That(config.user.userName + config.user.userGroup + config.user.upuserName, Is.EqualTo("admin管理员cashier"));
            Assert.That(Ui.Get<ToolStripMenuItem>(m, "用户管理ToolStripMenuItem").Enabled, Is.True);
            Assert.That(Ui.Get<ToolStripMenuItem>(m, "换班ToolStripMenuItem").Enabled, Is.False);
        }

        [Test]
        public void ChangedPasswordIsTheOnlyOneThatLogsIn()
        {
            cpwd c = Ui.Child<cpwd>(m, "修改当前用户密码ToolStripMenuItem_Click");
            Fill(c, "tbxOldPwd1", "cashier", "tbxNewPwd1", "new1", "tbxNewPwd2", "new1");
            Ui.Call(c, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("密码修改成功"));
            Ui.Login("cashier", "cashier");
            Assert.That(Ui.Last, Is.EqualTo("用户名称或密码错误"));
            // userName is cleared so the check below shows that the second login set it.
            config.user.userName = "";
            Ui.Login("cashier", "new1");
            Assert.That(config.user.userName, Is.EqualTo("cashier"));
        }

        [Test]
        public void RefusalsChangeNothing()
        {
            change c = Ui.Child<change>(m, "换班ToolStripMenuItem_Click");
            Fill(c, "tbxMoney1", "abc", "tbxUsername1", "小李", "tbxUserPwd1", "li");
            Ui.Call(c, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("上交金额必须是数字"));
            // Username 小李 is kept from the first fill, so only the password is wrong.
            Fill(c, "tbxMoney1", "5", "tbxUserPwd1", "wrong");
            Ui.Call(c, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("接班人名称或密码错误"));
            // Neither refusal writes a shift row.
            Assert.That(Db.Scalar("select count(*) from sell_statistic"), Is.EqualTo(0));

            cUser u = Ui.Child<cUser>(m, "更换用户ToolStripMenuItem_Click");
            Fill(u, "tbxUsername1", "admin", "tbxUserPwd1", "");
            Ui.Call(u, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("用户名称和密码不能为空"));
            Fill(u, "tbxUserPwd1", "wrong");
            Ui.Call(u, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("用户名称或密码错误"));
            // Both user names are still cashier after the two refusals.
            Assert.That(config.user.userName + config.user.upuserName, Is.EqualTo("cashiercashier"));

            cpwd p = Ui.Child<cpwd>(m, "修改当前用户密码ToolStripMenuItem_Click");
            Fill(p, "tbxOldPwd1", "cashier", "tbxNewPwd1", "", "tbxNewPwd2", "");
            Ui.Call(p, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("密码不能为空"));
            Fill(p, "tbxNewPwd1", "a", "tbxNewPwd2", "b");
            Ui.Call(p, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("两次密码不一致"));
            // Both new fields now hold "a", so only the old password is wrong.
            Fill(p, "tbxOldPwd1", "wrong", "tbxNewPwd2", "a");
            Ui.Call(p, "btnOk1_Click");
            Assert.That(Ui.Last, Is.EqualTo("原密码错误"));
            // The stored hash is still that of "cashier".
            Assert.That(Db.Scalar("select 密码 from user_list where 用户名称='cashier'"), Is.EqualTo(config.GetMd5("cashier")));
        }
    }
}

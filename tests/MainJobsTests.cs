/*
 * Drives user management, stock-in orders, return slips and the main window through the main
 * window's menu and toolbar handlers, checking messages, list contents and table rows after each
 * step. Each test logs in with Main, opens a child form by calling the handler that creates it,
 * and uses Set, Pick and the line helpers to act as a user would. DoEvents after each change lets
 * the forms' change handlers recompute dependent fields before they are read. Dialog answers and
 * input-box answers are queued before the call that shows them, and Ui.Seen and Ui.Last record
 * what was shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    /// <summary>用户管理, 商品入库, 商品退货 and the main window, driven from the main window's menus.</summary>
    [TestFixture, SingleThreaded]
    public class MainJobsTests
    {
        /// <summary>
        /// Order and slip numbers are expected as the current year followed by a four-digit count,
        /// e.g. 20xx0001 for the first.
        /// </summary>
        static readonly string year = DateTime.Now.Year.ToString();

        /// <summary>
        /// Every right a group can hold, in the order Granted reports them. Admin is expected to
        /// hold the first 17, which is all of them except 换班.
        /// </summary>
        static readonly string[] rights = { "系统", "用户管理", "商品管理", "商品定义", "商品分类管理", "商品入库", "商品退货", "前台提货",
            "前台返仓", "销售商品", "清点商品", "数据管理", "销售记录", "库存记录", "月销售统计", "库存盘点", "初始化数据库", "换班" };

        [SetUp]
        public void SetUp()
        {
            Db.Reset();
            Ui.Reset();
        }

        /// <summary>
        /// Seeded accounts use their name as password, so only a changed or new password has to be
        /// given.
        /// </summary>
        static mainMdis Main(string user, string password = null)
        {
            Ui.Login(user, password ?? user);
            return Ui.Open<mainMdis>();
        }

        /// <summary>
        /// Sets any control's text and pumps messages so that text-changed handlers run before the
        /// next read.
        /// </summary>
        static void Set(Form f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
            Application.DoEvents();
        }

        static string Text(Form f, string control)
        {
            return Ui.Get<Control>(f, control).Text;
        }

        /// <summary>
        /// Selects the first item whose first column equals the text. First throws if the item is
        /// missing, which fails the test.
        /// </summary>
        static void Pick(Form f, string list, string text)
        {
            ListView lv = Ui.Get<ListView>(f, list);
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
            Application.DoEvents();
        }

        /// <summary>The menu items and toolbar buttons power() sets, enabled ones only, as "a,b,…".</summary>
        static string Granted(mainMdis m)
        {
            // Reads the menu item named right + "ToolStripMenuItem" for every right, then the four
            // toolbar buttons, and joins the enabled ones as "menus|buttons".
            string on = string.Join(",", rights.Where(r => Ui.Get<ToolStripMenuItem>(m, r + "ToolStripMenuItem").Enabled));
            string bar = string.Join(",", new[] { "tsbtnIngoods1", "tsbtnSgoods1", "tsbtnCgoods1", "tsbtnChange1" }
                .Where(b => Ui.Get<ToolStripButton>(m, b).Enabled));
            return on + "|" + bar;
        }

        /// <summary>
        /// The shell32 stand-in is built beside the program (src/bin/…) but not copied beside the tests' copy of it.
        /// </summary>
        // ---- 用户管理 ----

        [Test]
        public void UserManage_NewUserAndGroupRights_LoginShowsExactlyGrantedMenus()
        {
            // A new user gets a group's rights only after logging in again, so the test edits the
            // group, closes the admin window and logs in as the new user.
            mainMdis m = Main("admin");
            userManage u = Ui.Child<userManage>(m, "用户管理ToolStripMenuItem_Click");
            Set(u, "tbxUsername1", "tom");
            Set(u, "tbxUserPwd", "p1");
            Set(u, "tbxUserPwd2", "p1");
            Ui.Get<ComboBox>(u, "cbxUserGroup1").SelectedItem = "营业员";
            Ui.Call(u, "btnAdd1_Click");
            Assert.That(Ui.Last, Is.EqualTo("用户添加成功"));
            Assert.That(Ui.Get<ListBox>(u, "lbluserName1").Items, Does.Contain("tom"));
            // The stored password must equal config.GetMd5 of the typed one, not the plain text.
            Assert.That(Db.Scalar("select 密码 from user_list where 用户名称='tom'"), Is.EqualTo(config.GetMd5("p1")));

            Ui.Get<ComboBox>(u, "cbxUserGroup2").SelectedItem = "营业员";
            Application.DoEvents();
            TreeView tree = Ui.Get<TreeView>(u, "trvGroup1");
            // The shop-assistant group offers 12 rights, all checked at first. Keeping five
            // unchecks the other seven before saving.
            Assert.That(tree.Nodes.Count, Is.EqualTo(12));
            Assert.That(tree.Nodes.Cast<TreeNode>().All(n => n.Checked));
            string[] keep = { "系统", "商品管理", "商品入库", "数据管理", "库存记录" };
            foreach (TreeNode n in tree.Nodes)
            {
                n.Checked = keep.Contains(n.Text);
            }
            Ui.Call(u, "btnMidGroup1_Click");
            Assert.That(Ui.Last, Is.EqualTo("修改成功"));
            // The saved list keeps tree order and ends with a trailing comma.
            Assert.That(Db.Scalar("select 功能列表 from user_class where 组名称='营业员'"), Is.EqualTo("系统,商品管理,商品入库,数据管理,库存记录,"));
            Ui.Answer(DialogResult.No);
            m.Close();

            mainMdis t = Main("tom", "p1");
            // 换班 and its toolbar button are expected even though 换班 was not kept, while 商品入库 maps
            // to tsbtnIngoods1 and the other three buttons stay off.
            Assert.That(Granted(t), Is.EqualTo("系统,商品管理,商品入库,数据管理,库存记录,换班|tsbtnIngoods1,tsbtnChange1"));
        }

        [Test]
        public void UserManage_AddRefusesEmptyFieldExistingNameAndPasswordMismatch()
        {
            userManage u = Ui.Child<userManage>(Main("admin"), "用户管理ToolStripMenuItem_Click");
            Ui.Get<ComboBox>(u, "cbxUserGroup1").SelectedItem = "营业员";
            // Each case is name, password, confirmation, expected message: a blank confirmation,
            // the seeded cashier name, then mismatched passwords.
            foreach (string[] c in new[] {
                new[] { "tom", "p1", "", "请输入完整信息" },
                new[] { "cashier", "p1", "p1", "用户已存在" },
                new[] { "tom", "p1", "p2", "两次密码不一致" } })
            {
                Set(u, "tbxUsername1", c[0]);
                Set(u, "tbxUserPwd", c[1]);
                Set(u, "tbxUserPwd2", c[2]);
                Ui.Call(u, "btnAdd1_Click");
                Assert.That(Ui.Last, Is.EqualTo(c[3]));
            }
            // Only admin and cashier remain, and the refused duplicate left cashier's password as
            // it was.
            Assert.That(Db.Scalar("select count(*) from user_list"), Is.EqualTo(2));
            Assert.That(Db.Scalar("select 密码 from user_list where 用户名称='cashier'"), Is.EqualTo(config.GetMd5("cashier")));
        }

        [Test]
        public void UserManage_ChangePasswordAndGroup_AdminStaysInAdminGroup()
        {
            userManage u = Ui.Child<userManage>(Main("admin"), "用户管理ToolStripMenuItem_Click");
            ListBox names = Ui.Get<ListBox>(u, "lbluserName1");
            names.SelectedItem = "cashier";
            // Clicking a name loads that user's name and group into the edit fields, which btnmid1
            // then saves back.
            Ui.Call(u, "lbluserName1_Click");
            Assert.That(Text(u, "tbxUsername1"), Is.EqualTo("cashier"));
            Assert.That(Text(u, "cbxUserGroup1"), Is.EqualTo("营业员"));
            Set(u, "tbxUserPwd", "new");
            Set(u, "tbxUserPwd2", "new");
            Ui.Get<ComboBox>(u, "cbxUserGroup1").SelectedItem = "管理员";
            Ui.Call(u, "btnmid1_Click");
            Assert.That(Ui.Last, Is.EqualTo("修改成功"));
            Assert.That(Db.Table("select 密码, 用户组 from user_list where 用户名称='cashier'").Rows[0].ItemArray,
                Is.EqualTo(new object[] { config.GetMd5("new"), "管理员" }));

            names.SelectedItem = "admin";
            Ui.Call(u, "lbluserName1_Click");
            // The name is typed as "Admin", yet the admin row receives the new password while its
            // group stays 管理员 even though 营业员 was chosen.
            Set(u, "tbxUsername1", "Admin");
            Set(u, "tbxUserPwd", "root");
            Set(u, "tbxUserPwd2", "root");
            Ui.Get<ComboBox>(u, "cbxUserGroup1").SelectedItem = "营业员";
            Ui.Call(u, "btnmid1_Click");
            Assert.That(Db.Table("select 密码, 用户组 from user_list where 用户名称='admin'").Rows[0].ItemArray,
                Is.EqualTo(new object[] { config.GetMd5("root"), "管理员" }));
            // Changing a name that has no row is refused with a message.
            Set(u, "tbxUsername1", "nobody");
            Set(u, "tbxUserPwd", "x");
            Set(u, "tbxUserPwd2", "x");
            Ui.Call(u, "btnmid1_Click");
            Assert.That(Ui.Last, Is.EqualTo("用户不存在"));
        }

        [Test]
        public void UserManage_DeleteUser_AdminAndCancelRefused()
        {
            userManage u = Ui.Child<userManage>(Main("admin"), "用户管理ToolStripMenuItem_Click");
            // "Admin" is refused like "admin", so the check ignores case.
            Set(u, "tbxUsername1", "Admin");
            Ui.Call(u, "btndel1_Click");
            Assert.That(Ui.Last, Is.EqualTo("admin为系统管理用户不能删除"));
            Set(u, "tbxUsername1", "cashier");
            // The queued Cancel answers the delete confirmation, so the first call keeps the row.
            // The second call runs with no Cancel queued and deletes it.
            Ui.Answer(DialogResult.Cancel);
            Ui.Call(u, "btndel1_Click");
            Assert.That(Db.Scalar("select count(*) from user_list"), Is.EqualTo(2));
            Ui.Call(u, "btndel1_Click");
            Assert.That(Ui.Last, Is.EqualTo("删除成功"));
            Assert.That(Db.Scalar("select count(*) from user_list where 用户名称='cashier'"), Is.EqualTo(0));
            Assert.That(Ui.Get<ListBox>(u, "lbluserName1").Items.Cast<string>(), Is.EqualTo(new[] { "admin" }));
        }

        [Test]
        public void UserManage_AdminGroupRightsCannotChange()
        {
            userManage u = Ui.Child<userManage>(Main("admin"), "用户管理ToolStripMenuItem_Click");
            Ui.Get<ComboBox>(u, "cbxUserGroup2").SelectedItem = "管理员";
            Application.DoEvents();
            TreeView tree = Ui.Get<TreeView>(u, "trvGroup1");
            // The admin group offers 21 rights. Unchecking one and saving is refused, and the
            // stored list still holds 用户管理.
            Assert.That(tree.Nodes.Count, Is.EqualTo(21));
            tree.Nodes[1].Checked = false;
            Ui.Call(u, "btnMidGroup1_Click");
            Assert.That(Ui.Last, Is.EqualTo("管理组不能修改"));
            StringAssert.Contains("用户管理", (string)Db.Scalar("select 功能列表 from user_class where 组名称='管理员'"));
        }

        // ---- 主窗口 ----

        [Test]
        public void MainWindow_AdminRightsTitleCalculatorAndExitWithBackup()
        {
            mainMdis m = Main("admin");
            // Admin gets every right but 换班 and every toolbar button but tsbtnChange1.
            Assert.That(Granted(m), Is.EqualTo(string.Join(",", rights.Take(17)) + "|tsbtnIngoods1,tsbtnSgoods1,tsbtnCgoods1"));
            Ui.Call(m, "timTitle1_Tick");
            StringAssert.Contains("admin(管理员)", m.Text);
            // config.user.upcdate is the shift start time that the title is expected to show after
            // a timer tick.
            StringAssert.Contains("上班服务员: admin 上班交班时间: " + config.user.upcdate, m.Text);
            Ui.Call(m, "tsbtnCala1_Click");

            string dir = Path.Combine(Application.StartupPath, "BackupFile");
            // Backups are counted before exiting so the check looks only at the new file, whatever
            // earlier runs left in BackupFile.
            int backups = Directory.GetFiles(dir, "simplec*.bak").Length;
            // Yes backs up, No declines exiting, so the window stays open with one more
            // simplec*.bak file.
            Ui.Answer(DialogResult.Yes, DialogResult.No);
            Ui.Call(m, "退出ToolStripMenuItem_Click");
            Assert.That(Ui.Seen, Is.EqualTo(new[] { "是否备份数据库?", "备份成功,是否退出程序" }));
            Assert.That(m.IsDisposed, Is.False);
            Assert.That(Directory.GetFiles(dir, "simplec*.bak"), Has.Length.EqualTo(backups + 1));
            // Declining the backup closes the window, so a single No is enough.
            Ui.Answer(DialogResult.No);
            Ui.Call(m, "退出ToolStripMenuItem_Click");
            Assert.That(m.IsDisposed, Is.True);
        }

        [Test]
        public void MainWindow_ChangeBlockedWhileAnyApprovalPending()
        {
            mainMdis m = Main("cashier");
            // Each statement adds one unapproved row of a different kind: a counter record without
            // 确认, a stock-in line without 审批人, a return line without 审批人.
            string[] pending = {
                "insert into CDepotInRe (商品名称, 数量, 日期, 操作) values ('x', 1, '2024-01-01', '提货')",
                "insert into stock_history (商品名称, 进货数量, 赠送数量, 备注) values ('x', 1, 0, '1')",
                "insert into stock_cancel (商品名称, 退货数量, 备注) values ('x', 1, '1')" };
            foreach (string sql in pending)
            {
                Db.Exec(sql);
                // The menu item and the toolbar button must both refuse, and neither may open the
                // change form.
                Ui.Call(m, "换班ToolStripMenuItem_Click");
                Assert.That(Ui.Last, Is.EqualTo("有未审批的数据,不能交班"));
                Ui.Seen.Clear();
                Ui.Call(m, "tsbtnChange1_Click");
                Assert.That(Ui.Last, Is.EqualTo("有未审批的数据,不能交班"));
                Assert.That(m.MdiChildren, Is.Empty);
                // Approving every row ends each round, so in the next round only the newly
                // inserted kind is pending.
                Db.Exec("update CDepotInRe set 确认='admin'; update stock_history set 审批人='admin'; update stock_cancel set 审批人='admin'");
            }
            Ui.Seen.Clear();
            // With nothing pending, the change form opens with no message.
            Ui.Call(m, "换班ToolStripMenuItem_Click");
            Assert.That(Ui.Seen, Is.Empty);
            Assert.That(m.MdiChildren.OfType<change>().Count(), Is.EqualTo(1));
        }

        // ---- 商品入库 ----

        /// <summary>Picks a product, types the purchase-unit count and the gift count, and adds the line.</summary>
        static void InLine(ingoods f, string name, string count, string gift)
        {
            Pick(f, "lvwMCenter1", name);
            Set(f, "tbxInnum1", count);
            Set(f, "tbxGnum1", gift);
            Ui.Call(f, "btnAdd1_Click");
        }

        static void Goods()
        {
            // Seeds two products. The first has price 3, cost 2 and 12 per box, and the third
            // number, 10, is the stock the stock-in and return checks start from. The second has
            // price 4, cost 2.5 and stock 4, and shows 1 per box.
            Db.Category("饮料");
            Db.Product("可乐", "饮料", 3m, 2m, 10, 5, 12);
            Db.Product("雪碧", "饮料", 4m, 2.5m, 4, 0);
        }

        [Test]
        public void Ingoods_OrderSubmittedApprovedAndStockRises()
        {
            Goods();
            ingoods f = Ui.Child<ingoods>(Main("admin"), "tsbtnIngoods1_Click");
            // Cost and sale totals are stock times unit value summed: 10×2+4×2.5=30 and
            // 10×3+4×4=46.
            Assert.That(Text(f, "tbxCb1") + " " + Text(f, "tbxSj1"), Is.EqualTo("30.00 46.00"));
            Assert.That(Text(f, "tbxInunitnum1"), Is.EqualTo(year + "0001"));
            Pick(f, "lvwMCenter1", "可乐");
            Assert.That(Ui.Get<TextBox>(f, "tbxAllnum1").Visible, Is.True);
            // With 12 per box the box count field is shown, and the box price is 12×2.00=24.00.
            // Two boxes then total 48.
            Assert.That(Text(f, "tbxAllnum1") + " " + Text(f, "tbxMintpri1"), Is.EqualTo("12 24.00"));
            Set(f, "tbxInnum1", "2");
            Assert.That(Text(f, "tbxAllpri1"), Is.EqualTo("48"));
            Set(f, "tbxGnum1", "3");
            Ui.Call(f, "btnAdd1_Click");
            // The line stores units, not boxes: 2×12=24, plus 3 gifts and a total of 48.
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "lvwIngoods1")), Is.EqualTo(new[] { "可乐\t2.00\t24\t3\t48\tN-可乐\t12\t24.00\t个\t箱" }));

            Db.OneConnection(() => Ui.Call(f, "btnIngoods1_Click"));
            Assert.That(Ui.Last, Is.EqualTo("数据添加成功"));
            Assert.That(Text(f, "tbxInunitnum1"), Is.EqualTo(year + "0002"));
            // The order is saved unapproved (审批人 null), with average price 48/24=2 and the
            // logged-in user as buyer.
            Assert.That(Db.Table("select 进货数量, 赠送数量, 总价, 平均价格, 每箱数量, 进货人, 审批人 from stock_history where 备注=@n", "@n", year + "0001")
                .Rows[0].ItemArray, Is.EqualTo(new object[] { (short)24, (short)3, 48m, 2m, 12, "admin", DBNull.Value }));

            Pick(f, "lvnocheck1", year + "0001");
            Assert.That(Ui.Get<ListView>(f, "lvwIngoods1").Items[0].SubItems[2].Text, Is.EqualTo("24"));
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Last, Is.EqualTo("商品入库成功!"));
            // Approval adds bought and gift units: 10+24+3=37. The totals become 37×2+4×2.5=84 and
            // 37×3+4×4=127.
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='可乐'"), Is.EqualTo((short)37));
            Assert.That(Db.Scalar("select 审批人 from stock_history"), Is.EqualTo("admin"));
            Assert.That(Ui.Get<ListView>(f, "lvnocheck1").Items, Is.Empty);
            Assert.That(Ui.Get<ListView>(f, "lvwMCenter1").Items[0].SubItems[5].Text, Is.EqualTo("37"));
            Assert.That(Text(f, "tbxCb1") + " " + Text(f, "tbxSj1"), Is.EqualTo("84.00 127.00"));
        }

        [Test]
        public void Ingoods_GiftOnlyLineNeedsConfirmation_DuplicateRefused()
        {
            Goods();
            ingoods f = Ui.Child<ingoods>(Main("admin"), "商品入库ToolStripMenuItem_Click");
            // A zero-count line asks whether the product is a gift. Cancel adds nothing, and a
            // product with 1 per box hides the box count field.
            Ui.Answer(DialogResult.Cancel);
            InLine(f, "雪碧", "0", "5");
            Assert.That(Ui.Last, Is.EqualTo("确定添加商品【雪碧】为赠品吗？"));
            Assert.That(Ui.Get<TextBox>(f, "tbxAllnum1").Visible, Is.False);
            ListView lines = Ui.Get<ListView>(f, "lvwIngoods1");
            Assert.That(lines.Items, Is.Empty);
            Ui.Answer(DialogResult.OK);
            InLine(f, "雪碧", "0", "5");
            // The second line for the same product is refused as a duplicate, leaving the
            // gift-only line.
            InLine(f, "雪碧", "1", "0");
            Assert.That(Ui.Last, Is.EqualTo("【雪碧】重复!"));
            Assert.That(Ui.Rows(lines), Is.EqualTo(new[] { "雪碧\t2.50\t0\t5\t0\tN-雪碧\t1\t2.50\t个\t个" }));
            Ui.Call(f, "btnIngoods1_Click");
            Pick(f, "lvnocheck1", year + "0001");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            // Stock rises only by the gifts, 4+5=9, and with nothing bought the stored average
            // price is 0.
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='雪碧'"), Is.EqualTo((short)9));
            Assert.That(Db.Scalar("select 平均价格 from stock_history"), Is.EqualTo(0m));
        }

        [Test]
        public void Ingoods_OtherUserApprovesWithAdminPassword_WrongRefused_PendingDeleted()
        {
            Goods();
            ingoods f = Ui.Child<ingoods>(Main("cashier"), "商品入库ToolStripMenuItem_Click");
            InLine(f, "雪碧", "2", "0");
            Ui.Call(f, "btnIngoods1_Click");
            InLine(f, "可乐", "1", "0");
            Ui.Call(f, "btnIngoods1_Click");
            ListView pending = Ui.Get<ListView>(f, "lvnocheck1");
            Assert.That(pending.Items.Cast<ListViewItem>().Select(i => i.Text), Is.EquivalentTo(new[] { year + "0001", year + "0002" }));

            Pick(f, "lvnocheck1", year + "0001");
            Ui.Seen.Clear();
            // A non-admin approval asks for the admin password. Both the empty answer and the
            // wrong one leave both orders unapproved, with three messages seen in all.
            Ui.AnswerInput("");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Ui.AnswerInput("wrong");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Seen.Count + " " + Ui.Last, Is.EqualTo("3 密码不正确!"));
            Assert.That(Db.Scalar("select count(*) from stock_history where 审批人 is null"), Is.EqualTo(2));
            Ui.AnswerInput("admin");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Last, Is.EqualTo("商品入库成功!"));
            // The approver stored is the logged-in cashier, not admin, and stock rises by the two
            // units, 4+2=6.
            Assert.That(Db.Scalar("select 审批人 from stock_history where 备注=@n", "@n", year + "0001"), Is.EqualTo("cashier"));
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='雪碧'"), Is.EqualTo((short)6));

            Pick(f, "lvnocheck1", year + "0002");
            Ui.Call(f, "删除不批ToolStripMenuItem_Click");
            Assert.That(Ui.Last, Is.EqualTo("删除成功"));
            Assert.That(pending.Items, Is.Empty);
            Assert.That(Db.Scalar("select count(*) from stock_history"), Is.EqualTo(1));
            // Deleting the pending order removes its row without touching stock, and the next
            // order number goes back to 0002 because only one order remains.
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='可乐'"), Is.EqualTo((short)10));
            Assert.That(Text(f, "tbxInunitnum1"), Is.EqualTo(year + "0002"));
        }

        // ---- 商品退货 ----

        /// <summary>Picks a product, types the quantity to return, and adds the line.</summary>
        static void OutLine(outgoods f, string name, string count)
        {
            Pick(f, "lvwMCenter1", name);
            Set(f, "tbxOutnum1", count);
            Ui.Call(f, "btnAdd1_Click");
        }

        [Test]
        public void Outgoods_SlipSubmittedApprovedAndStockFalls()
        {
            Goods();
            outgoods f = Ui.Child<outgoods>(Main("admin"), "商品退货ToolStripMenuItem_Click");
            Assert.That(Text(f, "tbxoutunitnum1"), Is.EqualTo(year + "0001"));
            Pick(f, "lvwMCenter1", "可乐");
            // Picking a product defaults the return to the whole stock at cost: 10 × 2.00 = 20.
            Assert.That(Text(f, "tbxOutnum1") + " " + Text(f, "tbxOsp1") + " " + Text(f, "tbxOap1"), Is.EqualTo("10 2.00 20"));
            Set(f, "tbxOsp1", "3");
            // Changing the unit price recomputes the total (10×3=30.00), and changing the total
            // recomputes the unit price (25/10=2.50).
            Assert.That(Text(f, "tbxOsp1") + " " + Text(f, "tbxOap1"), Is.EqualTo("3 30.00"));
            Set(f, "tbxOap1", "25");
            Assert.That(Text(f, "tbxOsp1") + " " + Text(f, "tbxOap1"), Is.EqualTo("2.50 25"));
            Set(f, "tbxOsp1", "2.00");
            Set(f, "tbxOutnum1", "4");
            Assert.That(Text(f, "tbxOap1"), Is.EqualTo("8.00"));
            Set(f, "tbxOwhy1", "过期");
            Ui.Call(f, "btnAdd1_Click");
            Assert.That(Ui.Rows(Ui.Get<ListView>(f, "lvwoutgoods1")), Is.EqualTo(new[] { "可乐\tN-可乐\t4\t2.00\t8.00\t过期\t个\t箱\t12" }));

            Db.OneConnection(() => Ui.Call(f, "btnOutcheck1_Click"));
            Assert.That(Ui.Last, Is.EqualTo("数据添加成功"));
            Assert.That(Text(f, "tbxoutunitnum1"), Is.EqualTo(year + "0002"));
            Assert.That(Db.Table("select 退货数量, 退货价格, 总价, 退货原因, 每箱数量, 退货人, 审批人 from stock_cancel where 备注=@n", "@n", year + "0001")
                .Rows[0].ItemArray, Is.EqualTo(new object[] { (short)4, 2m, 8m, "过期", 12, "admin", DBNull.Value }));

            Pick(f, "lvnocheck1", year + "0001");
            Assert.That(Ui.Get<ListView>(f, "lvwoutgoods1").Items[0].SubItems[9].Text, Is.EqualTo("admin"));
            Db.OneConnection(() => Ui.Call(f, "审批ToolStripMenuItem_Click"));
            Assert.That(Ui.Last, Is.EqualTo("商品退货成功!"));
            // Approval subtracts the returned units, 10-4=6, and the product list is refreshed to
            // match.
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='可乐'"), Is.EqualTo((short)6));
            Assert.That(Db.Scalar("select 审批人 from stock_cancel"), Is.EqualTo("admin"));
            Assert.That(Ui.Get<ListView>(f, "lvwMCenter1").Items[0].SubItems[5].Text, Is.EqualTo("6"));
        }

        [Test]
        public void Outgoods_MoreThanStockRefusedWhenAddedAndWhenApproved()
        {
            Goods();
            Db.Product("芬达", "饮料", 3m, 2m, 0, 0);
            outgoods f = Ui.Child<outgoods>(Main("admin"), "商品退货ToolStripMenuItem_Click");
            ListView lines = Ui.Get<ListView>(f, "lvwoutgoods1");
            // The second product has 4 in stock and the third 0, so returns of 5 and 1 are refused
            // before any line is added.
            OutLine(f, "雪碧", "5");
            Assert.That(Ui.Last, Is.EqualTo("【雪碧】库存不足!"));
            OutLine(f, "芬达", "1");
            Assert.That(Ui.Last, Is.EqualTo("【芬达】库存不足!"));
            Assert.That(lines.Items, Is.Empty);

            // Two slips of 3 each pass when added because each is checked against the stock of 4
            // on its own. Approving the first leaves 1, so the second is refused and stays
            // pending.
            OutLine(f, "雪碧", "3");
            Ui.Call(f, "btnOutcheck1_Click");
            OutLine(f, "雪碧", "3");
            Ui.Call(f, "btnOutcheck1_Click");
            Pick(f, "lvnocheck1", year + "0001");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Pick(f, "lvnocheck1", year + "0002");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Last, Is.EqualTo("退货单中存在【退货数量】>【库存数量】的条目"));
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='雪碧'"), Is.EqualTo((short)1));
            Assert.That(Db.Scalar("select count(*) from stock_cancel where 审批人 is null"), Is.EqualTo(1));
        }

        [Test]
        public void Outgoods_OtherUserApprovesWithAdminPassword_WrongRefused_PendingDeleted()
        {
            Goods();
            outgoods f = Ui.Child<outgoods>(Main("cashier"), "商品退货ToolStripMenuItem_Click");
            OutLine(f, "雪碧", "1");
            Ui.Call(f, "btnOutcheck1_Click");
            OutLine(f, "可乐", "2");
            Ui.Call(f, "btnOutcheck1_Click");

            Pick(f, "lvnocheck1", year + "0001");
            // As with stock-in, wrong and empty admin passwords leave both slips unapproved. The
            // empty answer produces exactly one message.
            Ui.AnswerInput("wrong");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Last, Is.EqualTo("密码不正确!"));
            Ui.Seen.Clear();
            Ui.AnswerInput("");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Seen, Has.Count.EqualTo(1));
            Assert.That(Db.Scalar("select count(*) from stock_cancel where 审批人 is null"), Is.EqualTo(2));
            Ui.AnswerInput("admin");
            Ui.Call(f, "审批ToolStripMenuItem_Click");
            Assert.That(Ui.Last, Is.EqualTo("商品退货成功!"));
            Assert.That(Db.Scalar("select 审批人 from stock_cancel where 备注=@n", "@n", year + "0001"), Is.EqualTo("cashier"));
            // The approver is again the cashier, and stock falls 4-1=3. Deleting the other slip
            // leaves the first product's stock at 10.
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='雪碧'"), Is.EqualTo((short)3));

            Pick(f, "lvnocheck1", year + "0002");
            Ui.Call(f, "删除不批ToolStripMenuItem_Click");
            // The return form's delete message differs from the stock-in form's.
            Assert.That(Ui.Last, Is.EqualTo("数据删除成功"));
            Assert.That(Ui.Get<ListView>(f, "lvnocheck1").Items, Is.Empty);
            Assert.That(Db.Scalar("select count(*) from stock_cancel"), Is.EqualTo(1));
            Assert.That(Db.Scalar("select 库存数量 from depot_center where 商品名称='可乐'"), Is.EqualTo((short)10));
        }

        [Test]
        public void IngoodsAndOutgoods_EmptyQuantityAddsNoLineAndKeepsTheOrder()
        {
            Goods();
            mainMdis m = Main("admin");
            ingoods i = Ui.Child<ingoods>(m, "商品入库ToolStripMenuItem_Click");
            InLine(i, "可乐", "1", "0");
            // A blank count or a blank gift count adds no line and shows no message, and the
            // earlier line stays.
            InLine(i, "雪碧", "", "0");
            InLine(i, "雪碧", "0", "");
            Assert.That(Ui.Get<ListView>(i, "lvwIngoods1").Items.Cast<ListViewItem>().Select(x => x.Text), Is.EqualTo(new[] { "可乐" }));
            outgoods o = Ui.Child<outgoods>(m, "商品退货ToolStripMenuItem_Click");
            OutLine(o, "可乐", "1");
            OutLine(o, "雪碧", "");
            Assert.That(Ui.Get<ListView>(o, "lvwoutgoods1").Items.Cast<ListViewItem>().Select(x => x.Text), Is.EqualTo(new[] { "可乐" }));
            Assert.That(Ui.Seen, Is.Empty);
        }

        [Test]
        public void IngoodsAndOutgoods_ALineThatCannotBeSavedSavesNoLineAndKeepsTheOrder()
        {
            Goods();
            mainMdis m = Main("admin");
            ingoods i = Ui.Child<ingoods>(m, "商品入库ToolStripMenuItem_Click");
            InLine(i, "可乐", "1", "0");
            // A count with a blank gift count is accepted as a line, but saving then fails as a
            // whole: no row is written and both lines stay.
            InLine(i, "雪碧", "1", "");
            Ui.Call(i, "btnIngoods1_Click");
            Assert.That(Ui.Last, Is.EqualTo("数据添加出错"));
            Assert.That(Db.Scalar("select count(*) from stock_history"), Is.EqualTo(0));
            Assert.That(Ui.Get<ListView>(i, "lvwIngoods1").Items.Count, Is.EqualTo(2));
            outgoods o = Ui.Child<outgoods>(m, "商品退货ToolStripMenuItem_Click");
            OutLine(o, "可乐", "1");
            // The price is cleared after the product is selected, and the line is expected to
            // carry that blank price, so the slip fails to save.
            Pick(o, "lvwMCenter1", "雪碧");
            Set(o, "tbxOsp1", "");
            OutLine(o, "雪碧", "1");
            Ui.Call(o, "btnOutcheck1_Click");
            Assert.That(Ui.Last, Is.EqualTo("数据添加出错"));
            Assert.That(Db.Scalar("select count(*) from stock_cancel"), Is.EqualTo(0));
            // After the failed save both lines remain and the slip number is still 0001.
            Assert.That(Ui.Get<ListView>(o, "lvwoutgoods1").Items.Count + " " + Text(o, "tbxoutunitnum1"), Is.EqualTo("2 " + year + "0001"));
        }
    }
}

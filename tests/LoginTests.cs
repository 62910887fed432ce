/*
 * Checks logging in through the Ui helper: a right password fills the shared config.user and opens
 * a main window whose menus follow the user's group, while wrong or empty passwords are refused
 * and leave config.user unchanged.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace 商品管理软件.Tests
{
    [TestFixture, SingleThreaded]
    public class LoginTests
    {
        [SetUp]
        public void SetUp()
        {
            Db.Reset();
            Ui.Reset();
        }

        [Test]
        public void RightPasswordOpensMainWindowWithGroupMenus()
        {
            // The cashier account is seeded with its own name as password, and its group, 营业员,
            // enables selling and shift change but not user management.
            Ui.Login("cashier", "cashier");
            Assert.That(config.user.userName, Is.EqualTo("cashier"));
            Assert.That(config.user.userGroup, Is.EqualTo("营业员"));
            mainMdis m = Ui.Open<mainMdis>();
            Assert.That(Ui.Get<ToolStripMenuItem>(m, "销售商品ToolStripMenuItem").Enabled, Is.True);
            Assert.That(Ui.Get<ToolStripMenuItem>(m, "用户管理ToolStripMenuItem").Enabled, Is.False);
            Assert.That(Ui.Get<ToolStripMenuItem>(m, "换班ToolStripMenuItem").Enabled, Is.True);
            Ui.Call(m, "timTitle1_Tick");
            StringAssert.Contains("cashier", m.Text);
            // Closing the main window asks a question first, so a No is queued to let Close finish
            // without waiting.
            Ui.Answer(DialogResult.No);
            m.Close();
        }

        [Test]
        public void WrongOrEmptyPasswordIsRefused()
        {
            // config.user is reached through the type, so it outlives a test; clearing the name
            // first shows that neither refused login sets it.
            config.user.userName = "";
            Ui.Login("cashier", "wrong");
            Assert.That(Ui.Last, Is.EqualTo("用户名称或密码错误"));
            Ui.Login("cashier", "");
            Assert.That(Ui.Last, Is.EqualTo("用户名称和密码不能为空"));
            Assert.That(config.user.userName, Is.EqualTo(""));
        }
    }
}

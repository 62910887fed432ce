/*
 * Builds the main MDI shell window: on load it enables menu items and toolbar buttons from the
 * current user group's function list, then every menu or toolbar click creates a new child form
 * and routes it through ShowMdiChild, so at most one tracked child is open at a time. The
 * shift-change path first counts unapproved rows in three tables and refuses to open the change
 * form while any remain. A timer keeps the title bar showing the user, shift data and current
 * time. On closing, the user may back up the database to a time-stamped file before the window
 * actually closes.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace 商品管理软件
{
    public partial class mainMdis : Form
    {
        /// <summary>
        /// Mirrors the Win32 show-window codes that ShellExecute takes as its last argument;
        /// several names share a value, such as SW_NORMAL and SW_SHOWNORMAL both being 1.
        /// </summary>
        public enum ShowCommands
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 11
        } 

        /// <summary>
        /// Binds the shell32 ShellExecute function so the calculator button can start an external
        /// program without going through Process.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation,
  string lpFile, string lpParameters, string lpDirectory, ShowCommands nShowCmd);
        public mainMdis()
        {
            InitializeComponent();
        }

        private void mainMdis_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the window is maximized and shown, so disabled items
            // are never briefly clickable.
            power();
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// 用户权限设置
        /// </summary>
        public void power()
        {
            // One scalar query reads the 功能列表 text for the group stored in config.user.userGroup;
            // every check below tests that single string.
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 功能列表 from user_class where 组名称=@组名称";
            cmd.Parameters.Add(new SqlParameter("组名称", config.user.userGroup));
            string func = (string)cmd.ExecuteScalar();
            conn.Close();

            // The admin group has shift change disabled on both its menu item and its toolbar
            // button, whatever its function list holds.
            if (config.user.userGroup == "管理员")
            {
                tsbtnChange1.Enabled = false;
                换班ToolStripMenuItem.Enabled = false;
            }
            else
            {
                tsbtnChange1.Enabled = true;
                换班ToolStripMenuItem.Enabled = true;
            }

            // Each check is a plain substring test, so the list's separators do not matter.
            // Example: with 功能列表 = "系统,用户管理,销售商品", 系统, 用户管理, the 销售商品 menu item and tsbtnSgoods1
            // are enabled and every other checked item is disabled.
            if (func.IndexOf("系统") == -1)
            {
                系统ToolStripMenuItem.Enabled = false;
            }
            else
            {
                系统ToolStripMenuItem.Enabled = true;
            }

            if (func.IndexOf("用户管理") == -1)
            {
                用户管理ToolStripMenuItem.Enabled = false;
            }
            else
            {
                用户管理ToolStripMenuItem.Enabled = true;
            }

            // Disabling a top-level item such as this one stops its whole drop-down from opening,
            // even when child items like 商品入库 are enabled.
            if (func.IndexOf("商品管理") == -1)
            {
                商品管理ToolStripMenuItem.Enabled = false;
            }
            else
            {
                商品管理ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("商品定义") == -1)
            {
                商品定义ToolStripMenuItem.Enabled = false;
            }
            else
            {
                商品定义ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("商品分类管理") == -1)
            {
                商品分类管理ToolStripMenuItem.Enabled = false;
            }
            else
            {
                商品分类管理ToolStripMenuItem.Enabled = true;
            }
            // Where a menu item has a matching toolbar button, both are switched together, so the
            // shortcut cannot bypass the menu permission.
            if (func.IndexOf("商品入库") == -1)
            {
                商品入库ToolStripMenuItem.Enabled = false;
                tsbtnIngoods1.Enabled = false;
            }
            else
            {
                商品入库ToolStripMenuItem.Enabled = true;
                tsbtnIngoods1.Enabled = true;
            }
            if (func.IndexOf("商品退货") == -1)
            {
                商品退货ToolStripMenuItem.Enabled = false;
            }
            else
            {
                商品退货ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("前台提货") == -1)
            {
                前台提货ToolStripMenuItem.Enabled = false;
            }
            else
            {
                前台提货ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("前台返仓") == -1)
            {
                前台返仓ToolStripMenuItem.Enabled = false;
            }
            else
            {
                前台返仓ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("销售商品") == -1)
            {
                销售商品ToolStripMenuItem.Enabled = false;
                tsbtnSgoods1.Enabled = false;
            }
            else
            {
                销售商品ToolStripMenuItem.Enabled = true;
                tsbtnSgoods1.Enabled = true;
            }
            if (func.IndexOf("清点商品") == -1)
            {
                清点商品ToolStripMenuItem.Enabled = false;
                tsbtnCgoods1.Enabled = false;
            }
            else
            {
                清点商品ToolStripMenuItem.Enabled = true;
                tsbtnCgoods1.Enabled = true;
            }
            if (func.IndexOf("数据管理") == -1)
            {
                数据管理ToolStripMenuItem.Enabled = false;
            }
            else
            {
                数据管理ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("销售记录") == -1)
            {
                销售记录ToolStripMenuItem.Enabled = false;
            }
            else
            {
                销售记录ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("库存记录") == -1)
            {
                库存记录ToolStripMenuItem.Enabled = false;
            }
            else
            {
                库存记录ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("月销售统计") == -1)
            {
                月销售统计ToolStripMenuItem.Enabled = false;
            }
            else
            {
                月销售统计ToolStripMenuItem.Enabled = true;
            }
            if (func.IndexOf("库存盘点") == -1)
            {
                库存盘点ToolStripMenuItem.Enabled = false;
            }
            else
            {
                库存盘点ToolStripMenuItem.Enabled = true;
            }
            // The key tested here is "初始化数据" rather than the full menu text 初始化数据库; both strings
            // contain it.
            if (func.IndexOf("初始化数据") == -1)
            {
                初始化数据库ToolStripMenuItem.Enabled = false;
            }
            else
            {
                初始化数据库ToolStripMenuItem.Enabled = true;
            }
        }
        /// <summary>
        /// Holds the last child form opened through ShowMdiChild. Only this one reference is kept,
        /// so it is the only child closed when a new one is shown.
        /// </summary>
        private Form m_CurrentMdiChild;
        /// <summary>
        /// 关闭当前子窗体并显示新的子窗体
        /// </summary>
        /// <param name="mdiForm"></param>
        void ShowMdiChild(Form mdiForm)
        {
            // The previous child is closed before the new one appears. Opening the same screen
            // twice gives a fresh instance each time, so unsaved state in the old one is lost.
            if (m_CurrentMdiChild != null)
            {
                m_CurrentMdiChild.Close();
            }
            m_CurrentMdiChild = mdiForm;
            // Setting MdiParent before Show makes the form open inside this window's client area
            // rather than as a separate top-level window.
            mdiForm.MdiParent = this;
            mdiForm.StartPosition = FormStartPosition.CenterScreen;
            mdiForm.Show();
        }

        private void 用户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            userManage s = new userManage();
            ShowMdiChild(s);
        }

        private void 商品定义ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            goodscenter s = new goodscenter();
            ShowMdiChild(s);
        }

        private void 商品分类管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            classForm s = new classForm();
            ShowMdiChild(s);
        }

        private void 商品入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ingoods s = new ingoods();
            ShowMdiChild(s);
        }

        private void 商品退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outgoods s = new outgoods();
            ShowMdiChild(s);
        }

        private void 前台提货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DepotIn s = new DepotIn();
            ShowMdiChild(s);
        }

        private void 前台返仓ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DepotRe s = new DepotRe();
            ShowMdiChild(s);
        }

        private void 销售商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sgoods s = new sgoods();
            ShowMdiChild(s);
        }

        private void 清点商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkGoods s = new checkGoods();
            ShowMdiChild(s);
        }

        /// <summary>
        /// The toolbar handlers build the same form types as their matching menu items, so both
        /// entry points behave identically.
        /// </summary>
        private void tsbtnSgoods1_Click(object sender, EventArgs e)
        {
            sgoods s = new sgoods();
            ShowMdiChild(s);
        }

        private void tsbtnIngoods1_Click(object sender, EventArgs e)
        {
            ingoods s = new ingoods();
            ShowMdiChild(s);
        }

        private void tsbtnCgoods1_Click(object sender, EventArgs e)
        {
            checkGoods s = new checkGoods();
            ShowMdiChild(s);
        }

        private void tsbtnNowcount1_Click(object sender, EventArgs e)
        {
            tcScount s = new tcScount();
            ShowMdiChild(s);
        }
        /// <summary>
        /// 更换班次公共方法
        /// </summary>
        private void chang()
        {
            // Each query counts rows whose approval or confirmation column is still NULL. A shift
            // cannot be handed over while any of these records is pending.
            string slockT = "select count(*) from CDepotInRe where 确认 IS NULL";
            string slockC = "select count(*) from stock_history  where 审批人 IS NULL";
            string slockD = "select count(*) from stock_cancel  where 审批人 IS NULL";
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();

            cmd.CommandText = slockT;
            // Convert.ToInt32 turns the boxed count(*) result into an int. The three counts are
            // read on one open connection before it is closed.
            int lockT = Convert.ToInt32(cmd.ExecuteScalar());
            cmd.CommandText = slockC;
            int lockC = Convert.ToInt32(cmd.ExecuteScalar());
            cmd.CommandText = slockD;
            int lockD = Convert.ToInt32(cmd.ExecuteScalar());
            conn.Close();

            // A single pending row in any table blocks the handover. Example: lockT = 2, lockC =
            // 0, lockD = 0 shows the warning and opens no form.
            if (lockT > 0 || lockC > 0 || lockD > 0)
            {
                MessageBox.Show("有未审批的数据,不能交班", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            { 
                // GetForm hands this main window to the change form before it is shown, the same
                // pattern that the user switch below uses with cUser.
                change s = new change();
                s.GetForm(this);
                ShowMdiChild(s);
            }
        }
        /// <summary>
        /// 快捷菜单换班
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnChange1_Click(object sender, EventArgs e)
        {
            // Both the toolbar button and the menu item go through chang, so the pending-approval
            // check cannot be skipped by either route.
            chang();
        }

        private void 换班ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chang();
        }

        private void 修改当前用户密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cpwd s = new cpwd();
            ShowMdiChild(s);
        }

        private void 销售记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fsellhistory s = new fsellhistory();
            ShowMdiChild(s);
        }

        private void 库存记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fdepotgoods s = new fdepotgoods();
            ShowMdiChild(s);
        }

        private void 月销售统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fcmonth s = new fcmonth();
            ShowMdiChild(s);
        }

        private void 销售单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            salhistory s = new salhistory();
            ShowMdiChild(s);
        }

        private void 库存盘点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            depotcheck s = new depotcheck();
            ShowMdiChild(s);
        }

        private void 更换用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cUser s = new cUser();
            s.GetForm(this);
            ShowMdiChild(s);
        }

        private void 打印设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printSet s = new printSet();
            ShowMdiChild(s);
        }

        private void 初始化数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            initialisedata s = new initialisedata();
            ShowMdiChild(s);
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 s = new AboutBox1();
            ShowMdiChild(s);
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting from the menu also passes through the backup
            // prompt below.
            Close();
        }

        private void tsbtnCala1_Click(object sender, EventArgs e)
        {
            // A null operation asks the shell for the default verb on calc.exe, and the working
            // directory is a fixed path. The returned handle is ignored.
            ShellExecute(IntPtr.Zero, null, "calc.exe", null, @"C:\WINDOWS\system32\", ShowCommands.SW_SHOWNORMAL);
        }

        /// <summary>
        /// The timer is enabled in the designer with no interval set, so it ticks at the WinForms
        /// default of 100 ms and rebuilds the title each time.
        /// </summary>
        private void timTitle1_Tick(object sender, EventArgs e)
        {
            this.Text = config.nuserinfo() + " (上班服务员: " + config.user.upuserName + " 上班交班时间: " + config.user.upcdate + " 当前时间: " + DateTime.Now.ToString() + ")";
        }

        private void mainMdis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No here skips the backup, and the window closes without a further prompt.
            bool b1 = MessageBox.Show("是否备份数据库?", "备份", MessageBoxButtons.YesNo) == DialogResult.Yes;
            if (b1)
            {
                try
                {
                    String dbname = "simplec";
                    // The name holds the date and the 24-hour time. Example: simplec20240101133000.
                    String bkName = dbname + DateTime.Now.ToString("yyyyMMddHHmmss");
                    // The target path is built from the executable's folder plus BackupFile. This
                    // code does not create that folder.
                    String path = Application.StartupPath.ToString();
                    path = path + @"\BackupFile";
                    // The database name is part of the SQL text, while the file path is sent as
                    // the @bkpath parameter, which BACKUP accepts for its disk target.
                    string cmd = "BACKUP DATABASE " + dbname + " TO Disk=@bkpath";
                    using (SqlConnection Conn = config.connstr())
                    {
                        Conn.Open();
                        SqlCommand MyCommand = new SqlCommand(cmd, Conn);
                        // BACKUP writes the file through the SQL Server process. Example: a
                        // startup folder of D:\App gives D:\App\BackupFile\simplec<timestamp>.bak,
                        // resolved on the server machine.
                        MyCommand.Parameters.Add(new SqlParameter("@bkpath", path + "\\" + bkName + ".bak"));
                        MyCommand.ExecuteNonQuery();
                        Conn.Close();
                    }
                    // Here b1 is reused with the opposite sense: it becomes true when the user
                    // answers No, meaning "stay open".
                    b1 = MessageBox.Show("备份成功,是否退出程序", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.No;
                    if (b1)
                    {
                        // Cancelling the close keeps the application running after a successful
                        // backup. Answering Yes leaves Cancel false, so closing goes on.
                        e.Cancel = true;
                    }


                }
                catch (Exception e1)
                {
                    // When the backup fails, the message is shown and e.Cancel stays false, so the
                    // window still closes.
                    MessageBox.Show(e1.Message.ToString());
                }
            }
        }
    }
}

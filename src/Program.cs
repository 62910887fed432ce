/*
 * Shows the login dialog modally and starts the message loop with the main MDI form only when
 * login returns OK; any other result ends the program.
 */
using System;
using System.Windows.Forms;

namespace 商品管理软件
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            login f = new login();
            if (f.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new mainMdis());
            }
        }
    }
}

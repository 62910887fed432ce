/*
 * Lets a different user log in without restarting. The credentials are checked through
 * login.ReadGroup; on success the shared config.user name and group are replaced and then the main
 * form's power method is run. GetForm must be called before the button is clicked, because mf is
 * used there.
 */
using System;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class cUser : Form
    {
        mainMdis mf;

        public cUser()
        {
            InitializeComponent();
        }

        public void GetForm(mainMdis f)
        {
            mf = f;
        }

        /// <summary>
        /// 更换用户, 班次和上班服务员不变
        /// </summary>
        private void btnOk1_Click(object sender, EventArgs e)
        {
            string name = tbxUsername1.Text.Trim();
            // The name is trimmed, but the password is checked exactly as typed.
            if (name == "" || tbxUserPwd1.Text == "")
            {
                MessageBox.Show("用户名称和密码不能为空", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string group = login.ReadGroup(name, tbxUserPwd1.Text);
            if (group == null)
            {
                MessageBox.Show("用户名称或密码错误", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both fields are updated before mf.power() runs, so it sees the new user's name and
            // group.
            config.user.userName = name;
            config.user.userGroup = group;
            mf.power();
            MessageBox.Show("更换用户成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}

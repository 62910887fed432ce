/*
 * Login dialog that checks a user name and password against user_list and, on success, fills
 * config.user before closing with OK. btnOk1_Click rejects empty input and calls ReadGroup. A
 * match also sets the shift start from the newest 交班日期 in sell_statistic, so the session continues
 * from the last handover.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class login : Form
    {
        public login()
        {
            InitializeComponent();
        }

        private void btnOk1_Click(object sender, EventArgs e)
        {
            string name = tbxUsername1.Text.Trim();
            // Only the name is trimmed, so the password is checked exactly as typed, and a
            // password of spaces gets past this check.
            if (name == "" || tbxUserPwd1.Text == "")
            {
                MessageBox.Show("用户名称和密码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string group = ReadGroup(name, tbxUserPwd1.Text);
            if (group == null)
            {
                MessageBox.Show("用户名称或密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 上班交班时间取最后一次交班的时间, 没有交班记录时取登录时间
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select top 1 交班日期 from sell_statistic order by 结束日期 desc";
            // When sell_statistic has no rows, ExecuteScalar returns null and upcdate falls back
            // to the login time. The query sorts by 结束日期 but returns 交班日期.
            object last = cmd.ExecuteScalar();
            conn.Close();
            config.user.userName = name;
            config.user.userGroup = group;
            config.user.upuserName = name;
            config.user.upcdate = last == null ? DateTime.Now.ToString() : last.ToString();
            // Setting DialogResult closes the modal form and hands OK to the ShowDialog caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 用户名称和密码正确时返回其用户组, 否则返回 null
        /// </summary>
        public static string ReadGroup(string name, string password)
        {
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 用户组 from user_list where 用户名称=@用户名称 and 密码=@密码";
            cmd.Parameters.Add("@用户名称", SqlDbType.NVarChar, 50).Value = name;
            // The password is passed through config.GetMd5 first, so 密码 must hold that same form.
            cmd.Parameters.Add("@密码", SqlDbType.NVarChar, 50).Value = config.GetMd5(password);
            object group = cmd.ExecuteScalar();
            conn.Close();
            // No matching row gives null, so a wrong name and a wrong password both end here.
            return group == null ? null : group.ToString();
        }

        private void btnCancel1_Click(object sender, EventArgs e)
        {
            // Closes the dialog and returns Cancel, leaving config.user unchanged.
            DialogResult = DialogResult.Cancel;
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class cpwd : Form
    {
        public cpwd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改当前用户密码
        /// </summary>
        private void btnOk1_Click(object sender, EventArgs e)
        {
            if (tbxOldPwd1.Text == "" || tbxNewPwd1.Text == "" || tbxNewPwd2.Text == "")
            {
                MessageBox.Show("密码不能为空", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tbxNewPwd1.Text != tbxNewPwd2.Text)
            {
                MessageBox.Show("两次密码不一致", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "update user_list set 密码=@新密码 where 用户名称=@用户名称 and 密码=@密码";
            cmd.Parameters.Add("@用户名称", SqlDbType.NVarChar, 50).Value = config.user.userName;
            cmd.Parameters.Add("@密码", SqlDbType.NVarChar, 50).Value = config.GetMd5(tbxOldPwd1.Text);
            cmd.Parameters.Add("@新密码", SqlDbType.NVarChar, 50).Value = config.GetMd5(tbxNewPwd1.Text);
            int k = cmd.ExecuteNonQuery();
            conn.Close();
            if (k > 0)
            {
                MessageBox.Show("密码修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("原密码错误", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

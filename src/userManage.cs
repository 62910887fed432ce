/*
 * Manages user accounts and group permissions on a Windows Forms screen backed by the SQL Server
 * tables user_list and user_class. On load it fills the user list and both group combo boxes.
 * Clicking a user fills the editing fields, which the add, modify and delete buttons then read;
 * each of those buttons checks existence through exitUserdata before writing. Choosing a group
 * rebuilds a check-box tree of function names and ticks the ones stored in that group's 功能列表
 * column. The group modify button writes the ticked names back as a comma-separated string that
 * ends in a comma.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace 商品管理软件
{
    public partial class userManage : Form
    {
        public userManage()
        {
            InitializeComponent();
        }

        private void userManage_Load(object sender, EventArgs e)
        {
            // Users are read first, then groups; the two reads are independent and each opens its
            // own connection.
            ReadUsername();
            ReadUserGroup();
        }

        private void ReadUsername()
        {
            // The list is cleared first so that calls made after an add or a delete replace the
            // names rather than append to them. Each row adds its 用户名称 column, in the order the
            // query returns rows.
            lbluserName1.Items.Clear();

            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand scd = conn.CreateCommand();
            scd.CommandText = "select * from user_list";
            SqlDataReader sdr = scd.ExecuteReader();
            while (sdr.Read())
            {
                lbluserName1.Items.Add(sdr["用户名称"].ToString());
            }
            sdr.Close();
            conn.Close();
        }

        private void ReadUserGroup()
        {
            // Both combo boxes are cleared and then filled from the same rows, so they list the
            // same group names in the same order.
            cbxUserGroup1.Items.Clear();
            cbxUserGroup2.Items.Clear();

            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand scd = conn.CreateCommand();
            scd.CommandText = "select 组名称 from user_class";
            SqlDataReader sdr = scd.ExecuteReader();
            while (sdr.Read())
            {
                cbxUserGroup1.Items.Add(sdr["组名称"].ToString());
                cbxUserGroup2.Items.Add(sdr["组名称"].ToString());

            }
            sdr.Close();
            conn.Close();
        }

        /// <summary>
        /// Walks every root node and all of its descendants, ticking each node whose text equals
        /// nodeName. It never unticks, so callers rebuild the tree first to start from a clean
        /// state.
        /// </summary>
        private void SelectNodes(TreeView treeView, string nodeName)
        {
            TreeNodeCollection Nodes = treeView.Nodes;
            foreach (TreeNode tn in Nodes)
            {
                SelectSubNodes(tn, nodeName);
            }
        }

        private void SelectSubNodes(TreeNode treeNode, string nodeName)
        {
            // The comparison is exact and case-sensitive; a name that matches several nodes ticks
            // all of them.
            if (treeNode.Text.Equals(nodeName))
            {
                treeNode.Checked = true;
            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                SelectSubNodes(tn, nodeName);
            }
        }

        /// <summary>
        /// Joins the text of the ticked nodes in tnc with a comma after each one; for example,
        /// ticked 系统 and 销售记录 give "系统,销售记录,". Only the given collection is scanned, not child
        /// nodes, and with nothing ticked the result is an empty string.
        /// </summary>
        private string GetAllNodeText(TreeNodeCollection tnc)
        {
            string allNodeText = string.Empty;
            foreach (TreeNode tn in tnc)
            {
                if (tn.Checked)
                {
                    allNodeText +=tn.Text + ",";
                }
            }
            return allNodeText;
        }

        /// <summary>
        /// Counts the rows in user_list that have the trimmed name from tbxUsername1 and returns
        /// true only when the count is exactly 1; a count of 0, or of 2 or more, yields false.
        /// </summary>
        private bool exitUserdata() 
        {
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand scd = conn.CreateCommand();
            scd.CommandText = "select count(1) from user_list where 用户名称=@用户名称";
            scd.Parameters.Add(new SqlParameter("@用户名称", tbxUsername1.Text.Trim()));
            int k = Convert.ToInt32(scd.ExecuteScalar());
            conn.Close();
            if (k==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            // All four inputs must be non-empty before any database work is done.
            if (!string.IsNullOrEmpty(tbxUsername1.Text) && (!string.IsNullOrEmpty(tbxUserPwd.Text) && !string.IsNullOrEmpty(tbxUserPwd2.Text)) && !string.IsNullOrEmpty(cbxUserGroup1.Text))
            {
                // The add goes ahead only when exitUserdata reports no existing row for the
                // trimmed name.
                if (!exitUserdata())
                {
                    if (tbxUserPwd.Text == tbxUserPwd2.Text)
                    {
                        using (SqlConnection conn = config.connstr())
                        {
                            conn.Open();
                            SqlCommand scd = conn.CreateCommand();
                            scd.CommandText = "insert into user_list(用户名称,密码,用户组,备注) values(@用户名称,@密码,@用户组,@备注)";
                            scd.Parameters.Add(new SqlParameter("@用户名称", tbxUsername1.Text.Trim()));
                            // The stored password is config.GetMd5 of the second box, which the
                            // check above has made equal to the first. 备注 is always written as an
                            // empty string.
                            scd.Parameters.Add(new SqlParameter("@密码", config.GetMd5(tbxUserPwd2.Text)));
                            scd.Parameters.Add(new SqlParameter("@用户组", cbxUserGroup1.Text));
                            scd.Parameters.Add(new SqlParameter("@备注", ""));
                            int k = scd.ExecuteNonQuery();
                            conn.Close();
                            if (k > 0)
                            {
                                MessageBox.Show("用户添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Reloads the list so the new name appears, then clears the name
                                // and password boxes; the group choice is kept for the next add.
                                ReadUsername();
                                tbxUsername1.Clear();
                                tbxUserPwd.Clear();
                                tbxUserPwd2.Clear();
                            }
                            else
                            {
                                MessageBox.Show("用户添加失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("两次密码不一致", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("用户已存在", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("请输入完整信息", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void lbluserName1_Click(object sender, EventArgs e)
        {
            // Copies the selected list entry into the name box and looks up that user's group, so
            // the modify and delete buttons then act on this user. The password boxes are not
            // filled, so a modify still needs both passwords typed again.
            tbxUsername1.Text = lbluserName1.Text;

            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand scd = conn.CreateCommand();
            scd.CommandText = "select 用户组 from user_list where 用户名称=@用户名称";
            scd.Parameters.Add(new SqlParameter("@用户名称", lbluserName1.Text));
            SqlDataReader sdr = scd.ExecuteReader();
            if (sdr.Read())
            {
                cbxUserGroup1.Text = sdr["用户组"].ToString();
            }
            sdr.Close();
            conn.Close();
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnmid1_Click(object sender, EventArgs e)
        {
            // If any field is empty the handler returns without a message.
            if (!string.IsNullOrEmpty(tbxUsername1.Text) && (!string.IsNullOrEmpty(tbxUserPwd.Text) && !string.IsNullOrEmpty(tbxUserPwd2.Text)) && !string.IsNullOrEmpty(cbxUserGroup1.Text))
            {
                if (exitUserdata())
                {
                    if (tbxUserPwd.Text == tbxUserPwd2.Text)
                    {
                        using (SqlConnection conn = config.connstr())
                        {
                            conn.Open();
                            SqlCommand scd = conn.CreateCommand();
                            // Every modify rewrites the password with the newly typed one and
                            // resets 备注 to an empty string.
                            scd.CommandText = "update user_list set 密码=@密码,用户组=@用户组,备注=@备注 where 用户名称=@用户名称";
                            scd.Parameters.Add(new SqlParameter("@用户名称", tbxUsername1.Text.Trim()));
                            scd.Parameters.Add(new SqlParameter("@密码", config.GetMd5(tbxUserPwd2.Text)));
                            // For admin, compared after trimming and ignoring case, the group is
                            // always written as 管理员, whatever the combo box shows.
                            if (tbxUsername1.Text.Trim().Equals("admin", StringComparison.OrdinalIgnoreCase))
                            {
                                scd.Parameters.Add(new SqlParameter("@用户组","管理员"));
                            }
                            else
                            {
                                scd.Parameters.Add(new SqlParameter("@用户组", cbxUserGroup1.Text));
                            }
                            scd.Parameters.Add(new SqlParameter("@备注", ""));
                            int k = scd.ExecuteNonQuery();
                            conn.Close();
                            if (k > 0)
                            {
                                MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // The list is not reloaded here because the user name itself is
                                // unchanged.
                                tbxUsername1.Clear();
                                tbxUserPwd.Clear();
                                tbxUserPwd2.Clear();
                            }
                            else
                            {
                                MessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("两次密码不一致", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("用户不存在", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btndel1_Click(object sender, EventArgs e)
        {
            // Confirmation comes first, with Cancel as the default button; only OK leads on to the
            // checks below.
            if (MessageBox.Show("是否要删除该用户?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(tbxUsername1.Text))
                {
                    // admin in any letter case, with surrounding spaces trimmed, is refused before
                    // the database is touched.
                    if (!tbxUsername1.Text.Trim().Equals("admin", StringComparison.OrdinalIgnoreCase))
                    {
                        if (exitUserdata())
                        {
                            using (SqlConnection conn = config.connstr())
                            {
                                conn.Open();
                                SqlCommand scd = conn.CreateCommand();
                                scd.CommandText = "delete from user_list where 用户名称=@用户名称";
                                scd.Parameters.Add(new SqlParameter("@用户名称", tbxUsername1.Text.Trim()));
                                int k = scd.ExecuteNonQuery();
                                if (k > 0)
                                {
                                    MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    ReadUsername();
                                    tbxUsername1.Clear();
                                    tbxUserPwd.Clear();
                                    tbxUserPwd2.Clear();
                                }
                                else
                                {
                                    MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                conn.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("用户不存在", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("admin为系统管理用户不能删除", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("请选择要删除的用户", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
        }


        private void cbxUserGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turning on check boxes and clearing the nodes before adding them means every group
            // change starts from an unticked tree.
            trvGroup1.CheckBoxes = true;
            trvGroup1.Nodes.Clear();

            string userfunction;
            // The 管理员 group is offered the full function list and any other group a shorter fixed
            // list. Ticks stored for names outside the shown list find no node and are not
            // displayed.
            if (cbxUserGroup2.Text == "管理员")
            {
                //用户管理节点 商品管理节点 数据管理节点
                userfunction = "系统,用户管理,商品管理,商品定义,商品分类管理,商品入库,商品退货,前台提货,前台返仓,销售商品,清点商品,审批入库,审批退货,审批提货,审批返仓,数据管理,销售记录,库存记录,月销售统计,库存盘点,初始化数据,";
            }
            else
            {
                userfunction = "系统,商品管理,商品入库,商品退货,前台提货,前台返仓,销售商品,清点商品,数据管理,销售记录,库存记录,月销售统计,";
            }
            
            // The list ends with a comma, so Split yields a trailing empty element, and the loop
            // bound Length - 1 skips it. For "a,b," the array holds a, b and "", and only a and b
            // become nodes.
            string[] retData = userfunction.Split(',');

            for (int i = 0; i < retData.Length - 1; i++)
            {
                trvGroup1.Nodes.Add(retData[i]);
            }


            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand scd = conn.CreateCommand();
            // All groups are read, and the wanted one is picked below by comparing 组名称 with the
            // selected text rather than in the query.
            scd.CommandText = "select 组名称,功能列表 from user_class";
            SqlDataReader sdr = scd.ExecuteReader();
            while (sdr.Read())
            {
                string TreeGroup = sdr["组名称"].ToString();
                string Treefunction = sdr["功能列表"].ToString();
                if (TreeGroup == cbxUserGroup2.Text)
                {
                    // The stored 功能列表 uses the same trailing-comma format, so the same Length - 1
                    // bound applies. An empty value splits into one empty element and ticks
                    // nothing.
                    string[] allfunction = Treefunction.Split(',');
                    for (int i = 0; i < allfunction.Length - 1; i++)
                    {
                        SelectNodes(trvGroup1, allfunction[i]);
                    }
                }


            }
            sdr.Close();
            conn.Close();
        }

        private void btnMidGroup1_Click(object sender, EventArgs e)
        {
            // The 管理员 group is refused here, so its stored permissions are left as they are.
            if (cbxUserGroup2.Text != "管理员")
            {
                using (SqlConnection conn = config.connstr())
                {
                    conn.Open();
                    SqlCommand scd = conn.CreateCommand();
                    scd.CommandText = "update user_class set 功能列表=@功能列表 where 组名称=@组名称";
                    // Saves the ticked root nodes in the format GetAllNodeText builds, which the
                    // selection handler reads back; unticking everything stores an empty string.
                    scd.Parameters.Add(new SqlParameter("@功能列表", GetAllNodeText(trvGroup1.Nodes)));
                    scd.Parameters.Add(new SqlParameter("@组名称", cbxUserGroup2.Text));
                    int k = scd.ExecuteNonQuery();
                    conn.Close();
                    // k counts the updated rows, so a group name with no row in user_class reports
                    // failure.
                    if (k > 0)
                    {
                        MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("修改失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("管理组不能修改", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}

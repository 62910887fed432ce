/*
 * Sales counter form for the shop front. On load it adds one toolbar button per commodity_class
 * row and lists the goods that have a counter stock row. Double-clicking a good adds it to the
 * sale list with the quantity typed in tbxNum1, and the right-click menu removes a line. Checkout
 * shows payForm with the total. After payment, each line is written to sell_history and taken out
 * of depot_counter, a slip is printed under one shared bill number, and the goods list is
 * reloaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using 商品管理软件.checkout;
namespace 商品管理软件
{
    public partial class sgoods : Form
    {
        public sgoods()
        {
            InitializeComponent();
        }
        #region 初始化界面
        private void sgoods_Load(object sender, EventArgs e)
        {
            autoCreateTsb();//初始化商品分类按钮
            // An empty condition and no parameter list all goods.
            ReadDatatolv("", null);
        }
        #endregion
        #region 自动创建按钮
        /// <summary>
        /// 商品分类按钮Click事件
        /// </summary>
        private void tsb_click(object sender, System.EventArgs e)
        {
            // The sender is one of the category buttons built in autoCreateTsb. Its text is the
            // category name, which becomes the filter value.
            ToolStripButton tsb = (ToolStripButton)sender;//找到这个按钮
            SqlParameter p = new SqlParameter("@商品分类", SqlDbType.NVarChar, 50);
            p.Value = tsb.Text;
            ReadDatatolv(" and depot_center.商品分类=@商品分类", p);
            // Every ToolStripButton in the strip is unchecked, including the query button, so only
            // the clicked category appears pressed.
            foreach (ToolStripItem tsi in toolStrip1.Items)//设置这个按钮按下，其余按钮取消按下状态
            {
                if (tsi is ToolStripButton)
                {
                    ((ToolStripButton)tsi).Checked = false;
                }
            }
            tsb.Checked = true;
        }
        /// <summary>
        /// 自动创建按钮
        /// </summary>
        private void autoCreateTsb()
        {
            SqlConnection myconn = config.connstr();
            myconn.Open();
            SqlCommand cmd = myconn.CreateCommand();
            // Sorting by id fixes the order of the category buttons.
            cmd.CommandText = "select 商品分类,图片 from  commodity_class order by id";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                string path = Application.StartupPath.ToString();//获取应用程序的路径
                ToolStripButton tsb = new ToolStripButton();
                tsb.Click += new System.EventHandler(this.tsb_click);  //增加点击事件
                // The icon is loaded from the typeimg folder under the startup path and named by
                // the 图片 column. A missing file makes Image.FromFile throw, and no further buttons
                // are added.
                tsb.Image = Image.FromFile(System.IO.Path.Combine(path, "typeimg", sdr["图片"].ToString()));
                // Magenta pixels in the icon are drawn transparent.
                tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
                tsb.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
                tsb.Size = new System.Drawing.Size(73, 44);//设置按钮大小
                tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                tsb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                tsb.Text = sdr["商品分类"].ToString();//设置按钮文本
                tsb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                toolStrip1.Items.Add(tsb);
            }
            sdr.Close();
            myconn.Close();
        }
        #endregion
        #region 读取前台商品
        /// <summary>
        /// 读取前台商品, where为附加条件, p为条件的参数
        /// </summary>
        private void ReadDatatolv(string where, SqlParameter p)
        {
            lvwMCenter1.Items.Clear();
            SqlConnection myconn = config.connstr();
            myconn.Open();
            SqlCommand cmd = myconn.CreateCommand();
            // where is appended after the join condition, so it must begin with " and". Its values
            // come in only through p. The inner join on 商品名称 hides goods without a depot_counter
            // row.
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.单位,depot_counter.库存数量 from depot_center,depot_counter where depot_center.商品名称=depot_counter.商品名称" + where + " order by depot_center.商品编号";
            if (p != null)
            {
                cmd.Parameters.Add(p);
            }
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                // The sub-item order is name, code, category, price, unit, counter stock.
                // lvwMCenter1_DoubleClick reads these columns by index, so the order must match
                // the headers.
                lvi.SubItems.Clear();//清除临时item 
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["商品编号"].ToString());
                lvi.SubItems.Add(sdr["商品分类"].ToString());
                // The price shown here has passed through config.cvToptwo, and the double-click
                // handler parses this displayed text back with Convert.ToDecimal.
                lvi.SubItems.Add(config.cvToptwo(sdr["价格"].ToString()));
                lvi.SubItems.Add(sdr["单位"].ToString());
                lvi.SubItems.Add(sdr["库存数量"].ToString());//前台库存
                lvwMCenter1.Items.Add(lvi);
            }
            sdr.Close();
            myconn.Close();
        }
        #endregion
        #region 查找
        private void tsbtnfind1_Click(object sender, EventArgs e)
        {
            SqlParameter p = new SqlParameter("@商品名称", SqlDbType.NVarChar, 100);
            p.Value = tstbxfind1.Text;
            // The typed text is matched anywhere in the name. An empty box gives '%%' and lists
            // every good.
            ReadDatatolv(" and depot_center.商品名称 like '%'+@商品名称+'%'", p);
        }
        #endregion
        #region 双击商品加入销售清单
        private void lvwMCenter1_DoubleClick(object sender, EventArgs e)
        {
            //选中一个商品, 销售数量不为空也不为0
            if ((lvwMCenter1.SelectedItems.Count > 0) && (!String.IsNullOrEmpty(tbxNum1.Text.Trim())) && (Convert.ToInt32(tbxNum1.Text.Trim()) != 0))
            {
                ListViewItem sel = lvwMCenter1.SelectedItems[0];
                string text = sel.SubItems[0].Text;//商品名称
                int num = Convert.ToInt32(tbxNum1.Text.Trim());
                // Stock is compared with column 5 as it was at the last reload. For example, with
                // a stock of 5, a quantity of 6 is refused and 5 is accepted.
                if (num > Convert.ToInt32(sel.SubItems[5].Text))//超过前台库存
                {
                    MessageBox.Show("【" + text + "】前台库存不足!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (IsExistsItem(text))//如果记录已存在
                {
                    MessageBox.Show("【" + text + "】重复!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Example: price 12.50 and quantity 3 give 37.50. The sale line is name, code,
                    // category, unit price, quantity, amount. priTotal and checkout read the
                    // quantity and amount at indexes 4 and 5.
                    string sum = config.cvToptwo((Convert.ToDecimal(sel.SubItems[3].Text) * num).ToString());//金额
                    lvwSgoods1.Items.Add(new ListViewItem(new string[] { text, sel.SubItems[1].Text, sel.SubItems[2].Text, sel.SubItems[3].Text, num.ToString(), sum }));
                }
            }
            // The total is recomputed from the list each time, so it stays right after refused
            // additions.
            tbxTotal1.Text = config.cvToptwo(priTotal().ToString()) + "元";
        }
        /// <summary>
        /// 判断销售清单中是否已有该商品
        /// </summary>
        private bool IsExistsItem(string text)
        {
            foreach (ListViewItem item in lvwSgoods1.Items)
            {
                // item.Text is the first column, the product name, which is the key for
                // duplicates.
                if (item.Text == text)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 统计销售清单金额
        /// </summary>
        private decimal priTotal()
        {
            decimal total = 0;
            foreach (ListViewItem lvi in lvwSgoods1.Items)
            {
                // Sums the amount column. For example, 37.50 and 8.00 give 45.50, and an empty
                // list gives 0.
                total += Convert.ToDecimal(lvi.SubItems[5].Text);
            }
            return total;
        }
        /// <summary>
        /// 不是数字则返回
        /// </summary>
        private void tbxNum1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace reach the box, and setting Handled drops any other key.
            // Together with MaxLength 4, the quantity stays between 0 and 9999 when typed.
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || e.KeyChar == '\b'))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 右菜单删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvwSgoods1.SelectedItems.Count > 0)//集合大于0，无集合可能报错
            {
                // MultiSelect is off, so at most one line is selected and removed.
                lvwSgoods1.SelectedItems[0].Remove();
            }
            tbxTotal1.Text = config.cvToptwo(priTotal().ToString()) + "元";
        }
        #endregion
        #region 结账
        private void btnSell1_Click(object sender, EventArgs e)
        {
            if (lvwSgoods1.Items.Count > 0)
            {
                // payForm receives the list total. Only an OK result goes on to record the sale.
                payForm pf = new payForm(priTotal());
                if (pf.ShowDialog() == DialogResult.OK)//收款确认
                {
                    try
                    {
                        DateTime today = DateTime.Now;
                        // One bill number to the second is shared by every line of this checkout
                        // and is handed to printsalRepot.
                        string dno = today.ToString("yyyyMMddHHmmss");//单据编号
                        foreach (ListViewItem lvi in lvwSgoods1.Items)
                        {
                            // Each sale line opens its own connection and runs its select, insert
                            // and update one after another.
                            SqlConnection conn = config.connstr();
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "select 成本 from depot_center where 商品名称=@商品名称";
                            cmd.Parameters.Add(new SqlParameter("@商品名称", SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品名称"].Value = lvi.SubItems[0].Text;
                            // The unit cost is read fresh from depot_center and multiplied by the
                            // quantity, for example 4.20 × 3 = 12.60. The cast needs 成本 to come
                            // back as a non-null decimal.
                            decimal cost = (decimal)cmd.ExecuteScalar() * Convert.ToInt32(lvi.SubItems[4].Text);//成本=单位成本×数量
                            // The @商品名称 parameter added for the cost query is reused by this
                            // insert.
                            cmd.CommandText = "insert into sell_history(商品名称,商品编号,商品分类,销售价格,数量,总价,成本,销售日期,单据编号,售货人,前台名称) values(@商品名称,@商品编号,@商品分类,@销售价格,@数量,@总价,@成本,@销售日期,@单据编号,@售货人,@前台名称)";
                            cmd.Parameters.Add(new SqlParameter("@商品编号", SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品编号"].Value = lvi.SubItems[1].Text;
                            cmd.Parameters.Add(new SqlParameter("@商品分类", SqlDbType.NVarChar, 50));
                            cmd.Parameters["@商品分类"].Value = lvi.SubItems[2].Text;
                            cmd.Parameters.Add(new SqlParameter("@销售价格", SqlDbType.Money, 8));
                            cmd.Parameters["@销售价格"].Value = lvi.SubItems[3].Text;
                            cmd.Parameters.Add(new SqlParameter("@数量", SqlDbType.SmallInt, 2));
                            cmd.Parameters["@数量"].Value = lvi.SubItems[4].Text;
                            cmd.Parameters.Add(new SqlParameter("@总价", SqlDbType.Money, 8));
                            cmd.Parameters["@总价"].Value = lvi.SubItems[5].Text;
                            cmd.Parameters.Add(new SqlParameter("@成本", SqlDbType.Money, 8));
                            cmd.Parameters["@成本"].Value = cost;
                            cmd.Parameters.Add(new SqlParameter("@销售日期", SqlDbType.DateTime, 8));
                            cmd.Parameters["@销售日期"].Value = today;
                            cmd.Parameters.Add(new SqlParameter("@单据编号", SqlDbType.NVarChar, 50));
                            cmd.Parameters["@单据编号"].Value = dno;
                            cmd.Parameters.Add(new SqlParameter("@售货人", SqlDbType.NVarChar, 50));
                            cmd.Parameters["@售货人"].Value = config.user.userName;
                            cmd.Parameters.Add(new SqlParameter("@前台名称", SqlDbType.NVarChar, 50));
                            // The counter name is fixed as 前台1.
                            cmd.Parameters["@前台名称"].Value = "前台1";
                            cmd.ExecuteNonQuery();//写入销售记录
                            // Parameters are cleared so the stock update starts with only its own
                            // two, declaring @数量 as Int instead of SmallInt.
                            cmd.Parameters.Clear();
                            cmd.CommandText = "update depot_counter set 库存数量=库存数量-@数量 where 商品名称=@商品名称";//减少前台库存
                            cmd.Parameters.Add(new SqlParameter("@商品名称", SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品名称"].Value = lvi.SubItems[0].Text;
                            cmd.Parameters.Add(new SqlParameter("@数量", SqlDbType.Int, 4));
                            cmd.Parameters["@数量"].Value = lvi.SubItems[4].Text;
                            cmd.ExecuteNonQuery();
                            conn.Close();
                        }
                        config.printsalRepot(dno);//打印销售单
                    }
                    catch
                    {
                        // Any exception from the loop or the printing lands here. Lines written
                        // before the failure stay in the database.
                        MessageBox.Show("数据出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The list is cleared and the goods reloaded whether or not recording
                    // succeeded, so the stock column shows the decremented counts.
                    lvwSgoods1.Items.Clear();
                    tbxTotal1.Text = "0.00元";
                    ReadDatatolv("", null);//更新
                }
            }
        }
        #endregion
    }
}

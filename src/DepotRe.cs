/*
 * Shows warehouse and counter stock side by side and handles requests to move goods from the
 * counter back to the warehouse. On load it builds one toolbar button per product category, fills
 * the stock list and fills the list of pending requests. Selecting a stock row copies its values
 * into the request panel; applying inserts a pending row into CDepotInRe. Approving all first
 * checks counter stock, then needs the admin user or the admin password. It then moves each
 * quantity from depot_counter to depot_center and stamps the request with the approver's name,
 * after which both lists are reloaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using 商品管理软件.checkout;

namespace 商品管理软件
{
    public partial class DepotRe : Form
    {
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Index of the column last used for sorting; -1 means no column yet, so the first click on
        /// any column sorts ascending.
        /// </summary>
        private int sortColumn = -1;
        public DepotRe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters only in that the category buttons appear before the lists are filled;
        /// each call opens its own connection.
        /// </summary>
        private void DepotRe_Load(object sender, EventArgs e)
        {
            autoCreateTsb();
            ReadDatatolv();
            ReadNocheck();
        }

        /// <summary>
        /// 设置其他按钮为false  从而计所有toolstrip按钮唯一带按钮
        /// </summary>
        /// <param name="sender"></param>
        private void SingleCheck(object sender)
        {
            // Every ToolStripButton is cleared, including the search button, and only the clicked
            // one is checked; sender must be a ToolStripButton or the cast throws.
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                if (item is ToolStripButton)
                {
                    ToolStripButton tsb = (ToolStripButton)item;
                    tsb.Checked = false;
                }
            }
            ((ToolStripButton)sender).Checked = true;
        }

        /// <summary>
        /// Category buttons carry the category name as their text, so the text itself is the filter
        /// value.
        /// </summary>
        private void tsb_click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;//获取事件触发的按钮
            //分类显示
            ReadTypeDatatolv(btn.Text);
            SingleCheck(sender);
        }

        /// <summary>
        /// 创建商品种类的toolStrip
        /// </summary>
        private void autoCreateTsb()
        {
            // Adds one button per commodity_class row in id order; Image.FromFile throws if the
            // image named in 图片 is missing under the typeimg folder, and nothing here catches it.
            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select 商品分类,图片 from  commodity_class order by id";
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string root = Application.StartupPath.ToString(); //获取程序根目录
                    ToolStripButton tsb = new ToolStripButton();
                    tsb.Click += new EventHandler(tsb_click);
                    tsb.Image = Image.FromFile(System.IO.Path.Combine(root, "typeimg", dr["图片"].ToString()));
                    tsb.ImageTransparentColor = Color.Magenta;
                    tsb.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
                    tsb.Size = new System.Drawing.Size(73, 44);
                    tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                    tsb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                    tsb.Text = dr["商品分类"].ToString();
                    tsb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    // Buttons are appended after the designer's search items and category label.
                    toolStrip1.Items.Add(tsb);
                }
                dr.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Loads every product present in both depot_center and depot_counter, joined on product
        /// name; a product missing from either table is not listed.
        /// </summary>
        private void ReadDatatolv()
        {
            lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // Both tables have a 库存数量 column, so the two stocks are read by position 7 and 8
            // rather than by name.
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.备注,depot_center.进货单位,depot_center.单位,depot_center.库存数量,depot_counter.库存数量  from  depot_center,depot_counter where depot_center.商品名称=depot_counter.商品名称 order by depot_center.商品编号";
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                //读取数据到listview
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                // Sub-items follow the designer column order: name, number, category, price, the
                // 备注 value, purchase unit, unit, warehouse stock, counter stock; other methods
                // read them by these indexes.
                lvi.SubItems[0].Text = dr["商品名称"].ToString();
                lvi.SubItems.Add(dr["商品编号"].ToString());
                lvi.SubItems.Add(dr["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(dr["价格"].ToString()));
                lvi.SubItems.Add(dr["备注"].ToString());
                lvi.SubItems.Add(dr["进货单位"].ToString());
                lvi.SubItems.Add(dr["单位"].ToString());
                lvi.SubItems.Add(dr[7].ToString());
                lvi.SubItems.Add(dr[8].ToString());
                lvwMCenter1.Items.Add(lvi); 
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Same query and row layout as ReadDatatolv, restricted to one category.
        /// </summary>
        private void ReadTypeDatatolv(string btntype)
        {
            lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.备注,depot_center.进货单位,depot_center.单位,depot_center.库存数量,depot_counter.库存数量  from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品分类=@商品分类 order by depot_center.商品编号";
            // A null category becomes DBNull, and an equality test against NULL matches no row, so
            // the list would stay empty.
            cmd.Parameters.Add(new SqlParameter("@商品分类", (object)btntype ?? DBNull.Value));
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                //读取数据到listview
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = dr["商品名称"].ToString();
                lvi.SubItems.Add(dr["商品编号"].ToString());
                lvi.SubItems.Add(dr["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(dr["价格"].ToString()));
                lvi.SubItems.Add(dr["备注"].ToString());
                lvi.SubItems.Add(dr["进货单位"].ToString());
                lvi.SubItems.Add(dr["单位"].ToString());
                lvi.SubItems.Add(dr[7].ToString());
                lvi.SubItems.Add(dr[8].ToString());
                lvwMCenter1.Items.Add(lvi); 
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Same row layout as ReadDatatolv, filtered by a substring of the product name; empty
        /// search text matches every name that is not null.
        /// </summary>
        private void tsbtnfind1_Click(object sender, EventArgs e)
        {
            lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.备注,depot_center.进货单位,depot_center.单位,depot_center.库存数量,depot_counter.库存数量  from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品名称 like '%' + @商品名称 + '%' order by depot_center.商品编号";
            cmd.Parameters.Add(new SqlParameter("@商品名称", tstbxfind1.Text));
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                //读取数据到listview
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = dr["商品名称"].ToString();
                lvi.SubItems.Add(dr["商品编号"].ToString());
                lvi.SubItems.Add(dr["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(dr["价格"].ToString()));
                lvi.SubItems.Add(dr["备注"].ToString());
                lvi.SubItems.Add(dr["进货单位"].ToString());
                lvi.SubItems.Add(dr["单位"].ToString());
                lvi.SubItems.Add(dr[7].ToString());
                lvi.SubItems.Add(dr[8].ToString());
                lvwMCenter1.Items.Add(lvi);
            }
            dr.Close();
            conn.Close();
        }

        private void tbxRenum1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace (char 8) through, so the quantity box takes typed
            // non-negative integers; MaxLength 4 caps it at 9999.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void lvwMCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; the event also fires on
            // deselection, which the count check skips.
            if (lvwMCenter1.SelectedItems.Count > 0)
            {
                int index = 0;
                index = lvwMCenter1.SelectedItems[0].Index;
                string name = lvwMCenter1.Items[index].SubItems[0].Text;
                tbxMname1.Text = name;
                tbxMnum1.Text = lvwMCenter1.Items[index].SubItems[1].Text;
                tbxMtype1.Text = lvwMCenter1.Items[index].SubItems[2].Text;
                tbxPri1.Text = lvwMCenter1.Items[index].SubItems[3].Text;
                // The hidden labels keep the 备注 value and both units for the insert in
                // btnApply1_Click.
                lblAnum1.Text = lvwMCenter1.Items[index].SubItems[4].Text;
                lblUnit1.Text = lvwMCenter1.Items[index].SubItems[5].Text;
                lblUnit2.Text = lvwMCenter1.Items[index].SubItems[6].Text;
                // The requested quantity defaults to the full counter stock, and tbxRenum2 keeps
                // that stock as the upper limit checked on apply; setting tbxRenum1 also raises
                // its TextChanged handler.
                tbxRenum1.Text = lvwMCenter1.Items[index].SubItems[8].Text;
                tbxRenum2.Text = lvwMCenter1.Items[index].SubItems[8].Text;
                double pri = Convert.ToDouble(tbxPri1.Text.Trim());
                double num = Convert.ToDouble(tbxRenum1.Text.Trim());
                // For example price 12.50 and counter stock 4 give a total of 50.
                double totalpri = pri * num;
                tbxTotalpri1.Text = config.cvToptwo(totalpri.ToString());
            }
        }

        /// <summary>
        /// Does nothing until a product is selected, so typing before any selection neither
        /// computes nor warns.
        /// </summary>
        private void tbxRenum1_TextChanged(object sender, EventArgs e)
        {
            //计算总价
            if (!string.IsNullOrEmpty(tbxRenum1.Text.Trim()) && !string.IsNullOrEmpty(tbxMname1.Text.Trim()))
            {
                try
                {
                    double pri = Convert.ToDouble(tbxPri1.Text.Trim());
                    double num = Convert.ToDouble(tbxRenum1.Text.Trim());
                    double totalpri = pri * num;
                    tbxTotalpri1.Text = config.cvToptwo(totalpri.ToString());
                }
                catch
                {
                    MessageBox.Show("请检查输入是否正确", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 读取不申批的记录
        /// </summary>
        private void ReadNocheck()
        {
            // Pending requests are return rows whose 确认 is still NULL; approve fills 确认, which
            // removes them from this list.
            lvnocheck1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 商品名称,数量,填单,前台名称,日期 from  CDepotInRe  where 操作='返仓' and 确认 IS NULL";
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                //读取数据到listview
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = dr["商品名称"].ToString();
                lvi.SubItems.Add(dr["数量"].ToString());
                lvi.SubItems.Add(dr["填单"].ToString());
                lvi.SubItems.Add(dr["前台名称"].ToString());
                lvi.SubItems.Add(dr["日期"].ToString());
                lvnocheck1.Items.Add(lvi);
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// 申请返仓
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply1_Click(object sender, EventArgs e)
        {
            // The && chain stops at an empty quantity before Convert.ToInt32 runs; a zero quantity
            // is ignored without a message.
            if (!string.IsNullOrEmpty(tbxMname1.Text) && !string.IsNullOrEmpty(tbxRenum1.Text.Trim()) && Convert.ToInt32(tbxRenum1.Text.Trim()) != 0)
            {
                // Compares against the counter stock captured at selection time, not a fresh
                // database value; for example 5 requested against a stock of 3 shows the low-stock
                // warning.
                if (Convert.ToInt32(tbxRenum1.Text.Trim()) <= Convert.ToInt32(tbxRenum2.Text.Trim()))
                {
                    try
                    {
                        // The current time is passed as text to a DateTime parameter; this value
                        // is later shown in the pending list and parsed back to find the row.
                        string date = DateTime.Now.ToString();
                        using (SqlConnection conn = config.connstr())
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "insert into CDepotInRe(商品名称,商品分类,商品编号,价格,数量,进货单位,单位,每箱数量,日期,填单,操作,前台名称) values(@商品名称,@商品分类,@商品编号,@价格,@数量,@进货单位,@单位,@每箱数量,@日期,@填单,@操作,@前台名称)";
                            cmd.Parameters.Add("@商品名称", SqlDbType.NVarChar, 100);
                            cmd.Parameters["@商品名称"].Value = tbxMname1.Text;
                            cmd.Parameters.Add("@商品分类", SqlDbType.NVarChar, 50);
                            cmd.Parameters["@商品分类"].Value = tbxMtype1.Text;
                            cmd.Parameters.Add("@商品编号", SqlDbType.NVarChar, 50);
                            cmd.Parameters["@商品编号"].Value = tbxMnum1.Text;
                            cmd.Parameters.Add("@价格", SqlDbType.Money, 8);
                            cmd.Parameters["@价格"].Value = tbxPri1.Text;
                            cmd.Parameters.Add("@数量", SqlDbType.Int, 4);
                            cmd.Parameters["@数量"].Value = tbxRenum1.Text;
                            cmd.Parameters.Add("@进货单位", SqlDbType.NVarChar, 10);
                            cmd.Parameters["@进货单位"].Value = lblUnit1.Text;
                            cmd.Parameters.Add("@单位", SqlDbType.NVarChar, 10);
                            cmd.Parameters["@单位"].Value = lblUnit2.Text;
                            cmd.Parameters.Add("@每箱数量", SqlDbType.Int, 4);
                            // The 备注 value kept from the stock list is stored as the per-box
                            // count.
                            cmd.Parameters["@每箱数量"].Value = lblAnum1.Text;
                            cmd.Parameters.Add("@日期", SqlDbType.DateTime, 8);
                            cmd.Parameters["@日期"].Value = date;
                            cmd.Parameters.Add("@填单", SqlDbType.NVarChar, 50);
                            cmd.Parameters["@填单"].Value = config.user.userName;
                            cmd.Parameters.Add("@操作", SqlDbType.NVarChar, 50);
                            cmd.Parameters["@操作"].Value = "返仓";
                            cmd.Parameters.Add("@前台名称", SqlDbType.NVarChar, 50);
                            // The counter name is fixed, so every request from this form is
                            // recorded for the same counter.
                            cmd.Parameters["@前台名称"].Value = "前台1";
                            cmd.ExecuteNonQuery();
                        }
                        MessageBox.Show("成功申请返仓", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        MessageBox.Show("数据出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Reloads the pending list after both success and failure, but not after the
                    // low-stock warning.
                    ReadNocheck();
                }
                else 
                {
                    MessageBox.Show("前台库存不足无法返仓", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
        }

        /// <summary>
        /// Finds the request by product name, filler and the time parsed from the list text; every
        /// pending or approved return row matching all three is deleted.
        /// </summary>
        private void 删除申批不通过从数据库中删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvnocheck1.SelectedItems.Count > 0)
            {
                int index = 0;
                index = lvnocheck1.SelectedItems[0].Index;
                string name = lvnocheck1.Items[index].SubItems[0].Text;
                DateTime date = Convert.ToDateTime(lvnocheck1.Items[index].SubItems[4].Text);
                string returner = lvnocheck1.Items[index].SubItems[2].Text;    
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "delete from CDepotInRe where 商品名称=@商品名称 and 日期=@日期 and 填单=@填单 and 操作='返仓'";
                cmd.Parameters.Add(new SqlParameter("@商品名称", name));
                cmd.Parameters.Add(new SqlParameter("@日期", date));
                cmd.Parameters.Add(new SqlParameter("@填单", returner));
                int returnint = cmd.ExecuteNonQuery();
                // When no row matched, nothing is shown and the list is left as it is.
                if (returnint > 0)
                {
                    MessageBox.Show("【" + name + "】删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lvnocheck1.Items.Clear();
                    ReadNocheck();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Returns true at the first product whose pending returns exceed its counter stock; for
        /// example two pending rows of 3 and 4 for a product with counter stock 5 give 7 &gt; 5 and
        /// block approval.
        /// </summary>
        private bool islargerthan()
        {
            foreach (ListViewItem lvi in lvnocheck1.Items)
            {
                string name = lvi.SubItems[0].Text;
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Parameters.Add(new SqlParameter("@商品名称", name));
                // Sums all pending returns for the product, not just this row, so a product listed
                // twice is checked twice against the same total.
                cmd.CommandText = "select sum(数量) from CDepotInRe where 商品名称=@商品名称 and 操作='返仓' and 确认 IS NULL";
                int num1 = (int)cmd.ExecuteScalar();
                cmd.CommandText = "select 库存数量 from depot_counter where 商品名称=@商品名称";
                int num2 = (int)cmd.ExecuteScalar();
                conn.Close();
                if (num1 > num2)
                {
                    MessageBox.Show("【" + name + "】前台库存不足,无法进行返仓", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves each listed quantity from counter stock to warehouse stock and records the current
        /// user as approver in 确认.
        /// </summary>
        private void approve()
        {
            try
            {
                foreach (ListViewItem lvi in lvnocheck1.Items)
                {
                    // Each row uses its own connection, and its three updates are one transaction.
                    // If an exception is raised, that row is rolled back, the loop stops and rows
                    // already processed stay applied and approved.
                    using (SqlConnection conn = config.connstr())
                    {
                        conn.Open();
                        SqlTransaction tran = conn.BeginTransaction();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.Transaction = tran;
                        cmd.CommandText = "update depot_center set 库存数量=库存数量+@返仓数量 where 商品名称=@商品名称";
                        cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                        // The quantity is passed as list text and converted by SQL Server for the
                        // arithmetic.
                        cmd.Parameters.Add(new SqlParameter("@返仓数量", lvi.SubItems[1].Text));
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear(); //在执行另一条SQL语句时 必须清除该参数
                        cmd.CommandText = "update depot_counter set 库存数量=库存数量-@返仓数量 where 商品名称=@商品名称";
                        cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                        cmd.Parameters.Add(new SqlParameter("@返仓数量", lvi.SubItems[1].Text));
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear(); //在执行另一条SQL语句时 必须清除该参数
                        // The request is matched by name, time and a NULL 确认, so rows sharing a
                        // name and time are all approved by this one update.
                        cmd.CommandText = "update CDepotInRe set 确认=@确认 where 操作='返仓' and 日期=@日期 and 商品名称=@商品名称 and 确认 IS NULL";
                        cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                        cmd.Parameters.Add(new SqlParameter("@日期", Convert.ToDateTime(lvi.SubItems[4].Text)));
                        cmd.Parameters.Add(new SqlParameter("@确认", config.user.userName));
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                        conn.Close();
                    }
                }
                MessageBox.Show("操作成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("数据更新出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Both lists are reloaded whether or not the loop finished, so the user sees which
            // rows remain pending.
            lvnocheck1.Items.Clear();
            ReadDatatolv();
            ReadNocheck();
        }

        private void btnCheckall1_Click(object sender, EventArgs e)
        {
            // With no pending rows the button does nothing.
            if (lvnocheck1.Items.Count > 0)
            {
                // The stock check runs before any password prompt, so insufficient stock blocks
                // approval even for admin.
                if (!islargerthan())
                {
                    if (config.user.userName == "admin")
                    {
                        approve();
                    }
                    else
                    {
                        //弹出一个对话框 要求管理员验证
                        string pswinput = InputBox.ShowInputBox("请输入管理员(admin)的密码", string.Empty);
                        // The entered password is hashed with config.GetMd5 and compared to the
                        // stored value from config.ReadAdminPwd.
                        if (config.ReadAdminPwd() == config.GetMd5(pswinput))
                        {
                            approve();
                        }
                        else
                        {
                            // An empty entry fails without a message; any other wrong entry shows
                            // a warning.
                            if (!string.IsNullOrEmpty(pswinput))
                            {
                                MessageBox.Show("密码不正确!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 对列表进行排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwMCenter1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A new column starts ascending, and clicking the same column again toggles between
            // ascending and descending.
            if (e.Column != sortColumn)
            {
                sortColumn = e.Column;
                lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            else
            {
                if (lvwMCenter1.Sorting == System.Windows.Forms.SortOrder.Ascending)
                    lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Descending;
                else
                    lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }

            lvwMCenter1.Sort();
            // Price, per-box count and both stocks (columns 3, 4, 7, 8) are compared as numbers.
            if (e.Column == 3 || e.Column == 4 || e.Column == 7 || e.Column == 8)
            {
                // The comparer receives the column, the chosen direction and a flag for numeric
                // comparison; assigning ListViewItemSorter makes the ListView sort again with it.
                this.lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, true);
            }
            else
            {
                this.lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, false);
            }
        }

    }
}

/*
 * Runs the screen where counter staff ask for goods to move from warehouse stock (depot_center) to
 * counter stock (depot_counter), and where those requests are approved or removed. On load it adds
 * one category button per commodity_class row, fills lvwMCenter1 with the joined stock of both
 * tables, and lists the unapproved 提货 rows of CDepotInRe in lvnocheck1. A double-click or the
 * context menu copies a product into the draft list lvwIngoods1, and priTotal recomputes the total
 * after every change; btnAdd1 writes the whole draft as CDepotInRe rows in one transaction.
 * Approval first checks that pending sums do not exceed warehouse stock and asks for the admin
 * password unless the user is admin. It then moves each pending quantity between the two stock
 * tables and stamps 确认 with the approver.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace 商品管理软件
{
    public partial class DepotIn : Form
    {
        public DepotIn()
        {
            InitializeComponent();
        }
        #region 初始化界面
        /// <summary>
        /// The order matters: category buttons are appended after the designer items, lvwMCenter1
        /// must be filled before countdepotnum reads its item count, and the pending list is read
        /// last.
        /// </summary>
        private void DepotInRe_Load(object sender, EventArgs e)
        {
            autoCreateTsb();//初始化商品分类按钮
            ReadDatatolv();
            countdepotnum();
            ReadNocheck();
        }
        #endregion
        #region 设置某个按钮按下，其余按钮取消按下状态
        /// <summary>
        /// 设置某个按钮按下，其余按钮取消按下状态
        /// </summary>
        /// <param name="sender"></param>
        private void SingleCheck(object sender)
        {
            // Every ToolStripButton on toolStrip1 is unchecked first, including the designer's
            // search button tsbtnfind1, so only the clicked button ends up checked; labels, the
            // text box and the separator fail the type test and are left alone.
            foreach (ToolStripItem tsi in toolStrip1.Items)
            {
                if (tsi is ToolStripButton)
                {
                    ToolStripButton tsb = (ToolStripButton)tsi;
                    tsb.Checked = false;
                }
            }
            ((ToolStripButton)sender).Checked = true;
        }  
        #endregion
        #region 自动创建按钮
        /// <summary>
        /// 商品分类按钮Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_click(object sender,System.EventArgs e)
        {
            // The button's text is the category name read in autoCreateTsb, so it also serves as
            // the filter value; the count label is refreshed after the reload so it reflects the
            // filtered rows.
            ToolStripButton tsb=(ToolStripButton)sender;//找到这个按钮
            ReadTypeDatatolv(tsb.Text);
            countdepotnum();            
            SingleCheck(sender);
        }
        /// <summary>
        /// 自动创建按钮
        /// </summary>
        private void autoCreateTsb()
        {
            // One button per commodity_class row, in id order, is appended after the search
            // controls; all buttons share tsb_click and differ only by their Text and image.
            using (SqlConnection myconn = config.connstr())
            {
                myconn.Open();
                SqlCommand cmd = myconn.CreateCommand();
                cmd.CommandText = "select 商品分类,图片 from  commodity_class order by id";
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    string path = Application.StartupPath.ToString();//获取应用程序的路径
                    ToolStripButton tsb = new ToolStripButton();
                    tsb.Click += new System.EventHandler(this.tsb_click);  //增加点击事件
                    // The 图片 column holds a file name that is resolved inside the typeimg folder
                    // beside the executable.
                    tsb.Image = Image.FromFile(System.IO.Path.Combine(path, "typeimg", sdr["图片"].ToString()));
                    tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
                    tsb.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
                    tsb.Size = new System.Drawing.Size(73, 44);//设置按钮大小
                    tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                    tsb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                    tsb.Text = sdr["商品分类"].ToString();//设置按钮文本
                    tsb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    toolStrip1.Items.Add(tsb);//这个不能少，主要是把这个按钮增加到ToolStrip中
                }
                sdr.Close();
                myconn.Close();
            }
        }
        #endregion
        #region 统计当前列表商品数量
        private void countdepotnum()
        {
            // Counts whatever lvwMCenter1 currently holds, so it has to run after a reload, as
            // Load, tsb_click and the search handler do.
            lblCountnum1.Text = "当前列表商品数量: " + lvwMCenter1.Items.Count.ToString();
        }
        #endregion
        #region 读取数据库中数据

        /// <summary>
        /// Rebuilds lvwMCenter1 from an inner join of depot_center and depot_counter on 商品名称. A
        /// product appears only when both tables have a row with that name, and rows are ordered by
        /// 商品编号.
        /// </summary>
        private void ReadDatatolv()//读取商品信息
        {
            lvwMCenter1.Items.Clear();
            SqlConnection myconn = config.connstr();
            myconn.Open();
            SqlCommand cmd = myconn.CreateCommand();
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.备注,depot_center.进货单位,depot_center.单位,depot_center.库存数量,depot_counter.库存数量  from  depot_center,depot_counter where depot_center.商品名称=depot_counter.商品名称 order by depot_center.商品编号";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();//清除临时item 
                // The sub-item order must stay aligned with the nine columns of lvwMCenter1,
                // because other handlers read fixed indexes: 3 is the price, 4 is the 备注 value
                // shown under the 每箱数量 header, 5 is 进货单位, 6 is 单位 and 7 is warehouse stock.
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["商品编号"].ToString());
                lvi.SubItems.Add(sdr["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(sdr["价格"].ToString()));
                lvi.SubItems.Add(sdr["备注"].ToString());
                lvi.SubItems.Add(sdr["进货单位"].ToString());
                lvi.SubItems.Add(sdr["单位"].ToString());
                // Both stock columns are named 库存数量 in the result, so they are read by ordinal: 7
                // is the depot_center (warehouse) value and 8 is the depot_counter (counter)
                // value.
                lvi.SubItems.Add(sdr[7].ToString());//仓库库存
                lvi.SubItems.Add(sdr[8].ToString());//前台库存
                lvwMCenter1.Items.Add(lvi);
            }
            sdr.Close();
            myconn.Close();
        }//读取全部商品信息        
        /// <summary>
        /// Uses the same join and row layout as ReadDatatolv, with an extra equality filter on
        /// 商品分类; a category with no products gives an empty list.
        /// </summary>
        private void ReadTypeDatatolv(string btntype)//按类别读取商品信息
        {
            lvwMCenter1.Items.Clear();
            SqlConnection myconn = config.connstr();
            myconn.Open();
            SqlCommand cmd = myconn.CreateCommand();
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.备注,depot_center.进货单位,depot_center.单位,depot_center.库存数量,depot_counter.库存数量  from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品分类=@商品分类 order by depot_center.商品编号";
            cmd.Parameters.Add(new SqlParameter("@商品分类", btntype));
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();//清除临时item 
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["商品编号"].ToString());
                lvi.SubItems.Add(sdr["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(sdr["价格"].ToString()));
                lvi.SubItems.Add(sdr["备注"].ToString());
                lvi.SubItems.Add(sdr["进货单位"].ToString());
                lvi.SubItems.Add(sdr["单位"].ToString());
                lvi.SubItems.Add(sdr[7].ToString());//仓库库存
                lvi.SubItems.Add(sdr[8].ToString());//前台库存
                lvwMCenter1.Items.Add(lvi);
            }
            sdr.Close();
            myconn.Close();
        }//读取某一类信息
        #endregion

        #region 查找
        /// <summary>
        /// Matches 商品名称 by substring, with % on both sides. An empty search box gives '%%', which
        /// matches every joined product. The checked state of the category buttons is left
        /// unchanged.
        /// </summary>
        private void tsbtnfind1_Click(object sender, EventArgs e)
        {
            lvwMCenter1.Items.Clear();
            SqlConnection myconn = config.connstr();
            myconn.Open();
            SqlCommand cmd = myconn.CreateCommand();//使用sql查询语句查询出某一个编号的商品信息
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.备注,depot_center.进货单位,depot_center.单位,depot_center.库存数量,depot_counter.库存数量  from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品名称 like '%'+@商品名称+'%' order by depot_center.商品编号";
            cmd.Parameters.Add(new SqlParameter("@商品名称", tstbxfind1.Text));
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();//清除临时item 
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["商品编号"].ToString());
                lvi.SubItems.Add(sdr["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(sdr["价格"].ToString()));
                lvi.SubItems.Add(sdr["备注"].ToString());
                lvi.SubItems.Add(sdr["进货单位"].ToString());
                lvi.SubItems.Add(sdr["单位"].ToString());
                lvi.SubItems.Add(sdr[7].ToString());//仓库库存
                lvi.SubItems.Add(sdr[8].ToString());//前台库存
                lvwMCenter1.Items.Add(lvi);
            }
            sdr.Close();
            myconn.Close();
            // Unlike ReadDatatolv and ReadTypeDatatolv, this handler refreshes the count label
            // itself.
            countdepotnum();
        } 
        #endregion
        #region 判断进货商品列表中是否存在
        /// <summary>
        /// 判断listview中是否存在某个字符
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private bool IsExistsItem(string text)//判断listview中是否存在某个字符
        {
            // Compares each draft row's first column (the product name) by exact, case-sensitive
            // string equality, so each product can appear in the draft at most once.
            foreach (ListViewItem item in lvwIngoods1.Items)
            {
                if (item.Text == text)
                {
                    return true;
                }
            }
            return false;
        } 
        #endregion

        #region 双击商品进货
        private void lvwMCenter1_DoubleClick(object sender, EventArgs e)
        {
            //判断listview中是否该商品是否已经存在
            int selectedCount = 0;
            // formate takes column 4 (备注 under the 每箱数量 header), unit takes column 5 (进货单位) and
            // price takes column 6 (单位); they go to draft columns 5, 4 and 3.
            string text, formate, unit, price;
            int inventory;
            if (lvwMCenter1.SelectedItems.Count > 0)
            {
                selectedCount = this.lvwMCenter1.SelectedItems[0].Index;//获取单击的行
                text = lvwMCenter1.Items[selectedCount].SubItems[0].Text;//商品名称
                formate = lvwMCenter1.Items[selectedCount].SubItems[4].Text;
                unit = lvwMCenter1.Items[selectedCount].SubItems[5].Text;
                price = lvwMCenter1.Items[selectedCount].SubItems[6].Text;
                inventory = Convert.ToInt32(lvwMCenter1.Items[selectedCount].SubItems[7].Text);
                // A positive stock requests the whole warehouse quantity. For example, stock 24
                // adds a draft row with quantity 24, while stock 0 only shows the shortage
                // warning.
                if (inventory > 0)//库存大于0
                {
                    ListViewItem lvitem = new ListViewItem();
                    lvitem.SubItems.Clear();//清除临时item 
                    lvitem.SubItems[0].Text = text;
                    // The draft columns are 0 name, 1 quantity, 2 selling price (center column 3),
                    // 3 单位, 4 进货单位 and 5 每箱数量; priTotal and btnAdd1_Click read them by these
                    // indexes.
                    lvitem.SubItems.Add(lvwMCenter1.Items[selectedCount].SubItems[7].Text);
                    lvitem.SubItems.Add(lvwMCenter1.Items[selectedCount].SubItems[3].Text);
                    lvitem.SubItems.Add(price);
                    lvitem.SubItems.Add(unit);
                    lvitem.SubItems.Add(formate);
                    // The row is built before the duplicate check but added only when the name is
                    // not already in the draft, so a second double-click never replaces or raises
                    // an earlier quantity.
                    if (IsExistsItem(text))//如果记录已存在
                    {
                        MessageBox.Show("【" + text + "】重复!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        lvwIngoods1.Items.Add(lvitem);
                    }
                }
                else
                {
                    MessageBox.Show("【" + text + "】仓库库存不足!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The total is refreshed even when nothing was selected or added.
            tbxTotal1.Text = priTotal();
        }
        #endregion
        #region 统计商品价格
        /// <summary>
        /// 统计商品价格
        /// </summary>
        /// <returns></returns>
        private string priTotal()
        {
            // Sums quantity × price over draft columns 1 and 2. For example, rows 10 × 3.5 and 4 ×
            // 2 give 43, which is passed as text through config.cvToptwo before 元 is appended. An
            // empty draft passes 0.
            double total = 0;
            if (lvwIngoods1.Items.Count > 0)//如果存在对象
            {
                foreach (ListViewItem lvi in lvwIngoods1.Items)
                {
                    double num, price, priSum;
                    num = Convert.ToDouble(lvi.SubItems[1].Text.Trim());
                    price = Convert.ToDouble(lvi.SubItems[2].Text.Trim());
                    priSum = num * price;
                    total += priSum;
                }
            }
            return config.cvToptwo(total.ToString()) + "元";
        }
        #endregion
        #region 右菜单(指定数目提货)
        private void 确定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //判断listview中是否该商品是否已经存在
            int selectedCount = 0;
            // The && chain short-circuits, so Convert.ToInt32 runs only on a non-blank box. The
            // KeyPress filter admits only digits and backspace, and the designer sets MaxLength to
            // 4.
            string text, formate, unit, price;
            int inventory;
            //1.仓库选中一个商品并按了进货，2.进货数量不为0  
            if ((lvwMCenter1.SelectedItems.Count > 0) && (!String.IsNullOrEmpty(tstbxnum1.Text.Trim())) && (Convert.ToInt32(tstbxnum1.Text.Trim()) != 0))
            {
                selectedCount = this.lvwMCenter1.SelectedItems[0].Index;//获取单击的行
                text = lvwMCenter1.Items[selectedCount].SubItems[0].Text;//商品名称
                formate = lvwMCenter1.Items[selectedCount].SubItems[4].Text;
                unit = lvwMCenter1.Items[selectedCount].SubItems[5].Text;
                price = lvwMCenter1.Items[selectedCount].SubItems[6].Text;
                inventory = Convert.ToInt32(lvwMCenter1.Items[selectedCount].SubItems[7].Text);
                // The typed quantity is used instead of the full stock, and it may equal the
                // stock: with stock 12, typing 12 is accepted and typing 13 gets the shortage
                // warning.
                if (inventory >= Convert.ToInt32(tstbxnum1.Text.Trim()))//库存要大于等于要进货的数量
                {
                    ListViewItem lvitem = new ListViewItem();
                    lvitem.SubItems.Clear();//清除临时item 
                    lvitem.SubItems[0].Text = text;
                    // Column 1 gets the typed quantity; the other columns follow the same layout
                    // as the double-click path.
                    lvitem.SubItems.Add(tstbxnum1.Text.Trim());
                    lvitem.SubItems.Add(lvwMCenter1.Items[selectedCount].SubItems[3].Text);
                    lvitem.SubItems.Add(price);
                    lvitem.SubItems.Add(unit);
                    lvitem.SubItems.Add(formate);

                    if (IsExistsItem(text))//如果记录已存在
                    {
                        MessageBox.Show("【" + text + "】重复!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        lvwIngoods1.Items.Add(lvitem);
                    }
                }
                else
                {
                    MessageBox.Show("【" + text + "】仓库库存不足!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The box is cleared on every path, including refusal and duplicates. A new value is
            // proposed only when the selection in lvwMCenter1 changes.
            tstbxnum1.Text = "";
            tbxTotal1.Text = priTotal();
        }
        #endregion
        #region 不是数字则返回
        /// <summary>
        /// 不是数字则返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tstbxnum1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than 0–9 and backspace is swallowed by setting Handled; with MaxLength
            // 4, the largest value that can be typed is 9999.
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || e.KeyChar == '\b'))
            {
                e.Handled = true;
            }
        } 
        #endregion

        #region 右菜单删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the single selected row (MultiSelect is off for lvwIngoods1) and recomputes
            // the total in either case.
            if (lvwIngoods1.SelectedItems.Count > 0)//集合大于0，无集合可能报错
            {
                int selectedCount = 0;
                selectedCount = lvwIngoods1.SelectedItems[0].Index;//获取单击的行
                lvwIngoods1.Items[selectedCount].Remove();
            }
            tbxTotal1.Text = priTotal();
        }
        #endregion

        #region 未审批提货记录
        /// <summary>
        /// Lists CDepotInRe rows whose 操作 is 提货 and whose 确认 is still NULL, in id order. The
        /// columns are name, quantity, 填单, 前台名称 and 日期, and the delete and approve handlers read
        /// them back by index.
        /// </summary>
        private void ReadNocheck()//读取未审批提货信息
        {
            lvnocheck1.Items.Clear();
            SqlConnection myconn = config.connstr();
            myconn.Open();
            SqlCommand cmd = myconn.CreateCommand();
            cmd.CommandText = "select 商品名称,数量,填单,前台名称,日期 from  CDepotInRe  where 操作='提货' and 确认 IS NULL order by id";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();//清除临时item 
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["数量"].ToString());
                lvi.SubItems.Add(sdr["填单"].ToString());
                lvi.SubItems.Add(sdr["前台名称"].ToString());
                lvi.SubItems.Add(sdr["日期"].ToString());
                lvnocheck1.Items.Add(lvi);
            }
            sdr.Close();
            myconn.Close();
        }//读取未审批提货商品信息
        #endregion
        #region 申请提货
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            if (lvwIngoods1.Items.Count > 0)
            {
                try
                {
                    // One timestamp string is taken before the loop, so every row of one
                    // submission gets the same 日期. The delete and approve handlers later find rows
                    // by this value together with the product name.
                    string now = DateTime.Now.ToString();//当前时间
                    using (SqlConnection myconn = config.connstr())
                    {
                        myconn.Open();
                        SqlTransaction tran = myconn.BeginTransaction();//整张提货单一起保存或一起取消
                        // Each draft row uses a lookup and then an insert on the same command
                        // under the one transaction. Any exception jumps to the catch before
                        // Commit, and leaving the using block disposes the connection with the
                        // transaction uncommitted.
                        foreach (ListViewItem lvi in lvwIngoods1.Items)
                        {
                            //查询商品分类和编号
                            SqlCommand cmd = myconn.CreateCommand();
                            cmd.Transaction = tran;
                            // Category and number are not kept in the draft, so they are fetched
                            // again by name; top 1 takes a single row if several share the name.
                            // If no row exists, reading the field throws, which lands in the
                            // catch.
                            cmd.CommandText = "select top 1 * from  depot_center  where 商品名称=@商品名称";
                            cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                            SqlDataReader sdr = cmd.ExecuteReader();
                            sdr.Read();
                            string type = sdr["商品分类"].ToString();
                            string number = sdr["商品编号"].ToString();
                            sdr.Close();
                            // The parameters are cleared so the lookup's @商品名称 does not remain
                            // next to the insert's typed parameter of the same name.
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into CDepotInRe(商品名称,商品分类,商品编号,价格,数量,进货单位,单位,每箱数量,日期,填单,操作,前台名称) values(@商品名称,@商品分类,@商品编号,@价格,@数量,@进货单位,@单位,@每箱数量,@日期,@填单,@操作,@前台名称)";
                            cmd.Parameters.Add(new SqlParameter("@商品名称", SqlDbType.NVarChar, 100));//商品名称
                            cmd.Parameters["@商品名称"].Value = lvi.SubItems[0].Text;
                            cmd.Parameters.Add(new SqlParameter("@商品分类", SqlDbType.NVarChar, 50));//商品分类
                            cmd.Parameters["@商品分类"].Value = type;
                            cmd.Parameters.Add(new SqlParameter("@商品编号", SqlDbType.NVarChar, 50));//商品编号
                            cmd.Parameters["@商品编号"].Value = number;
                            cmd.Parameters.Add(new SqlParameter("@价格", SqlDbType.Money, 8));//价格
                            // Draft columns map to CDepotInRe as 2→价格, 1→数量, 4→进货单位, 3→单位 and
                            // 5→每箱数量. The text values are converted to Money and Int when the
                            // command runs.
                            cmd.Parameters["@价格"].Value = lvi.SubItems[2].Text;
                            cmd.Parameters.Add(new SqlParameter("@数量", SqlDbType.Int, 4));//数量
                            cmd.Parameters["@数量"].Value = lvi.SubItems[1].Text;
                            cmd.Parameters.Add(new SqlParameter("@进货单位", SqlDbType.NVarChar, 10));//进货单位
                            cmd.Parameters["@进货单位"].Value = lvi.SubItems[4].Text;
                            cmd.Parameters.Add(new SqlParameter("@单位", SqlDbType.NVarChar, 10));//单位
                            cmd.Parameters["@单位"].Value = lvi.SubItems[3].Text;
                            cmd.Parameters.Add(new SqlParameter("@每箱数量", SqlDbType.Int, 4));//每箱数量
                            cmd.Parameters["@每箱数量"].Value = lvi.SubItems[5].Text;
                            cmd.Parameters.Add(new SqlParameter("@日期", SqlDbType.DateTime, 8));//日期
                            cmd.Parameters["@日期"].Value = now;
                            cmd.Parameters.Add(new SqlParameter("@填单", SqlDbType.NVarChar, 50));//填单
                            // 填单 records the logged-in user, and the delete handler matches on it.
                            cmd.Parameters["@填单"].Value = config.user.userName;
                            cmd.Parameters.Add(new SqlParameter("@操作", SqlDbType.NVarChar, 50));//操作类型
                            cmd.Parameters["@操作"].Value = "提货";
                            cmd.Parameters.Add(new SqlParameter("@前台名称", SqlDbType.NVarChar, 50));//前台名称
                            // The counter name is the same fixed literal for every row written
                            // here.
                            cmd.Parameters["@前台名称"].Value = "前台1";
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    MessageBox.Show("成功申请提货", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);//保存成功
                }
                catch
                {
                    MessageBox.Show("数据出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);//保存失败
                    return;//没有保存任何一条，列表留着再提交
                }
                //更新
                lvwIngoods1.Items.Clear();
                // This point is reached only after Commit and after the draft was emptied; the
                // pending list is reloaded so the new rows appear in lvnocheck1.
                ReadNocheck();
                tbxTotal1.Text = "0";
            }
        }
        #endregion

        #region 右菜单(申批不同意，从数据库中删除)
        private void 删除申批不通过从数据库中删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvnocheck1.SelectedItems.Count > 0)//选择一个
            {
                int selectedCount = 0;
                selectedCount = this.lvnocheck1.SelectedItems[0].Index;//获取单击的行
                string pName = lvnocheck1.Items[selectedCount].SubItems[0].Text;
                // The row is identified by name, by 日期 parsed back from its displayed text, and by
                // 填单. Rows of one submission share 日期, so the product name separates them, and
                // rows with all three values equal are removed together.
                DateTime date = Convert.ToDateTime(lvnocheck1.Items[selectedCount].SubItems[4].Text);
                string fname = lvnocheck1.Items[selectedCount].SubItems[2].Text;
                SqlConnection myconn = config.connstr();
                myconn.Open();
                SqlCommand cmd = myconn.CreateCommand();
                cmd.CommandText = "delete from CDepotInRe where 商品名称=@商品名称 and 日期=@日期 and 填单=@填单 and 操作='提货'";
                cmd.Parameters.Add(new SqlParameter("@商品名称", pName));
                cmd.Parameters.Add(new SqlParameter("@日期", date));
                cmd.Parameters.Add(new SqlParameter("@填单", fname));
                // Success is reported and the lists are reloaded only when at least one row was
                // deleted; with zero matches the connection is closed without any message.
                int i = cmd.ExecuteNonQuery();//不读数据，则用此命令，返回影响行数
                if (i > 0)
                {
                    MessageBox.Show("【" + pName + "】删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Both the draft list and the pending list are emptied before the pending list
                    // is read again.
                    lvwIngoods1.Items.Clear();
                    lvnocheck1.Items.Clear();
                    ReadNocheck();
                }
                myconn.Close();
            }
        }
        #endregion

        #region 判断未审批提货记录中的商品是否库存超额
        /// <summary>
        /// 判断未审批提货记录中的商品是否库存超额
        /// </summary>
        /// <returns></returns>
        private bool islargerthan()//未审批提货记录中的有些对象库存不足
        {
            foreach (ListViewItem lv in lvnocheck1.Items)
            {
                string pName = lv.SubItems[0].Text;
                SqlConnection myconn = config.connstr();
                myconn.Open();
                SqlCommand cmd = myconn.CreateCommand();
                cmd.CommandText = "select sum(数量) from CDepotInRe where 商品名称=@商品名称 and 操作='提货' and 确认 IS NULL";
                cmd.Parameters.Add(new SqlParameter("@商品名称", pName));
                int num1 = (int)cmd.ExecuteScalar();//字段的值
                // Only the command text changes; @商品名称 stays attached, so the second query uses
                // the same product name.
                cmd.CommandText = "select 库存数量 from depot_center where 商品名称=@商品名称";
                Int16 num2 = (Int16)cmd.ExecuteScalar();
                myconn.Close();
                // Equality passes: a pending 15 against stock 15 is allowed.
                if (num1 > num2)//库存不足
                {
                    MessageBox.Show("【" + pName + "】库存不足,无法进行提货", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            return false; ;
        }
        #endregion
        #region 核对通过
        /// <summary>
        /// 核对通过
        /// </summary>
        private void approve()
        {
            // Each pending row is applied in its own connection and transaction. Warehouse stock
            // goes down, counter stock goes up by the same amount, and the matching request gets
            // 确认 set to the approver. An exception stops the loop, so earlier rows stay committed
            // and later rows stay pending.
            try
            {
                foreach (ListViewItem lvi in lvnocheck1.Items)//lvi读取未核对，进入循环
                {
                    using (SqlConnection myconn = config.connstr())
                    {
                        myconn.Open();
                        SqlTransaction tran = myconn.BeginTransaction();//一行的三条更新一起完成或一起取消
                        SqlCommand cmd = myconn.CreateCommand();
                        cmd.Transaction = tran;
                        // The quantity is passed as text from lvnocheck1 column 1, and the name is
                        // matched exactly, so every depot_center row with that name is
                        // decremented.
                        cmd.CommandText = "update depot_center set 库存数量=库存数量-@提货数量 where 商品名称=@商品名称";//减少仓库库存
                        cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                        cmd.Parameters.Add(new SqlParameter("@提货数量", lvi.SubItems[1].Text));
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();//避免在update中的参数，导致出错
                        cmd.CommandText = "update depot_counter set 库存数量=库存数量+@提货数量 where 商品名称=@商品名称";//增加前台库存
                        cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                        cmd.Parameters.Add(new SqlParameter("@提货数量", lvi.SubItems[1].Text));
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();//避免在update中的参数，导致出错
                        // Requests are matched by 提货, by 日期 parsed from column 4, by name and by
                        // 确认 still being NULL; 填单 is not part of the match.
                        cmd.CommandText = "update CDepotInRe set 确认=@确认 where 操作='提货' and 日期=@日期 and 商品名称=@商品名称 and 确认 IS NULL";//把之前在前台提交的提货确认一下
                        cmd.Parameters.Add(new SqlParameter("@商品名称", lvi.SubItems[0].Text));
                        cmd.Parameters.Add(new SqlParameter("@日期", Convert.ToDateTime(lvi.SubItems[4].Text)));
                        cmd.Parameters.Add(new SqlParameter("@确认", config.user.userName));
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                        myconn.Close();
                    }
                }
                MessageBox.Show("操作成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("数据更新出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after success and after failure, so the lists show the database state; the
            // pending list is cleared here and again inside ReadNocheck.
            lvnocheck1.Items.Clear();
            ReadDatatolv();//更新
            ReadNocheck();
        }
        #endregion
        #region 全部申批
        private void btnCheckall1_Click(object sender, EventArgs e)
        {
            string apwd;
            if (lvnocheck1.Items.Count > 0)//显示的列表中有提单           
            {
                // approve does no quantity check of its own, so this gate must stay in front of
                // it.
                if (!islargerthan())//没有库存不足的，以保证不会出现库存为负
                {
                    if (config.user.userName == "admin")//当前用户是否为管理员
                    {
                        approve();
                    }
                    else
                    {
                        // A non-admin user must type the admin password. Its MD5 from
                        // config.GetMd5 is compared with the value from config.ReadAdminPwd, and
                        // an empty entry that fails the comparison closes without a message.
                        apwd = InputBox.ShowInputBox("请输入管理员(admin)的密码", string.Empty);
                        if (config.ReadAdminPwd() == config.GetMd5(apwd))
                        {
                            approve();
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(apwd))//输入的不是空密码
                            {
                                MessageBox.Show("密码不正确!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 点击提单列表显示相关信息
        private void lvwMCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = 0;
            string text, unit, inQty, formate, price;
            if (lvwMCenter1.SelectedItems.Count > 0)//集合大于0，无集合可能报错
            {
                selectedCount = lvwMCenter1.SelectedItems[0].Index;//获取单击的行
                text = lvwMCenter1.Items[selectedCount].SubItems[0].Text;
                unit = lvwMCenter1.Items[selectedCount].SubItems[5].Text;
                inQty = lvwMCenter1.Items[selectedCount].SubItems[7].Text;
                formate = lvwMCenter1.Items[selectedCount].SubItems[4].Text;//每箱数量
                price = lvwMCenter1.Items[selectedCount].SubItems[6].Text;   //单位              
                // The menu header shows name, stock and 每箱数量, and price here holds column 6 (单位).
                // For example, stock 24, 单位 瓶, 进货单位 箱 and 每箱数量 6 give "… 库存数量: 24瓶 每箱数量: 6瓶".
                tsmMname1.Text = text + " 库存数量: " + inQty + price + " 每" + unit + "数量: " + formate + price;//设置右菜单名称

                // Proposes a quantity for the context menu. Per-box 1 gives 5. Otherwise a stock
                // divisible by the box size gives one box (24 with 6 → 6), a stock of at least 5
                // gives 5 (7 with 6 → 5), and anything less gives 0 (3 with 6 → 0). The 确定 handler
                // rejects 0 and any quantity above stock.
                if (Convert.ToInt32(inQty) > 0)//库存大于0
                {
                    if (Convert.ToInt32(formate) == 1)//每箱数量=1
                    {
                        tstbxnum1.Text = "5";//提5个
                    }
                    else
                    {
                        if (Convert.ToInt32(inQty) % Convert.ToInt32(formate) == 0)//库存能整箱提取
                        {
                            tstbxnum1.Text = formate;//提一箱
                        }
                        else//不是整箱
                        {
                            if (Convert.ToInt32(inQty) >= 5)//库存大于5
                            {
                                tstbxnum1.Text = "5"; //提5            
                            }
                            else
                            {
                                tstbxnum1.Text = "0";//提0，禁用提交
                            }
                        }
                    }
                }
                else
                {
                    tstbxnum1.Text = "0";//提0，禁用提交                    
                }
            }
        } 
        #endregion

        /// <summary>
        /// Holds the last clicked column; -1 means none yet, so the first click on any column sorts
        /// ascending.
        /// </summary>
        private int sortColumn = -1;
        #region 商品列表的排序
        private void lvwMCenter1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine whether the column is the same as the last column clicked.
            if (e.Column != sortColumn)
            {
                // Set the sort column to the new column.
                sortColumn = e.Column;
                // Set the sort order to ascending by default.
                this.lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            else
            {
                // Determine what the last sort order was and change it.
                if (this.lvwMCenter1.Sorting == System.Windows.Forms.SortOrder.Ascending)
                    this.lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Descending;
                else
                    this.lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            lvwMCenter1.Sort();
            // Columns 3, 4, 7 and 8 (售价, the 每箱数量 column, warehouse stock and counter stock) get a
            // comparer built with true, and every other column gets false. Assigning
            // ListViewItemSorter makes the ListView sort again with that comparer.
            if (e.Column == 3 || e.Column == 4 || e.Column == 7 || e.Column == 8)
            {
                this.lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, true);
            }
            else
            {
                this.lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, false);
            }
        } 
        #endregion
    }
}

/*
 * Builds the stock-in window for the central warehouse. It has a product list joined from
 * depot_center and depot_counter, a form for one purchase line, a list of lines being assembled
 * (lvwIngoods1) and a list of order numbers still awaiting approval. Selecting a product fills the
 * form, 增加 turns the form into a row of lvwIngoods1, and 申请进货 writes every row to stock_history
 * under the number in tbxInunitnum1 with no approver. Pending orders are the stock_history rows
 * whose 审批人 is NULL; approving one adds its quantities to depot_center stock and stamps the
 * approver, while deleting one removes its rows. Several methods read subitems by position, so a
 * column change must be made in every loader, in additem and in the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class ingoods : Form
    {

        public ingoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens. The per-unit count row starts hidden and is shown only by
        /// lvwMCenter1_SelectedIndexChanged for a product whose count is not 1. Category buttons
        /// are built before any list is filled, and the stock totals come last.
        /// </summary>
        private void ingoods_Load(object sender, EventArgs e)
        {     
            lblAllnum1.Visible = false;
            tbxAllnum1.Visible = false;
            autoCreateTsb();
           
            ReadDatatolv();
            ReadInunitnum();
            ReadNochecknum();
            Readcbandsj();      
            
        }

        /// <summary>
        /// 设置只选单击的一个toolstrip按钮
        /// </summary>
        /// <param name="sender"></param>
        private void SingleCheck(object sender)
        {
            // Unchecks every ToolStripButton on toolStrip1, which includes the 查询 button as well
            // as every category button, so only the clicked one is checked afterwards. The sender
            // must be a ToolStripButton, or the cast below throws.
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                if (item is ToolStripButton)
                {
                    ToolStripButton tstemp = (ToolStripButton)item;

                    tstemp.Checked = false;
                }
            }

            ((ToolStripButton)sender).Checked = true;

        }

        //查询分工：按分类查询
        private void tsb_click(object sender, EventArgs e)
        {
            // The button text is the category name read from commodity_class, so it serves
            // directly as the filter value.
            ToolStripButton tsb = (ToolStripButton)sender;
            ReadTypeDatatolv(tsb.Text);
            SingleCheck(sender);
        }

        //查询分工：按分类查询,读取数据库动态显示
        //从数据库读分类信息,给toolstrip生成按钮
        private void autoCreateTsb()
        {
            // Adds one button per commodity_class row, in id order, after the existing items, so
            // category buttons appear to the right of the 商品分类 label. Each picture is loaded from
            // the typeimg folder next to the executable. Image.FromFile throws when the named file
            // is absent, and the rest of the Load handler then does not run.
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();   //连接数据库
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();
            cmd.CommandText = "select 商品分类,图片 from  commodity_class order by id";
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                string exepath = System.Windows.Forms.Application.StartupPath.ToString();

                ToolStripButton tsb = new ToolStripButton();

                tsb.Click += new EventHandler(tsb_click);
                tsb.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(exepath, "typeimg", reader["图片"].ToString()));
                tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
                tsb.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
                tsb.Size = new System.Drawing.Size(73, 44);
                tsb.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsb.ImageScaling = ToolStripItemImageScaling.None;
                tsb.Text = reader["商品分类"].ToString();
                tsb.TextImageRelation = TextImageRelation.ImageBeforeText;

                toolStrip1.Items.Add(tsb);
            }
            reader.Close();     //关闭读数据器
            SqlConn.Close();    //关闭连接           
            
        }

        //判断是否已经加过同一商品
        private bool IsExistsItem(string text)
        {
            // Matches on each row's first subitem, the product name, using exact case-sensitive
            // string equality. additem uses it to keep each product to one row per order, and
            // approve relies on that.
            foreach (ListViewItem temp in lvwIngoods1.Items)
            {
                if (temp.Text == text)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 商品列表中加载数据到ListView控件
        /// </summary>
        private void ReadDatatolv()
        {
            //清除原有数据
            this.lvwMCenter1.Items.Clear();

            // Lists only products that have a row in both depot_center and depot_counter with the
            // same 商品名称. Subitem order is name, number, category, price, cost, warehouse stock,
            // counter stock, unit, purchase unit, 备注 and purchase price.
            // lvwMCenter1_SelectedIndexChanged reads positions 0, 1 and 7 to 10 from this layout.
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.库存数量,depot_counter.库存数量," +
                "depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.进货价格 from  depot_center,depot_counter " +
                "where depot_center.商品名称=depot_counter.商品名称 order by depot_center.商品编号";
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ListViewItem tx = new ListViewItem();
                tx.SubItems.Clear();

                tx.SubItems[0].Text = reader["商品名称"].ToString();
                tx.SubItems.Add(reader["商品编号"].ToString());
                tx.SubItems.Add(reader["商品分类"].ToString());
                tx.SubItems.Add(config.cvToptwo(reader["价格"].ToString()));
                tx.SubItems.Add(config.cvToptwo(reader["成本"].ToString()));
                // Both stock columns are named 库存数量, so they are read by position: 5 comes from
                // depot_center and 6 from depot_counter.
                tx.SubItems.Add(reader[5].ToString());
                tx.SubItems.Add(reader[6].ToString());
                tx.SubItems.Add(reader["单位"].ToString());
                tx.SubItems.Add(reader["进货单位"].ToString());
                // 备注 fills the 每箱数量 column and is later copied into tbxAllnum1 as the count per
                // purchase unit.
                tx.SubItems.Add(reader["备注"].ToString());
                tx.SubItems.Add(config.cvToptwo(reader["进货价格"].ToString()));
                
                
                this.lvwMCenter1.Items.Add(tx);
            }
            reader.Close();
            SqlConn.Close();
        }

        /// <summary>
        /// 读出入库的单号
        /// </summary>
        private void ReadInunitnum()
        {
            // The next order number is the 备注 of the stock_history row with the highest id, plus
            // one. With an empty table ExecuteScalar returns null, Convert.ToInt32 of a null
            // string gives 0, and numbering starts at the current year followed by 0001.
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

            cmd.CommandText = "select 备注 from  stock_history  order by id desc";
            string s = (string)cmd.ExecuteScalar();
            SqlConn.Close();    //关闭连接

            // For example, a latest 备注 of 12340007 gives 12340008. The value must parse as an
            // Int32, so a 备注 that is not digits or exceeds 2147483647 makes Convert throw. A NULL
            // 备注 fails the string cast above.
            if (Convert.ToInt32(s) == 0)
            {
                string strsjtime = System.DateTime.Now.Year.ToString();
                tbxInunitnum1.Text = strsjtime + "0001";
            }
            else
               this.tbxInunitnum1.Text = Convert.ToString((Convert.ToInt32(s)) + 1);
        }

        /// <summary>
        /// 读出未审批的进货单到左侧的控件上
        /// </summary>
        private void ReadNochecknum()
        {
            // Each order number appears once because of DISTINCT, although an order has one
            // stock_history row per product. Rows with a non-NULL 审批人 are left out, so an approved
            // order drops off this list.
            this.lvnocheck1.Items.Clear();
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

            cmd.CommandText = "select DISTINCT 备注 from  stock_history  where 审批人 IS NULL";
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                ListViewItem tx = new ListViewItem();
                tx.SubItems.Clear();

                tx.SubItems[0].Text = reader["备注"].ToString();

                this.lvnocheck1.Items.Add(tx);
            }
            reader.Close();
            SqlConn.Close();
        }

        /// <summary>
        /// Totals the depot_center warehouse stock at cost and at sale price; depot_counter stock
        /// is not counted. 库存数量 is converted to integer inside the SQL before multiplying. SUM over
        /// no rows yields NULL, which arrives as DBNull and becomes 0 here.
        /// </summary>
        private void Readcbandsj()
        {
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

            cmd.CommandText = "select sum(成本 * convert(integer,库存数量)) from  depot_center";
            object cbResult = cmd.ExecuteScalar();
            // The direct (decimal) cast succeeds only when the sum comes back from the server as a
            // decimal value.
            decimal CbTotal = (cbResult == null || cbResult == DBNull.Value) ? 0m : (decimal)cbResult;
            cmd.CommandText = "select sum(价格 * convert(integer,库存数量)) from  depot_center";
            object sjResult = cmd.ExecuteScalar();
            decimal SjTotal = (sjResult == null || sjResult == DBNull.Value) ? 0m : (decimal)sjResult;

            SqlConn.Close(); //关闭数据库
            this.tbxCb1.Text = config.cvToptwo(Convert.ToString(CbTotal));
            this.tbxSj1.Text = config.cvToptwo(Convert.ToString(SjTotal));
        }

        /// <summary>
        ///商品类型工具条只查数据库里一种商品类型
        /// </summary>
        private void ReadTypeDatatolv(string btntype)
        {
            //清除原有数据
            this.lvwMCenter1.Items.Clear();

            // Uses the same query and subitem layout as ReadDatatolv, plus an exact match on
            // depot_center.商品分类 passed as a parameter.
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.库存数量,depot_counter.库存数量," +
                "depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.进货价格 from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品分类=@商品分类 order by depot_center.商品编号";
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@商品分类", btntype));
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ListViewItem tx = new ListViewItem();
                tx.SubItems.Clear();

                tx.SubItems[0].Text = reader["商品名称"].ToString();
                tx.SubItems.Add(reader["商品编号"].ToString());
                tx.SubItems.Add(reader["商品分类"].ToString());
                tx.SubItems.Add(config.cvToptwo(reader["价格"].ToString()));
                tx.SubItems.Add(config.cvToptwo(reader["成本"].ToString()));
                tx.SubItems.Add(reader[5].ToString());
                tx.SubItems.Add(reader[6].ToString());
                tx.SubItems.Add(reader["单位"].ToString());
                tx.SubItems.Add(reader["进货单位"].ToString());
                tx.SubItems.Add(reader["备注"].ToString());
                tx.SubItems.Add(config.cvToptwo(reader["进货价格"].ToString()));

                this.lvwMCenter1.Items.Add(tx);
            }

            reader.Close();
            SqlConn.Close();
        }

        /// <summary>
        /// 查找商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnfind1_Click(object sender, EventArgs e)
        {
            //清除原有数据
            this.lvwMCenter1.Items.Clear();

            // Filters by substring: the typed text is wrapped in % on both sides inside the SQL.
            // An empty box therefore lists every joined product, and % or _ typed by the user act
            // as LIKE wildcards. The checked category button is left as it was.
            System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
            SqlConn.Open();     //打开数据库
            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.库存数量,depot_counter.库存数量," +
                "depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.进货价格 from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品名称 like '%' + @商品名称 + '%' order by depot_center.商品编号";
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@商品名称", this.tstbxfind1.Text));
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ListViewItem tx = new ListViewItem();
                tx.SubItems.Clear();

                tx.SubItems[0].Text = reader["商品名称"].ToString();
                tx.SubItems.Add(reader["商品编号"].ToString());
                tx.SubItems.Add(reader["商品分类"].ToString());
                tx.SubItems.Add(config.cvToptwo(reader["价格"].ToString()));
                tx.SubItems.Add(config.cvToptwo(reader["成本"].ToString()));
                tx.SubItems.Add(reader[5].ToString());
                tx.SubItems.Add(reader[6].ToString());
                tx.SubItems.Add(reader["单位"].ToString());
                tx.SubItems.Add(reader["进货单位"].ToString());
                tx.SubItems.Add(reader["备注"].ToString());
                tx.SubItems.Add(config.cvToptwo(reader["进货价格"].ToString()));

                this.lvwMCenter1.Items.Add(tx);
            }
            reader.Close();
            SqlConn.Close();
        }

        /// <summary>
        /// Fills the entry form from the selected product and resets quantity, gifts and total to
        /// 0. The event also fires when the selection is cleared; the Count check skips that case
        /// and leaves the form unchanged.
        /// </summary>
        private void lvwMCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMCenter1.SelectedItems.Count > 0)  //判断是否有选中行
            {
                // This may raise tbxInnum1_TextChanged while tbxMintpri1 still holds the previous
                // product's price. Because the quantity is 0 at that point, the total stays 0.
                this.tbxInnum1.Text = "0";
                this.tbxGnum1.Text = "0";
                this.tbxAllpri1.Text = "0";

                int item = 0;
                item = lvwMCenter1.SelectedItems[0].Index;

                this.tbxMname1.Text = this.lvwMCenter1.Items[item].SubItems[0].Text;
                this.lblmnum1.Text = this.lvwMCenter1.Items[item].SubItems[1].Text;
                this.lblUnit2.Text = this.lvwMCenter1.Items[item].SubItems[7].Text;       //原单位
                this.lblUnit1.Text = this.lvwMCenter1.Items[item].SubItems[8].Text;       //进货单位
                this.tbxAllnum1.Text = this.lvwMCenter1.Items[item].SubItems[9].Text;     //该商品每单位数量
                this.tbxMintpri1.Text = this.lvwMCenter1.Items[item].SubItems[10].Text;   //该商品进货价格

                // The label names the purchase unit taken from column 8; a purchase unit of 箱
                // gives 每箱数量:.
                this.lblAllnum1.Text = "每" + lblUnit1.Text + "数量:";

                if (tbxAllnum1.Text == "1")     //如果该商品单位数量为1则不显示，不用计算在内
                {
                    lblAllnum1.Visible = false;
                    tbxAllnum1.Visible = false;
                }
                else
                {
                    lblAllnum1.Visible = true;
                    tbxAllnum1.Visible = true;
                }
            }
        }

        //数量改变计算出总价
        private void tbxInnum1_TextChanged(object sender, EventArgs e)
        {
            // The total is purchase price times the number of purchase units typed, not times the
            // per-unit count: a price of 36 and a quantity of 4 give 144. Gifts do not change it.
            // If either box fails to parse, for example while the quantity is being retyped and is
            // empty, the previous total stays.
            double d, n;
            try
            {
                d = Convert.ToDouble(tbxMintpri1.Text.Trim());
                n = Convert.ToDouble(tbxInnum1.Text.Trim());
            }
            catch
            {
                return;
            }
            tbxAllpri1.Text = (d * n).ToString();
        }

        //添加的方法,在下面两个事件里调用
        private void additem()
        {
            // Builds one lvwIngoods1 row from the form. Its subitem order must match what
            // btnIngoods1_Click reads by position and what lvnocheck1_SelectedIndexChanged loads.
            ListViewItem tx = new ListViewItem();
            tx.SubItems.Clear();

            tx.SubItems[0].Text = tbxMname1.Text;     //该商品进货名称
            // Unit price is purchase price divided by the per-unit count: a box at 36 holding 12
            // gives 3.
            tx.SubItems.Add(config.cvToptwo((Convert.ToDouble(tbxMintpri1.Text.Trim()) / Convert.ToDouble(tbxAllnum1.Text.Trim())).ToString()));    //该商品进货单价
            // Quantity is stored in base units, so 4 boxes of 12 gives 48; this is the figure
            // approve later adds to depot_center stock.
            tx.SubItems.Add((Convert.ToDouble(tbxInnum1.Text.Trim()) * Convert.ToDouble(tbxAllnum1.Text.Trim())).ToString());  //该商品实际进货数量
            // The gift quantity is kept as typed and is not multiplied by the per-unit count.
            tx.SubItems.Add(tbxGnum1.Text);                                           //该商品赠送数量
            tx.SubItems.Add(tbxAllpri1.Text);                                         //该商品总价
            tx.SubItems.Add(lblmnum1.Text);                                        //该商品商品编号
            tx.SubItems.Add(tbxAllnum1.Text);                                      //该商品每箱数量
            tx.SubItems.Add(tbxMintpri1.Text);                                     //该商品进货价格
            tx.SubItems.Add(lblUnit2.Text); //该商品原始单位
            tx.SubItems.Add(lblUnit1.Text);                                      //该商品的进货单位

            // The row is built before this check and is discarded when a row with the same name is
            // already listed.
            if (!IsExistsItem(this.tbxMname1.Text))      //判断该商品是否已加
            {
                this.lvwIngoods1.Items.Add(tx);
            }
            else
            {
                MessageBox.Show("【" + tbxMname1.Text + "】重复!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Needs a selected product and a quantity. A quantity of 0 with gifts above 0 asks for
        /// confirmation, with Cancel as the default button, and adds a gift-only row. A quantity
        /// above 0 adds directly, and 0 with no gifts does nothing. The two inner tests cannot both
        /// hold, so a click adds at most one row.
        /// </summary>
        private void btnAdd1_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(this.tbxMname1.Text.Trim()) && !string.IsNullOrEmpty(tbxInnum1.Text.Trim()) && Convert.ToInt32(tbxInnum1.Text.Trim()) >= 0)
            {
                if (Convert.ToInt32(tbxInnum1.Text.Trim()) == 0 && !string.IsNullOrEmpty(tbxGnum1.Text.Trim()) && Convert.ToInt32(tbxGnum1.Text.Trim()) > 0)
                {
                    if (MessageBox.Show("确定添加商品【" + this.tbxMname1.Text + "】为赠品吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        additem();  //如果该商品进货数量为零而赠送数量大于0则判定为赠品询问是否添加
                    }
                }
                if (Convert.ToInt32(tbxInnum1.Text.Trim()) > 0)     //如果该商品进货数量大于0则直接添加
                {
                    additem();
                }
            }
        }

        /// <summary>
        /// Removes only the selected row of lvwIngoods1; the database is untouched, even when the
        /// list shows a pending order loaded from lvnocheck1.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvwIngoods1.SelectedItems.Count > 0)  //判断是否有选中行
            {
                int item = 0;
                item = lvwIngoods1.SelectedItems[0].Index;
                lvwIngoods1.Items[item].Remove();
            }
        }

        /// <summary>
        /// 申请进货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIngoods1_Click(object sender, EventArgs e)
        {
            // Does nothing when the list is empty. Every row is saved with the same order number
            // from tbxInunitnum1 and the same timestamp, the current user as 进货人 and 默认 as
            // supplier. 审批人 is not set, so the order appears as pending.
            if (lvwIngoods1.Items.Count > 0)
            {
                try
                {
                    string strintime = System.DateTime.Now.ToString();
                    // One connection and one transaction for the whole order. If an error occurs partway
                    // through, no line is saved and the list is not cleared.
                    using (System.Data.SqlClient.SqlConnection SqlConn = config.connstr())
                    {
                        SqlConn.Open();     //打开数据库
                        System.Data.SqlClient.SqlTransaction tran = SqlConn.BeginTransaction();
                        foreach (ListViewItem item in lvwIngoods1.Items)
                        {
                            System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();
                            cmd.Transaction = tran;
                            cmd.CommandText = "insert into stock_history(商品名称,商品编号,进货价格,进货数量,赠送数量,进货单位,单位,总价,进货日期,进货人,供货商,备注,每箱数量,平均价格)" +
                                " values(@商品名称,@商品编号,@进货价格,@进货数量,@赠送数量,@进货单位,@单位,@总价,@进货日期,@进货人,@供货商,@备注,@每箱数量,@平均价格)";
                            // Values are assigned as the list's text, and SqlClient converts them
                            // to the declared types when the command runs. Text that does not
                            // convert throws into the catch below. 进货数量 is SmallInt, so a
                            // base-unit quantity above 32767, such as 9999 boxes of 12, fails the
                            // whole order.
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@商品名称", System.Data.SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品名称"].Value = item.SubItems[0].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@商品编号", System.Data.SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品编号"].Value = item.SubItems[5].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@进货价格", System.Data.SqlDbType.Money, 8));
                            cmd.Parameters["@进货价格"].Value = item.SubItems[7].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@进货数量", System.Data.SqlDbType.SmallInt, 2));
                            cmd.Parameters["@进货数量"].Value = item.SubItems[2].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@赠送数量", System.Data.SqlDbType.SmallInt, 2));
                            cmd.Parameters["@赠送数量"].Value = item.SubItems[3].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@进货单位", System.Data.SqlDbType.NVarChar, 10));
                            cmd.Parameters["@进货单位"].Value = item.SubItems[9].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@单位", System.Data.SqlDbType.NVarChar, 10));
                            cmd.Parameters["@单位"].Value = item.SubItems[8].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@总价", System.Data.SqlDbType.Money, 8));
                            cmd.Parameters["@总价"].Value = item.SubItems[4].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@进货日期", System.Data.SqlDbType.DateTime, 8));
                            cmd.Parameters["@进货日期"].Value = strintime;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@进货人", System.Data.SqlDbType.NVarChar, 50));
                            cmd.Parameters["@进货人"].Value = config.user.userName;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@供货商", System.Data.SqlDbType.NVarChar, 100));
                            cmd.Parameters["@供货商"].Value = "默认";
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@备注", System.Data.SqlDbType.NVarChar, 50));
                            cmd.Parameters["@备注"].Value = tbxInunitnum1.Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@每箱数量", System.Data.SqlDbType.Int, 4));
                            cmd.Parameters["@每箱数量"].Value = item.SubItems[6].Text;
                            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@平均价格", System.Data.SqlDbType.Money, 8));

                            // Average price is total divided by base-unit quantity: 144 over 48
                            // gives 3. A zero total, as in a gift-only row whose quantity is 0, is
                            // written as 0 rather than computing 0 divided by 0.
                            if (Convert.ToDouble(item.SubItems[4].Text.Trim()) == 0)   //当总价为0时平均价格也为0
                            {
                                cmd.Parameters["@平均价格"].Value = 0;
                            }
                            else
                                cmd.Parameters["@平均价格"].Value = (Convert.ToDouble(item.SubItems[4].Text.Trim()) / Convert.ToDouble(item.SubItems[2].Text.Trim())).ToString();


                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    // Reached only after a commit. Clearing the list comes first; the next order
                    // number is then read from the rows just inserted, and the pending list gains
                    // the new number.
                    this.lvwIngoods1.Items.Clear();
                    ReadInunitnum();
                    ReadNochecknum();
                    MessageBox.Show("数据添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("数据添加出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads every stock_history row with the selected order number into lvwIngoods1, replacing
        /// lines that were added but not submitted. Subitems follow the additem layout, with 平均价格
        /// in the unit-price column, so one list serves for both entry and review.
        /// </summary>
        private void lvnocheck1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvnocheck1.SelectedItems.Count > 0)  //判断是否有选中行
            {
                int item = 0;
                item = lvnocheck1.SelectedItems[0].Index;
                string sj = lvnocheck1.Items[item].SubItems[0].Text.ToString();

                this.lvwIngoods1.Items.Clear();

                System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
                SqlConn.Open();     //打开数据库
                System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

                cmd.CommandText = "select * from  stock_history  where 备注=@备注 order by id";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@备注", sj));
                System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    ListViewItem tx = new ListViewItem();
                    tx.SubItems.Clear();

                    tx.SubItems[0].Text = reader["商品名称"].ToString();
                    tx.SubItems.Add(reader["平均价格"].ToString());
                    tx.SubItems.Add(reader["进货数量"].ToString());
                    tx.SubItems.Add(reader["赠送数量"].ToString());
                    tx.SubItems.Add(reader["总价"].ToString());
                    tx.SubItems.Add(reader["商品编号"].ToString());
                    tx.SubItems.Add(reader["每箱数量"].ToString());
                    tx.SubItems.Add(reader["进货价格"].ToString());
                    tx.SubItems.Add(reader["单位"].ToString());
                    tx.SubItems.Add(reader["进货单位"].ToString());

                    lvwIngoods1.Items.Add(tx);
                }
                reader.Close();
                SqlConn.Close();
            }
        }
        //删除不批方法
        private void 删除不批ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes every stock_history row carrying the selected order number, then reloads
            // both lists. ReadInunitnum reads the 备注 of the highest remaining id, so deleting the
            // newest order lets its number be issued again. For example, deleting 12340008 while
            // it is the latest brings the next number back to 12340008.
            if (lvnocheck1.SelectedItems.Count > 0)  //判断是否有选中行
            {
                try
                {
                    int item = 0;
                    item = lvnocheck1.SelectedItems[0].Index;
                    string ss = lvnocheck1.Items[item].SubItems[0].Text.ToString();

                    System.Data.SqlClient.SqlConnection SqlConn = config.connstr();
                    SqlConn.Open();     //打开数据库
                    System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();

                    cmd.CommandText = "delete from stock_history where 备注=@备注"; //这个地方取名是指备注的进货单位编号
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@备注", ss));
                    cmd.ExecuteNonQuery();
                    SqlConn.Close();

                    this.lvwIngoods1.Items.Clear();
                    this.lvnocheck1.Items.Clear();
                    ReadInunitnum();
                    ReadNochecknum();
                    MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("删除数据出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        //管理员审批方法
        private void approve()
        {
            // Called only from 审批ToolStripMenuItem_Click, which has already checked that an order
            // is selected. The first UPDATE joins the order's rows to depot_center by product name
            // and adds 进货数量 plus 赠送数量 to 库存数量. Two rows for one product in the same order would
            // not both be applied by an UPDATE with a joined FROM; additem's duplicate check
            // prevents that for orders built here.
            try
            {
                int item = 0;
                item = lvnocheck1.SelectedItems[0].Index;
                string ss = lvnocheck1.Items[item].SubItems[0].Text.ToString();

                using (System.Data.SqlClient.SqlConnection SqlConn = config.connstr())
                {
                    SqlConn.Open();     //打开数据库
                    System.Data.SqlClient.SqlTransaction tran = SqlConn.BeginTransaction();  //库存和审批人一起更新或一起取消
                    System.Data.SqlClient.SqlCommand cmd = SqlConn.CreateCommand();
                    cmd.Transaction = tran;

                    cmd.CommandText = "update depot_center set depot_center.库存数量=depot_center.库存数量+stock_history.进货数量+stock_history.赠送数量 " +
                                      "from stock_history,depot_center where stock_history.备注=@单号 and stock_history.商品名称=depot_center.商品名称";
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@单号", ss));
                    cmd.ExecuteNonQuery();
                    // The command is reused, so @单号 stays in its parameter list and this statement
                    // simply ignores it. Setting 审批人 on every row of the order removes the order
                    // from ReadNochecknum's list.
                    cmd.CommandText = "update stock_history set 审批人=@审批人 where 备注=@备注";
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@审批人", config.user.userName));
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@备注", ss));
                    cmd.ExecuteNonQuery();
                    tran.Commit();

                    SqlConn.Close();//关闭数据库
                }
                // Shown only after the commit has succeeded.
                MessageBox.Show("商品入库成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("数据执行出错,入库失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The lists and the stock totals are refreshed whether or not approval succeeded.
            this.lvwIngoods1.Items.Clear();
            this.lvnocheck1.Items.Clear();
            ReadNochecknum();
            // Reloads the full product list, which drops any category or name filter, and then the
            // stock totals, so both show the new warehouse stock. The next order number does not
            // change, because approval alters neither ids nor 备注.
            ReadDatatolv();
            Readcbandsj();
        }

        /// <summary>
        /// Approval runs directly when the logged-in user name is admin. Anyone else must type the
        /// admin password, and config.GetMd5 of that entry must equal config.ReadAdminPwd(). An
        /// empty entry that does not match closes without any warning.
        /// </summary>
        private void 审批ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvnocheck1.SelectedItems.Count > 0)  //判断是否有选中行
            {
                string adminpwd;

                if (config.user.userName == "admin")
                {
                    approve();
                }
                else
                {
                    adminpwd = InputBox.ShowInputBox("请输入管理员(admin)的密码", string.Empty);
                    if (config.ReadAdminPwd() == config.GetMd5(adminpwd))
                    {
                        approve();
                    }
                    else
                        if (!string.IsNullOrEmpty(adminpwd))
                    {
                        MessageBox.Show("密码不正确!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the on-screen list only; stock_history is not changed.
        /// </summary>
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lvwIngoods1.Items.Clear();
        }

        //如果不是数字键则禁止输入
        private void tbxInnum1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and backspace (character 8); any other character is swallowed by
            // setting Handled. With MaxLength 4, a typed quantity is at most 9999.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }

        //如果不是数字键则禁止输入
        private void tbxGnum1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digits-and-backspace rule to the gift quantity.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Holds the column last clicked in lvwMCenter1; -1 means none yet, so the first click on
        /// any column sorts ascending.
        /// </summary>
        private int sortColumn = -1; //定义私有变量

        /// <summary>
        /// 测试发现是根据每个字符的ASCII值来排序的，这类排序方法，我们称之为"默认排序"。
        /// 当使用默认排序的时候，一定要谨记：是根据ASCII值来进行排序的。 
        /// 先判断是否点击的同一列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwMCenter1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            //先判断是否点击的同一列 sortColumn初始值为-1
            if (e.Column != sortColumn)
            {
                // A newly clicked column always starts ascending, and clicking it again flips the
                // order: two clicks on 售价 sort it descending.
                sortColumn = e.Column;
                //设置排序方式为升序
                lvwMCenter1.Sorting = SortOrder.Ascending;
            }
            else //如果是同一列，先要判断正序、逆序  
            {
                //如果原来的排序方式为正序，则置为降序排序，反之则反。第一次单击列为升序排序
                if (lvwMCenter1.Sorting == SortOrder.Ascending)
                    lvwMCenter1.Sorting = SortOrder.Descending;
                else
                    lvwMCenter1.Sorting = SortOrder.Ascending;
            }
            // Sorts with the current order first, then installs a comparer. Prices, stocks and the
            // per-box count (columns 3 to 6, 9 and 10) are compared as numbers and the rest as text.
            lvwMCenter1.Sort();
            //如果点击的是价格、库存或每箱数量列,改为数字排序  
            if (e.Column == 3 || e.Column == 4 || e.Column == 5 || e.Column == 6 || e.Column == 9 || e.Column == 10)
            {
                //对ListView 自定义排序
                lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, true);   // 改数字排序  
            }
            else
            {
                // Setting ListViewItemSorter also makes the ListView sort again, so the comparer
                // built here decides the final order for this click. The Sort() call above uses
                // whichever sorter was installed before.
                lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, false);// 默认排序
            }
       
        }
    }
}

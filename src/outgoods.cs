/*
 * Builds supplier return slips from warehouse stock, saves them to stock_cancel, and then approves
 * or discards them. Picking a product row in lvwMCenter1 fills the entry boxes and hidden labels,
 * and btnAdd1 copies them into lvwoutgoods1 as a draft line. btnOutcheck1 then writes every draft
 * line in one transaction, tagged in 备注 with the slip number shown in tbxoutunitnum1. Unapproved
 * slip numbers are listed in lvnocheck1. Approving a slip subtracts its quantities from
 * depot_center and stamps 审批人 on its rows, while deleting it removes those rows. The syncing flag
 * links the price boxes so they can update each other without looping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class outgoods : Form
    {
        /// <summary>
        /// InitializeComponent wires every event handler below, so none of them fires before this
        /// call.
        /// </summary>
        public outgoods()
        {
            InitializeComponent();
        }

       
        private void outgoods_Load(object sender, EventArgs e)
        {
            // Load order: the category buttons are added to toolStrip1 first, then the full
            // product list, the next slip number and the pending slip list are read, each on its
            // own connection.
            autoCreateTsb();
            ReadDatatolv();
            ReadOutunitnum();
            ReadNochecknum();
           
        }


        //按钮单选
        private void SingleCheck(object sender)
        {
            // Clears Checked on every ToolStripButton in toolStrip1, including the search button,
            // so that only the sender stays highlighted.
            ToolStripItem item;
            ToolStripButton tsb;
            foreach (ToolStripItem item_loopVariable in toolStrip1.Items)
            {
                item = item_loopVariable;
                if (item is ToolStripButton)
                {
                    tsb = ((ToolStripButton)item);
                    tsb.Checked = false;
                }
            }
            ((ToolStripButton)sender).Checked = true;
        } 
        
        
      
        //按钮事件
        private void tsb_click(object sender,EventArgs e)
        {
            // The category filter is the button's Text, which autoCreateTsb copied from the 商品分类
            // column.
            ToolStripButton tsb = (ToolStripButton)sender;
            ReadTypeDatatolv(tsb.Text);
            SingleCheck(sender);
        }

        /*自动创建商品分类按钮*/
        private void autoCreateTsb()
        {
            
            // config.connstr supplies a new connection for each query, and every reader here is
            // closed before its connection.
            SqlConnection conn = config.connstr();
            conn.Open();


                       SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 商品分类,图片 from  commodity_class order by id";
            SqlDataReader read = cmd.ExecuteReader();
            // Each commodity_class row becomes one button, added to toolStrip1 in id order after
            // the designer items.
            while (read.Read())
            {
                string path = Application.StartupPath.ToString();
                ToolStripButton tsbtn = new ToolStripButton();
                tsbtn.Click += new System.EventHandler(this.tsb_click);
                // The image is read from the typeimg folder under the startup path, named by the
                // 图片 column; Image.FromFile throws if that file is missing, and the exception ends
                // the load.
                tsbtn.Image = Image.FromFile(System.IO.Path.Combine(path, "typeimg", read["图片"].ToString()));
                tsbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
                tsbtn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
                tsbtn.Size = new System.Drawing.Size(73, 44);
                tsbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                tsbtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                tsbtn.Text = read["商品分类"].ToString();
                tsbtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                toolStrip1.Items.Add(tsbtn);

            }

            read.Close();
            conn.Close();
        }
       

        /*重复项*/ 
        private bool IsExistsItem(string text)
        {
            // Duplicates are detected by product name only (the first column), so a second line
            // for the same product is refused even when its price or reason differs.
            foreach (ListViewItem item in lvwoutgoods1.Items)
            {
                if (item.Text == text)
                    return true;
            }
            return false;
        }

        /*同一退货单中退货数量不允许大于库存数量*/
        private bool Iscancelbigcenter(string outunitnum)
        {
            // Returns true when any row of the given slip asks to return more than the warehouse
            // currently holds, which approve uses to refuse the whole slip.
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // Rows are matched to depot_center by product name. For example, a slip line of 12
            // against a stock of 10 counts as 1, and any count above 0 gives true.
            cmd.CommandText = "select count(1) from stock_cancel,depot_center where stock_cancel.备注=@备注 and stock_cancel.商品名称=depot_center.商品名称 and stock_cancel.退货数量>depot_center.库存数量";
            cmd.Parameters.Add(new SqlParameter("@备注", outunitnum));
            int i = (int)cmd.ExecuteScalar();
            conn.Close();
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

       
        //读取商品列表
        private void ReadDatatolv()
        {
             // The list is cleared before reading, so calling this again shows a fresh copy of the
             // stock rather than appending to it.
             lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // The inner join on 商品名称 means a product appears only when both depot_center and
            // depot_counter have a row for it.
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.库存数量,depot_counter.库存数量 ,depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.进货价格 from  depot_center,depot_counter where depot_center.商品名称=depot_counter.商品名称 order by depot_center.商品编号";
            SqlDataReader read = cmd.ExecuteReader();
            while (read.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = read["商品名称"].ToString();
                lvi.SubItems.Add(read["商品编号"].ToString());
                lvi.SubItems.Add(read["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(read["价格"].ToString()));
                lvi.SubItems.Add(config.cvToptwo(read["成本"].ToString()));
                // Columns 5 and 6 are read by index because both are named 库存数量. Index 5 is the
                // warehouse stock (depot_center) and index 6 is the counter stock (depot_counter).
                lvi.SubItems.Add(read[5].ToString());
                lvi.SubItems.Add(read[6].ToString());
                lvi.SubItems.Add(read["单位"].ToString());
                lvi.SubItems.Add(read["进货单位"].ToString());
                lvi.SubItems.Add(read["备注"].ToString());
                lvi.SubItems.Add(config.cvToptwo(read["进货价格"].ToString()));
                lvwMCenter1.Items.Add(lvi);
            }

            read.Close();
            conn.Close();
        }


        //读取商品列表(某种商品分类)
        private void ReadTypeDatatolv(string btntype)
        {
            // Same eleven-column layout as ReadDatatolv, so lvwMCenter1_SelectedIndexChanged can
            // read sub-items by the same positions whichever loader filled the list.
            lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.库存数量,depot_counter.库存数量 ,depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.进货价格 from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品分类=@商品分类 order by depot_center.商品编号";
            // Exact match on the category text; a name with no products leaves the list empty.
            cmd.Parameters.Add(new SqlParameter("@商品分类", btntype));
            SqlDataReader read = cmd.ExecuteReader();
            while (read.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = read["商品名称"].ToString();
                lvi.SubItems.Add(read["商品编号"].ToString());
                lvi.SubItems.Add(read["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(read["价格"].ToString()));
                lvi.SubItems.Add(config.cvToptwo(read["成本"].ToString()));
                lvi.SubItems.Add(read[5].ToString());
                lvi.SubItems.Add(read[6].ToString());
                lvi.SubItems.Add(read["单位"].ToString());
                lvi.SubItems.Add(read["进货单位"].ToString());
                lvi.SubItems.Add(read["备注"].ToString());
                lvi.SubItems.Add(config.cvToptwo(read["进货价格"].ToString()));
                lvwMCenter1.Items.Add(lvi);
            }

            read.Close();
            conn.Close();
        }


        //读取退货单编号
        private void ReadOutunitnum()
        {
            // Derives the next slip number from the 备注 of the stock_cancel row with the highest
            // id.
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 备注 from  stock_cancel  order by id desc";
            // ExecuteScalar yields null on an empty table, and Convert.ToInt32 turns a null string
            // into 0, which selects the first branch.
            string tmp = (string)cmd.ExecuteScalar();
            conn.Close();
            // With no earlier slip, the number is the current year followed by 0001, so a
            // four-digit year gives an eight-digit number ending in 0001.
            if (Convert.ToInt32(tmp) == 0)
            {
                string year = DateTime.Now.Year.ToString();
                tbxoutunitnum1.Text = year + "0001";
            }
            else
            {
                // Otherwise the last number is incremented, e.g. 1005 becomes 1006. Deleting the
                // newest slip lets its number be issued again.
                tbxoutunitnum1.Text = Convert.ToString(Convert.ToInt32(tmp) + 1);
            }
        }

       
        //从stock_cancel表中读取未审批的退货单编号信息
        private void ReadNochecknum()
        {
            // Lists each distinct slip number that still has rows without an approver; approve
            // fills 审批人 on all rows of a slip, which removes it from this list.
            lvnocheck1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // DISTINCT collapses the several rows of one slip into a single entry.
            cmd.CommandText = "select DISTINCT 备注 from  stock_cancel  where 审批人 IS NULL";
            SqlDataReader read = cmd.ExecuteReader();
            while (read.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = read["备注"].ToString();
                lvnocheck1.Items.Add(lvi);
            }

            read.Close();
            conn.Close();
        }



        //查找
        private void tsbtnfind1_Click(object sender, EventArgs e)
        {
            // Search by name replaces whatever a category button showed, using the same column
            // layout as ReadDatatolv.
            lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();


            SqlCommand cmd = conn.CreateCommand();
            // The parameter is wrapped in % wildcards, so an empty search box matches every
            // product whose name is not null.
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.库存数量,depot_counter.库存数量 ,depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.进货价格 from  depot_center,depot_counter where (depot_center.商品名称=depot_counter.商品名称) and depot_center.商品名称 like '%' + @商品名称 + '%' order by depot_center.商品编号";
            cmd.Parameters.Add(new SqlParameter("@商品名称", tstbxfind1.Text));
            SqlDataReader read = cmd.ExecuteReader();
            while (read.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = read["商品名称"].ToString();
                lvi.SubItems.Add(read["商品编号"].ToString());
                lvi.SubItems.Add(read["商品分类"].ToString());
                lvi.SubItems.Add(config.cvToptwo(read["价格"].ToString()));
                lvi.SubItems.Add(config.cvToptwo(read["成本"].ToString()));
                lvi.SubItems.Add(read[5].ToString());
                lvi.SubItems.Add(read[6].ToString());
                lvi.SubItems.Add(read["单位"].ToString());
                lvi.SubItems.Add(read["进货单位"].ToString());
                lvi.SubItems.Add(read["备注"].ToString());
                lvi.SubItems.Add(config.cvToptwo(read["进货价格"].ToString()));
                lvwMCenter1.Items.Add(lvi);
            }
            read.Close();

            conn.Close();
        }

        private void lvwMCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indexs = 0;
            if (lvwMCenter1.SelectedItems.Count > 0)
            {
                // Only the first selected row is used; MultiSelect is false on this list.
                indexs = lvwMCenter1.SelectedItems[0].Index;
                string mname = lvwMCenter1.Items[indexs].SubItems[0].Text;
                tbxMname1.Text = mname;
                lblmnum1.Text = lvwMCenter1.Items[indexs].SubItems[1].Text;
                // The return quantity defaults to the whole warehouse stock (sub-item 5), which is
                // also copied to the hidden lblStocknum1 that btnAdd1 checks against.
                tbxOutnum1.Text = lvwMCenter1.Items[indexs].SubItems[5].Text;
                // The unit price defaults to the cost column (sub-item 4), not the sale price.
                tbxOsp1.Text = lvwMCenter1.Items[indexs].SubItems[4].Text;
                lblStocknum1.Text = lvwMCenter1.Items[indexs].SubItems[5].Text;
                tbxOap1.Text = (Convert.ToDouble(tbxOutnum1.Text.Trim()) * Convert.ToDouble(tbxOsp1.Text.Trim())).ToString();
                // Sub-items 7, 8 and 9 carry the unit, the purchase unit and the 备注 column (shown
                // under 每箱数量) into labels, and btnAdd1 copies them into the draft line.
                lblUnit2.Text = lvwMCenter1.Items[indexs].SubItems[7].Text;
                lblUnit1.Text = lvwMCenter1.Items[indexs].SubItems[8].Text;
                lblAnum1.Text = lvwMCenter1.Items[indexs].SubItems[9].Text;

            }
        }

        private void tbxOutnum1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through, so the quantity box holds a
            // non-negative integer of at most four digits (MaxLength 4).
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }

        private void tbxOsp1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and '.' pass the first test; every other key is marked handled and
            // dropped.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)8 || e.KeyChar == '.'))
                e.Handled = true;
            if (e.KeyChar == '.')
            {
                // A leading '.' is refused because the box is still empty.
                if (((TextBox)sender).Text.Length <= 0)
                    e.Handled = true;
                else
                {
                    //得到未加改变之前的值  
                    bool b = false;
                    bool a = false;
                    // b tests the current text and a tests the text with the dot added. "1" plus
                    // "." parses as "1." and is allowed, while "1.5" plus "." fails to parse
                    // although "1.5" does, so the second dot is dropped.
                    b = float.TryParse(((TextBox)sender).Text, out float f);
                    a = float.TryParse(((TextBox)sender).Text + e.KeyChar.ToString(), out float f1);
                    // When both texts fail to parse, Handled is set to false here, so the dot is
                    // let through.
                    if (!a)
                    {
                        if (b)
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                }
            }
        }

        private void tbxOap1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as tbxOsp1_KeyPress, applied to the total box.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)8 || e.KeyChar == '.'))
                e.Handled = true;
            if (e.KeyChar == '.')
            {
                if (((TextBox)sender).Text.Length <= 0)
                    e.Handled = true;
                else
                {
                    //得到未加改变之前的值  
                    bool b = false;
                    bool a = false;
                    b = float.TryParse(((TextBox)sender).Text, out float f);
                    a = float.TryParse(((TextBox)sender).Text + e.KeyChar.ToString(), out float f1);
                    if (!a)
                    {
                        if (b)
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                }
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            // A draft line needs a chosen product and a quantity above 0. Convert.ToInt32 is used
            // because the KeyPress filter keeps the quantity box to digits only.
            if (!string.IsNullOrEmpty(tbxMname1.Text.Trim()) && !string.IsNullOrEmpty(tbxOutnum1.Text.Trim()) && Convert.ToInt32(tbxOutnum1.Text) > 0)
            {
                // The quantity may not exceed the warehouse stock captured when the product was
                // selected. For example, stock 10 accepts 1 to 10 and rejects 11, and a stock of 0
                // rejects everything.
                if (Convert.ToInt32(lblStocknum1.Text) > 0 && Convert.ToInt32(lblStocknum1.Text) >= Convert.ToInt32(tbxOutnum1.Text))
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Clear();
                    // The sub-item order matches the lvwoutgoods1 columns, which btnOutcheck1
                    // reads by position. The last column, 退货人, is left empty for a draft line.
                    lvi.SubItems[0].Text = tbxMname1.Text;
                    lvi.SubItems.Add(lblmnum1.Text);
                    lvi.SubItems.Add(tbxOutnum1.Text);
                    lvi.SubItems.Add(tbxOsp1.Text);
                    lvi.SubItems.Add(tbxOap1.Text);
                    lvi.SubItems.Add(tbxOwhy1.Text);
                    lvi.SubItems.Add(lblUnit2.Text);
                    lvi.SubItems.Add(lblUnit1.Text);
                    lvi.SubItems.Add(lblAnum1.Text);

                    //检查是否已经存在此货物了
                    if (!IsExistsItem(tbxMname1.Text))
                    {
                        // The line is built before the duplicate test, but it is added only when
                        // no line with the same name exists.
                        lvwoutgoods1.Items.Add(lvi);
                    }
                    else
                    {
                        MessageBox.Show("【" + tbxMname1.Text + "】重复!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("【" + tbxMname1.Text + "】库存不足!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Removes only the highlighted draft line; with nothing selected it does nothing.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvwoutgoods1.SelectedItems.Count > 0)
            {
                int indexs = 0;
                indexs = lvwoutgoods1.SelectedItems[0].Index;
                lvwoutgoods1.Items[indexs].Remove();
            }
        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties the draft list without touching the database.
            lvwoutgoods1.Items.Clear();
        }

        //退货操作
        private void btnOutcheck1_Click(object sender, EventArgs e)
        {
            if (lvwoutgoods1.Items.Count > 0)
            {
                try
                {
                    // All rows of one slip share a single timestamp string, which SqlParameter
                    // converts to the DateTime column.
                    string indatetimes = System.DateTime.Now.ToString();
                    using (SqlConnection conn = config.connstr())
                    {
                        conn.Open();
                        // Nothing is committed until every line has been inserted, so an exception
                        // on any line leaves the slip with no stored rows.
                        SqlTransaction tran = conn.BeginTransaction();//整张退货单一起保存或一起取消
                        foreach (ListViewItem item in lvwoutgoods1.Items)
                        {
                            //退货操作
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.Transaction = tran;
                            // Each line gets its own command, enlisted in the shared transaction;
                            // a command without the transaction would be rejected while one is
                            // open.
                            cmd.CommandText = "insert into stock_cancel(商品名称,商品编号,退货价格,退货数量,单位,进货单位,每箱数量,总价,退货日期,退货人,退货原因,备注) values(@商品名称,@商品编号,@退货价格,@退货数量,@单位,@进货单位,@每箱数量,@总价,@退货日期,@退货人,@退货原因,@备注)";
                            cmd.Parameters.Add(new SqlParameter("@商品名称", SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品名称"].Value = item.SubItems[0].Text;
                            cmd.Parameters.Add(new SqlParameter("@商品编号", SqlDbType.NVarChar, 100));
                            cmd.Parameters["@商品编号"].Value = item.SubItems[1].Text;
                            cmd.Parameters.Add(new SqlParameter("@退货价格", SqlDbType.Money, 8));
                            // The values are the display strings from the list; the declared
                            // Money, SmallInt and Int types convert them when the command runs,
                            // and text that does not convert throws into the catch.
                            cmd.Parameters["@退货价格"].Value = item.SubItems[3].Text;
                            cmd.Parameters.Add(new SqlParameter("@退货数量", SqlDbType.SmallInt, 2));
                            cmd.Parameters["@退货数量"].Value = item.SubItems[2].Text;
                            cmd.Parameters.Add(new SqlParameter("@总价", SqlDbType.Money, 8));
                            cmd.Parameters["@总价"].Value = item.SubItems[4].Text;
                            cmd.Parameters.Add(new SqlParameter("@退货日期", SqlDbType.DateTime, 8));
                            cmd.Parameters["@退货日期"].Value = indatetimes;
                            cmd.Parameters.Add(new SqlParameter("@退货人", SqlDbType.NVarChar, 50));
                            cmd.Parameters["@退货人"].Value = config.user.userName;
                            cmd.Parameters.Add(new SqlParameter("@退货原因", SqlDbType.NVarChar, 200));
                            cmd.Parameters["@退货原因"].Value = item.SubItems[5].Text;
                            cmd.Parameters.Add(new SqlParameter("@单位", SqlDbType.NVarChar, 10));
                            cmd.Parameters["@单位"].Value = item.SubItems[6].Text;
                            cmd.Parameters.Add(new SqlParameter("@进货单位", SqlDbType.NVarChar, 10));
                            cmd.Parameters["@进货单位"].Value = item.SubItems[7].Text;
                            cmd.Parameters.Add(new SqlParameter("@每箱数量", SqlDbType.Int, 4));
                            cmd.Parameters["@每箱数量"].Value = item.SubItems[8].Text;
                            cmd.Parameters.Add(new SqlParameter("@备注", SqlDbType.NVarChar, 200));
                            // Every row of this slip stores the same slip number in 备注. This is
                            // the key that lvnocheck1, approval and deletion all group by.
                            cmd.Parameters["@备注"].Value = tbxoutunitnum1.Text;
                            cmd.ExecuteNonQuery();
                        }
                        // Commit happens only after the loop, before the connection is disposed.
                        tran.Commit();
                    }
                    MessageBox.Show("数据添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // The early return skips the refresh below, so the draft lines and the slip
                    // number stay as they were for another try.
                    MessageBox.Show("数据添加出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // After a saved slip the list is cleared and the number re-read, so the next slip
                // takes a fresh number; a failed slip stores no row and stays in the list.
                lvwoutgoods1.Items.Clear();
                ReadOutunitnum();
                ReadNochecknum();
            }
        }

        private void lvnocheck1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvnocheck1.SelectedItems.Count > 0)
            {
                int indexs = 0;
                indexs = lvnocheck1.SelectedItems[0].Index;
                // The slip number selected in lvnocheck1 decides which stock_cancel rows are
                // loaded into the draft list, replacing its current contents.
                string outunitnum = lvnocheck1.Items[indexs].SubItems[0].Text;
                lvwoutgoods1.Items.Clear();
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Rows are read in id order, which is the order they were inserted.
                cmd.CommandText = "select * from  stock_cancel  where 备注=@备注 order by id";

                cmd.Parameters.Add(new SqlParameter("@备注", outunitnum));
                SqlDataReader read = cmd.ExecuteReader();
                while (read.Read())
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Clear();
                    lvi.SubItems[0].Text = read["商品名称"].ToString();
                    lvi.SubItems.Add(read["商品编号"].ToString());
                    lvi.SubItems.Add(read["退货数量"].ToString());
                    lvi.SubItems.Add(read["退货价格"].ToString());
                    lvi.SubItems.Add(read["总价"].ToString());
                    lvi.SubItems.Add(read["退货原因"].ToString());
                    lvi.SubItems.Add(read["单位"].ToString());
                    lvi.SubItems.Add(read["进货单位"].ToString());
                    lvi.SubItems.Add(read["每箱数量"].ToString());
                    // The tenth column shows who submitted each line, a value that draft lines
                    // never have.
                    lvi.SubItems.Add(read["退货人"].ToString());
                    lvwoutgoods1.Items.Add(lvi);

                }
                read.Close();
                conn.Close();
            }
        }

        private void 删除不批ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvnocheck1.SelectedItems.Count > 0)
            {
                try
                {
                    int indexs = 0;
                    indexs = lvnocheck1.SelectedItems[0].Index;
                    string radios = lvnocheck1.Items[indexs].SubItems[0].Text;
                    SqlConnection conn = config.connstr();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Removes every row that carries this slip number, so the whole slip is
                    // discarded rather than a single line.
                    cmd.CommandText = "delete from stock_cancel where 备注=@备注";
                    cmd.Parameters.Add(new SqlParameter("@备注", radios));
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    lvwoutgoods1.Items.Clear();
                    lvnocheck1.Items.Clear();
                    // The slip number is re-read because deleting the newest slip changes which
                    // row has the highest id.
                    ReadOutunitnum();
                    ReadNochecknum();
                    MessageBox.Show("数据删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("数据删除出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void approve()
        {
            try
            {
                int indexs = 0;
                indexs = lvnocheck1.SelectedItems[0].Index;
                // Called only from 审批ToolStripMenuItem_Click after it has checked that a slip is
                // selected.
                string rn = lvnocheck1.Items[indexs].SubItems[0].Text;
                //同一退货单中退货数量不允许大于库存数量
                if (!Iscancelbigcenter(rn))
                {
                    // The stock test runs on its own connection before the transaction begins, so
                    // it reflects stock as it was at the moment of the check.
                    using (SqlConnection conn = config.connstr())
                    {
                        conn.Open();
                        SqlTransaction tran = conn.BeginTransaction();//库存和审批人一起更新或一起取消
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.Transaction = tran;
                        //当前库存数量要更新               
                        cmd.CommandText = "update depot_center set depot_center.库存数量=depot_center.库存数量 - stock_cancel.退货数量 from stock_cancel,depot_center where stock_cancel.备注=@备注 and stock_cancel.商品名称=depot_center.商品名称";
                        // The stock update joins stock_cancel to depot_center by product name and
                        // subtracts each line's quantity; the same @备注 parameter is kept for the
                        // next statement.
                        cmd.Parameters.Add(new SqlParameter("@备注", rn));
                        cmd.ExecuteNonQuery();
                        //审批退货操作
                        cmd.CommandText = "update stock_cancel set 审批人=@审批人 where 备注=@备注";
                        // The command is reused, so @备注 remains in its collection and only @审批人 is
                        // added; every row of the slip gets the current user as approver.
                        cmd.Parameters.Add(new SqlParameter("@审批人", config.user.userName));
                        cmd.ExecuteNonQuery();
                        // The stock change and the approver stamp are committed together; an
                        // exception before this line commits neither.
                        tran.Commit();
                        conn.Close();
                    }
                    lvwoutgoods1.Items.Clear();
                    lvnocheck1.Items.Clear();
                    ReadNochecknum();
                    // The product list is reloaded so that the warehouse stock column shows the
                    // reduced quantities.
                    ReadDatatolv();
                    MessageBox.Show("商品退货成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("退货单中存在【退货数量】>【库存数量】的条目", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                MessageBox.Show("数据执行出错", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 审批ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvnocheck1.SelectedItems.Count > 0)
            {
                // The admin account approves directly; any other user must enter the admin
                // password.
                if (config.user.userName == "admin")
                    approve();
                else
                {

                    string pwd = InputBox.ShowInputBox("请输入管理员(admin)的密码", string.Empty);
                    // The MD5 of the typed text is compared with the stored admin value from
                    // config.ReadAdminPwd.
                    if (config.ReadAdminPwd() == config.GetMd5(pwd))
                    {
                        approve();
                    }
                    else
                    {
                        // An empty entry (for example a cancelled input box) fails the comparison
                        // silently; only a non-empty wrong password shows a message.
                        if (!string.IsNullOrEmpty(pwd))
                        {
                            MessageBox.Show("密码不正确!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Index of the column last sorted; -1 means no column yet, so the first click on any
        /// column sorts ascending.
        /// </summary>
        private int sortColumn = -1;
        private void lvwMCenter1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A new column starts ascending, and a repeat click on the same column flips the
            // direction.
            if (e.Column != sortColumn)
            {
                // 设置排序列，默认为正向排序
                sortColumn = e.Column;
                lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            else
            {
                // 若是同一列，则改变排序方向
                if (lvwMCenter1.Sorting == System.Windows.Forms.SortOrder.Ascending)
                    lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Descending;
                else
                    lvwMCenter1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            lvwMCenter1.Sort();
            // 创建一个列表项排序对象
            if (e.Column == 3 || e.Column == 4 || e.Column == 5 || e.Column == 6 || e.Column == 9 || e.Column == 10)
            {
                // Columns 3, 4, 5, 6, 9 and 10 (sale price, cost, both stock counts, 每箱数量 and
                // purchase price) pass true as the third argument, and all other columns pass
                // false. Assigning ListViewItemSorter makes the ListView sort again with the new
                // comparer.
                lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, true);
            }
            else
                lvwMCenter1.ListViewItemSorter = new ListViewItemComparer(e.Column, lvwMCenter1.Sorting, false);
        }

        /// <summary>
        /// True only while one price handler is writing into the other box.
        /// </summary>
        private bool syncing;

        /// <summary>
        /// Unit price and total update each other: an edit in one box rewrites the other, and
        /// syncing keeps that write from rewriting the box being typed in. Parse errors during
        /// typing are swallowed.
        /// </summary>
        private void tbxOutnum1_TextChanged(object sender, EventArgs e)
        {
            // A quantity change recomputes the total from the unit price, e.g. 4 × 2.5 gives 10
            // formatted by config.cvToptwo. It does not test syncing, and writing tbxOap1 fires
            // tbxOap1_TextChanged.
            if (!string.IsNullOrEmpty(tbxOutnum1.Text.Trim()) && !string.IsNullOrEmpty(tbxOsp1.Text.Trim()))
            {
                try
                {
                    double num = Convert.ToDouble(tbxOutnum1.Text.Trim());

                    double ysp = Convert.ToDouble(tbxOsp1.Text.Trim());
                    tbxOap1.Text = config.cvToptwo((num * ysp).ToString());

                }
                catch { }
            }
        }

        private void tbxOsp1_TextChanged(object sender, EventArgs e)
        {
            // The handler runs only when the quantity and the total are both filled and the
            // quantity is not 0. The zero test comes before the try, so a quantity that does not
            // convert throws out of the handler.
            if (!syncing && !(string.IsNullOrEmpty(tbxOutnum1.Text.Trim())|| string.IsNullOrEmpty(tbxOap1.Text.Trim()))&&Convert.ToInt32(tbxOutnum1.Text.Trim())!=0)
            {
                try
                {
                    double num = Convert.ToDouble(tbxOutnum1.Text.Trim());

                    double ysp = Convert.ToDouble(tbxOsp1.Text.Trim());
                    syncing = true;
                    tbxOap1.Text = config.cvToptwo((num * ysp).ToString());
                    syncing = false;

                }
                catch { }
            }
        }

        private void tbxOap1_TextChanged(object sender, EventArgs e)
        {
            // Mirror of the unit-price handler: the same guards, but it derives the unit price
            // from the total.
            if (!syncing && !(string.IsNullOrEmpty(tbxOutnum1.Text.Trim()) || string.IsNullOrEmpty(tbxOsp1.Text.Trim())) && Convert.ToInt32(tbxOutnum1.Text.Trim()) != 0)
            {
                try
                {
                    double oap = Convert.ToDouble(tbxOap1.Text.Trim());

                    double num = Convert.ToDouble(tbxOutnum1.Text.Trim());
                    syncing = true;
                    // Unit price is the total divided by the quantity, e.g. 25 / 10 gives 2.5. The
                    // non-zero test above keeps the divisor from being 0.
                    tbxOsp1.Text = config.cvToptwo((oap / num).ToString());
                    syncing = false;

                }
                catch { }
            }
        }
    }
}

/*
 * Lists shift records from sell_statistic for a date range and an optional seller in listView1,
 * then lets the context menu on a selected row show that shift's sale lines or per-product figures
 * in listView2, or print a report. Every menu action rebuilds the same shift key: the row's
 * seller, start and end text joined with "&" and passed through config.GetMd5. That key is matched
 * against 备注 in sell_history and 班次 in sell_stat. The menu actions need a search to have filled
 * listView1 first, since they read its columns 1, 5 and 6. All connections come from
 * config.connstr.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class fsellhistory : Form
    {
        public fsellhistory()
        {
            InitializeComponent();
        }

        private void fsellhistory_Load(object sender, EventArgs e)
        {
            ReadUsers();
        }

        /// <summary>
        /// Clears the combo first, so reloading adds no duplicates. "所有人" goes in as the first
        /// entry and the default text, which the search treats as no seller filter. Then one entry
        /// is added for each user_list row, in the order the reader returns them.
        /// </summary>
        void ReadUsers()
        {
            cbxUser1.Items.Clear();
            cbxUser1.Items.Add("所有人");
            cbxUser1.Text = "所有人";

            SqlConnection cn=config.connstr();
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            cm.CommandText = "select 用户名称 from user_list";
            SqlDataReader dr = cm.ExecuteReader();
            while(dr.Read())
            {
                cbxUser1.Items.Add(dr["用户名称"].ToString());
            }
            dr.Close();
            cn.Close();
        }

        private void btnSeach1_Click(object sender, EventArgs e)
        {
            // Clear drops both items and columns, so the columns re-added below never pile up
            // across repeated searches.
            listView1.Clear();
            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.View = View.Details;
            listView1.Scrollable = true;
            listView1.MultiSelect = false;
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView1.Columns.Add("交班日期", 140, HorizontalAlignment.Left);
            listView1.Columns.Add("售货人", 100, HorizontalAlignment.Right);
            listView1.Columns.Add("销售收入", 66, HorizontalAlignment.Left);
            listView1.Columns.Add("利润", 66, HorizontalAlignment.Left);
            listView1.Columns.Add("实收", 66, HorizontalAlignment.Left);
            listView1.Columns.Add("开始", 140, HorizontalAlignment.Left);
            listView1.Columns.Add("结束", 140, HorizontalAlignment.Left);
            listView1.Visible = true;

            // The combo text is used rather than the selected item, so a typed name also filters.
            string user=cbxUser1.Text;
            // Widens the picked dates to whole days. Picking the same day in both pickers covers
            // it from 00:00:00 to 23:59:59. The strings use the current culture's short date
            // format.
            string dstr = dtps1.Value.Date.ToShortDateString() + " 00:00:00";
            string dend = dtpe1.Value.Date.ToShortDateString() + " 23:59:59";

            string sqltxt = "select 售货人,销售收入,成本,上交金额,开始日期,交班日期 from sell_statistic " +
                "where 交班日期 between @开始日期 and @结束日期 order by 结束日期 ";

            string sqltxt2 = "select 售货人,销售收入,成本,上交金额,开始日期,交班日期 from sell_statistic " +
                "where 售货人=@售货人 and (交班日期 between @开始日期 and @结束日期) order by 结束日期";
            
            using (SqlConnection cn=config.connstr())
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                // @售货人 is added in both cases. The all-sellers query just does not reference it.
                cm.Parameters.Add(new SqlParameter("@售货人", SqlDbType.NVarChar, 50));
                cm.Parameters["@售货人"].Value = user;
                cm.Parameters.Add(new SqlParameter("@开始日期", SqlDbType.DateTime,8));
                cm.Parameters["@开始日期"].Value = dstr;
                cm.Parameters.Add(new SqlParameter("@结束日期", SqlDbType.DateTime,8));
                cm.Parameters["@结束日期"].Value = dend;

                // Empty text or "所有人" selects the unfiltered query. Any other text must equal 售货人
                // exactly, or no rows come back.
                if (!string.IsNullOrEmpty(cbxUser1.Text) && cbxUser1.Text != "所有人")
                {
                    cm.CommandText = sqltxt2;
                }
                else
                {
                    cm.CommandText = sqltxt;
                }
            
                SqlDataReader dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    string s1 = dr["销售收入"].ToString();
                    string s2=dr["成本"].ToString();
                    string s3 = (Convert.ToDouble(s1) - Convert.ToDouble(s2)).ToString();

                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Clear();
                    // Subitems follow the column order. 交班日期 fills both column 0 and column 6
                    // (结束), and 开始日期 fills column 5. The menu handlers rebuild the shift key from
                    // columns 1, 5 and 6.
                    lvi.SubItems[0].Text = dr["交班日期"].ToString();
                    lvi.SubItems.Add(dr["售货人"].ToString());
                    lvi.SubItems.Add(config.cvToptwo(s1));
                    lvi.SubItems.Add(config.cvToptwo(s3));
                    lvi.SubItems.Add(config.cvToptwo(dr["上交金额"].ToString()));
                    lvi.SubItems.Add(dr["开始日期"].ToString());
                    lvi.SubItems.Add(dr["交班日期"].ToString());
                    listView1.Items.Add(lvi);
                }
                dr.Close();
                cn.Close();
            }
         }
        
        /// <summary>
        /// Shows every sale line stored under the selected shift's key, followed by a coloured
        /// total row. Does nothing when no row is selected.
        /// </summary>
        private void 销售流水记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                int index_slect = 0;
                index_slect = listView1.SelectedItems[0].Index;

                // Uses the displayed text, not the original DateTime values. Seller "A", start "S"
                // and end "E" give the input "A&S&E". A row only matches if its stored key was
                // made from identical text.
                string user = listView1.Items[index_slect].SubItems[1].Text;
                string dstr = listView1.Items[index_slect].SubItems[5].Text;
                string dend = listView1.Items[index_slect].SubItems[6].Text;
                string sign = config.GetMd5(user + "&" + dstr + "&" + dend);
                lblbc1.Text = "★销售流水记录★ 用户:" + user + "  开始时间:" + dstr + "  结束时间:" + dend;
                // Resets listView2's columns, which the statistics view also uses with a different
                // layout.
                listView2.Clear();
                listView2.GridLines = true;
                listView2.FullRowSelect = true;
                listView2.View = View.Details;
                listView2.Scrollable = true;
                listView2.MultiSelect = false;
                listView2.HeaderStyle = ColumnHeaderStyle.Nonclickable;
                listView2.Columns.Add("商品名称", 140, HorizontalAlignment.Right);
                listView2.Columns.Add("销售日期", 140, HorizontalAlignment.Right);
                listView2.Columns.Add("销售数量", 70, HorizontalAlignment.Right);
                listView2.Columns.Add("销售价格", 70, HorizontalAlignment.Right);
                listView2.Columns.Add("合计(元)", 80, HorizontalAlignment.Left);
                listView2.Visible = true;

                // Uses a plain connection and reader with explicit Close calls, unlike the using
                // block in the search.
                SqlConnection cn = config.connstr();
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "select 商品名称,销售日期,数量,销售价格,总价 from sell_history where 备注=@备注";
                cm.Parameters.AddWithValue("@备注", (object)sign ?? DBNull.Value);
                SqlDataReader dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Clear();
                    lvi.SubItems[0].Text = dr["商品名称"].ToString();
                    lvi.SubItems.Add(dr["销售日期"].ToString());
                    lvi.SubItems.Add(dr["数量"].ToString());
                    lvi.SubItems.Add(config.cvToptwo(dr["销售价格"].ToString()));
                    lvi.SubItems.Add(config.cvToptwo(dr["总价"].ToString()));
                    listView2.Items.Add(lvi);
                }
                dr.Close();
                cn.Close();

                // Sums column 4 (合计), parsing the already formatted strings. The total row is
                // added only after the loop, so it is never counted. 12.50 plus 7.00 gives 19.5,
                // which cvToptwo then formats.
                double n = 0;
                foreach (ListViewItem l1 in listView2.Items)
                {
                    n += Convert.ToDouble(l1.SubItems[4].Text);
                }
                // Puts the label under 销售价格 and the total under 合计(元), keeping the five columns
                // aligned.
                listView2.Items.Add(new ListViewItem(new string[] { "", "", "", "合计：", config.cvToptwo(n.ToString()) }));
                listView2.Items[listView2.Items.Count - 1].BackColor = Color.Coral;
            }
        }

        /// <summary>
        /// Same key and the same empty-selection rule as the sale-line view, but matched on 班次 in
        /// sell_stat. It shows one row per product, ordered by 商品编号.
        /// </summary>
        private void 销售统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                int index_slect = 0;
                index_slect = listView1.SelectedItems[0].Index;

                string user = listView1.Items[index_slect].SubItems[1].Text;
                string dstr = listView1.Items[index_slect].SubItems[5].Text;
                string dend = listView1.Items[index_slect].SubItems[6].Text;
                string sign = config.GetMd5(user + "&" + dstr + "&" + dend);
                lblbc1.Text = "★销售统计★ 用户:" + user + "  开始时间:" + dstr + "  结束时间:" + dend;
                listView2.Clear();
                listView2.GridLines = true;
                listView2.FullRowSelect = true;
                listView2.View = View.Details;
                listView2.Scrollable = true;
                listView2.MultiSelect = false;
                listView2.HeaderStyle = ColumnHeaderStyle.Nonclickable;
                listView2.Columns.Add("商品编号", 66, HorizontalAlignment.Right);
                listView2.Columns.Add("商品名称", 120, HorizontalAlignment.Right);
                listView2.Columns.Add("商品分类", 66, HorizontalAlignment.Right);
                listView2.Columns.Add("售价", 66, HorizontalAlignment.Right);
                listView2.Columns.Add("仓库库存", 66, HorizontalAlignment.Right);
                listView2.Columns.Add("本班库存", 66, HorizontalAlignment.Right);
                listView2.Columns.Add("本班销售", 66, HorizontalAlignment.Right);
                listView2.Columns.Add("销售金额", 66, HorizontalAlignment.Right);
                listView2.Visible = true;

                SqlConnection cn = config.connstr();
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                // Selects every column but reads only the eight named ones. If any of these is
                // missing, the reader indexer throws.
                cm.CommandText = "select * from sell_stat where 班次=@班次 order by 商品编号";
                cm.Parameters.AddWithValue("@班次", (object)sign ?? DBNull.Value);
                SqlDataReader dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Clear();
                    lvi.SubItems[0].Text = dr["商品编号"].ToString();
                    lvi.SubItems.Add(dr["商品名称"].ToString());
                    lvi.SubItems.Add(dr["商品分类"].ToString());
                    lvi.SubItems.Add(config.cvToptwo(dr["售价"].ToString()));
                    lvi.SubItems.Add(dr["仓库库存"].ToString());
                    lvi.SubItems.Add(dr["本班库存"].ToString());
                    lvi.SubItems.Add(dr["本班销售"].ToString());
                    lvi.SubItems.Add(config.cvToptwo(dr["销售金额"].ToString()));
                    listView2.Items.Add(lvi);
                }
                dr.Close();
                cn.Close();

                // Sums column 7 (销售金额) of the product rows. The total row is appended afterwards,
                // so it is not counted.
                double n = 0;
                foreach (ListViewItem l in listView2.Items)
                {
                    n += Convert.ToDouble(l.SubItems[7].Text);
                }
                // Eight cells match the eight columns, with the label placed under 本班销售.
                listView2.Items.Add(new ListViewItem(new string[] { "", "", "", "", "", "", "合计：", config.cvToptwo(n.ToString()) }));
                listView2.Items[listView2.Items.Count - 1].BackColor = Color.Coral;
            }
        }

        private void 打印统计报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // The item is disabled and relabelled while printing runs on the UI thread, so it
                // cannot be clicked again; it is restored when printing ends, also when it
                // throws.
                打印统计报表ToolStripMenuItem.Text = "正在打印请稍后......";
                打印统计报表ToolStripMenuItem.Enabled = false;

                try
                {
                    // Reading the selection inside the try means the finally still restores the
                    // menu item if reading it or printing throws.
                    int index_slect = 0;
                    index_slect = listView1.SelectedItems[0].Index;

                    string user = listView1.Items[index_slect].SubItems[1].Text;
                    string dstr = listView1.Items[index_slect].SubItems[5].Text;
                    string dend = listView1.Items[index_slect].SubItems[6].Text;
                    string sign = config.GetMd5(user + "&" + dstr + "&" + dend);
                    // Hands the seller, both time strings and the derived key to
                    // config.printtoRepot, which does the printing.
                    config.printtoRepot(user, dstr, dend, sign);
                }
                finally
                {
                    打印统计报表ToolStripMenuItem.Enabled = true;
                    打印统计报表ToolStripMenuItem.Text = "打印统计报表";
                }
            }
        }
    }
}

/*
 * A sales history form. A date-range search fills the upper list with one row per slip number and
 * seller. A context menu on that list can print the selected slip, or load that slip's line items
 * into the lower list and add a total row. The menu handlers depend on the upper list's column
 * order: the slip number is in the first column and the seller in the second. Each list is rebuilt
 * from scratch every time it is filled.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class salhistory : Form
    {
        public salhistory()
        {
            InitializeComponent();
        }

        private void salhistory_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds listView1 from scratch. Clear removes the columns as well as the items, so the
        /// headers must be added again on every search.
        /// </summary>
        private void btnSeach1_Click(object sender, EventArgs e)
        {
            //清空
            listView1.Clear();
            //设置属性
            listView1.GridLines = true;//显示网格
            listView1.FullRowSelect = true;//允许展示行内所有格式，否则只允许第一格可单击可编辑即指点击商品条码格才可编辑
            listView1.View = View.Details;
            listView1.Scrollable = true;
            listView1.MultiSelect = false;//不允许多选
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//ListView表头的显示形式Nonclickable或者Clickable
            //加载列头
            listView1.Columns.Add("单据编号", 140, HorizontalAlignment.Left);//如果滚动条：-15
            listView1.Columns.Add("售货人", 100, HorizontalAlignment.Right);
            listView1.Visible = true;

            string ts1 = dtps1.Value.ToString();
            string te1 = dtpe1.Value.ToString();

            // The inner query keeps only rows whose sale date lies in the range, counting both
            // ends. The grouping then collapses each slip's item rows into one row per slip number
            // and seller.
            string sql = "select 单据编号,售货人 from (select * from sell_history where 销售日期 between @开始时间 and @结束时间)ss group by 单据编号,售货人";

            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Both parameters are typed DateTime, so the picker text is converted back to a
                // date when the command runs.
                cmd.Parameters.Add(new SqlParameter("@开始时间", System.Data.SqlDbType.DateTime, 8));
                cmd.Parameters["@开始时间"].Value = ts1;
                cmd.Parameters.Add(new SqlParameter("@结束时间", System.Data.SqlDbType.DateTime, 8));
                cmd.Parameters["@结束时间"].Value = te1;
                cmd.CommandText = sql;

                SqlDataReader rd = cmd.ExecuteReader();
                //循环读取加载表格
                while (rd.Read())
                {
                    ListViewItem list = new ListViewItem();//视图列表条目
                    list.SubItems.Clear();

                    // SubItems[0] is the item's own text and fills the first column. Each Add
                    // fills the next column in header order.
                    list.SubItems[0].Text = rd["单据编号"].ToString();
                    list.SubItems.Add(rd["售货人"].ToString());

                    listView1.Items.Add(list);
                }
                rd.Close();
                conn.Close();
            }

        }
        //打印销售单
        private void 打印销售单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Disabled while the report prints so the slip is not sent twice; both text and
                // state are restored afterwards, also when printing throws.
                打印销售单ToolStripMenuItem.Text = "正在打印请稍后......";
                打印销售单ToolStripMenuItem.Enabled = false;

                try
                {
                    int icount = 0;
                    // MultiSelect is false, so the first selected item is the only one. Its first
                    // column holds the slip number passed to the report.
                    icount = listView1.SelectedItems[0].Index;
                    string dno = listView1.Items[icount].SubItems[0].Text;

                    config.printsalRepot(dno);
                }
                finally
                {
                    打印销售单ToolStripMenuItem.Enabled = true;
                    打印销售单ToolStripMenuItem.Text = "打印销售单";
                }
            }
        }
        //销售流水
        private void 销售流水ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                int icount = 0;
                icount = listView1.SelectedItems[0].Index;
                // Column 0 holds the slip number and column 1 holds the seller, in the order the
                // headers are added in btnSeach1_Click.
                string danhao = listView1.Items[icount].SubItems[0].Text;
                string xiaoshouyuan = listView1.Items[icount].SubItems[1].Text;
                lblbc1.Text = "★销售流水记录★ 单据编号:" + danhao + "  售货人:" + xiaoshouyuan;


                // Clearing also drops the previous total row, so that row is never counted in the
                // new total.
                listView2.Clear();//清空
                listView2.GridLines = true;//显示网格
                listView2.FullRowSelect = true;//允许展示行内所有格式，否则只允许第一格可单击可编辑即指点击商品条码格才可编辑
                listView2.View = View.Details;
                listView2.Scrollable = true;
                listView2.MultiSelect = false;//不允许多选
                listView2.HeaderStyle = ColumnHeaderStyle.Nonclickable;//ListView表头的显示形式Nonclickable或者Clickable
                //加载列头
                listView2.Columns.Add("商品名称", 140, HorizontalAlignment.Right);//如果滚动条：-15
                listView2.Columns.Add("销售价格", 140, HorizontalAlignment.Right);
                listView2.Columns.Add("销售数量", 70, HorizontalAlignment.Right);
                listView2.Columns.Add("合计(元)", 80, HorizontalAlignment.Left);
                listView2.Visible = true;
                //键入SQL
                using (SqlConnection conn = config.connstr())
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "select 商品名称,销售价格,数量,总价 from sell_history where 单据编号=@单据编号";
                    cmd.Parameters.AddWithValue("@单据编号", danhao);
                    SqlDataReader rd = cmd.ExecuteReader();
                    //循环读取加载表格
                    while (rd.Read())
                    {
                        ListViewItem list = new ListViewItem();//视图列表条目
                        list.SubItems.Clear();

                        list.SubItems[0].Text = rd["商品名称"].ToString();
                        // The price and line total pass through config.cvToptwo before they are
                        // displayed. The quantity is shown as read.
                        list.SubItems.Add(config.cvToptwo(rd["销售价格"].ToString()));
                        list.SubItems.Add(rd["数量"].ToString());
                        list.SubItems.Add(config.cvToptwo(rd["总价"].ToString()));

                        listView2.Items.Add(list);
                    }
                    rd.Close();
                    conn.Close();
                }

                // The total is summed from the displayed line totals in column 3, so it parses the
                // formatted text. For example, lines showing 12.50 and 3.00 give 15.5, which is
                // formatted again for the total row. The loop runs before the total row is added,
                // so that row is not counted.
                double heji1 = 0;
                foreach (ListViewItem ltv in listView2.Items)
                {
                    heji1 = heji1 + Convert.ToDouble(ltv.SubItems[3].Text);
                }
                listView2.Items.Add(new ListViewItem(new String[] { "", "", "合计：", config.cvToptwo(heji1.ToString()) }));
                // The last item is the total row just added, and it is coloured to set it apart
                // from the line items.
                listView2.Items[listView2.Items.Count - 1].BackColor = Color.Coral;//设置内容背景色
            }
        }
    }
}

/*
 * Shows sales statistics from the sell_history table, using only rows whose 备注 is null, in one
 * ListView with three possible layouts: totals per product code, name and price; totals per
 * category; or every sale record in id order. Each count method clears the list, adds its own
 * columns, fills rows from a SqlDataReader and then adds a coral total row summing its money
 * column. Each toolbar button rebuilds its layout and then marks itself as the only checked
 * button. Load opens the per-product layout.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class tcScount : Form
    {
        public tcScount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load cannot call SingleCheck because it has no button as sender, so it sets the
        /// per-product button's check mark directly.
        /// </summary>
        private void tcScount_Load(object sender, EventArgs e)
        {
            countMname();
            tsbtnMname1.Checked = true;
        }

        private void countMname()  //按照商品名称分类
        {
            // Clear removes the columns as well as the items, so switching layouts never stacks
            // one view's columns onto another's.
            lvwCount1.Clear();

            lvwCount1.GridLines = true;//显示表格线
            lvwCount1.FullRowSelect = true;//选中行

            // Columns and grid lines only appear in Details view.
            lvwCount1.View = View.Details;
            lvwCount1.Scrollable = true;
            lvwCount1.MultiSelect = false;//单选
            lvwCount1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//列标题不可点击

            lvwCount1.Columns.Add("商品编号", 100, HorizontalAlignment.Right);
            lvwCount1.Columns.Add("商品名称", 140, HorizontalAlignment.Left);
            lvwCount1.Columns.Add("售销价格", 66, HorizontalAlignment.Left);
            lvwCount1.Columns.Add("销售数量", 66, HorizontalAlignment.Left);
            lvwCount1.Columns.Add("合计(元)", 66, HorizontalAlignment.Left);
            lvwCount1.Visible = true;

            // The using block disposes the connection even if the query throws; the reader is
            // closed by hand on the normal path only.
            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Grouping includes the price, so a product sold at 5 and later at 6 gives two
                // rows, each with its own summed quantity and total.
                cmd.CommandText = "select 商品编号,商品名称,销售价格,sum(数量) as 数量,sum(总价) as 总价 from sell_history where 备注 is null group by 商品编号,商品名称,销售价格";
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Clear();

                    // The first subitem is the item's own text and fills the first column; the
                    // later Adds follow the column order set above.
                    item.SubItems[0].Text = reader["商品编号"].ToString();
                    item.SubItems.Add(reader["商品名称"].ToString());
                    item.SubItems.Add(reader["销售价格"].ToString());
                    item.SubItems.Add(config.cvToptwo(reader["数量"].ToString()));
                    item.SubItems.Add(config.cvToptwo(reader["总价"].ToString()));

                    lvwCount1.Items.Add(item);
                }
                reader.Close();
                conn.Close();
            }

            //增加合计行
            double count = 0;
            // This runs before the total row exists, so only data rows are summed; with no sales
            // it still adds a total row built from 0.
            foreach (ListViewItem lvi in lvwCount1.Items)
            {
                count += Convert.ToDouble(lvi.SubItems[4].Text);
            }
            // "总计：" sits in the fourth column, so the label appears just left of the amount under
            // 合计(元).
            lvwCount1.Items.Add(new ListViewItem(new string[]{ "", "", "", "总计：", config.cvToptwo(count.ToString()) }));

            // Count - 1 is the total row just added, which is why the colouring must come right
            // after the Add.
            lvwCount1.Items[lvwCount1.Items.Count - 1].BackColor = System.Drawing.Color.Coral;  //用珊瑚色显示合计行
        }

        private void countType()  //按照商品类型分类
        {
            lvwCount1.Clear();

            lvwCount1.GridLines = true;//显示表格线
            lvwCount1.FullRowSelect = true;//选中行

            lvwCount1.View = View.Details;
            lvwCount1.Scrollable = true;
            lvwCount1.MultiSelect = false;//单选
            lvwCount1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//列标题不可点击

            lvwCount1.Columns.Add("商品分类", 400, HorizontalAlignment.Right);
            lvwCount1.Columns.Add("销售合计(元)", 100, HorizontalAlignment.Left);
            lvwCount1.Visible = true;

            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Grouping by category only gives two columns, so the total is read from index 1
                // below.
                cmd.CommandText = "select 商品分类,sum(总价) as 总价 from sell_history where 备注 is null group by 商品分类";
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Clear();

                    item.SubItems[0].Text = reader["商品分类"].ToString();
                    item.SubItems.Add(config.cvToptwo(reader["总价"].ToString()));

                    lvwCount1.Items.Add(item);
                }
                reader.Close();
                conn.Close();
            }

            //增加合计行
            double count = 0;
            foreach (ListViewItem lvi in lvwCount1.Items)
            {
                count += Convert.ToDouble(lvi.SubItems[1].Text);
            }
            // The label takes the category column, and the sum goes under 销售合计(元).
            lvwCount1.Items.Add(new ListViewItem(new string[] { "合计：", config.cvToptwo(count.ToString()) }));

            lvwCount1.Items[lvwCount1.Items.Count - 1].BackColor = System.Drawing.Color.Coral;  //用珊瑚色显示合计行
        }

        private void countRecord()  //按照销售流水
        {
            lvwCount1.Clear();

            lvwCount1.GridLines = true;//显示表格线
            lvwCount1.FullRowSelect = true;//选中行

            lvwCount1.View = View.Details;
            lvwCount1.Scrollable = true;
            lvwCount1.MultiSelect = false;//单选
            lvwCount1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//列标题不可点击

            lvwCount1.Columns.Add("商品名称", 140, HorizontalAlignment.Right);
            lvwCount1.Columns.Add("销售日期", 140, HorizontalAlignment.Right);
            lvwCount1.Columns.Add("销售数量", 70, HorizontalAlignment.Right);
            lvwCount1.Columns.Add("销售价格", 70, HorizontalAlignment.Right);
            lvwCount1.Columns.Add("合计(元)", 80, HorizontalAlignment.Left);
            lvwCount1.Visible = true;

            using (SqlConnection conn = config.connstr())
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // No grouping here: one row per sale, ordered by id so rows show in the order they
                // were stored.
                cmd.CommandText = "select 商品名称,销售日期,数量,销售价格,总价 from sell_history where 备注 is null order by id";
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Clear();

                    item.SubItems[0].Text = reader["商品名称"].ToString();
                    item.SubItems.Add(reader["销售日期"].ToString());
                    // Unlike the grouped view, quantity is shown as the database returns it,
                    // without cvToptwo.
                    item.SubItems.Add(reader["数量"].ToString());
                    item.SubItems.Add(config.cvToptwo(reader["销售价格"].ToString()));
                    item.SubItems.Add(config.cvToptwo(reader["总价"].ToString()));

                    lvwCount1.Items.Add(item);
                }
                reader.Close();
                conn.Close();
            }

            //增加合计行
            double count = 0;
            foreach (ListViewItem lvi in lvwCount1.Items)
            {
                count += Convert.ToDouble(lvi.SubItems[4].Text);
            }
            lvwCount1.Items.Add(new ListViewItem(new string[] { "", "", "", "合计：", config.cvToptwo(count.ToString()) }));

            lvwCount1.Items[lvwCount1.Items.Count - 1].BackColor = System.Drawing.Color.Coral;  //用珊瑚色显示合计行
        }

        /// <summary>
        /// Makes the three layout buttons act like radio buttons: all are unchecked, then the
        /// sender is checked. The cast means sender must be a ToolStripButton.
        /// </summary>
        private void SingleCheck(object sender)
        {
            tsbtnMname1.Checked = false;
            tsbtnMtype1.Checked = false;
            tsbtnSrecord1.Checked = false;

            ((ToolStripButton)sender).Checked = true;
        }

        /// <summary>
        /// The list is rebuilt before the check mark moves, so if the query throws, the previously
        /// checked button stays checked.
        /// </summary>
        private void tsbtnMname1_Click(object sender, EventArgs e)
        {
            countMname();
            SingleCheck(sender);
        }

        private void tsbtnMtype1_Click(object sender, EventArgs e)
        {
            countType();
            SingleCheck(sender);
        }

        private void tsbtnSrecord1_Click(object sender, EventArgs e)
        {
            countRecord();
            SingleCheck(sender);
        }
    }
}

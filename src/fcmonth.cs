using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class fcmonth : Form
    {
        public fcmonth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按所选年月统计每种商品的销售数量、销售金额、成本和利润, 末行为合计
        /// </summary>
        private void btnSeach1_Click(object sender, EventArgs e)
        {
            lvwMonth1.Clear();
            lvwMonth1.GridLines = true;//显示表格线
            lvwMonth1.FullRowSelect = true;//选中行
            lvwMonth1.View = View.Details;
            lvwMonth1.Scrollable = true;
            lvwMonth1.MultiSelect = false;//单选
            lvwMonth1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//列标题不可点击
            lvwMonth1.Columns.Add("商品名称", 140, HorizontalAlignment.Left);
            lvwMonth1.Columns.Add("销售数量", 70, HorizontalAlignment.Right);
            lvwMonth1.Columns.Add("销售金额", 80, HorizontalAlignment.Right);
            lvwMonth1.Columns.Add("成本", 80, HorizontalAlignment.Right);
            lvwMonth1.Columns.Add("利润", 80, HorizontalAlignment.Right);
            lvwMonth1.Visible = true;

            //本月1日至下月1日
            DateTime dstr = new DateTime(dtpMonth1.Value.Year, dtpMonth1.Value.Month, 1);

            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 商品名称,sum(数量) as 数量,sum(总价) as 总价,sum(成本) as 成本 from sell_history where 销售日期>=@开始日期 and 销售日期<@结束日期 group by 商品名称 order by 商品名称";
            cmd.Parameters.Add(new SqlParameter("@开始日期", SqlDbType.DateTime, 8));
            cmd.Parameters["@开始日期"].Value = dstr;
            cmd.Parameters.Add(new SqlParameter("@结束日期", SqlDbType.DateTime, 8));
            cmd.Parameters["@结束日期"].Value = dstr.AddMonths(1);
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                string s1 = config.cvToptwo(sdr["总价"].ToString());
                string s2 = config.cvToptwo(sdr["成本"].ToString());
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["数量"].ToString());
                lvi.SubItems.Add(s1);
                lvi.SubItems.Add(s2);
                lvi.SubItems.Add(config.cvToptwo((Convert.ToDecimal(s1) - Convert.ToDecimal(s2)).ToString()));
                lvwMonth1.Items.Add(lvi);
            }
            sdr.Close();
            conn.Close();

            //增加合计行
            decimal n1 = 0, n2 = 0, n3 = 0;
            foreach (ListViewItem lvi in lvwMonth1.Items)
            {
                n1 += Convert.ToDecimal(lvi.SubItems[2].Text);
                n2 += Convert.ToDecimal(lvi.SubItems[3].Text);
                n3 += Convert.ToDecimal(lvi.SubItems[4].Text);
            }
            lvwMonth1.Items.Add(new ListViewItem(new string[] { "", "合计：", config.cvToptwo(n1.ToString()), config.cvToptwo(n2.ToString()), config.cvToptwo(n3.ToString()) }));
            lvwMonth1.Items[lvwMonth1.Items.Count - 1].BackColor = Color.Coral;  //用珊瑚色显示合计行
        }
    }
}

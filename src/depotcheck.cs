using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class depotcheck : Form
    {
        public depotcheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出每种商品的仓库库存、前台库存、合计及其成本金额和零售金额, 末行为合计
        /// </summary>
        private void depotcheck_Load(object sender, EventArgs e)
        {
            lvwCheck1.Clear();
            lvwCheck1.GridLines = true;//显示表格线
            lvwCheck1.FullRowSelect = true;//选中行
            lvwCheck1.View = View.Details;
            lvwCheck1.Scrollable = true;
            lvwCheck1.MultiSelect = false;//单选
            lvwCheck1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//列标题不可点击
            lvwCheck1.Columns.Add("商品名称", 140, HorizontalAlignment.Left);
            lvwCheck1.Columns.Add("仓库库存", 70, HorizontalAlignment.Right);
            lvwCheck1.Columns.Add("前台库存", 70, HorizontalAlignment.Right);
            lvwCheck1.Columns.Add("库存合计", 70, HorizontalAlignment.Right);
            lvwCheck1.Columns.Add("成本金额", 90, HorizontalAlignment.Right);
            lvwCheck1.Columns.Add("零售金额", 90, HorizontalAlignment.Right);
            lvwCheck1.Visible = true;

            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select depot_center.商品名称,depot_center.成本,depot_center.价格,depot_center.库存数量,depot_counter.库存数量 from depot_center,depot_counter where depot_center.商品名称=depot_counter.商品名称 order by depot_center.商品编号";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                int num = Convert.ToInt32(sdr[3]) + Convert.ToInt32(sdr[4]);//仓库+前台
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr[3].ToString());//仓库库存
                lvi.SubItems.Add(sdr[4].ToString());//前台库存
                lvi.SubItems.Add(num.ToString());
                lvi.SubItems.Add(config.cvToptwo((Convert.ToDecimal(sdr["成本"]) * num).ToString()));
                lvi.SubItems.Add(config.cvToptwo((Convert.ToDecimal(sdr["价格"]) * num).ToString()));
                lvwCheck1.Items.Add(lvi);
            }
            sdr.Close();
            conn.Close();

            //增加合计行
            decimal n1 = 0, n2 = 0;
            foreach (ListViewItem lvi in lvwCheck1.Items)
            {
                n1 += Convert.ToDecimal(lvi.SubItems[4].Text);
                n2 += Convert.ToDecimal(lvi.SubItems[5].Text);
            }
            lvwCheck1.Items.Add(new ListViewItem(new string[] { "", "", "", "合计：", config.cvToptwo(n1.ToString()), config.cvToptwo(n2.ToString()) }));
            lvwCheck1.Items[lvwCheck1.Items.Count - 1].BackColor = Color.Coral;  //用珊瑚色显示合计行
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class fdepotgoods : Form
    {
        public fdepotgoods()
        {
            InitializeComponent();
        }

        private void fdepotgoods_Load(object sender, EventArgs e)
        {
            cbxType1.SelectedIndex = 0;
        }

        /// <summary>
        /// 按日期(整天)和类型(入库/退货/提货/返仓)查询库存记录, 末行为数量合计
        /// </summary>
        private void btnSeach1_Click(object sender, EventArgs e)
        {
            lvwDepot1.Clear();
            lvwDepot1.GridLines = true;//显示表格线
            lvwDepot1.FullRowSelect = true;//选中行
            lvwDepot1.View = View.Details;
            lvwDepot1.Scrollable = true;
            lvwDepot1.MultiSelect = false;//单选
            lvwDepot1.HeaderStyle = ColumnHeaderStyle.Nonclickable;//列标题不可点击

            string sql;
            switch (cbxType1.Text)
            {
                case "入库":
                    sql = "select 商品名称,进货数量,赠送数量,进货单位,单位,进货日期,进货人,审批人 from stock_history where 进货日期>=@开始日期 and 进货日期<@结束日期 order by id";
                    break;
                case "退货":
                    sql = "select 商品名称,退货数量,进货单位,单位,退货日期,退货人,审批人 from stock_cancel where 退货日期>=@开始日期 and 退货日期<@结束日期 order by id";
                    break;
                default://提货、返仓
                    sql = "select 商品名称,数量,进货单位,单位,日期,填单,确认 from CDepotInRe where 操作=@操作 and 日期>=@开始日期 and 日期<@结束日期 order by id";
                    break;
            }

            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add(new SqlParameter("@操作", SqlDbType.NVarChar, 50));
            cmd.Parameters["@操作"].Value = cbxType1.Text;
            cmd.Parameters.Add(new SqlParameter("@开始日期", SqlDbType.DateTime, 8));
            cmd.Parameters["@开始日期"].Value = dtps1.Value.Date;
            cmd.Parameters.Add(new SqlParameter("@结束日期", SqlDbType.DateTime, 8));
            cmd.Parameters["@结束日期"].Value = dtpe1.Value.Date.AddDays(1);//结束日当天整天
            SqlDataReader sdr = cmd.ExecuteReader();
            //列名即列标题, 商品名称和日期列宽些
            for (int i = 0; i < sdr.FieldCount; i++)
            {
                lvwDepot1.Columns.Add(sdr.GetName(i), (i == 0 || sdr.GetFieldType(i) == typeof(DateTime)) ? 140 : 70, HorizontalAlignment.Left);
            }
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems[0].Text = sdr[0].ToString();
                for (int i = 1; i < sdr.FieldCount; i++)
                {
                    lvi.SubItems.Add(sdr[i].ToString());//未审批时审批人为空
                }
                lvwDepot1.Items.Add(lvi);
            }
            sdr.Close();
            conn.Close();

            //增加合计行: 各"数量"列求和
            string[] total = new string[lvwDepot1.Columns.Count];
            total[0] = "合计：";
            for (int i = 1; i < total.Length; i++)
            {
                total[i] = "";
                if (lvwDepot1.Columns[i].Text.EndsWith("数量"))
                {
                    int n = 0;
                    foreach (ListViewItem lvi in lvwDepot1.Items)
                    {
                        n += Convert.ToInt32(lvi.SubItems[i].Text);
                    }
                    total[i] = n.ToString();
                }
            }
            lvwDepot1.Items.Add(new ListViewItem(total));
            lvwDepot1.Items[lvwDepot1.Items.Count - 1].BackColor = Color.Coral;  //用珊瑚色显示合计行
        }
    }
}

/*
 * Closes a sales shift and hands the till to the next user. On load, the form totals revenue and
 * cost of every sell_history row whose 备注 is still null, meaning sales not yet stamped with a
 * shift id. Confirming checks the handed-in amount and the successor's credentials, then writes a
 * per-product snapshot, stamps the pending sales, records a summary row, prints the report and
 * switches config.user to the successor. GetForm must be called before confirming, because
 * mf.power() is called without a null check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class change : Form
    {
        mainMdis mf;

        public change()
        {
            InitializeComponent();
        }

        public void GetForm(mainMdis f)
        {
            mf = f;
        }

        private void change_Load(object sender, EventArgs e)
        {
            lblUser1.Text = config.user.upuserName;
            lblDate1.Text = config.user.upcdate;
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select sum(总价) as 总价,sum(成本) as 成本 from sell_history where 备注 is null";
            SqlDataReader dr = cmd.ExecuteReader();
            dr.Read();
            // SUM over no rows yields null, which reads as an empty string; cvToptwo turns that
            // into "0.00".
            lblIncome1.Text = config.cvToptwo(dr["总价"].ToString());
            lblCost1.Text = config.cvToptwo(dr["成本"].ToString());
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// 确认交班
        /// </summary>
        private void btnOk1_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(tbxMoney1.Text, out decimal money))
            {
                MessageBox.Show("上交金额必须是数字", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string name = tbxUsername1.Text.Trim();
            // A null group means the name and password did not match, and nothing is written in
            // that case.
            string group = login.ReadGroup(name, tbxUserPwd1.Text);
            if (group == null)
            {
                MessageBox.Show("接班人名称或密码错误", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // 日期取到整秒, 使存入后读出的文字与计算班次时的文字一致
            DateTime dstr = Convert.ToDateTime(config.user.upcdate);
            DateTime dend = Convert.ToDateTime(DateTime.Now.ToString());
            string user = config.user.upuserName;
            // The shift id is the MD5 of user, start and end joined by "&". This 32-character hex
            // string ties together the sell_stat rows, the stamped sales and the printed report.
            string sign = config.GetMd5(user + "&" + dstr.ToString() + "&" + dend.ToString());
            cmd.Parameters.Add("@班次", SqlDbType.NVarChar, 50).Value = sign;
            cmd.Parameters.Add("@售货人", SqlDbType.NVarChar, 50).Value = user;
            // The labels hold text formatted to two decimals, such as "12.50", which the Money
            // parameter converts when the command runs.
            cmd.Parameters.Add("@销售收入", SqlDbType.Money, 8).Value = lblIncome1.Text;
            cmd.Parameters.Add("@成本", SqlDbType.Money, 8).Value = lblCost1.Text;
            cmd.Parameters.Add("@上交金额", SqlDbType.Money, 8).Value = money;
            cmd.Parameters.Add("@开始日期", SqlDbType.DateTime, 8).Value = dstr;
            cmd.Parameters.Add("@交班日期", SqlDbType.DateTime, 8).Value = dend;
            // 每种商品一行本班统计, 本班销售取未交班的销售记录
            cmd.CommandText = "insert into sell_stat(班次,商品编号,商品名称,商品分类,售价,仓库库存,本班库存,本班销售,销售金额,进货单位,单位,每箱数量) " +
                "select @班次,depot_center.商品编号,depot_center.商品名称,depot_center.商品分类,depot_center.价格,depot_center.库存数量,depot_counter.库存数量,isnull(s.数量,0),isnull(s.总价,0),depot_center.进货单位,depot_center.单位,convert(integer,depot_center.备注) " +
                "from depot_center inner join depot_counter on depot_center.商品名称=depot_counter.商品名称 " +
                "left join (select 商品名称,sum(数量) as 数量,sum(总价) as 总价 from sell_history where 备注 is null group by 商品名称) s on s.商品名称=depot_center.商品名称";
            // Products with no pending sales get 0 sold and 0 amount from isnull. The snapshot
            // must run before the update below, since that update takes the rows it aggregates out
            // of the null-备注 set.
            cmd.ExecuteNonQuery();
            cmd.CommandText = "update sell_history set 备注=@班次 where 备注 is null";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "insert into sell_statistic(售货人,销售收入,成本,上交金额,开始日期,交班日期,结束日期) values(@售货人,@销售收入,@成本,@上交金额,@开始日期,@交班日期,@交班日期)";
            cmd.ExecuteNonQuery();
            conn.Close();

            // The report is read back from sell_stat by the shift id, so it must come after the
            // inserts above.
            config.printtoRepot(user, dstr.ToString(), dend.ToString(), sign);
            config.user.userName = name;
            config.user.userGroup = group;
            config.user.upuserName = name;
            // The successor's shift starts at this handover instant, which becomes dstr the next
            // time a shift is closed.
            config.user.upcdate = dend.ToString();
            mf.power();
            MessageBox.Show("交班成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}

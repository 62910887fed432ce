/*
 * Clears transaction records and resets stock after a confirmation. One batch deletes the history
 * tables and sets 库存数量 to 0 in depot_center and depot_counter, leaving product and category rows
 * in place.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class initialisedata : Form
    {
        public initialisedata()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化数据库: 删除业务记录, 库存清零, 保留用户、用户组、分类和商品定义
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInit1_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter alone does not wipe any data.
            if (MessageBox.Show("是否初始化数据库?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // In the two depot tables only the stock counts change, so the defined products
                // remain with zero stock.
                cmd.CommandText = "delete from sell_history;delete from sell_statistic;delete from sell_stat;delete from stock_history;delete from stock_cancel;delete from CDepotInRe;update depot_center set 库存数量=0;update depot_counter set 库存数量=0;";
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("数据库初始化完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}

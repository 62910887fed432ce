/*
 * Keeps the product definitions shown in a details list in step with the database. On load it
 * fills the category drop-down, then fills the list from depot_center joined to depot_counter on
 * product name. Selecting a row copies its cells into the edit boxes. Add, modify and delete each
 * validate or confirm first, then write both tables in one batch keyed by product name, then
 * reload the list. checkInput must pass before addParameters runs, because addParameters converts
 * the price and box-count text with no guard of its own.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace 商品管理软件
{
    public partial class goodscenter : Form
    {
        public goodscenter()
        {
            InitializeComponent();
        }

        private void goodscenter_Load(object sender, EventArgs e)
        {
            // Categories are loaded first, so the drop-down already holds its items before any row
            // selection sets its text.
            ReadType();
            ReadDatatolv();
        }
        #region 读取商品分类
        private void ReadType()
        {
            cbxType1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 商品分类 from commodity_class order by id";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                cbxType1.Items.Add(sdr["商品分类"].ToString());
            }
            sdr.Close();
            conn.Close();
        }
        #endregion
        #region 读取商品信息
        private void ReadDatatolv()
        {
            lvwMCenter1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // The inner join lists a product only when a row with the same name exists in both
            // tables, which is why add, modify and delete always touch both. The 备注 column holds
            // the per-box count.
            cmd.CommandText = "select depot_center.商品名称,depot_center.商品编号,depot_center.商品分类,depot_center.价格,depot_center.成本,depot_center.进货价格,depot_center.单位,depot_center.进货单位,depot_center.备注,depot_center.库存数量,depot_counter.库存数量 from depot_center inner join depot_counter on depot_center.商品名称=depot_counter.商品名称 order by depot_center.商品编号";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();//清除临时item 
                // The first sub-item is the item's Text, which the modify and delete handlers read
                // back as the product-name key.
                lvi.SubItems[0].Text = sdr["商品名称"].ToString();
                lvi.SubItems.Add(sdr["商品编号"].ToString());
                lvi.SubItems.Add(sdr["商品分类"].ToString());
                // Money columns pass through config.cvToptwo before display; the other columns are
                // shown as read.
                lvi.SubItems.Add(config.cvToptwo(sdr["价格"].ToString()));
                lvi.SubItems.Add(config.cvToptwo(sdr["成本"].ToString()));
                lvi.SubItems.Add(config.cvToptwo(sdr["进货价格"].ToString()));
                lvi.SubItems.Add(sdr["单位"].ToString());
                lvi.SubItems.Add(sdr["进货单位"].ToString());
                lvi.SubItems.Add(sdr["备注"].ToString());//每箱数量
                // Both joined tables return a column named 库存数量, so the two stock figures are read
                // by position: 9 is depot_center's and 10 is depot_counter's.
                lvi.SubItems.Add(sdr[9].ToString());//仓库库存
                lvi.SubItems.Add(sdr[10].ToString());//前台库存
                lvwMCenter1.Items.Add(lvi);
            }
            sdr.Close();
            conn.Close();
        }
        #endregion
        #region 选中商品
        private void lvwMCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This event is also raised when a row is deselected; with nothing selected, the boxes
            // keep their last values.
            if (lvwMCenter1.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvwMCenter1.SelectedItems[0];
                tbxName1.Text = lvi.SubItems[0].Text;
                tbxNumber1.Text = lvi.SubItems[1].Text;
                cbxType1.Text = lvi.SubItems[2].Text;
                tbxPrice1.Text = lvi.SubItems[3].Text;
                tbxCost1.Text = lvi.SubItems[4].Text;
                tbxInprice1.Text = lvi.SubItems[5].Text;
                tbxUnit1.Text = lvi.SubItems[6].Text;
                tbxInunit1.Text = lvi.SubItems[7].Text;
                // Sub-item 8 is the box count stored in 备注, matching the order in which
                // ReadDatatolv builds each item.
                tbxBoxnum1.Text = lvi.SubItems[8].Text;
            }
        }
        #endregion
        #region 检查输入
        /// <summary>
        /// 检查输入,oldName为修改前的商品名称(添加时为null)
        /// </summary>
        private bool checkInput(string oldName)
        {
            string name = tbxName1.Text.Trim();
            decimal d;
            int n;
            if (name == "")
            {
                MessageBox.Show("商品名称不能为空", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // When adding, oldName is null, so the duplicate check always runs. When modifying,
            // keeping the same name skips the check, so a product does not collide with itself;
            // renaming A to an existing B is still rejected.
            if (name != oldName)
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select count(1) from depot_center where 商品名称=@商品名称";
                cmd.Parameters.Add("@商品名称", SqlDbType.NVarChar, 100).Value = name;
                int k = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();
                if (k > 0)
                {
                    MessageBox.Show("【" + name + "】已存在", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // These parses only validate and their values are discarded; addParameters converts
            // the same text again and relies on this check having passed. Parsing follows the
            // current culture.
            if (!decimal.TryParse(tbxPrice1.Text, out d) || !decimal.TryParse(tbxCost1.Text, out d) || !decimal.TryParse(tbxInprice1.Text, out d))
            {
                MessageBox.Show("价格、成本和进货价格必须是数字", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!int.TryParse(tbxBoxnum1.Text, out n))
            {
                MessageBox.Show("每箱数量必须是整数", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 商品信息参数
        /// </summary>
        private void addParameters(SqlCommand cmd)
        {
            // The insert and the update share this parameter set, so their SQL must use these
            // names. Name, number and units are trimmed; the category text is not.
            cmd.Parameters.Add("@商品名称", SqlDbType.NVarChar, 100).Value = tbxName1.Text.Trim();
            cmd.Parameters.Add("@商品编号", SqlDbType.NVarChar, 50).Value = tbxNumber1.Text.Trim();
            cmd.Parameters.Add("@商品分类", SqlDbType.NVarChar, 50).Value = cbxType1.Text;
            cmd.Parameters.Add("@价格", SqlDbType.Money, 8).Value = Convert.ToDecimal(tbxPrice1.Text);
            cmd.Parameters.Add("@成本", SqlDbType.Money, 8).Value = Convert.ToDecimal(tbxCost1.Text);
            cmd.Parameters.Add("@进货价格", SqlDbType.Money, 8).Value = Convert.ToDecimal(tbxInprice1.Text);
            cmd.Parameters.Add("@单位", SqlDbType.NVarChar, 10).Value = tbxUnit1.Text.Trim();
            cmd.Parameters.Add("@进货单位", SqlDbType.NVarChar, 10).Value = tbxInunit1.Text.Trim();
            // The box count is stored as text after an int round trip, so "012" is saved as "12".
            cmd.Parameters.Add("@备注", SqlDbType.NVarChar, 50).Value = Convert.ToInt32(tbxBoxnum1.Text).ToString();//每箱数量
        }
        #endregion
        #region 添加商品
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            if (checkInput(null))
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Both rows start at stock 0, and the depot_counter row is needed for the product
                // to appear in the joined list.
                cmd.CommandText = "insert into depot_center(商品名称,商品编号,商品分类,价格,成本,进货价格,库存数量,单位,进货单位,备注) values(@商品名称,@商品编号,@商品分类,@价格,@成本,@进货价格,0,@单位,@进货单位,@备注);" +
                    "insert into depot_counter(商品名称,商品编号,商品分类,库存数量) values(@商品名称,@商品编号,@商品分类,0)";
                addParameters(cmd);
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("商品添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadDatatolv();
            }
        }
        #endregion
        #region 修改商品
        private void btnMid1_Click(object sender, EventArgs e)
        {
            if (lvwMCenter1.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要修改的商品", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The key is the name shown in the list, not the edited text box, so the where clauses
            // still find the row when the name is being changed.
            string oldName = lvwMCenter1.SelectedItems[0].Text;
            if (checkInput(oldName))
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Both tables are renamed together, so the name join in ReadDatatolv keeps
                // matching.
                cmd.CommandText = "update depot_center set 商品名称=@商品名称,商品编号=@商品编号,商品分类=@商品分类,价格=@价格,成本=@成本,进货价格=@进货价格,单位=@单位,进货单位=@进货单位,备注=@备注 where 商品名称=@原名称;" +
                    "update depot_counter set 商品名称=@商品名称,商品编号=@商品编号,商品分类=@商品分类 where 商品名称=@原名称";
                addParameters(cmd);
                // @原名称 is added after the shared parameters and is used only by the where clauses.
                cmd.Parameters.Add("@原名称", SqlDbType.NVarChar, 100).Value = oldName;
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadDatatolv();
            }
        }
        #endregion
        #region 删除商品
        private void btnDel1_Click(object sender, EventArgs e)
        {
            if (lvwMCenter1.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的商品", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string name = lvwMCenter1.SelectedItems[0].Text;
            // The second button, Cancel, is the default, so pressing Enter does not delete.
            if (MessageBox.Show("是否要删除【" + name + "】?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Rows are removed from both tables by name, and the list is then reloaded from
                // the database.
                cmd.CommandText = "delete from depot_center where 商品名称=@商品名称;delete from depot_counter where 商品名称=@商品名称";
                cmd.Parameters.Add("@商品名称", SqlDbType.NVarChar, 100).Value = name;
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadDatatolv();
            }
        }
        #endregion
    }
}

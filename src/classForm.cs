/*
 * Maintains the commodity_class table of category names, each with an image. The list shows id,
 * name and image file name, and selecting a row fills the editor with the name and the image's
 * full path under typeimg in the startup folder. Add and edit both go through copyImage, which
 * validates the inputs and copies the chosen picture into typeimg before the database write,
 * storing only the file name. Every successful change reloads the list with ReadClass.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace 商品管理软件
{
    public partial class classForm : Form
    {
        public classForm()
        {
            InitializeComponent();
        }

        private void classForm_Load(object sender, EventArgs e)
        {
            ReadClass();
        }
        #region 读取商品分类
        private void ReadClass()
        {
            lvwClass1.Items.Clear();
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // Ordering by id keeps the list stable across reloads; subitem 0 holds the id that
            // edit and delete parse back as the key.
            cmd.CommandText = "select id,商品分类,图片 from commodity_class order by id";
            SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();//清除临时item 
                lvi.SubItems[0].Text = sdr["id"].ToString();
                lvi.SubItems.Add(sdr["商品分类"].ToString());
                lvi.SubItems.Add(sdr["图片"].ToString());
                lvwClass1.Items.Add(lvi);
            }
            sdr.Close();
            conn.Close();
        }
        #endregion
        #region 选中分类
        private void lvwClass1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwClass1.SelectedItems.Count > 0)
            {
                tbxName1.Text = lvwClass1.SelectedItems[0].SubItems[1].Text;
                // Pointing the path into typeimg lets an unchanged image pass copyImage without a
                // copy.
                tbxImage1.Text = Path.Combine(Application.StartupPath, "typeimg", lvwClass1.SelectedItems[0].SubItems[2].Text);
            }
        }
        #endregion
        #region 选择图片
        private void btnBrowse1_Click(object sender, EventArgs e)
        {
            if (ofdImage1.ShowDialog() == DialogResult.OK)
            {
                tbxImage1.Text = ofdImage1.FileName;
            }
        }
        /// <summary>
        /// 检查输入,并把图片复制到typeimg目录,返回图片文件名
        /// </summary>
        private string copyImage()
        {
            if (tbxName1.Text.Trim() == "")
            {
                MessageBox.Show("分类名称不能为空", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Null tells both callers to stop without touching the database.
                return null;
            }
            if (tbxImage1.Text == "")
            {
                MessageBox.Show("请选择图片", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            string file = Path.GetFileName(tbxImage1.Text);
            string dest = Path.Combine(Application.StartupPath, "typeimg", file);
            // Comparing full paths skips copying a file onto itself when the image already lives
            // in typeimg, as after selecting an existing category.
            if (Path.GetFullPath(tbxImage1.Text) != Path.GetFullPath(dest))
            {
                // Overwrite is on, so a different picture with the same file name replaces the one
                // in typeimg for every category that stores that name.
                File.Copy(tbxImage1.Text, dest, true);
            }
            return file;
        }
        #endregion
        #region 添加分类
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            // The file is copied before the insert, so a failing insert leaves the copy in
            // typeimg.
            string file = copyImage();
            if (file != null)
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "insert into commodity_class(商品分类,图片) values(@商品分类,@图片)";
                cmd.Parameters.Add("@商品分类", SqlDbType.NVarChar, 50).Value = tbxName1.Text.Trim();
                cmd.Parameters.Add("@图片", SqlDbType.NVarChar, 100).Value = file;
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("分类添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadClass();
            }
        }
        #endregion
        #region 修改分类
        private void btnMid1_Click(object sender, EventArgs e)
        {
            // Selection is checked first, so no image is copied for an edit that cannot proceed.
            if (lvwClass1.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要修改的分类", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string file = copyImage();
            if (file != null)
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                //分类改名时商品的分类随之修改
                cmd.CommandText = "update commodity_class set 商品分类=@商品分类,图片=@图片 where id=@id;" +
                    "update depot_center set 商品分类=@商品分类 where 商品分类=@原分类;" +
                    "update depot_counter set 商品分类=@商品分类 where 商品分类=@原分类";
                cmd.Parameters.Add("@商品分类", SqlDbType.NVarChar, 50).Value = tbxName1.Text.Trim();
                cmd.Parameters.Add("@图片", SqlDbType.NVarChar, 100).Value = file;
                cmd.Parameters.Add("@id", SqlDbType.Int, 4).Value = Convert.ToInt32(lvwClass1.SelectedItems[0].Text);
                // The old name comes from the list row, not the database. All three statements run
                // as one batch, so products in depot_center and depot_counter filed under the old
                // name follow the rename.
                cmd.Parameters.Add("@原分类", SqlDbType.NVarChar, 50).Value = lvwClass1.SelectedItems[0].SubItems[1].Text;
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadClass();
            }
        }
        #endregion
        #region 删除分类
        private void btnDel1_Click(object sender, EventArgs e)
        {
            if (lvwClass1.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的分类", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Button2 makes Cancel the default, so pressing Enter does not delete.
            if (MessageBox.Show("是否要删除该分类?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                SqlConnection conn = config.connstr();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Only the category row is removed; products keep their 商品分类 text and the image
                // file stays in typeimg.
                cmd.CommandText = "delete from commodity_class where id=@id";
                cmd.Parameters.Add("@id", SqlDbType.Int, 4).Value = Convert.ToInt32(lvwClass1.SelectedItems[0].Text);
                cmd.ExecuteNonQuery();
                conn.Close();
                MessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadClass();
            }
        }
        #endregion
    }
}

/*
 * Modal payment dialog that shows the fixed amount due and recomputes the change as cash is typed.
 * It returns DialogResult.OK only when the entry parses and covers the total; the Cancel button
 * closes it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace 商品管理软件.checkout
{
    /// <summary>
    /// 结账: 显示应收金额, 输入实收金额, 显示找零
    /// </summary>
    public partial class payForm : Form
    {
        private decimal total;//应收金额
        public payForm(decimal total)
        {
            InitializeComponent();
            this.total = total;
            lblTotal1.Text = config.cvToptwo(total.ToString()) + "元";
        }

        private void tbxCash1_TextChanged(object sender, EventArgs e)
        {
            decimal cash;
            if (decimal.TryParse(tbxCash1.Text.Trim(), out cash) && cash >= total)
            {
                // For example, with 37.5 due, typing "50" shows "12.50元", while a short or
                // unparseable entry clears the label.
                lblChange1.Text = config.cvToptwo((cash - total).ToString()) + "元";//找零
            }
            else
            {
                lblChange1.Text = "";
            }
        }

        private void btnOk1_Click(object sender, EventArgs e)
        {
            decimal cash;
            if (!decimal.TryParse(tbxCash1.Text.Trim(), out cash))
            {
                MessageBox.Show("实收金额必须是数字!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cash < total)
            {
                MessageBox.Show("实收金额不能少于应收金额!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}

/*
 * Printer settings dialog for the A4 report printer and the sales-slip printer. Load fills both
 * combo boxes with the installed printer names, then shows the current choice from
 * config.printerName. Save writes the combo text to application settings.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace 商品管理软件
{
    public partial class printSet : Form
    {
        public printSet()
        {
            InitializeComponent();
        }

        private void printSet_Load(object sender, EventArgs e)
        {
            foreach (string s in PrinterSettings.InstalledPrinters)
            {
                cbxA4Printer1.Items.Add(s);
                cbxSalPrinter1.Items.Add(s);
            }
            // Text is set rather than SelectedItem, so a stored name that is no longer installed
            // still appears.
            cbxA4Printer1.Text = config.printerName("A4");
            cbxSalPrinter1.Text = config.printerName("小票");
        }
        /// <summary>
        /// 保存打印机设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave1_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.A4Printer = cbxA4Printer1.Text;
            Properties.Settings.Default.SalPrinter = cbxSalPrinter1.Text;
            // Save persists the settings so the choices outlast the current run.
            Properties.Settings.Default.Save();
            MessageBox.Show("打印设置保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}

namespace 商品管理软件
{
    partial class printSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxA4Printer1 = new System.Windows.Forms.ComboBox();
            this.cbxSalPrinter1 = new System.Windows.Forms.ComboBox();
            this.btnSave1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "A4报表打印机：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "销售小票打印机：";
            // 
            // cbxA4Printer1
            // 
            this.cbxA4Printer1.FormattingEnabled = true;
            this.cbxA4Printer1.Location = new System.Drawing.Point(119, 17);
            this.cbxA4Printer1.Name = "cbxA4Printer1";
            this.cbxA4Printer1.Size = new System.Drawing.Size(200, 20);
            this.cbxA4Printer1.TabIndex = 1;
            // 
            // cbxSalPrinter1
            // 
            this.cbxSalPrinter1.FormattingEnabled = true;
            this.cbxSalPrinter1.Location = new System.Drawing.Point(119, 53);
            this.cbxSalPrinter1.Name = "cbxSalPrinter1";
            this.cbxSalPrinter1.Size = new System.Drawing.Size(200, 20);
            this.cbxSalPrinter1.TabIndex = 3;
            // 
            // btnSave1
            // 
            this.btnSave1.Location = new System.Drawing.Point(244, 89);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(75, 23);
            this.btnSave1.TabIndex = 4;
            this.btnSave1.Text = "保存";
            this.btnSave1.UseVisualStyleBackColor = true;
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // printSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 126);
            this.Controls.Add(this.btnSave1);
            this.Controls.Add(this.cbxSalPrinter1);
            this.Controls.Add(this.cbxA4Printer1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "printSet";
            this.Text = "打印设置";
            this.Load += new System.EventHandler(this.printSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxA4Printer1;
        private System.Windows.Forms.ComboBox cbxSalPrinter1;
        private System.Windows.Forms.Button btnSave1;
    }
}

namespace 商品管理软件
{
    partial class fcmonth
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
            this.dtpMonth1 = new System.Windows.Forms.DateTimePicker();
            this.btnSeach1 = new System.Windows.Forms.Button();
            this.lvwMonth1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "统计月份:";
            // 
            // dtpMonth1
            // 
            this.dtpMonth1.CustomFormat = "yyyy年MM月";
            this.dtpMonth1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth1.Location = new System.Drawing.Point(77, 12);
            this.dtpMonth1.Name = "dtpMonth1";
            this.dtpMonth1.ShowUpDown = true;
            this.dtpMonth1.Size = new System.Drawing.Size(100, 21);
            this.dtpMonth1.TabIndex = 1;
            // 
            // btnSeach1
            // 
            this.btnSeach1.Location = new System.Drawing.Point(193, 10);
            this.btnSeach1.Name = "btnSeach1";
            this.btnSeach1.Size = new System.Drawing.Size(75, 23);
            this.btnSeach1.TabIndex = 2;
            this.btnSeach1.Text = "查询";
            this.btnSeach1.UseVisualStyleBackColor = true;
            this.btnSeach1.Click += new System.EventHandler(this.btnSeach1_Click);
            // 
            // lvwMonth1
            // 
            this.lvwMonth1.Location = new System.Drawing.Point(12, 42);
            this.lvwMonth1.Name = "lvwMonth1";
            this.lvwMonth1.Size = new System.Drawing.Size(500, 446);
            this.lvwMonth1.TabIndex = 3;
            this.lvwMonth1.UseCompatibleStateImageBehavior = false;
            // 
            // fcmonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 500);
            this.Controls.Add(this.lvwMonth1);
            this.Controls.Add(this.btnSeach1);
            this.Controls.Add(this.dtpMonth1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fcmonth";
            this.Text = "月销售统计";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpMonth1;
        private System.Windows.Forms.Button btnSeach1;
        private System.Windows.Forms.ListView lvwMonth1;
    }
}

namespace 商品管理软件
{
    partial class depotcheck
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
            this.lvwCheck1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lvwCheck1
            // 
            this.lvwCheck1.Location = new System.Drawing.Point(12, 12);
            this.lvwCheck1.Name = "lvwCheck1";
            this.lvwCheck1.Size = new System.Drawing.Size(560, 476);
            this.lvwCheck1.TabIndex = 0;
            this.lvwCheck1.UseCompatibleStateImageBehavior = false;
            // 
            // depotcheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 500);
            this.Controls.Add(this.lvwCheck1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "depotcheck";
            this.Text = "库存盘点";
            this.Load += new System.EventHandler(this.depotcheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvwCheck1;
    }
}

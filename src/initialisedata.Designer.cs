namespace 商品管理软件
{
    partial class initialisedata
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
            this.btnInit1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(310, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "初始化将删除所有销售、交班、进货、退货、提货和返仓记录，并将仓库和前台库存清零。用户、用户组、商品分类和商品定义保留。";
            // 
            // btnInit1
            // 
            this.btnInit1.Location = new System.Drawing.Point(233, 75);
            this.btnInit1.Name = "btnInit1";
            this.btnInit1.Size = new System.Drawing.Size(89, 23);
            this.btnInit1.TabIndex = 1;
            this.btnInit1.Text = "初始化数据";
            this.btnInit1.UseVisualStyleBackColor = true;
            this.btnInit1.Click += new System.EventHandler(this.btnInit1_Click);
            // 
            // initialisedata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 110);
            this.Controls.Add(this.btnInit1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "initialisedata";
            this.Text = "初始化数据库";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnInit1;
    }
}

namespace 商品管理软件
{
    partial class cUser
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
            this.tbxUsername1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxUserPwd1 = new System.Windows.Forms.TextBox();
            this.btnOk1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名称：";
            // 
            // tbxUsername1
            // 
            this.tbxUsername1.Location = new System.Drawing.Point(120, 25);
            this.tbxUsername1.MaxLength = 8;
            this.tbxUsername1.Name = "tbxUsername1";
            this.tbxUsername1.Size = new System.Drawing.Size(140, 21);
            this.tbxUsername1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "用户密码：";
            // 
            // tbxUserPwd1
            // 
            this.tbxUserPwd1.Location = new System.Drawing.Point(120, 60);
            this.tbxUserPwd1.Name = "tbxUserPwd1";
            this.tbxUserPwd1.PasswordChar = '*';
            this.tbxUserPwd1.Size = new System.Drawing.Size(140, 21);
            this.tbxUserPwd1.TabIndex = 3;
            // 
            // btnOk1
            // 
            this.btnOk1.Location = new System.Drawing.Point(120, 100);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 23);
            this.btnOk1.TabIndex = 4;
            this.btnOk1.Text = "确定";
            this.btnOk1.UseVisualStyleBackColor = true;
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // cUser
            // 
            this.AcceptButton = this.btnOk1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 145);
            this.Controls.Add(this.btnOk1);
            this.Controls.Add(this.tbxUserPwd1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxUsername1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cUser";
            this.Text = "更换用户";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxUsername1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxUserPwd1;
        private System.Windows.Forms.Button btnOk1;
    }
}

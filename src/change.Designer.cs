namespace 商品管理软件
{
    partial class change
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
            this.lblUser1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblIncome1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCost1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxMoney1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxUsername1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxUserPwd1 = new System.Windows.Forms.TextBox();
            this.btnOk1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "上班服务员：";
            // 
            // lblUser1
            // 
            this.lblUser1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUser1.Location = new System.Drawing.Point(120, 25);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(140, 21);
            this.lblUser1.TabIndex = 1;
            this.lblUser1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "上班时间：";
            // 
            // lblDate1
            // 
            this.lblDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDate1.Location = new System.Drawing.Point(120, 60);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(140, 21);
            this.lblDate1.TabIndex = 3;
            this.lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "销售收入：";
            // 
            // lblIncome1
            // 
            this.lblIncome1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIncome1.Location = new System.Drawing.Point(120, 95);
            this.lblIncome1.Name = "lblIncome1";
            this.lblIncome1.Size = new System.Drawing.Size(140, 21);
            this.lblIncome1.TabIndex = 5;
            this.lblIncome1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "销售成本：";
            // 
            // lblCost1
            // 
            this.lblCost1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCost1.Location = new System.Drawing.Point(120, 130);
            this.lblCost1.Name = "lblCost1";
            this.lblCost1.Size = new System.Drawing.Size(140, 21);
            this.lblCost1.TabIndex = 7;
            this.lblCost1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "上交金额：";
            // 
            // tbxMoney1
            // 
            this.tbxMoney1.Location = new System.Drawing.Point(120, 165);
            this.tbxMoney1.Name = "tbxMoney1";
            this.tbxMoney1.Size = new System.Drawing.Size(140, 21);
            this.tbxMoney1.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "接班人：";
            // 
            // tbxUsername1
            // 
            this.tbxUsername1.Location = new System.Drawing.Point(120, 200);
            this.tbxUsername1.MaxLength = 8;
            this.tbxUsername1.Name = "tbxUsername1";
            this.tbxUsername1.Size = new System.Drawing.Size(140, 21);
            this.tbxUsername1.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "接班人密码：";
            // 
            // tbxUserPwd1
            // 
            this.tbxUserPwd1.Location = new System.Drawing.Point(120, 235);
            this.tbxUserPwd1.Name = "tbxUserPwd1";
            this.tbxUserPwd1.PasswordChar = '*';
            this.tbxUserPwd1.Size = new System.Drawing.Size(140, 21);
            this.tbxUserPwd1.TabIndex = 13;
            // 
            // btnOk1
            // 
            this.btnOk1.Location = new System.Drawing.Point(120, 275);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 23);
            this.btnOk1.TabIndex = 14;
            this.btnOk1.Text = "确认交班";
            this.btnOk1.UseVisualStyleBackColor = true;
            this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
            // 
            // change
            // 
            this.AcceptButton = this.btnOk1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 320);
            this.Controls.Add(this.btnOk1);
            this.Controls.Add(this.tbxUserPwd1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbxUsername1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxMoney1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblCost1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblIncome1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblDate1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUser1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "change";
            this.Text = "换班";
            this.Load += new System.EventHandler(this.change_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUser1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDate1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblIncome1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCost1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxMoney1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxUsername1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxUserPwd1;
        private System.Windows.Forms.Button btnOk1;
    }
}

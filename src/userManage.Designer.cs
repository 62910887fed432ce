namespace 商品管理软件
{
    partial class userManage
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnmid1 = new System.Windows.Forms.Button();
            this.btndel1 = new System.Windows.Forms.Button();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.cbxUserGroup1 = new System.Windows.Forms.ComboBox();
            this.tbxUserPwd2 = new System.Windows.Forms.TextBox();
            this.tbxUserPwd = new System.Windows.Forms.TextBox();
            this.tbxUsername1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbluserName1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trvGroup1 = new System.Windows.Forms.TreeView();
            this.btnMidGroup1 = new System.Windows.Forms.Button();
            this.cbxUserGroup2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnmid1);
            this.groupBox1.Controls.Add(this.btndel1);
            this.groupBox1.Controls.Add(this.btnAdd1);
            this.groupBox1.Controls.Add(this.cbxUserGroup1);
            this.groupBox1.Controls.Add(this.tbxUserPwd2);
            this.groupBox1.Controls.Add(this.tbxUserPwd);
            this.groupBox1.Controls.Add(this.tbxUsername1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbluserName1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 249);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户";
            // 
            // btnmid1
            // 
            this.btnmid1.Location = new System.Drawing.Point(262, 208);
            this.btnmid1.Name = "btnmid1";
            this.btnmid1.Size = new System.Drawing.Size(48, 23);
            this.btnmid1.TabIndex = 12;
            this.btnmid1.Text = "修改";
            this.btnmid1.UseVisualStyleBackColor = true;
            this.btnmid1.Click += new System.EventHandler(this.btnmid1_Click);
            // 
            // btndel1
            // 
            this.btndel1.Location = new System.Drawing.Point(208, 208);
            this.btndel1.Name = "btndel1";
            this.btndel1.Size = new System.Drawing.Size(48, 23);
            this.btndel1.TabIndex = 11;
            this.btndel1.Text = "删除";
            this.btndel1.UseVisualStyleBackColor = true;
            this.btndel1.Click += new System.EventHandler(this.btndel1_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(153, 208);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(48, 23);
            this.btnAdd1.TabIndex = 10;
            this.btnAdd1.Text = "添加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // cbxUserGroup1
            // 
            this.cbxUserGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUserGroup1.FormattingEnabled = true;
            this.cbxUserGroup1.Location = new System.Drawing.Point(205, 171);
            this.cbxUserGroup1.Name = "cbxUserGroup1";
            this.cbxUserGroup1.Size = new System.Drawing.Size(100, 20);
            this.cbxUserGroup1.TabIndex = 9;
            // 
            // tbxUserPwd2
            // 
            this.tbxUserPwd2.Location = new System.Drawing.Point(205, 133);
            this.tbxUserPwd2.MaxLength = 16;
            this.tbxUserPwd2.Name = "tbxUserPwd2";
            this.tbxUserPwd2.PasswordChar = '*';
            this.tbxUserPwd2.Size = new System.Drawing.Size(100, 21);
            this.tbxUserPwd2.TabIndex = 8;
            // 
            // tbxUserPwd
            // 
            this.tbxUserPwd.Location = new System.Drawing.Point(205, 100);
            this.tbxUserPwd.MaxLength = 16;
            this.tbxUserPwd.Name = "tbxUserPwd";
            this.tbxUserPwd.PasswordChar = '*';
            this.tbxUserPwd.Size = new System.Drawing.Size(100, 21);
            this.tbxUserPwd.TabIndex = 7;
            // 
            // tbxUsername1
            // 
            this.tbxUsername1.Location = new System.Drawing.Point(205, 64);
            this.tbxUsername1.MaxLength = 8;
            this.tbxUsername1.Name = "tbxUsername1";
            this.tbxUsername1.Size = new System.Drawing.Size(100, 21);
            this.tbxUsername1.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "用户组：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "重复密码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "用户密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "用户名称：";
            // 
            // lbluserName1
            // 
            this.lbluserName1.FormattingEnabled = true;
            this.lbluserName1.ItemHeight = 12;
            this.lbluserName1.Location = new System.Drawing.Point(15, 47);
            this.lbluserName1.Name = "lbluserName1";
            this.lbluserName1.Size = new System.Drawing.Size(122, 172);
            this.lbluserName1.TabIndex = 1;
            this.lbluserName1.Click += new System.EventHandler(this.lbluserName1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户列表";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trvGroup1);
            this.groupBox2.Controls.Add(this.btnMidGroup1);
            this.groupBox2.Controls.Add(this.cbxUserGroup2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(337, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(239, 249);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用户组";
            // 
            // trvGroup1
            // 
            this.trvGroup1.Location = new System.Drawing.Point(19, 76);
            this.trvGroup1.Name = "trvGroup1";
            this.trvGroup1.Size = new System.Drawing.Size(200, 139);
            this.trvGroup1.TabIndex = 12;
            // 
            // btnMidGroup1
            // 
            this.btnMidGroup1.Location = new System.Drawing.Point(171, 26);
            this.btnMidGroup1.Name = "btnMidGroup1";
            this.btnMidGroup1.Size = new System.Drawing.Size(48, 23);
            this.btnMidGroup1.TabIndex = 11;
            this.btnMidGroup1.Text = "修改";
            this.btnMidGroup1.UseVisualStyleBackColor = true;
            this.btnMidGroup1.Click += new System.EventHandler(this.btnMidGroup1_Click);
            // 
            // cbxUserGroup2
            // 
            this.cbxUserGroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUserGroup2.FormattingEnabled = true;
            this.cbxUserGroup2.Location = new System.Drawing.Point(65, 29);
            this.cbxUserGroup2.Name = "cbxUserGroup2";
            this.cbxUserGroup2.Size = new System.Drawing.Size(100, 20);
            this.cbxUserGroup2.TabIndex = 10;
            this.cbxUserGroup2.SelectedIndexChanged += new System.EventHandler(this.cbxUserGroup2_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "用户组：";
            // 
            // userManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 283);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "userManage";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.userManage_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbxUserGroup1;
        private System.Windows.Forms.TextBox tbxUserPwd2;
        private System.Windows.Forms.TextBox tbxUserPwd;
        private System.Windows.Forms.TextBox tbxUsername1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbluserName1;
        private System.Windows.Forms.Button btnmid1;
        private System.Windows.Forms.Button btndel1;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.TreeView trvGroup1;
        private System.Windows.Forms.Button btnMidGroup1;
        private System.Windows.Forms.ComboBox cbxUserGroup2;
        private System.Windows.Forms.Label label6;
    }
}

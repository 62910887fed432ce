namespace 商品管理软件
{
    partial class InputBox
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
            this.lblPrompt1 = new System.Windows.Forms.Label();
            this.tbxInput1 = new System.Windows.Forms.TextBox();
            this.btnOk1 = new System.Windows.Forms.Button();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrompt1
            // 
            this.lblPrompt1.AutoSize = true;
            this.lblPrompt1.Location = new System.Drawing.Point(20, 20);
            this.lblPrompt1.Name = "lblPrompt1";
            this.lblPrompt1.Size = new System.Drawing.Size(0, 12);
            this.lblPrompt1.TabIndex = 0;
            // 
            // tbxInput1
            // 
            this.tbxInput1.Location = new System.Drawing.Point(20, 45);
            this.tbxInput1.Name = "tbxInput1";
            this.tbxInput1.PasswordChar = '*';
            this.tbxInput1.Size = new System.Drawing.Size(240, 21);
            this.tbxInput1.TabIndex = 1;
            // 
            // btnOk1
            // 
            this.btnOk1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk1.Location = new System.Drawing.Point(100, 80);
            this.btnOk1.Name = "btnOk1";
            this.btnOk1.Size = new System.Drawing.Size(75, 23);
            this.btnOk1.TabIndex = 2;
            this.btnOk1.Text = "确定";
            this.btnOk1.UseVisualStyleBackColor = true;
            // 
            // btnCancel1
            // 
            this.btnCancel1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel1.Location = new System.Drawing.Point(185, 80);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 23);
            this.btnCancel1.TabIndex = 3;
            this.btnCancel1.Text = "取消";
            this.btnCancel1.UseVisualStyleBackColor = true;
            // 
            // InputBox
            // 
            this.AcceptButton = this.btnOk1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel1;
            this.ClientSize = new System.Drawing.Size(284, 120);
            this.Controls.Add(this.btnCancel1);
            this.Controls.Add(this.btnOk1);
            this.Controls.Add(this.tbxInput1);
            this.Controls.Add(this.lblPrompt1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "输入";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrompt1;
        private System.Windows.Forms.TextBox tbxInput1;
        private System.Windows.Forms.Button btnOk1;
        private System.Windows.Forms.Button btnCancel1;
    }
}

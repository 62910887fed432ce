namespace 商品管理软件
{
    partial class classForm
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
            this.lvwClass1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDel1 = new System.Windows.Forms.Button();
            this.btnMid1 = new System.Windows.Forms.Button();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.btnBrowse1 = new System.Windows.Forms.Button();
            this.tbxImage1 = new System.Windows.Forms.TextBox();
            this.tbxName1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ofdImage1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwClass1
            // 
            this.lvwClass1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvwClass1.FullRowSelect = true;
            this.lvwClass1.GridLines = true;
            this.lvwClass1.HideSelection = false;
            this.lvwClass1.Location = new System.Drawing.Point(12, 12);
            this.lvwClass1.MultiSelect = false;
            this.lvwClass1.Name = "lvwClass1";
            this.lvwClass1.Size = new System.Drawing.Size(300, 240);
            this.lvwClass1.TabIndex = 0;
            this.lvwClass1.UseCompatibleStateImageBehavior = false;
            this.lvwClass1.View = System.Windows.Forms.View.Details;
            this.lvwClass1.SelectedIndexChanged += new System.EventHandler(this.lvwClass1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "编号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "商品分类";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "图片";
            this.columnHeader3.Width = 120;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDel1);
            this.groupBox1.Controls.Add(this.btnMid1);
            this.groupBox1.Controls.Add(this.btnAdd1);
            this.groupBox1.Controls.Add(this.btnBrowse1);
            this.groupBox1.Controls.Add(this.tbxImage1);
            this.groupBox1.Controls.Add(this.tbxName1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(318, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 240);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分类信息";
            // 
            // btnDel1
            // 
            this.btnDel1.Location = new System.Drawing.Point(190, 110);
            this.btnDel1.Name = "btnDel1";
            this.btnDel1.Size = new System.Drawing.Size(60, 23);
            this.btnDel1.TabIndex = 7;
            this.btnDel1.Text = "删除";
            this.btnDel1.UseVisualStyleBackColor = true;
            this.btnDel1.Click += new System.EventHandler(this.btnDel1_Click);
            // 
            // btnMid1
            // 
            this.btnMid1.Location = new System.Drawing.Point(124, 110);
            this.btnMid1.Name = "btnMid1";
            this.btnMid1.Size = new System.Drawing.Size(60, 23);
            this.btnMid1.TabIndex = 6;
            this.btnMid1.Text = "修改";
            this.btnMid1.UseVisualStyleBackColor = true;
            this.btnMid1.Click += new System.EventHandler(this.btnMid1_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(58, 110);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(60, 23);
            this.btnAdd1.TabIndex = 5;
            this.btnAdd1.Text = "添加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnBrowse1
            // 
            this.btnBrowse1.Location = new System.Drawing.Point(204, 65);
            this.btnBrowse1.Name = "btnBrowse1";
            this.btnBrowse1.Size = new System.Drawing.Size(46, 23);
            this.btnBrowse1.TabIndex = 4;
            this.btnBrowse1.Text = "浏览";
            this.btnBrowse1.UseVisualStyleBackColor = true;
            this.btnBrowse1.Click += new System.EventHandler(this.btnBrowse1_Click);
            // 
            // tbxImage1
            // 
            this.tbxImage1.Location = new System.Drawing.Point(82, 66);
            this.tbxImage1.Name = "tbxImage1";
            this.tbxImage1.ReadOnly = true;
            this.tbxImage1.Size = new System.Drawing.Size(116, 21);
            this.tbxImage1.TabIndex = 3;
            // 
            // tbxName1
            // 
            this.tbxName1.Location = new System.Drawing.Point(82, 30);
            this.tbxName1.MaxLength = 50;
            this.tbxName1.Name = "tbxName1";
            this.tbxName1.Size = new System.Drawing.Size(168, 21);
            this.tbxName1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "图片：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "分类名称：";
            // 
            // ofdImage1
            // 
            this.ofdImage1.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
            this.ofdImage1.Title = "选择分类图片";
            // 
            // classForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 264);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwClass1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "classForm";
            this.Text = "商品分类管理";
            this.Load += new System.EventHandler(this.classForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvwClass1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDel1;
        private System.Windows.Forms.Button btnMid1;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.Button btnBrowse1;
        private System.Windows.Forms.TextBox tbxImage1;
        private System.Windows.Forms.TextBox tbxName1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog ofdImage1;
    }
}

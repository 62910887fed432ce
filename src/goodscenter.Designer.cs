namespace 商品管理软件
{
    partial class goodscenter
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
            this.lvwMCenter1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.btnMid1 = new System.Windows.Forms.Button();
            this.btnDel1 = new System.Windows.Forms.Button();
            this.tbxName1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxNumber1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxType1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxBoxnum1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxPrice1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxCost1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxInprice1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxUnit1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxInunit1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwMCenter1
            // 
            this.lvwMCenter1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.lvwMCenter1.FullRowSelect = true;
            this.lvwMCenter1.GridLines = true;
            this.lvwMCenter1.HideSelection = false;
            this.lvwMCenter1.Location = new System.Drawing.Point(12, 12);
            this.lvwMCenter1.MultiSelect = false;
            this.lvwMCenter1.Name = "lvwMCenter1";
            this.lvwMCenter1.Size = new System.Drawing.Size(760, 280);
            this.lvwMCenter1.TabIndex = 0;
            this.lvwMCenter1.UseCompatibleStateImageBehavior = false;
            this.lvwMCenter1.View = System.Windows.Forms.View.Details;
            this.lvwMCenter1.SelectedIndexChanged += new System.EventHandler(this.lvwMCenter1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品名称";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "商品编号";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "商品分类";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "价格";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "成本";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "进货价格";
            this.columnHeader6.Width = 66;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "单位";
            this.columnHeader7.Width = 40;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "进货单位";
            this.columnHeader8.Width = 66;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "每箱数量";
            this.columnHeader9.Width = 66;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "仓库库存";
            this.columnHeader10.Width = 66;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "前台库存";
            this.columnHeader11.Width = 66;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDel1);
            this.groupBox1.Controls.Add(this.btnMid1);
            this.groupBox1.Controls.Add(this.btnAdd1);
            this.groupBox1.Controls.Add(this.tbxInunit1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbxUnit1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbxInprice1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxCost1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbxPrice1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbxBoxnum1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbxType1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxNumber1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxName1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 298);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 115);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品信息";
            // 
            // btnDel1
            // 
            this.btnDel1.Location = new System.Drawing.Point(686, 78);
            this.btnDel1.Name = "btnDel1";
            this.btnDel1.Size = new System.Drawing.Size(60, 23);
            this.btnDel1.TabIndex = 20;
            this.btnDel1.Text = "删除";
            this.btnDel1.UseVisualStyleBackColor = true;
            this.btnDel1.Click += new System.EventHandler(this.btnDel1_Click);
            // 
            // btnMid1
            // 
            this.btnMid1.Location = new System.Drawing.Point(616, 78);
            this.btnMid1.Name = "btnMid1";
            this.btnMid1.Size = new System.Drawing.Size(60, 23);
            this.btnMid1.TabIndex = 19;
            this.btnMid1.Text = "修改";
            this.btnMid1.UseVisualStyleBackColor = true;
            this.btnMid1.Click += new System.EventHandler(this.btnMid1_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(546, 78);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(60, 23);
            this.btnAdd1.TabIndex = 18;
            this.btnAdd1.Text = "添加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // tbxInunit1
            // 
            this.tbxInunit1.Location = new System.Drawing.Point(264, 75);
            this.tbxInunit1.MaxLength = 10;
            this.tbxInunit1.Name = "tbxInunit1";
            this.tbxInunit1.Size = new System.Drawing.Size(110, 21);
            this.tbxInunit1.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(194, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "进货单位：";
            // 
            // tbxUnit1
            // 
            this.tbxUnit1.Location = new System.Drawing.Point(76, 75);
            this.tbxUnit1.MaxLength = 10;
            this.tbxUnit1.Name = "tbxUnit1";
            this.tbxUnit1.Size = new System.Drawing.Size(110, 21);
            this.tbxUnit1.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "单位：";
            // 
            // tbxInprice1
            // 
            this.tbxInprice1.Location = new System.Drawing.Point(452, 48);
            this.tbxInprice1.MaxLength = 10;
            this.tbxInprice1.Name = "tbxInprice1";
            this.tbxInprice1.Size = new System.Drawing.Size(110, 21);
            this.tbxInprice1.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(382, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "进货价格：";
            // 
            // tbxCost1
            // 
            this.tbxCost1.Location = new System.Drawing.Point(264, 48);
            this.tbxCost1.MaxLength = 10;
            this.tbxCost1.Name = "tbxCost1";
            this.tbxCost1.Size = new System.Drawing.Size(110, 21);
            this.tbxCost1.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(194, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "成本：";
            // 
            // tbxPrice1
            // 
            this.tbxPrice1.Location = new System.Drawing.Point(76, 48);
            this.tbxPrice1.MaxLength = 10;
            this.tbxPrice1.Name = "tbxPrice1";
            this.tbxPrice1.Size = new System.Drawing.Size(110, 21);
            this.tbxPrice1.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "价格：";
            // 
            // tbxBoxnum1
            // 
            this.tbxBoxnum1.Location = new System.Drawing.Point(640, 21);
            this.tbxBoxnum1.MaxLength = 4;
            this.tbxBoxnum1.Name = "tbxBoxnum1";
            this.tbxBoxnum1.Size = new System.Drawing.Size(110, 21);
            this.tbxBoxnum1.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(570, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "每箱数量：";
            // 
            // cbxType1
            // 
            this.cbxType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType1.FormattingEnabled = true;
            this.cbxType1.Location = new System.Drawing.Point(452, 21);
            this.cbxType1.Name = "cbxType1";
            this.cbxType1.Size = new System.Drawing.Size(110, 20);
            this.cbxType1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(382, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "商品分类：";
            // 
            // tbxNumber1
            // 
            this.tbxNumber1.Location = new System.Drawing.Point(264, 21);
            this.tbxNumber1.MaxLength = 50;
            this.tbxNumber1.Name = "tbxNumber1";
            this.tbxNumber1.Size = new System.Drawing.Size(110, 21);
            this.tbxNumber1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "商品编号：";
            // 
            // tbxName1
            // 
            this.tbxName1.Location = new System.Drawing.Point(76, 21);
            this.tbxName1.MaxLength = 100;
            this.tbxName1.Name = "tbxName1";
            this.tbxName1.Size = new System.Drawing.Size(110, 21);
            this.tbxName1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品名称：";
            // 
            // goodscenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 425);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwMCenter1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "goodscenter";
            this.Text = "商品定义";
            this.Load += new System.EventHandler(this.goodscenter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvwMCenter1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.Button btnMid1;
        private System.Windows.Forms.Button btnDel1;
        private System.Windows.Forms.TextBox tbxName1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxNumber1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxType1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxBoxnum1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxPrice1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxCost1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxInprice1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxUnit1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxInunit1;
        private System.Windows.Forms.Label label9;
    }
}

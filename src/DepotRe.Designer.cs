namespace 商品管理软件
{
    partial class DepotRe
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepotRe));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tstbxfind1 = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnfind1 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lvwMCenter1 = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAnum1 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.tbxRenum2 = new System.Windows.Forms.TextBox();
            this.tbxMtype1 = new System.Windows.Forms.TextBox();
            this.tbxMnum1 = new System.Windows.Forms.TextBox();
            this.lblMtypel1 = new System.Windows.Forms.Label();
            this.lblMnumber1 = new System.Windows.Forms.Label();
            this.btnApply1 = new System.Windows.Forms.Button();
            this.tbxRenum1 = new System.Windows.Forms.TextBox();
            this.tbxTotalpri1 = new System.Windows.Forms.TextBox();
            this.tbxPri1 = new System.Windows.Forms.TextBox();
            this.tbxMname1 = new System.Windows.Forms.TextBox();
            this.lblRenum1 = new System.Windows.Forms.Label();
            this.lblTotalpri1 = new System.Windows.Forms.Label();
            this.lblPri1 = new System.Windows.Forms.Label();
            this.lblMname1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCheckall1 = new System.Windows.Forms.Button();
            this.lvnocheck1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.cmsNocheck1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除申批不通过从数据库中删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.cmsNocheck1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tstbxfind1,
            this.tsbtnfind1,
            this.toolStripSeparator1,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(726, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel1.Text = "商品分类：";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel2.Text = "商品名称";
            // 
            // tstbxfind1
            // 
            this.tstbxfind1.Name = "tstbxfind1";
            this.tstbxfind1.Size = new System.Drawing.Size(120, 25);
            // 
            // tsbtnfind1
            // 
            this.tsbtnfind1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnfind1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnfind1.Image")));
            this.tsbtnfind1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnfind1.Name = "tsbtnfind1";
            this.tsbtnfind1.Size = new System.Drawing.Size(33, 22);
            this.tsbtnfind1.Text = "查询";
            this.tsbtnfind1.Click += new System.EventHandler(this.tsbtnfind1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "前台库存表";
            // 
            // lvwMCenter1
            // 
            this.lvwMCenter1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader6,
            this.columnHeader7});
            this.lvwMCenter1.FullRowSelect = true;
            this.lvwMCenter1.GridLines = true;
            this.lvwMCenter1.Location = new System.Drawing.Point(12, 71);
            this.lvwMCenter1.MultiSelect = false;
            this.lvwMCenter1.Name = "lvwMCenter1";
            this.lvwMCenter1.Size = new System.Drawing.Size(703, 199);
            this.lvwMCenter1.TabIndex = 4;
            this.lvwMCenter1.UseCompatibleStateImageBehavior = false;
            this.lvwMCenter1.View = System.Windows.Forms.View.Details;
            this.lvwMCenter1.SelectedIndexChanged += new System.EventHandler(this.lvwMCenter1_SelectedIndexChanged);
            this.lvwMCenter1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMCenter1_ColumnClick);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "商品名称";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "编号";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "分类";
            this.columnHeader12.Width = 50;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "售价";
            this.columnHeader13.Width = 50;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "每箱数量";
            this.columnHeader14.Width = 66;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "进货单位";
            this.columnHeader15.Width = 66;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "单位";
            this.columnHeader16.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "仓库库存";
            this.columnHeader6.Width = 66;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "前台库存";
            this.columnHeader7.Width = 66;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblAnum1);
            this.groupBox1.Controls.Add(this.lblUnit2);
            this.groupBox1.Controls.Add(this.lblUnit1);
            this.groupBox1.Controls.Add(this.tbxRenum2);
            this.groupBox1.Controls.Add(this.tbxMtype1);
            this.groupBox1.Controls.Add(this.tbxMnum1);
            this.groupBox1.Controls.Add(this.lblMtypel1);
            this.groupBox1.Controls.Add(this.lblMnumber1);
            this.groupBox1.Controls.Add(this.btnApply1);
            this.groupBox1.Controls.Add(this.tbxRenum1);
            this.groupBox1.Controls.Add(this.tbxTotalpri1);
            this.groupBox1.Controls.Add(this.tbxPri1);
            this.groupBox1.Controls.Add(this.tbxMname1);
            this.groupBox1.Controls.Add(this.lblRenum1);
            this.groupBox1.Controls.Add(this.lblTotalpri1);
            this.groupBox1.Controls.Add(this.lblPri1);
            this.groupBox1.Controls.Add(this.lblMname1);
            this.groupBox1.Location = new System.Drawing.Point(14, 285);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 238);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申请返仓";
            // 
            // lblAnum1
            // 
            this.lblAnum1.AutoSize = true;
            this.lblAnum1.Location = new System.Drawing.Point(160, 171);
            this.lblAnum1.Name = "lblAnum1";
            this.lblAnum1.Size = new System.Drawing.Size(0, 12);
            this.lblAnum1.TabIndex = 7;
            this.lblAnum1.Visible = false;
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.Location = new System.Drawing.Point(147, 171);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(0, 12);
            this.lblUnit2.TabIndex = 14;
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Location = new System.Drawing.Point(154, 171);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(0, 12);
            this.lblUnit1.TabIndex = 7;
            this.lblUnit1.Visible = false;
            // 
            // tbxRenum2
            // 
            this.tbxRenum2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRenum2.Location = new System.Drawing.Point(71, 192);
            this.tbxRenum2.Name = "tbxRenum2";
            this.tbxRenum2.ReadOnly = true;
            this.tbxRenum2.Size = new System.Drawing.Size(34, 21);
            this.tbxRenum2.TabIndex = 13;
            // 
            // tbxMtype1
            // 
            this.tbxMtype1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxMtype1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMtype1.Location = new System.Drawing.Point(71, 57);
            this.tbxMtype1.Name = "tbxMtype1";
            this.tbxMtype1.ReadOnly = true;
            this.tbxMtype1.Size = new System.Drawing.Size(100, 21);
            this.tbxMtype1.TabIndex = 12;
            // 
            // tbxMnum1
            // 
            this.tbxMnum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxMnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMnum1.Location = new System.Drawing.Point(71, 29);
            this.tbxMnum1.Name = "tbxMnum1";
            this.tbxMnum1.ReadOnly = true;
            this.tbxMnum1.Size = new System.Drawing.Size(100, 21);
            this.tbxMnum1.TabIndex = 11;
            // 
            // lblMtypel1
            // 
            this.lblMtypel1.AutoSize = true;
            this.lblMtypel1.Location = new System.Drawing.Point(6, 60);
            this.lblMtypel1.Name = "lblMtypel1";
            this.lblMtypel1.Size = new System.Drawing.Size(59, 12);
            this.lblMtypel1.TabIndex = 10;
            this.lblMtypel1.Text = "商品分类:";
            // 
            // lblMnumber1
            // 
            this.lblMnumber1.AutoSize = true;
            this.lblMnumber1.Location = new System.Drawing.Point(6, 32);
            this.lblMnumber1.Name = "lblMnumber1";
            this.lblMnumber1.Size = new System.Drawing.Size(59, 12);
            this.lblMnumber1.TabIndex = 9;
            this.lblMnumber1.Text = "商品编号:";
            // 
            // btnApply1
            // 
            this.btnApply1.Location = new System.Drawing.Point(110, 209);
            this.btnApply1.Name = "btnApply1";
            this.btnApply1.Size = new System.Drawing.Size(75, 23);
            this.btnApply1.TabIndex = 8;
            this.btnApply1.Text = "申请返仓";
            this.btnApply1.UseVisualStyleBackColor = true;
            this.btnApply1.Click += new System.EventHandler(this.btnApply1_Click);
            // 
            // tbxRenum1
            // 
            this.tbxRenum1.Location = new System.Drawing.Point(71, 168);
            this.tbxRenum1.MaxLength = 4;
            this.tbxRenum1.Name = "tbxRenum1";
            this.tbxRenum1.Size = new System.Drawing.Size(70, 21);
            this.tbxRenum1.TabIndex = 7;
            this.tbxRenum1.TextChanged += new System.EventHandler(this.tbxRenum1_TextChanged);
            this.tbxRenum1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxRenum1_KeyPress);
            // 
            // tbxTotalpri1
            // 
            this.tbxTotalpri1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxTotalpri1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTotalpri1.Location = new System.Drawing.Point(71, 141);
            this.tbxTotalpri1.Name = "tbxTotalpri1";
            this.tbxTotalpri1.ReadOnly = true;
            this.tbxTotalpri1.Size = new System.Drawing.Size(100, 21);
            this.tbxTotalpri1.TabIndex = 6;
            // 
            // tbxPri1
            // 
            this.tbxPri1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxPri1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPri1.Location = new System.Drawing.Point(71, 114);
            this.tbxPri1.Name = "tbxPri1";
            this.tbxPri1.ReadOnly = true;
            this.tbxPri1.Size = new System.Drawing.Size(100, 21);
            this.tbxPri1.TabIndex = 5;
            // 
            // tbxMname1
            // 
            this.tbxMname1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxMname1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMname1.Location = new System.Drawing.Point(71, 87);
            this.tbxMname1.Name = "tbxMname1";
            this.tbxMname1.ReadOnly = true;
            this.tbxMname1.Size = new System.Drawing.Size(100, 21);
            this.tbxMname1.TabIndex = 4;
            // 
            // lblRenum1
            // 
            this.lblRenum1.AutoSize = true;
            this.lblRenum1.Location = new System.Drawing.Point(6, 177);
            this.lblRenum1.Name = "lblRenum1";
            this.lblRenum1.Size = new System.Drawing.Size(59, 12);
            this.lblRenum1.TabIndex = 3;
            this.lblRenum1.Text = "返仓数量:";
            // 
            // lblTotalpri1
            // 
            this.lblTotalpri1.AutoSize = true;
            this.lblTotalpri1.Location = new System.Drawing.Point(28, 150);
            this.lblTotalpri1.Name = "lblTotalpri1";
            this.lblTotalpri1.Size = new System.Drawing.Size(35, 12);
            this.lblTotalpri1.TabIndex = 2;
            this.lblTotalpri1.Text = "合计:";
            // 
            // lblPri1
            // 
            this.lblPri1.AutoSize = true;
            this.lblPri1.Location = new System.Drawing.Point(28, 123);
            this.lblPri1.Name = "lblPri1";
            this.lblPri1.Size = new System.Drawing.Size(35, 12);
            this.lblPri1.TabIndex = 1;
            this.lblPri1.Text = "价格:";
            // 
            // lblMname1
            // 
            this.lblMname1.AutoSize = true;
            this.lblMname1.Location = new System.Drawing.Point(6, 90);
            this.lblMname1.Name = "lblMname1";
            this.lblMname1.Size = new System.Drawing.Size(59, 12);
            this.lblMname1.TabIndex = 0;
            this.lblMname1.Text = "商品名称:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnCheckall1);
            this.groupBox2.Controls.Add(this.lvnocheck1);
            this.groupBox2.Location = new System.Drawing.Point(220, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(495, 241);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "未审批的返仓记录";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 219);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "提示:单击右键可删除单条不审批的记录";
            // 
            // btnCheckall1
            // 
            this.btnCheckall1.Location = new System.Drawing.Point(377, 209);
            this.btnCheckall1.Name = "btnCheckall1";
            this.btnCheckall1.Size = new System.Drawing.Size(75, 23);
            this.btnCheckall1.TabIndex = 12;
            this.btnCheckall1.Text = "全部申批";
            this.btnCheckall1.UseVisualStyleBackColor = true;
            this.btnCheckall1.Click += new System.EventHandler(this.btnCheckall1_Click);
            // 
            // lvnocheck1
            // 
            this.lvnocheck1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvnocheck1.ContextMenuStrip = this.cmsNocheck1;
            this.lvnocheck1.FullRowSelect = true;
            this.lvnocheck1.GridLines = true;
            this.lvnocheck1.Location = new System.Drawing.Point(6, 20);
            this.lvnocheck1.MultiSelect = false;
            this.lvnocheck1.Name = "lvnocheck1";
            this.lvnocheck1.Size = new System.Drawing.Size(483, 183);
            this.lvnocheck1.TabIndex = 11;
            this.lvnocheck1.UseCompatibleStateImageBehavior = false;
            this.lvnocheck1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品名称";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "数量";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "申请人";
            this.columnHeader3.Width = 66;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "前台名称";
            this.columnHeader4.Width = 66;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "时间";
            this.columnHeader5.Width = 160;
            // 
            // cmsNocheck1
            // 
            this.cmsNocheck1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除申批不通过从数据库中删除ToolStripMenuItem});
            this.cmsNocheck1.Name = "contextMenuStrip1";
            this.cmsNocheck1.Size = new System.Drawing.Size(251, 26);
            // 
            // 删除申批不通过从数据库中删除ToolStripMenuItem
            // 
            this.删除申批不通过从数据库中删除ToolStripMenuItem.Name = "删除申批不通过从数据库中删除ToolStripMenuItem";
            this.删除申批不通过从数据库中删除ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.删除申批不通过从数据库中删除ToolStripMenuItem.Text = "删除(申批不通过,从数据库中删除";
            this.删除申批不通过从数据库中删除ToolStripMenuItem.Click += new System.EventHandler(this.删除申批不通过从数据库中删除ToolStripMenuItem_Click);
            // 
            // DepotRe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 538);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwMCenter1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepotRe";
            this.Text = "前台返仓(从前台退货回仓库)";
            this.Load += new System.EventHandler(this.DepotRe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.cmsNocheck1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tstbxfind1;
        private System.Windows.Forms.ToolStripButton tsbtnfind1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvwMCenter1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblRenum1;
        private System.Windows.Forms.Label lblTotalpri1;
        private System.Windows.Forms.Label lblPri1;
        private System.Windows.Forms.Label lblMname1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvnocheck1;
        private System.Windows.Forms.Button btnApply1;
        private System.Windows.Forms.TextBox tbxRenum1;
        private System.Windows.Forms.TextBox tbxTotalpri1;
        private System.Windows.Forms.TextBox tbxPri1;
        private System.Windows.Forms.TextBox tbxMname1;
        private System.Windows.Forms.ContextMenuStrip cmsNocheck1;
        private System.Windows.Forms.ToolStripMenuItem 删除申批不通过从数据库中删除ToolStripMenuItem;
        private System.Windows.Forms.Label lblMtypel1;
        private System.Windows.Forms.Label lblMnumber1;
        private System.Windows.Forms.TextBox tbxMtype1;
        private System.Windows.Forms.TextBox tbxMnum1;
        private System.Windows.Forms.TextBox tbxRenum2;
        private System.Windows.Forms.Button btnCheckall1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.Label lblAnum1;
    }
}

namespace 商品管理软件
{
    partial class DepotIn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepotIn));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tstbxfind1 = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnfind1 = new System.Windows.Forms.ToolStripButton();
            this.lvwMCenter1 = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.cmsCenter1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmMname1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tstbxnum1 = new System.Windows.Forms.ToolStripTextBox();
            this.确定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.lvwIngoods1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.cmsIngoods1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lvnocheck1 = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.cmsNocheck1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除申批不通过从数据库中删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.tbxTotal1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCheckall1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCountnum1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.cmsCenter1.SuspendLayout();
            this.cmsIngoods1.SuspendLayout();
            this.cmsNocheck1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(917, 25);
            this.toolStrip1.TabIndex = 1;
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
            this.columnHeader2,
            this.columnHeader18});
            this.lvwMCenter1.ContextMenuStrip = this.cmsCenter1;
            this.lvwMCenter1.FullRowSelect = true;
            this.lvwMCenter1.GridLines = true;
            this.lvwMCenter1.Location = new System.Drawing.Point(12, 78);
            this.lvwMCenter1.MultiSelect = false;
            this.lvwMCenter1.Name = "lvwMCenter1";
            this.lvwMCenter1.Size = new System.Drawing.Size(890, 199);
            this.lvwMCenter1.TabIndex = 2;
            this.lvwMCenter1.UseCompatibleStateImageBehavior = false;
            this.lvwMCenter1.View = System.Windows.Forms.View.Details;
            this.lvwMCenter1.SelectedIndexChanged += new System.EventHandler(this.lvwMCenter1_SelectedIndexChanged);
            this.lvwMCenter1.DoubleClick += new System.EventHandler(this.lvwMCenter1_DoubleClick);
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
            // columnHeader2
            // 
            this.columnHeader2.Text = "仓库库存";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "前台库存";
            this.columnHeader18.Width = 66;
            // 
            // cmsCenter1
            // 
            this.cmsCenter1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMname1,
            this.tstbxnum1,
            this.确定ToolStripMenuItem});
            this.cmsCenter1.Name = "cmsCenter1";
            this.cmsCenter1.Size = new System.Drawing.Size(161, 71);
            // 
            // tsmMname1
            // 
            this.tsmMname1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.tsmMname1.Name = "tsmMname1";
            this.tsmMname1.Size = new System.Drawing.Size(160, 22);
            this.tsmMname1.Text = "商品名称";
            // 
            // tstbxnum1
            // 
            this.tstbxnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstbxnum1.MaxLength = 4;
            this.tstbxnum1.Name = "tstbxnum1";
            this.tstbxnum1.Size = new System.Drawing.Size(100, 21);
            this.tstbxnum1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstbxnum1_KeyPress);
            // 
            // 确定ToolStripMenuItem
            // 
            this.确定ToolStripMenuItem.Name = "确定ToolStripMenuItem";
            this.确定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.确定ToolStripMenuItem.Text = "确定";
            this.确定ToolStripMenuItem.Click += new System.EventHandler(this.确定ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "仓库库存(双击商品提出所有库存,右键菜单可提定数量)";
            // 
            // lvwIngoods1
            // 
            this.lvwIngoods1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader19,
            this.columnHeader20});
            this.lvwIngoods1.ContextMenuStrip = this.cmsIngoods1;
            this.lvwIngoods1.FullRowSelect = true;
            this.lvwIngoods1.GridLines = true;
            this.lvwIngoods1.Location = new System.Drawing.Point(6, 20);
            this.lvwIngoods1.MultiSelect = false;
            this.lvwIngoods1.Name = "lvwIngoods1";
            this.lvwIngoods1.Size = new System.Drawing.Size(401, 183);
            this.lvwIngoods1.TabIndex = 4;
            this.lvwIngoods1.UseCompatibleStateImageBehavior = false;
            this.lvwIngoods1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品名称";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 66;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "单价";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "单位";
            this.columnHeader5.Width = 40;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "进货单位";
            this.columnHeader19.Width = 66;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "每箱数量";
            this.columnHeader20.Width = 66;
            // 
            // cmsIngoods1
            // 
            this.cmsIngoods1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.cmsIngoods1.Name = "contextMenuStrip1";
            this.cmsIngoods1.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // lvnocheck1
            // 
            this.lvnocheck1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader17});
            this.lvnocheck1.ContextMenuStrip = this.cmsNocheck1;
            this.lvnocheck1.FullRowSelect = true;
            this.lvnocheck1.GridLines = true;
            this.lvnocheck1.Location = new System.Drawing.Point(6, 20);
            this.lvnocheck1.MultiSelect = false;
            this.lvnocheck1.Name = "lvnocheck1";
            this.lvnocheck1.Size = new System.Drawing.Size(465, 183);
            this.lvnocheck1.TabIndex = 10;
            this.lvnocheck1.UseCompatibleStateImageBehavior = false;
            this.lvnocheck1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "商品名称";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "数量";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "提货人";
            this.columnHeader8.Width = 66;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "前台名称";
            this.columnHeader9.Width = 66;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "时间";
            this.columnHeader17.Width = 160;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAdd1);
            this.groupBox1.Controls.Add(this.tbxTotal1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lvwIngoods1);
            this.groupBox1.Location = new System.Drawing.Point(12, 283);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(413, 248);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申请提货";
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(332, 217);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(75, 23);
            this.btnAdd1.TabIndex = 7;
            this.btnAdd1.Text = "申请提货";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // tbxTotal1
            // 
            this.tbxTotal1.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.tbxTotal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTotal1.Location = new System.Drawing.Point(47, 219);
            this.tbxTotal1.Name = "tbxTotal1";
            this.tbxTotal1.ReadOnly = true;
            this.tbxTotal1.Size = new System.Drawing.Size(100, 21);
            this.tbxTotal1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "合计:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCheckall1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lvnocheck1);
            this.groupBox2.Location = new System.Drawing.Point(431, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(478, 248);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "未审批的提货记录";
            // 
            // btnCheckall1
            // 
            this.btnCheckall1.Location = new System.Drawing.Point(391, 213);
            this.btnCheckall1.Name = "btnCheckall1";
            this.btnCheckall1.Size = new System.Drawing.Size(75, 23);
            this.btnCheckall1.TabIndex = 11;
            this.btnCheckall1.Text = "全部申批";
            this.btnCheckall1.UseVisualStyleBackColor = true;
            this.btnCheckall1.Click += new System.EventHandler(this.btnCheckall1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "提示:单击右键可删除单条不审批的记录";
            // 
            // lblCountnum1
            // 
            this.lblCountnum1.AutoSize = true;
            this.lblCountnum1.Location = new System.Drawing.Point(318, 62);
            this.lblCountnum1.Name = "lblCountnum1";
            this.lblCountnum1.Size = new System.Drawing.Size(0, 12);
            this.lblCountnum1.TabIndex = 13;
            // 
            // DepotIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 546);
            this.Controls.Add(this.lblCountnum1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lvwMCenter1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepotIn";
            this.Text = "前台提货(从仓库拿货到前台)";
            this.Load += new System.EventHandler(this.DepotInRe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsCenter1.ResumeLayout(false);
            this.cmsCenter1.PerformLayout();
            this.cmsIngoods1.ResumeLayout(false);
            this.cmsNocheck1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tstbxfind1;
        private System.Windows.Forms.ToolStripButton tsbtnfind1;
        private System.Windows.Forms.ListView lvwMCenter1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvwIngoods1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ListView lvnocheck1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.TextBox tbxTotal1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip cmsCenter1;
        private System.Windows.Forms.ContextMenuStrip cmsIngoods1;
        private System.Windows.Forms.ContextMenuStrip cmsNocheck1;
        private System.Windows.Forms.ToolStripTextBox tstbxnum1;
        private System.Windows.Forms.ToolStripMenuItem 确定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除申批不通过从数据库中删除ToolStripMenuItem;
        private System.Windows.Forms.Button btnCheckall1;
        private System.Windows.Forms.ToolStripMenuItem tsmMname1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lblCountnum1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
    }
}

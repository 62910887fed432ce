namespace 商品管理软件
{
    partial class outgoods
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.TextBox tbxoutunitnum1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvnocheck1;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ListView lvwoutgoods1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TextBox tbxMname1;
        private System.Windows.Forms.Label lblMname1;
        private System.Windows.Forms.Label lblOutnum1;
        private System.Windows.Forms.Label lblOsp1;
        private System.Windows.Forms.Label lblOap1;
        private System.Windows.Forms.Label lblOwhy1;
        private System.Windows.Forms.TextBox tbxOutnum1;
        private System.Windows.Forms.TextBox tbxOsp1;
        private System.Windows.Forms.TextBox tbxOap1;
        private System.Windows.Forms.TextBox tbxOwhy1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.Button btnOutcheck1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMnumber1;
        private System.Windows.Forms.Label lblmnum1;
        private System.Windows.Forms.ContextMenuStrip lvnocheckm1;
        private System.Windows.Forms.ToolStripMenuItem 删除不批ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip lvwOutgoodsm1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审批ToolStripMenuItem;
        private System.Windows.Forms.Label lblStocknum1;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.Label lblAnum1;
        private System.Windows.Forms.ColumnHeader columnHeader22;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(商品管理软件.outgoods));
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
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.tbxoutunitnum1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lvnocheck1 = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.lvnocheckm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.审批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除不批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lvwoutgoods1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.lvwOutgoodsm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbxMname1 = new System.Windows.Forms.TextBox();
            this.lblMname1 = new System.Windows.Forms.Label();
            this.lblOutnum1 = new System.Windows.Forms.Label();
            this.lblOsp1 = new System.Windows.Forms.Label();
            this.lblOap1 = new System.Windows.Forms.Label();
            this.lblOwhy1 = new System.Windows.Forms.Label();
            this.tbxOutnum1 = new System.Windows.Forms.TextBox();
            this.tbxOsp1 = new System.Windows.Forms.TextBox();
            this.tbxOap1 = new System.Windows.Forms.TextBox();
            this.tbxOwhy1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.btnOutcheck1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMnumber1 = new System.Windows.Forms.Label();
            this.lblmnum1 = new System.Windows.Forms.Label();
            this.lblStocknum1 = new System.Windows.Forms.Label();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblAnum1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.lvnocheckm1.SuspendLayout();
            this.lvwOutgoodsm1.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(938, 25);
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
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader8,
            this.columnHeader19});
            this.lvwMCenter1.FullRowSelect = true;
            this.lvwMCenter1.GridLines = true;
            this.lvwMCenter1.Location = new System.Drawing.Point(12, 59);
            this.lvwMCenter1.MultiSelect = false;
            this.lvwMCenter1.Name = "lvwMCenter1";
            this.lvwMCenter1.Size = new System.Drawing.Size(697, 241);
            this.lvwMCenter1.TabIndex = 2;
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
            this.columnHeader14.Text = "成本";
            this.columnHeader14.Width = 50;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "仓库库存";
            this.columnHeader15.Width = 66;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "前台库存";
            this.columnHeader16.Width = 66;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "单位";
            this.columnHeader17.Width = 40;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "进货单位";
            this.columnHeader18.Width = 66;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "每箱数量";
            this.columnHeader8.Width = 66;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "进货价格";
            this.columnHeader19.Width = 66;
            // 
            // tbxoutunitnum1
            // 
            this.tbxoutunitnum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxoutunitnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxoutunitnum1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbxoutunitnum1.Location = new System.Drawing.Point(92, 307);
            this.tbxoutunitnum1.Name = "tbxoutunitnum1";
            this.tbxoutunitnum1.ReadOnly = true;
            this.tbxoutunitnum1.Size = new System.Drawing.Size(102, 21);
            this.tbxoutunitnum1.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 313);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "退货单编号:";
            // 
            // lvnocheck1
            // 
            this.lvnocheck1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
            this.lvnocheck1.ContextMenuStrip = this.lvnocheckm1;
            this.lvnocheck1.FullRowSelect = true;
            this.lvnocheck1.GridLines = true;
            this.lvnocheck1.Location = new System.Drawing.Point(765, 332);
            this.lvnocheck1.MultiSelect = false;
            this.lvnocheck1.Name = "lvnocheck1";
            this.lvnocheck1.Size = new System.Drawing.Size(166, 200);
            this.lvnocheck1.TabIndex = 13;
            this.lvnocheck1.UseCompatibleStateImageBehavior = false;
            this.lvnocheck1.View = System.Windows.Forms.View.Details;
            this.lvnocheck1.SelectedIndexChanged += new System.EventHandler(this.lvnocheck1_SelectedIndexChanged);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "未审批的退货单";
            this.columnHeader9.Width = 160;
            // 
            // lvnocheckm1
            // 
            this.lvnocheckm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.审批ToolStripMenuItem,
            this.删除不批ToolStripMenuItem});
            this.lvnocheckm1.Name = "lvnocheckm1";
            this.lvnocheckm1.Size = new System.Drawing.Size(131, 48);
            // 
            // 审批ToolStripMenuItem
            // 
            this.审批ToolStripMenuItem.Name = "审批ToolStripMenuItem";
            this.审批ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.审批ToolStripMenuItem.Text = "审批";
            this.审批ToolStripMenuItem.Click += new System.EventHandler(this.审批ToolStripMenuItem_Click);
            // 
            // 删除不批ToolStripMenuItem
            // 
            this.删除不批ToolStripMenuItem.Name = "删除不批ToolStripMenuItem";
            this.删除不批ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.删除不批ToolStripMenuItem.Text = "删除(不批)";
            this.删除不批ToolStripMenuItem.Click += new System.EventHandler(this.删除不批ToolStripMenuItem_Click);
            // 
            // lvwoutgoods1
            // 
            this.lvwoutgoods1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
            this.lvwoutgoods1.ContextMenuStrip = this.lvwOutgoodsm1;
            this.lvwoutgoods1.FullRowSelect = true;
            this.lvwoutgoods1.GridLines = true;
            this.lvwoutgoods1.Location = new System.Drawing.Point(12, 334);
            this.lvwoutgoods1.MultiSelect = false;
            this.lvwoutgoods1.Name = "lvwoutgoods1";
            this.lvwoutgoods1.Size = new System.Drawing.Size(747, 200);
            this.lvwoutgoods1.TabIndex = 14;
            this.lvwoutgoods1.UseCompatibleStateImageBehavior = false;
            this.lvwoutgoods1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品名称";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "商品编号";
            this.columnHeader2.Width = 66;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "退货数量";
            this.columnHeader3.Width = 66;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "退货价格";
            this.columnHeader4.Width = 66;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "合计";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "退货原因";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "单位";
            this.columnHeader7.Width = 40;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "进货单位";
            this.columnHeader20.Width = 66;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "每箱数量";
            this.columnHeader21.Width = 66;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "退货人";
            this.columnHeader22.Width = 66;
            // 
            // lvwOutgoodsm1
            // 
            this.lvwOutgoodsm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.清空ToolStripMenuItem});
            this.lvwOutgoodsm1.Name = "lvwIngoodsm1";
            this.lvwOutgoodsm1.Size = new System.Drawing.Size(95, 48);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // tbxMname1
            // 
            this.tbxMname1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMname1.Location = new System.Drawing.Point(809, 87);
            this.tbxMname1.Name = "tbxMname1";
            this.tbxMname1.ReadOnly = true;
            this.tbxMname1.Size = new System.Drawing.Size(122, 21);
            this.tbxMname1.TabIndex = 16;
            // 
            // lblMname1
            // 
            this.lblMname1.AutoSize = true;
            this.lblMname1.Location = new System.Drawing.Point(744, 90);
            this.lblMname1.Name = "lblMname1";
            this.lblMname1.Size = new System.Drawing.Size(59, 12);
            this.lblMname1.TabIndex = 15;
            this.lblMname1.Text = "商品名称:";
            // 
            // lblOutnum1
            // 
            this.lblOutnum1.AutoSize = true;
            this.lblOutnum1.Location = new System.Drawing.Point(745, 120);
            this.lblOutnum1.Name = "lblOutnum1";
            this.lblOutnum1.Size = new System.Drawing.Size(59, 12);
            this.lblOutnum1.TabIndex = 17;
            this.lblOutnum1.Text = "退货数量:";
            // 
            // lblOsp1
            // 
            this.lblOsp1.AutoSize = true;
            this.lblOsp1.Location = new System.Drawing.Point(709, 148);
            this.lblOsp1.Name = "lblOsp1";
            this.lblOsp1.Size = new System.Drawing.Size(95, 12);
            this.lblOsp1.TabIndex = 18;
            this.lblOsp1.Text = "退货价格(单价):";
            // 
            // lblOap1
            // 
            this.lblOap1.AutoSize = true;
            this.lblOap1.Location = new System.Drawing.Point(709, 175);
            this.lblOap1.Name = "lblOap1";
            this.lblOap1.Size = new System.Drawing.Size(95, 12);
            this.lblOap1.TabIndex = 19;
            this.lblOap1.Text = "退货价格(总价):";
            // 
            // lblOwhy1
            // 
            this.lblOwhy1.AutoSize = true;
            this.lblOwhy1.Location = new System.Drawing.Point(709, 202);
            this.lblOwhy1.Name = "lblOwhy1";
            this.lblOwhy1.Size = new System.Drawing.Size(59, 12);
            this.lblOwhy1.TabIndex = 20;
            this.lblOwhy1.Text = "退货原因:";
            // 
            // tbxOutnum1
            // 
            this.tbxOutnum1.Location = new System.Drawing.Point(809, 117);
            this.tbxOutnum1.MaxLength = 4;
            this.tbxOutnum1.Name = "tbxOutnum1";
            this.tbxOutnum1.Size = new System.Drawing.Size(100, 21);
            this.tbxOutnum1.TabIndex = 21;
            this.tbxOutnum1.TextChanged += new System.EventHandler(this.tbxOutnum1_TextChanged);
            this.tbxOutnum1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOutnum1_KeyPress);
            // 
            // tbxOsp1
            // 
            this.tbxOsp1.Location = new System.Drawing.Point(809, 145);
            this.tbxOsp1.MaxLength = 6;
            this.tbxOsp1.Name = "tbxOsp1";
            this.tbxOsp1.Size = new System.Drawing.Size(100, 21);
            this.tbxOsp1.TabIndex = 22;
            this.tbxOsp1.TextChanged += new System.EventHandler(this.tbxOsp1_TextChanged);
            this.tbxOsp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOsp1_KeyPress);
            // 
            // tbxOap1
            // 
            this.tbxOap1.Location = new System.Drawing.Point(810, 172);
            this.tbxOap1.MaxLength = 6;
            this.tbxOap1.Name = "tbxOap1";
            this.tbxOap1.Size = new System.Drawing.Size(100, 21);
            this.tbxOap1.TabIndex = 23;
            this.tbxOap1.TextChanged += new System.EventHandler(this.tbxOap1_TextChanged);
            this.tbxOap1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOap1_KeyPress);
            // 
            // tbxOwhy1
            // 
            this.tbxOwhy1.Location = new System.Drawing.Point(774, 199);
            this.tbxOwhy1.MaxLength = 200;
            this.tbxOwhy1.Multiline = true;
            this.tbxOwhy1.Name = "tbxOwhy1";
            this.tbxOwhy1.Size = new System.Drawing.Size(157, 60);
            this.tbxOwhy1.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Fuchsia;
            this.label2.Location = new System.Drawing.Point(750, 262);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "注:单价和总价只输入一个即可";
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(746, 289);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(75, 23);
            this.btnAdd1.TabIndex = 26;
            this.btnAdd1.Text = "增加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnOutcheck1
            // 
            this.btnOutcheck1.Location = new System.Drawing.Point(834, 289);
            this.btnOutcheck1.Name = "btnOutcheck1";
            this.btnOutcheck1.Size = new System.Drawing.Size(75, 23);
            this.btnOutcheck1.TabIndex = 27;
            this.btnOutcheck1.Text = "申请退货";
            this.btnOutcheck1.UseVisualStyleBackColor = true;
            this.btnOutcheck1.Click += new System.EventHandler(this.btnOutcheck1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(709, 315);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = "单击查看详请,右键申批或删除";
            // 
            // lblMnumber1
            // 
            this.lblMnumber1.AutoSize = true;
            this.lblMnumber1.Location = new System.Drawing.Point(745, 63);
            this.lblMnumber1.Name = "lblMnumber1";
            this.lblMnumber1.Size = new System.Drawing.Size(59, 12);
            this.lblMnumber1.TabIndex = 30;
            this.lblMnumber1.Text = "商品编号:";
            // 
            // lblmnum1
            // 
            this.lblmnum1.AutoSize = true;
            this.lblmnum1.Location = new System.Drawing.Point(808, 63);
            this.lblmnum1.Name = "lblmnum1";
            this.lblmnum1.Size = new System.Drawing.Size(11, 12);
            this.lblmnum1.TabIndex = 29;
            this.lblmnum1.Text = "0";
            // 
            // lblStocknum1
            // 
            this.lblStocknum1.AutoSize = true;
            this.lblStocknum1.Location = new System.Drawing.Point(728, 120);
            this.lblStocknum1.Name = "lblStocknum1";
            this.lblStocknum1.Size = new System.Drawing.Size(11, 12);
            this.lblStocknum1.TabIndex = 32;
            this.lblStocknum1.Text = "0";
            this.lblStocknum1.Visible = false;
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Location = new System.Drawing.Point(921, 120);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(0, 12);
            this.lblUnit1.TabIndex = 33;
            this.lblUnit1.Visible = false;
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.Location = new System.Drawing.Point(914, 120);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(0, 12);
            this.lblUnit2.TabIndex = 34;
            // 
            // lblAnum1
            // 
            this.lblAnum1.AutoSize = true;
            this.lblAnum1.Location = new System.Drawing.Point(715, 120);
            this.lblAnum1.Name = "lblAnum1";
            this.lblAnum1.Size = new System.Drawing.Size(11, 12);
            this.lblAnum1.TabIndex = 35;
            this.lblAnum1.Text = "0";
            this.lblAnum1.Visible = false;
            // 
            // outgoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 544);
            this.Controls.Add(this.lblAnum1);
            this.Controls.Add(this.lblUnit1);
            this.Controls.Add(this.lblStocknum1);
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lvwMCenter1);
            this.Controls.Add(this.lblMnumber1);
            this.Controls.Add(this.lblmnum1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOutcheck1);
            this.Controls.Add(this.btnAdd1);
            this.Controls.Add(this.tbxOwhy1);
            this.Controls.Add(this.tbxOap1);
            this.Controls.Add(this.tbxOsp1);
            this.Controls.Add(this.tbxOutnum1);
            this.Controls.Add(this.lblOwhy1);
            this.Controls.Add(this.lblOap1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblOsp1);
            this.Controls.Add(this.lblOutnum1);
            this.Controls.Add(this.tbxMname1);
            this.Controls.Add(this.lblMname1);
            this.Controls.Add(this.lvwoutgoods1);
            this.Controls.Add(this.tbxoutunitnum1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lvnocheck1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "outgoods";
            this.Text = "商品退货(从仓库退货给供货商)";
            this.Load += new System.EventHandler(this.outgoods_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.lvnocheckm1.ResumeLayout(false);
            this.lvwOutgoodsm1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

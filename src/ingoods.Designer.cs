namespace 商品管理软件
{
    partial class ingoods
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ingoods));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tstbxfind1 = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnfind1 = new System.Windows.Forms.ToolStripButton();
            this.lvwMCenter1 = new System.Windows.Forms.ListView();
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvwIngoods1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvwIngoodsm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblMnumber1 = new System.Windows.Forms.Label();
            this.lblmnum1 = new System.Windows.Forms.Label();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxAllpri1 = new System.Windows.Forms.TextBox();
            this.lblAllpri1 = new System.Windows.Forms.Label();
            this.btnIngoods1 = new System.Windows.Forms.Button();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.tbxAllnum1 = new System.Windows.Forms.TextBox();
            this.tbxGnum1 = new System.Windows.Forms.TextBox();
            this.tbxInnum1 = new System.Windows.Forms.TextBox();
            this.tbxMintpri1 = new System.Windows.Forms.TextBox();
            this.tbxMname1 = new System.Windows.Forms.TextBox();
            this.lblAllnum1 = new System.Windows.Forms.Label();
            this.lblMgnum1 = new System.Windows.Forms.Label();
            this.lblMinnum1 = new System.Windows.Forms.Label();
            this.lblMintpri1 = new System.Windows.Forms.Label();
            this.lblMname1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lvnocheck1 = new System.Windows.Forms.ListView();
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvnocheckm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.审批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除不批ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbxInunitnum1 = new System.Windows.Forms.TextBox();
            this.tbxCb1 = new System.Windows.Forms.TextBox();
            this.tbxSj1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.lvwIngoodsm1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.lvnocheckm1.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(915, 25);
            this.toolStrip1.TabIndex = 0;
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
            this.columnHeader19,
            this.columnHeader20});
            this.lvwMCenter1.FullRowSelect = true;
            this.lvwMCenter1.GridLines = true;
            this.lvwMCenter1.Location = new System.Drawing.Point(12, 59);
            this.lvwMCenter1.MultiSelect = false;
            this.lvwMCenter1.Name = "lvwMCenter1";
            this.lvwMCenter1.Size = new System.Drawing.Size(692, 230);
            this.lvwMCenter1.TabIndex = 1;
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
            // columnHeader19
            // 
            this.columnHeader19.Text = "每箱数量";
            this.columnHeader19.Width = 66;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "进货价格";
            this.columnHeader20.Width = 66;
            // 
            // lvwIngoods1
            // 
            this.lvwIngoods1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader21,
            this.columnHeader22});
            this.lvwIngoods1.ContextMenuStrip = this.lvwIngoodsm1;
            this.lvwIngoods1.FullRowSelect = true;
            this.lvwIngoods1.GridLines = true;
            this.lvwIngoods1.Location = new System.Drawing.Point(11, 325);
            this.lvwIngoods1.MultiSelect = false;
            this.lvwIngoods1.Name = "lvwIngoods1";
            this.lvwIngoods1.Size = new System.Drawing.Size(693, 200);
            this.lvwIngoods1.TabIndex = 2;
            this.lvwIngoods1.UseCompatibleStateImageBehavior = false;
            this.lvwIngoods1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "商品名称";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "单价(均价)";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "入库数量";
            this.columnHeader3.Width = 66;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "赠送数量";
            this.columnHeader4.Width = 66;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "总价";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "商品编号";
            this.columnHeader6.Width = 66;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "每箱数量";
            this.columnHeader7.Width = 66;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "进货价格";
            this.columnHeader8.Width = 66;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "单位";
            this.columnHeader21.Width = 40;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "进货单位";
            this.columnHeader22.Width = 66;
            // 
            // lvwIngoodsm1
            // 
            this.lvwIngoodsm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.清空ToolStripMenuItem});
            this.lvwIngoodsm1.Name = "lvwIngoodsm1";
            this.lvwIngoodsm1.Size = new System.Drawing.Size(95, 48);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblUnit2);
            this.groupBox1.Controls.Add(this.lblMnumber1);
            this.groupBox1.Controls.Add(this.lblmnum1);
            this.groupBox1.Controls.Add(this.lblUnit1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxAllpri1);
            this.groupBox1.Controls.Add(this.lblAllpri1);
            this.groupBox1.Controls.Add(this.btnIngoods1);
            this.groupBox1.Controls.Add(this.btnAdd1);
            this.groupBox1.Controls.Add(this.tbxAllnum1);
            this.groupBox1.Controls.Add(this.tbxGnum1);
            this.groupBox1.Controls.Add(this.tbxInnum1);
            this.groupBox1.Controls.Add(this.tbxMintpri1);
            this.groupBox1.Controls.Add(this.tbxMname1);
            this.groupBox1.Controls.Add(this.lblAllnum1);
            this.groupBox1.Controls.Add(this.lblMgnum1);
            this.groupBox1.Controls.Add(this.lblMinnum1);
            this.groupBox1.Controls.Add(this.lblMintpri1);
            this.groupBox1.Controls.Add(this.lblMname1);
            this.groupBox1.Location = new System.Drawing.Point(710, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 244);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申请进货";
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.Location = new System.Drawing.Point(139, 129);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(0, 12);
            this.lblUnit2.TabIndex = 17;
            // 
            // lblMnumber1
            // 
            this.lblMnumber1.AutoSize = true;
            this.lblMnumber1.Location = new System.Drawing.Point(7, 25);
            this.lblMnumber1.Name = "lblMnumber1";
            this.lblMnumber1.Size = new System.Drawing.Size(59, 12);
            this.lblMnumber1.TabIndex = 16;
            this.lblMnumber1.Text = "商品编号:";
            // 
            // lblmnum1
            // 
            this.lblmnum1.AutoSize = true;
            this.lblmnum1.Location = new System.Drawing.Point(70, 25);
            this.lblmnum1.Name = "lblmnum1";
            this.lblmnum1.Size = new System.Drawing.Size(11, 12);
            this.lblmnum1.TabIndex = 13;
            this.lblmnum1.Text = "0";
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Location = new System.Drawing.Point(139, 102);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(0, 12);
            this.lblUnit1.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(164, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "元";
            // 
            // tbxAllpri1
            // 
            this.tbxAllpri1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAllpri1.Location = new System.Drawing.Point(72, 180);
            this.tbxAllpri1.Name = "tbxAllpri1";
            this.tbxAllpri1.ReadOnly = true;
            this.tbxAllpri1.Size = new System.Drawing.Size(84, 21);
            this.tbxAllpri1.TabIndex = 13;
            this.tbxAllpri1.Text = "0";
            // 
            // lblAllpri1
            // 
            this.lblAllpri1.AutoSize = true;
            this.lblAllpri1.Location = new System.Drawing.Point(31, 183);
            this.lblAllpri1.Name = "lblAllpri1";
            this.lblAllpri1.Size = new System.Drawing.Size(35, 12);
            this.lblAllpri1.TabIndex = 12;
            this.lblAllpri1.Text = "总价:";
            // 
            // btnIngoods1
            // 
            this.btnIngoods1.Location = new System.Drawing.Point(101, 207);
            this.btnIngoods1.Name = "btnIngoods1";
            this.btnIngoods1.Size = new System.Drawing.Size(75, 23);
            this.btnIngoods1.TabIndex = 11;
            this.btnIngoods1.Text = "申请进货";
            this.btnIngoods1.UseVisualStyleBackColor = true;
            this.btnIngoods1.Click += new System.EventHandler(this.btnIngoods1_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(20, 207);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(75, 23);
            this.btnAdd1.TabIndex = 10;
            this.btnAdd1.Text = "增加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // tbxAllnum1
            // 
            this.tbxAllnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAllnum1.Location = new System.Drawing.Point(72, 153);
            this.tbxAllnum1.Name = "tbxAllnum1";
            this.tbxAllnum1.ReadOnly = true;
            this.tbxAllnum1.Size = new System.Drawing.Size(61, 21);
            this.tbxAllnum1.TabIndex = 9;
            this.tbxAllnum1.Text = "1";
            // 
            // tbxGnum1
            // 
            this.tbxGnum1.Location = new System.Drawing.Point(72, 126);
            this.tbxGnum1.MaxLength = 4;
            this.tbxGnum1.Name = "tbxGnum1";
            this.tbxGnum1.Size = new System.Drawing.Size(61, 21);
            this.tbxGnum1.TabIndex = 8;
            this.tbxGnum1.Text = "0";
            this.tbxGnum1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxGnum1_KeyPress);
            // 
            // tbxInnum1
            // 
            this.tbxInnum1.Location = new System.Drawing.Point(72, 99);
            this.tbxInnum1.MaxLength = 4;
            this.tbxInnum1.Name = "tbxInnum1";
            this.tbxInnum1.Size = new System.Drawing.Size(61, 21);
            this.tbxInnum1.TabIndex = 7;
            this.tbxInnum1.Text = "0";
            this.tbxInnum1.TextChanged += new System.EventHandler(this.tbxInnum1_TextChanged);
            this.tbxInnum1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxInnum1_KeyPress);
            // 
            // tbxMintpri1
            // 
            this.tbxMintpri1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMintpri1.Location = new System.Drawing.Point(72, 72);
            this.tbxMintpri1.Name = "tbxMintpri1";
            this.tbxMintpri1.ReadOnly = true;
            this.tbxMintpri1.Size = new System.Drawing.Size(86, 21);
            this.tbxMintpri1.TabIndex = 6;
            // 
            // tbxMname1
            // 
            this.tbxMname1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMname1.Location = new System.Drawing.Point(72, 45);
            this.tbxMname1.Name = "tbxMname1";
            this.tbxMname1.ReadOnly = true;
            this.tbxMname1.Size = new System.Drawing.Size(122, 21);
            this.tbxMname1.TabIndex = 5;
            // 
            // lblAllnum1
            // 
            this.lblAllnum1.Location = new System.Drawing.Point(6, 156);
            this.lblAllnum1.Name = "lblAllnum1";
            this.lblAllnum1.Size = new System.Drawing.Size(59, 12);
            this.lblAllnum1.TabIndex = 4;
            this.lblAllnum1.Text = "每件数量:";
            // 
            // lblMgnum1
            // 
            this.lblMgnum1.AutoSize = true;
            this.lblMgnum1.Location = new System.Drawing.Point(7, 129);
            this.lblMgnum1.Name = "lblMgnum1";
            this.lblMgnum1.Size = new System.Drawing.Size(59, 12);
            this.lblMgnum1.TabIndex = 3;
            this.lblMgnum1.Text = "赠送数量:";
            // 
            // lblMinnum1
            // 
            this.lblMinnum1.AutoSize = true;
            this.lblMinnum1.Location = new System.Drawing.Point(7, 102);
            this.lblMinnum1.Name = "lblMinnum1";
            this.lblMinnum1.Size = new System.Drawing.Size(59, 12);
            this.lblMinnum1.TabIndex = 2;
            this.lblMinnum1.Text = "进货数量:";
            // 
            // lblMintpri1
            // 
            this.lblMintpri1.AutoSize = true;
            this.lblMintpri1.Location = new System.Drawing.Point(7, 75);
            this.lblMintpri1.Name = "lblMintpri1";
            this.lblMintpri1.Size = new System.Drawing.Size(59, 12);
            this.lblMintpri1.TabIndex = 1;
            this.lblMintpri1.Text = "进货价格:";
            // 
            // lblMname1
            // 
            this.lblMname1.AutoSize = true;
            this.lblMname1.Location = new System.Drawing.Point(7, 48);
            this.lblMname1.Name = "lblMname1";
            this.lblMname1.Size = new System.Drawing.Size(59, 12);
            this.lblMname1.TabIndex = 0;
            this.lblMname1.Text = "商品名称:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "进货单编号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 537);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "库存总价(成本):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 537);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "库存总价(售价):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(421, 537);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "注:不包括前台库存";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(708, 535);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(179, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "单击看详情,右键菜单审批或删除";
            // 
            // lvnocheck1
            // 
            this.lvnocheck1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
            this.lvnocheck1.ContextMenuStrip = this.lvnocheckm1;
            this.lvnocheck1.FullRowSelect = true;
            this.lvnocheck1.GridLines = true;
            this.lvnocheck1.Location = new System.Drawing.Point(716, 325);
            this.lvnocheck1.MultiSelect = false;
            this.lvnocheck1.Name = "lvnocheck1";
            this.lvnocheck1.Size = new System.Drawing.Size(188, 200);
            this.lvnocheck1.TabIndex = 9;
            this.lvnocheck1.UseCompatibleStateImageBehavior = false;
            this.lvnocheck1.View = System.Windows.Forms.View.Details;
            this.lvnocheck1.SelectedIndexChanged += new System.EventHandler(this.lvnocheck1_SelectedIndexChanged);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "未审批的进货单";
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
            // tbxInunitnum1
            // 
            this.tbxInunitnum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxInunitnum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxInunitnum1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbxInunitnum1.Location = new System.Drawing.Point(86, 298);
            this.tbxInunitnum1.Name = "tbxInunitnum1";
            this.tbxInunitnum1.ReadOnly = true;
            this.tbxInunitnum1.Size = new System.Drawing.Size(102, 21);
            this.tbxInunitnum1.TabIndex = 10;
            // 
            // tbxCb1
            // 
            this.tbxCb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxCb1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxCb1.Location = new System.Drawing.Point(108, 531);
            this.tbxCb1.Name = "tbxCb1";
            this.tbxCb1.ReadOnly = true;
            this.tbxCb1.Size = new System.Drawing.Size(80, 21);
            this.tbxCb1.TabIndex = 11;
            // 
            // tbxSj1
            // 
            this.tbxSj1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxSj1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSj1.Location = new System.Drawing.Point(305, 531);
            this.tbxSj1.Name = "tbxSj1";
            this.tbxSj1.ReadOnly = true;
            this.tbxSj1.Size = new System.Drawing.Size(80, 21);
            this.tbxSj1.TabIndex = 12;
            // 
            // ingoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 566);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lvwMCenter1);
            this.Controls.Add(this.lvwIngoods1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxSj1);
            this.Controls.Add(this.tbxInunitnum1);
            this.Controls.Add(this.tbxCb1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lvnocheck1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ingoods";
            this.Text = "商品入库(总库)";
            this.Load += new System.EventHandler(this.ingoods_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.lvwIngoodsm1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.lvnocheckm1.ResumeLayout(false);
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
        private System.Windows.Forms.ListView lvwIngoods1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbxAllnum1;
        private System.Windows.Forms.TextBox tbxGnum1;
        private System.Windows.Forms.TextBox tbxInnum1;
        private System.Windows.Forms.TextBox tbxMintpri1;
        private System.Windows.Forms.TextBox tbxMname1;
        private System.Windows.Forms.Label lblAllnum1;
        private System.Windows.Forms.Label lblMgnum1;
        private System.Windows.Forms.Label lblMinnum1;
        private System.Windows.Forms.Label lblMintpri1;
        private System.Windows.Forms.Label lblMname1;
        private System.Windows.Forms.Button btnIngoods1;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxAllpri1;
        private System.Windows.Forms.Label lblAllpri1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView lvnocheck1;
        private System.Windows.Forms.TextBox tbxInunitnum1;
        private System.Windows.Forms.TextBox tbxCb1;
        private System.Windows.Forms.TextBox tbxSj1;
        private System.Windows.Forms.Label lblmnum1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ContextMenuStrip lvwIngoodsm1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ContextMenuStrip lvnocheckm1;
        private System.Windows.Forms.ToolStripMenuItem 删除不批ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.Label lblMnumber1;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审批ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;

    }
}

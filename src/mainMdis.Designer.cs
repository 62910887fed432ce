namespace 商品管理软件
{
    partial class mainMdis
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainMdis));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.打印设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.初始化数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品定义ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品分类管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.商品入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.前台提货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前台返仓ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.销售商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清点商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.月销售统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.销售单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.库存盘点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改当前用户密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.换班ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更换用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSgoods1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnIngoods1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNowcount1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnChange1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCgoods1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCala1 = new System.Windows.Forms.ToolStripButton();
            this.timTitle1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统ToolStripMenuItem,
            this.商品管理ToolStripMenuItem,
            this.数据管理ToolStripMenuItem,
            this.窗口ToolStripMenuItem,
            this.修改密码ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(909, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 系统ToolStripMenuItem
            // 
            this.系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用户管理ToolStripMenuItem,
            this.toolStripSeparator1,
            this.打印设置ToolStripMenuItem,
            this.toolStripSeparator2,
            this.初始化数据库ToolStripMenuItem,
            this.toolStripSeparator3,
            this.退出ToolStripMenuItem});
            this.系统ToolStripMenuItem.Name = "系统ToolStripMenuItem";
            this.系统ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.系统ToolStripMenuItem.Text = "系统";
            // 
            // 用户管理ToolStripMenuItem
            // 
            this.用户管理ToolStripMenuItem.Name = "用户管理ToolStripMenuItem";
            this.用户管理ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.用户管理ToolStripMenuItem.Text = "用户管理";
            this.用户管理ToolStripMenuItem.Click += new System.EventHandler(this.用户管理ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // 打印设置ToolStripMenuItem
            // 
            this.打印设置ToolStripMenuItem.Name = "打印设置ToolStripMenuItem";
            this.打印设置ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.打印设置ToolStripMenuItem.Text = "打印设置";
            this.打印设置ToolStripMenuItem.Click += new System.EventHandler(this.打印设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // 初始化数据库ToolStripMenuItem
            // 
            this.初始化数据库ToolStripMenuItem.Name = "初始化数据库ToolStripMenuItem";
            this.初始化数据库ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.初始化数据库ToolStripMenuItem.Text = "初始化数据库";
            this.初始化数据库ToolStripMenuItem.Click += new System.EventHandler(this.初始化数据库ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 商品管理ToolStripMenuItem
            // 
            this.商品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.商品定义ToolStripMenuItem,
            this.商品分类管理ToolStripMenuItem,
            this.toolStripSeparator4,
            this.商品入库ToolStripMenuItem,
            this.商品退货ToolStripMenuItem,
            this.toolStripSeparator5,
            this.前台提货ToolStripMenuItem,
            this.前台返仓ToolStripMenuItem,
            this.toolStripSeparator6,
            this.销售商品ToolStripMenuItem,
            this.清点商品ToolStripMenuItem});
            this.商品管理ToolStripMenuItem.Name = "商品管理ToolStripMenuItem";
            this.商品管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.商品管理ToolStripMenuItem.Text = "商品管理";
            // 
            // 商品定义ToolStripMenuItem
            // 
            this.商品定义ToolStripMenuItem.Name = "商品定义ToolStripMenuItem";
            this.商品定义ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.商品定义ToolStripMenuItem.Text = "商品定义";
            this.商品定义ToolStripMenuItem.Click += new System.EventHandler(this.商品定义ToolStripMenuItem_Click);
            // 
            // 商品分类管理ToolStripMenuItem
            // 
            this.商品分类管理ToolStripMenuItem.Name = "商品分类管理ToolStripMenuItem";
            this.商品分类管理ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.商品分类管理ToolStripMenuItem.Text = "商品分类管理";
            this.商品分类管理ToolStripMenuItem.Click += new System.EventHandler(this.商品分类管理ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // 商品入库ToolStripMenuItem
            // 
            this.商品入库ToolStripMenuItem.Name = "商品入库ToolStripMenuItem";
            this.商品入库ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.商品入库ToolStripMenuItem.Text = "商品入库(总库)";
            this.商品入库ToolStripMenuItem.Click += new System.EventHandler(this.商品入库ToolStripMenuItem_Click);
            // 
            // 商品退货ToolStripMenuItem
            // 
            this.商品退货ToolStripMenuItem.Name = "商品退货ToolStripMenuItem";
            this.商品退货ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.商品退货ToolStripMenuItem.Text = "商品退货(总库)";
            this.商品退货ToolStripMenuItem.Click += new System.EventHandler(this.商品退货ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(151, 6);
            // 
            // 前台提货ToolStripMenuItem
            // 
            this.前台提货ToolStripMenuItem.Name = "前台提货ToolStripMenuItem";
            this.前台提货ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.前台提货ToolStripMenuItem.Text = "前台提货";
            this.前台提货ToolStripMenuItem.Click += new System.EventHandler(this.前台提货ToolStripMenuItem_Click);
            // 
            // 前台返仓ToolStripMenuItem
            // 
            this.前台返仓ToolStripMenuItem.Name = "前台返仓ToolStripMenuItem";
            this.前台返仓ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.前台返仓ToolStripMenuItem.Text = "前台返仓";
            this.前台返仓ToolStripMenuItem.Click += new System.EventHandler(this.前台返仓ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(151, 6);
            // 
            // 销售商品ToolStripMenuItem
            // 
            this.销售商品ToolStripMenuItem.Name = "销售商品ToolStripMenuItem";
            this.销售商品ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.销售商品ToolStripMenuItem.Text = "销售商品";
            this.销售商品ToolStripMenuItem.Click += new System.EventHandler(this.销售商品ToolStripMenuItem_Click);
            // 
            // 清点商品ToolStripMenuItem
            // 
            this.清点商品ToolStripMenuItem.Name = "清点商品ToolStripMenuItem";
            this.清点商品ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.清点商品ToolStripMenuItem.Text = "清点商品";
            this.清点商品ToolStripMenuItem.Click += new System.EventHandler(this.清点商品ToolStripMenuItem_Click);
            // 
            // 数据管理ToolStripMenuItem
            // 
            this.数据管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售记录ToolStripMenuItem,
            this.库存记录ToolStripMenuItem,
            this.月销售统计ToolStripMenuItem,
            this.toolStripSeparator12,
            this.销售单ToolStripMenuItem,
            this.toolStripSeparator13,
            this.库存盘点ToolStripMenuItem});
            this.数据管理ToolStripMenuItem.Name = "数据管理ToolStripMenuItem";
            this.数据管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.数据管理ToolStripMenuItem.Text = "数据管理";
            // 
            // 销售记录ToolStripMenuItem
            // 
            this.销售记录ToolStripMenuItem.Name = "销售记录ToolStripMenuItem";
            this.销售记录ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.销售记录ToolStripMenuItem.Text = "销售记录";
            this.销售记录ToolStripMenuItem.Click += new System.EventHandler(this.销售记录ToolStripMenuItem_Click);
            // 
            // 库存记录ToolStripMenuItem
            // 
            this.库存记录ToolStripMenuItem.Name = "库存记录ToolStripMenuItem";
            this.库存记录ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.库存记录ToolStripMenuItem.Text = "库存记录";
            this.库存记录ToolStripMenuItem.Click += new System.EventHandler(this.库存记录ToolStripMenuItem_Click);
            // 
            // 月销售统计ToolStripMenuItem
            // 
            this.月销售统计ToolStripMenuItem.Name = "月销售统计ToolStripMenuItem";
            this.月销售统计ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.月销售统计ToolStripMenuItem.Text = "月销售统计";
            this.月销售统计ToolStripMenuItem.Click += new System.EventHandler(this.月销售统计ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(127, 6);
            // 
            // 销售单ToolStripMenuItem
            // 
            this.销售单ToolStripMenuItem.Name = "销售单ToolStripMenuItem";
            this.销售单ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.销售单ToolStripMenuItem.Text = "销售单";
            this.销售单ToolStripMenuItem.Click += new System.EventHandler(this.销售单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(127, 6);
            // 
            // 库存盘点ToolStripMenuItem
            // 
            this.库存盘点ToolStripMenuItem.Name = "库存盘点ToolStripMenuItem";
            this.库存盘点ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.库存盘点ToolStripMenuItem.Text = "库存盘点";
            this.库存盘点ToolStripMenuItem.Click += new System.EventHandler(this.库存盘点ToolStripMenuItem_Click);
            // 
            // 窗口ToolStripMenuItem
            // 
            this.窗口ToolStripMenuItem.Name = "窗口ToolStripMenuItem";
            this.窗口ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.窗口ToolStripMenuItem.Text = "窗口";
            // 
            // 修改密码ToolStripMenuItem
            // 
            this.修改密码ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改当前用户密码ToolStripMenuItem});
            this.修改密码ToolStripMenuItem.Name = "修改密码ToolStripMenuItem";
            this.修改密码ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.修改密码ToolStripMenuItem.Text = "修改密码";
            // 
            // 修改当前用户密码ToolStripMenuItem
            // 
            this.修改当前用户密码ToolStripMenuItem.Name = "修改当前用户密码ToolStripMenuItem";
            this.修改当前用户密码ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.修改当前用户密码ToolStripMenuItem.Text = "修改当前用户密码";
            this.修改当前用户密码ToolStripMenuItem.Click += new System.EventHandler(this.修改当前用户密码ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.换班ToolStripMenuItem,
            this.更换用户ToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(41, 20);
            this.toolStripMenuItem1.Text = "操作";
            // 
            // 换班ToolStripMenuItem
            // 
            this.换班ToolStripMenuItem.Name = "换班ToolStripMenuItem";
            this.换班ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.换班ToolStripMenuItem.Text = "换班";
            this.换班ToolStripMenuItem.Click += new System.EventHandler(this.换班ToolStripMenuItem_Click);
            // 
            // 更换用户ToolStripMenuItem
            // 
            this.更换用户ToolStripMenuItem.Name = "更换用户ToolStripMenuItem";
            this.更换用户ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.更换用户ToolStripMenuItem.Text = "更换用户";
            this.更换用户ToolStripMenuItem.Click += new System.EventHandler(this.更换用户ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSgoods1,
            this.toolStripSeparator7,
            this.tsbtnIngoods1,
            this.toolStripSeparator8,
            this.tsbtnNowcount1,
            this.toolStripSeparator9,
            this.tsbtnChange1,
            this.toolStripSeparator10,
            this.tsbtnCgoods1,
            this.toolStripSeparator11,
            this.tsbtnCala1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(909, 47);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnSgoods1
            // 
            this.tsbtnSgoods1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSgoods1.Image")));
            this.tsbtnSgoods1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSgoods1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSgoods1.Name = "tsbtnSgoods1";
            this.tsbtnSgoods1.Size = new System.Drawing.Size(97, 44);
            this.tsbtnSgoods1.Text = "销售商品";
            this.tsbtnSgoods1.Click += new System.EventHandler(this.tsbtnSgoods1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 47);
            // 
            // tsbtnIngoods1
            // 
            this.tsbtnIngoods1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnIngoods1.Image")));
            this.tsbtnIngoods1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnIngoods1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnIngoods1.Name = "tsbtnIngoods1";
            this.tsbtnIngoods1.Size = new System.Drawing.Size(133, 44);
            this.tsbtnIngoods1.Text = "商品入库(总库)";
            this.tsbtnIngoods1.Click += new System.EventHandler(this.tsbtnIngoods1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 47);
            // 
            // tsbtnNowcount1
            // 
            this.tsbtnNowcount1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNowcount1.Image")));
            this.tsbtnNowcount1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnNowcount1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNowcount1.Name = "tsbtnNowcount1";
            this.tsbtnNowcount1.Size = new System.Drawing.Size(121, 44);
            this.tsbtnNowcount1.Text = "本班销售统计";
            this.tsbtnNowcount1.Click += new System.EventHandler(this.tsbtnNowcount1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 47);
            // 
            // tsbtnChange1
            // 
            this.tsbtnChange1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnChange1.Image")));
            this.tsbtnChange1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnChange1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChange1.Name = "tsbtnChange1";
            this.tsbtnChange1.Size = new System.Drawing.Size(73, 44);
            this.tsbtnChange1.Text = "换班";
            this.tsbtnChange1.Click += new System.EventHandler(this.tsbtnChange1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 47);
            // 
            // tsbtnCgoods1
            // 
            this.tsbtnCgoods1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCgoods1.Image")));
            this.tsbtnCgoods1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnCgoods1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCgoods1.Name = "tsbtnCgoods1";
            this.tsbtnCgoods1.Size = new System.Drawing.Size(97, 44);
            this.tsbtnCgoods1.Text = "清点商品";
            this.tsbtnCgoods1.Click += new System.EventHandler(this.tsbtnCgoods1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 47);
            // 
            // tsbtnCala1
            // 
            this.tsbtnCala1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCala1.Image")));
            this.tsbtnCala1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnCala1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCala1.Name = "tsbtnCala1";
            this.tsbtnCala1.Size = new System.Drawing.Size(85, 44);
            this.tsbtnCala1.Text = "计算器";
            this.tsbtnCala1.Click += new System.EventHandler(this.tsbtnCala1_Click);
            // 
            // timTitle1
            // 
            this.timTitle1.Enabled = true;
            this.timTitle1.Tick += new System.EventHandler(this.timTitle1_Tick);
            // 
            // mainMdis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(909, 607);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "mainMdis";
            this.Load += new System.EventHandler(this.mainMdis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainMdis_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 打印设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 初始化数据库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品定义ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 商品入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商品退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 前台提货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前台返仓ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 销售商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清点商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 月销售统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库存盘点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改当前用户密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnSgoods1;
        private System.Windows.Forms.ToolStripButton tsbtnIngoods1;
        private System.Windows.Forms.ToolStripButton tsbtnNowcount1;
        private System.Windows.Forms.ToolStripButton tsbtnChange1;
        private System.Windows.Forms.ToolStripButton tsbtnCgoods1;
        private System.Windows.Forms.ToolStripButton tsbtnCala1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 换班ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更换用户ToolStripMenuItem;
        private System.Windows.Forms.Timer timTitle1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 销售单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 商品分类管理ToolStripMenuItem;
    }
}

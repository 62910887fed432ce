namespace 商品管理软件
{
    partial class tcScount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tcScount));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbtnMname1 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMtype1 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSrecord1 = new System.Windows.Forms.ToolStripButton();
            this.lvwCount1 = new System.Windows.Forms.ListView();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tsbtnMname1,
            this.tsbtnMtype1,
            this.tsbtnSrecord1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(523, 47);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(59, 44);
            this.toolStripLabel1.Text = "统计方式:";
            // 
            // tsbtnMname1
            // 
            this.tsbtnMname1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMname1.Image")));
            this.tsbtnMname1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnMname1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMname1.Name = "tsbtnMname1";
            this.tsbtnMname1.Size = new System.Drawing.Size(97, 44);
            this.tsbtnMname1.Text = "商品名称";
            this.tsbtnMname1.Click += new System.EventHandler(this.tsbtnMname1_Click);
            // 
            // tsbtnMtype1
            // 
            this.tsbtnMtype1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMtype1.Image")));
            this.tsbtnMtype1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnMtype1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMtype1.Name = "tsbtnMtype1";
            this.tsbtnMtype1.Size = new System.Drawing.Size(97, 44);
            this.tsbtnMtype1.Text = "商品分类";
            this.tsbtnMtype1.Click += new System.EventHandler(this.tsbtnMtype1_Click);
            // 
            // tsbtnSrecord1
            // 
            this.tsbtnSrecord1.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSrecord1.Image")));
            this.tsbtnSrecord1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSrecord1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSrecord1.Name = "tsbtnSrecord1";
            this.tsbtnSrecord1.Size = new System.Drawing.Size(121, 44);
            this.tsbtnSrecord1.Text = "销售流水记录";
            this.tsbtnSrecord1.Click += new System.EventHandler(this.tsbtnSrecord1_Click);
            // 
            // lvwCount1
            // 
            this.lvwCount1.Location = new System.Drawing.Point(0, 50);
            this.lvwCount1.Name = "lvwCount1";
            this.lvwCount1.Size = new System.Drawing.Size(523, 519);
            this.lvwCount1.TabIndex = 1;
            this.lvwCount1.UseCompatibleStateImageBehavior = false;
            // 
            // tcScount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 569);
            this.Controls.Add(this.lvwCount1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tcScount";
            this.Text = "本班销售统计";
            this.Load += new System.EventHandler(this.tcScount_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnMname1;
        private System.Windows.Forms.ToolStripButton tsbtnMtype1;
        private System.Windows.Forms.ToolStripButton tsbtnSrecord1;
        private System.Windows.Forms.ListView lvwCount1;
    }
}

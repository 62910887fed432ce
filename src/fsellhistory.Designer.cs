namespace 商品管理软件
{
    partial class fsellhistory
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
            this.dtps1 = new System.Windows.Forms.DateTimePicker();
            this.dtpe1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxUser1 = new System.Windows.Forms.ComboBox();
            this.btnSeach1 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.cmslv1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.销售流水记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印统计报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView2 = new System.Windows.Forms.ListView();
            this.lblbc1 = new System.Windows.Forms.Label();
            this.cmslv1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtps1
            // 
            this.dtps1.Location = new System.Drawing.Point(301, 18);
            this.dtps1.Name = "dtps1";
            this.dtps1.Size = new System.Drawing.Size(111, 21);
            this.dtps1.TabIndex = 0;
            // 
            // dtpe1
            // 
            this.dtpe1.Location = new System.Drawing.Point(456, 18);
            this.dtpe1.Name = "dtpe1";
            this.dtpe1.Size = new System.Drawing.Size(111, 21);
            this.dtpe1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(236, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "交班时间:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(423, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "至";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "售货员:";
            // 
            // cbxUser1
            // 
            this.cbxUser1.FormattingEnabled = true;
            this.cbxUser1.Location = new System.Drawing.Point(107, 19);
            this.cbxUser1.Name = "cbxUser1";
            this.cbxUser1.Size = new System.Drawing.Size(123, 20);
            this.cbxUser1.TabIndex = 5;
            // 
            // btnSeach1
            // 
            this.btnSeach1.Location = new System.Drawing.Point(584, 16);
            this.btnSeach1.Name = "btnSeach1";
            this.btnSeach1.Size = new System.Drawing.Size(75, 23);
            this.btnSeach1.TabIndex = 6;
            this.btnSeach1.Text = "查询";
            this.btnSeach1.UseVisualStyleBackColor = true;
            this.btnSeach1.Click += new System.EventHandler(this.btnSeach1_Click);
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.cmslv1;
            this.listView1.Location = new System.Drawing.Point(12, 54);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(929, 221);
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // cmslv1
            // 
            this.cmslv1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售流水记录ToolStripMenuItem,
            this.销售统计ToolStripMenuItem,
            this.打印统计报表ToolStripMenuItem});
            this.cmslv1.Name = "cmslv1";
            this.cmslv1.Size = new System.Drawing.Size(143, 70);
            // 
            // 销售流水记录ToolStripMenuItem
            // 
            this.销售流水记录ToolStripMenuItem.Name = "销售流水记录ToolStripMenuItem";
            this.销售流水记录ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.销售流水记录ToolStripMenuItem.Text = "销售流水记录";
            this.销售流水记录ToolStripMenuItem.Click += new System.EventHandler(this.销售流水记录ToolStripMenuItem_Click);
            // 
            // 销售统计ToolStripMenuItem
            // 
            this.销售统计ToolStripMenuItem.Name = "销售统计ToolStripMenuItem";
            this.销售统计ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.销售统计ToolStripMenuItem.Text = "销售统计";
            this.销售统计ToolStripMenuItem.Click += new System.EventHandler(this.销售统计ToolStripMenuItem_Click);
            // 
            // 打印统计报表ToolStripMenuItem
            // 
            this.打印统计报表ToolStripMenuItem.Name = "打印统计报表ToolStripMenuItem";
            this.打印统计报表ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.打印统计报表ToolStripMenuItem.Text = "打印统计报表";
            this.打印统计报表ToolStripMenuItem.Click += new System.EventHandler(this.打印统计报表ToolStripMenuItem_Click);
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(12, 299);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(929, 272);
            this.listView2.TabIndex = 9;
            this.listView2.UseCompatibleStateImageBehavior = false;
            // 
            // lblbc1
            // 
            this.lblbc1.AutoSize = true;
            this.lblbc1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblbc1.Location = new System.Drawing.Point(10, 284);
            this.lblbc1.Name = "lblbc1";
            this.lblbc1.Size = new System.Drawing.Size(0, 12);
            this.lblbc1.TabIndex = 10;
            // 
            // fsellhistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 583);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.lblbc1);
            this.Controls.Add(this.btnSeach1);
            this.Controls.Add(this.cbxUser1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listView2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpe1);
            this.Controls.Add(this.dtps1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fsellhistory";
            this.Text = "营业数据查询";
            this.Load += new System.EventHandler(this.fsellhistory_Load);
            this.cmslv1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtps1;
        private System.Windows.Forms.DateTimePicker dtpe1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxUser1;
        private System.Windows.Forms.Button btnSeach1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip cmslv1;
        private System.Windows.Forms.ToolStripMenuItem 销售流水记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售统计ToolStripMenuItem;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.Label lblbc1;
        private System.Windows.Forms.ToolStripMenuItem 打印统计报表ToolStripMenuItem;
    }
}

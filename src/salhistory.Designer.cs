namespace 商品管理软件
{
    partial class salhistory
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.cmslv1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.销售流水ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印销售单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView2 = new System.Windows.Forms.ListView();
            this.lblbc1 = new System.Windows.Forms.Label();
            this.btnSeach1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpe1 = new System.Windows.Forms.DateTimePicker();
            this.dtps1 = new System.Windows.Forms.DateTimePicker();
            this.cmslv1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.cmslv1;
            this.listView1.Location = new System.Drawing.Point(11, 32);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(929, 221);
            this.listView1.TabIndex = 10;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // cmslv1
            // 
            this.cmslv1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售流水ToolStripMenuItem,
            this.打印销售单ToolStripMenuItem});
            this.cmslv1.Name = "cmslv1";
            this.cmslv1.Size = new System.Drawing.Size(131, 48);
            // 
            // 销售流水ToolStripMenuItem
            // 
            this.销售流水ToolStripMenuItem.Name = "销售流水ToolStripMenuItem";
            this.销售流水ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.销售流水ToolStripMenuItem.Text = "销售流水";
            this.销售流水ToolStripMenuItem.Click += new System.EventHandler(this.销售流水ToolStripMenuItem_Click);
            // 
            // 打印销售单ToolStripMenuItem
            // 
            this.打印销售单ToolStripMenuItem.Name = "打印销售单ToolStripMenuItem";
            this.打印销售单ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.打印销售单ToolStripMenuItem.Text = "打印销售单";
            this.打印销售单ToolStripMenuItem.Click += new System.EventHandler(this.打印销售单ToolStripMenuItem_Click);
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(11, 277);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(929, 272);
            this.listView2.TabIndex = 11;
            this.listView2.UseCompatibleStateImageBehavior = false;
            // 
            // lblbc1
            // 
            this.lblbc1.AutoSize = true;
            this.lblbc1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblbc1.Location = new System.Drawing.Point(12, 262);
            this.lblbc1.Name = "lblbc1";
            this.lblbc1.Size = new System.Drawing.Size(0, 12);
            this.lblbc1.TabIndex = 13;
            // 
            // btnSeach1
            // 
            this.btnSeach1.Location = new System.Drawing.Point(327, 5);
            this.btnSeach1.Name = "btnSeach1";
            this.btnSeach1.Size = new System.Drawing.Size(75, 23);
            this.btnSeach1.TabIndex = 17;
            this.btnSeach1.Text = "查询";
            this.btnSeach1.UseVisualStyleBackColor = true;
            this.btnSeach1.Click += new System.EventHandler(this.btnSeach1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(158, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "至";
            // 
            // dtpe1
            // 
            this.dtpe1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpe1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpe1.Location = new System.Drawing.Point(181, 5);
            this.dtpe1.Name = "dtpe1";
            this.dtpe1.Size = new System.Drawing.Size(140, 21);
            this.dtpe1.TabIndex = 15;
            // 
            // dtps1
            // 
            this.dtps1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtps1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtps1.Location = new System.Drawing.Point(11, 5);
            this.dtps1.Name = "dtps1";
            this.dtps1.Size = new System.Drawing.Size(141, 21);
            this.dtps1.TabIndex = 14;
            // 
            // salhistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 581);
            this.Controls.Add(this.dtps1);
            this.Controls.Add(this.btnSeach1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblbc1);
            this.Controls.Add(this.dtpe1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.listView2);
            this.Name = "salhistory";
            this.Text = "销售单";
            this.Load += new System.EventHandler(this.salhistory_Load);
            this.cmslv1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ContextMenuStrip cmslv1;
        private System.Windows.Forms.ToolStripMenuItem 打印销售单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售流水ToolStripMenuItem;
        private System.Windows.Forms.Label lblbc1;
        private System.Windows.Forms.Button btnSeach1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpe1;
        private System.Windows.Forms.DateTimePicker dtps1;
    }
}

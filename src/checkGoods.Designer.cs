namespace 商品管理软件
{
    partial class checkGoods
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvCheckgoods1 = new System.Windows.Forms.DataGridView();
            this.btnFcheck1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCount1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnprint1 = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckgoods1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 565);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(529, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(251, 17);
            this.toolStripStatusLabel1.Text = "注:输入完\"清点数量\"后必须按回车键才能生效";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(215, 17);
            this.toolStripStatusLabel2.Text = "显示说明:灰色为已清点黄色为无需清点";
            // 
            // dgvCheckgoods1
            // 
            this.dgvCheckgoods1.AllowUserToAddRows = false;
            this.dgvCheckgoods1.AllowUserToDeleteRows = false;
            this.dgvCheckgoods1.AllowUserToResizeColumns = false;
            this.dgvCheckgoods1.AllowUserToResizeRows = false;
            this.dgvCheckgoods1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCheckgoods1.Location = new System.Drawing.Point(0, 0);
            this.dgvCheckgoods1.MultiSelect = false;
            this.dgvCheckgoods1.Name = "dgvCheckgoods1";
            this.dgvCheckgoods1.RowHeadersVisible = false;
            this.dgvCheckgoods1.RowTemplate.Height = 23;
            this.dgvCheckgoods1.Size = new System.Drawing.Size(529, 517);
            this.dgvCheckgoods1.TabIndex = 1;
            this.dgvCheckgoods1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCheckgoods1_CellMouseDown);
            this.dgvCheckgoods1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvCheckgoods1_CellValidating);
            this.dgvCheckgoods1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheckgoods1_CellEndEdit);
            this.dgvCheckgoods1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCheckgoods1_EditingControlShowing);
            this.dgvCheckgoods1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvCheckgoods1_DataBindingComplete);
            // 
            // btnFcheck1
            // 
            this.btnFcheck1.Location = new System.Drawing.Point(468, 567);
            this.btnFcheck1.Name = "btnFcheck1";
            this.btnFcheck1.Size = new System.Drawing.Size(61, 20);
            this.btnFcheck1.TabIndex = 2;
            this.btnFcheck1.Text = "完成清点";
            this.btnFcheck1.UseVisualStyleBackColor = true;
            this.btnFcheck1.Click += new System.EventHandler(this.btnFcheck1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(-2, 549);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(409, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "清点即销售商品 PS:销售总价 = (前台库存 - 清点数量) * 销售价格";
            // 
            // lblCount1
            // 
            this.lblCount1.AutoSize = true;
            this.lblCount1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblCount1.Location = new System.Drawing.Point(422, 526);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.Size = new System.Drawing.Size(22, 22);
            this.lblCount1.TabIndex = 4;
            this.lblCount1.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(327, 534);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "总计销价(元)：";
            // 
            // btnprint1
            // 
            this.btnprint1.Location = new System.Drawing.Point(0, 523);
            this.btnprint1.Name = "btnprint1";
            this.btnprint1.Size = new System.Drawing.Size(89, 23);
            this.btnprint1.TabIndex = 6;
            this.btnprint1.Text = "打印清点清单";
            this.btnprint1.UseVisualStyleBackColor = true;
            this.btnprint1.Click += new System.EventHandler(this.btnprint1_Click);
            // 
            // checkGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 587);
            this.Controls.Add(this.btnprint1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblCount1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFcheck1);
            this.Controls.Add(this.dgvCheckgoods1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "checkGoods";
            this.Text = "清点商品";
            this.Load += new System.EventHandler(this.checkGoods_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckgoods1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.DataGridView dgvCheckgoods1;
        private System.Windows.Forms.Button btnFcheck1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCount1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnprint1;
    }
}

/*
 * Lets a user count goods at the counter: the grid lists each product joined from counter and
 * warehouse stock, and its last column, preloaded with counter stock, takes the counted amount.
 * Key filtering and cell validation keep that column to whole numbers from 0 up to the counter
 * stock, and each finished edit greys the row and recomputes the sale total shown in lblCount1.
 * Completing the count turns each shortfall (counter stock minus counted) into a sell_history row
 * and sets counter stock to the counted amount in one transaction, then reloads the grid. All
 * handlers address cells by column index 0 to 6, so they depend on the column order of the select
 * in bindtodgv. A separate button prints a three-column checklist of product names through a
 * Crystal Reports file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace 商品管理软件
{
    public partial class checkGoods : Form
    {

        /// <summary>
        /// Set in dgvCheckgoods1_EditingControlShowing each time a cell enters edit mode, so the
        /// key filter can be attached to the editor the grid is showing.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;   //定义一个单元格的编辑框

        public checkGoods()       
        {
            InitializeComponent();
        }


        private void checkGoods_Load(object sender, EventArgs e)
        {
            // Binding here also raises DataBindingComplete, which colours the rows that need no
            // counting.
            bindtodgv();
        }


        //绑定DataGridView
        private void bindtodgv()
        {
            // Also called after a completed count to reload stock; setting DataSource replaces the
            // previous table, and the connection can close before binding because Fill has already
            // copied the rows into the DataSet.
            SqlConnection conn = config.connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // Counter and warehouse rows are matched by product name, not by code. Counter stock
            // is selected twice: column 5 shows it and column 6 starts with the same value as the
            // count, so an untouched row has no shortfall and yields no sale. Example: counter
            // stock 12 shows 12 in both columns until the user types a new count.
            cmd.CommandText = "select depot_counter.商品编号,depot_counter.商品名称,depot_counter.商品分类,depot_center.价格,depot_center.库存数量,depot_counter.库存数量,depot_counter.库存数量 from depot_counter,depot_center where depot_counter.商品名称=depot_center.商品名称 order by   depot_counter.商品编号";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            conn.Close();
            dgvCheckgoods1.DataSource = ds.Tables[0];

            //设置列名和宽度
            dgvCheckgoods1.Columns[0].HeaderText = "商品编号";
            dgvCheckgoods1.Columns[0].Width = 66;
            dgvCheckgoods1.Columns[0].ReadOnly = true;
            dgvCheckgoods1.Columns[1].HeaderText = "商品名称";
            dgvCheckgoods1.Columns[1].Width = 100;
            dgvCheckgoods1.Columns[1].ReadOnly = true;
            dgvCheckgoods1.Columns[2].HeaderText = "商品分类";
            dgvCheckgoods1.Columns[2].Width = 66;
            dgvCheckgoods1.Columns[2].ReadOnly = true;
            dgvCheckgoods1.Columns[3].HeaderText = "单价";
            dgvCheckgoods1.Columns[3].Width = 66;
            dgvCheckgoods1.Columns[3].ReadOnly = true;
            dgvCheckgoods1.Columns[4].HeaderText = "仓库库存";
            dgvCheckgoods1.Columns[4].Width = 66;
            dgvCheckgoods1.Columns[4].ReadOnly = true;
            dgvCheckgoods1.Columns[5].HeaderText = "吧台库存";
            dgvCheckgoods1.Columns[5].Width = 66;
            dgvCheckgoods1.Columns[5].ReadOnly = true;
            // Column 6 is the only editable column; Cells_KeyPress and
            // dgvCheckgoods1_CellValidating both test for index 6, so moving this column breaks
            // both.
            dgvCheckgoods1.Columns[6].HeaderText = "清点数量";
            dgvCheckgoods1.Columns[6].Width = 66;
            dgvCheckgoods1.Columns[6].ReadOnly = false;
        }


        //增加了对单元格的编辑框和键盘按键事件的绑定
        private void dgvCheckgoods1_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {

            // Cast to the text box editor because the filter is hooked to its KeyPress event.
            CellEdit = (DataGridViewTextBoxEditingControl)(e.Control);
            // Selecting the whole value makes the first typed digit replace the preloaded count
            // instead of adding to it, e.g. typing 7 over 12 gives 7, not 127.
            CellEdit.SelectAll();
            // This runs every time a cell enters edit mode, and the grid reuses its editing control,
            // so the handler is removed before it is added and runs once per key.
            CellEdit.KeyPress -= new KeyPressEventHandler(Cells_KeyPress);
            CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);   //绑定一个按键
        }


        //限制按键事件为数字
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler sits on the editor rather than on a column, so the current cell's column
            // (X) decides whether filtering applies.
            Point addr = dgvCheckgoods1.CurrentCellAddress;

            if (addr.X == 6)   //只有在清点数量列时再触发，可根据单元格在dgv中对应列的索引
            {
                // Passes character codes 48 to 57 (digits 0 to 9), 46 (the decimal point), 8 and
                // 13; any other key is swallowed by setting Handled.
                if (!((Convert.ToInt32(e.KeyChar) > 47 && Convert.ToInt32(e.KeyChar) < 58)
                     || (Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8)
                    || Convert.ToInt32(e.KeyChar) == 13))  //8代表BackSpace，13代表回车
                {
                    e.Handled = true;
                }
                else
                {
                    // The decimal point passes the first test but is swallowed here, so the net
                    // effect is that only digits, Backspace and Enter reach the cell.
                    if (Convert.ToInt32(e.KeyChar) == 46)  //输入的字符是小数点
                    {
                        e.Handled = true;
                    }
                }
            }
        }


        //在dgv中的单元格的数据确认之前验证确认的数据是否合法
        private void dgvCheckgoods1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            // Runs whenever a cell of column 6 is left, even without an edit; the unchanged
            // preloaded value equals column 5 and so passes the stock check.
            if (e.ColumnIndex == 6)  //只有在清点数量列时再触发，可根据单元格在dgv中对应列的索引
            {
                int num = 0;
                //首先判断输入的数据是否为数字
                if (!(Int32.TryParse(e.FormattedValue.ToString(), out num) && num >= 0 && e.FormattedValue.ToString().Length <= 4))
                {
                    MessageBox.Show("数量只能输入4位并且是数字", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvCheckgoods1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                    // Cancel keeps the cell in edit mode with the bad text; the red row stays
                    // until a valid edit greys it or a right click clears it.
                    e.Cancel = true;         //不是数字，直接取消输入
                }
                else
                {
                    // Column 5 is the counter stock of the row; a count may equal it (no sale) but
                    // not exceed it. Example: stock 8 accepts 0 to 8 and rejects 9.
                    int num2 = Convert.ToInt32(dgvCheckgoods1.CurrentRow.Cells[5].Value);
                    int num1 = Convert.ToInt32(e.FormattedValue.ToString());
                    if (num1 > num2)
                    {
                        MessageBox.Show("输入数量不能大于前台库存", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvCheckgoods1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                        e.Cancel = true;         //超过前台库存，直接取消输入
                    }
                }
            }
        }



        //右键点击有该事件生成
        private void dgvCheckgoods1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right clicking a data row resets its colour to the grid default, clearing red, grey
            // or yellow marks; header clicks have row index -1 and are skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvCheckgoods1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
            }
        }


        //单元格值改变后触发
        private void dgvCheckgoods1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        { 
            // Grey marks the row as counted; the total is recomputed over all rows rather than
            // adjusted, so it stays right after any number of re-edits.
            dgvCheckgoods1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
            countPri();      
        }


        //读取数据库中数据并绑定后颜色查询
        private void dgvCheckgoods1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgvCheckgoods1.Rows.Count != 0)
            {
                for (int i = 0; i < dgvCheckgoods1.Rows.Count; i++)
                {
                    // Because column 6 starts as a copy of column 5, right after binding this
                    // marks rows whose counter stock is 0, which countPri and the save skip
                    // anyway.
                    int countHorder = Convert.ToInt32(dgvCheckgoods1.Rows[i].Cells[5].Value);
                    int countCheck = Convert.ToInt32(dgvCheckgoods1.Rows[i].Cells[6].Value);
                    if (countCheck == 0 && countHorder == 0)    //清点和库存都为0改为黄色无需清点
                    {
                        dgvCheckgoods1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }

                }
            }

        }

        /// <summary>
        /// Sums each row's shortfall value, (counter stock - counted) * price, taken only when
        /// counter stock is positive and greater than the count. Example: price 3.5, stock 10,
        /// counted 6 adds 4 * 3.5 = 14; a row counted at its full stock adds 0. The save in
        /// btnFcheck1_Click uses the same rule, so the label previews what will be recorded.
        /// </summary>
        private void countPri() //合计总价
        { 
        double count = 0;
            for(int i=0;i<dgvCheckgoods1.Rows.Count;i++)
            {
                double count1=0;  
                string DgvCellcost = dgvCheckgoods1.Rows[i].Cells[3].Value.ToString();
                string DgvCellhored = dgvCheckgoods1.Rows[i].Cells[5].Value.ToString();
                string DgvCellcheck = dgvCheckgoods1.Rows[i].Cells[6].Value.ToString();
                if (Convert.ToInt32(DgvCellhored) > 0 && Convert.ToInt32(DgvCellhored) > Convert.ToInt32(DgvCellcheck))
                {
                    count1 = (Convert.ToDouble(DgvCellhored) - Convert.ToDouble(DgvCellcheck)) * Convert.ToDouble(DgvCellcost);
                }
                count = count + count1;
            }
            // The sum is passed as text through config.cvToptwo before it is shown.
            lblCount1.Text = config.cvToptwo(count.ToString());
        }


        //点击按钮完成清点
        private void btnFcheck1_Click(object sender, EventArgs e)
        {
            // A user named exactly "admin" is refused with a warning; any other user may save a
            // count.
            if (config.user.userName != "admin")  //只有在用户不是admin的时候才进入
            {
                if (dgvCheckgoods1.Rows.Count != 0)            //判断dgv中是否有数据
                {
                    // The confirmation defaults to Cancel (Button2), so pressing Enter alone does
                    // not save.
                    if (MessageBox.Show("是否完成清点？", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        try
                        {
                            // One timestamp is taken before the loop: every sale row of this count
                            // gets the same date and, as its document number, the same
                            // yyyyMMddHHmmss text.
                            DateTime today = DateTime.Now;
                            String todayshort = today.ToString("yyyyMMddHHmmss");//当前时间
                            using (SqlConnection conn = config.connstr())
                            {
                                conn.Open();
                                SqlTransaction tran = conn.BeginTransaction();//整次清点一起保存或一起取消
                                for (int i = 0; i < dgvCheckgoods1.Rows.Count; i++)
                                {
                                    String  cName = dgvCheckgoods1.Rows[i].Cells[1].Value.ToString();         //获得商品名称
                                    String cNumber = dgvCheckgoods1.Rows[i].Cells[0].Value.ToString();        //获得商品编号
                                    String cKind = dgvCheckgoods1.Rows[i].Cells[2].Value.ToString();          //获得商品分类
                                    String cPri = dgvCheckgoods1.Rows[i].Cells[3].Value.ToString();           //获得商品单价
                                    String DgvCellhored = dgvCheckgoods1.Rows[i].Cells[5].Value.ToString();   //读取前台库存
                                    String DgvCellcheck = dgvCheckgoods1.Rows[i].Cells[6].Value.ToString();   //读取清点数量
                                    if(Convert.ToInt32(DgvCellhored) > 0 && Convert.ToInt32(DgvCellhored) > Convert.ToInt32(DgvCellcheck) )   //如果前台库存小于 0或前台库存小于等于清点数量的不做处理
                                    {
                                        // Example: stock 10, counted 6, price 3.5 gives quantity 4
                                        // and total 14; with a unit cost of 2 the cost field below
                                        // is 8, and counter stock is then set to 6.
                                        String countc = (Convert.ToDouble(DgvCellhored) - Convert.ToDouble(DgvCellcheck)).ToString();   //获得数量
                                        String all = (Convert.ToDouble(countc) * Convert.ToDouble(cPri)).ToString();//获得总价
                                        SqlCommand cmd = conn.CreateCommand();
                                        cmd.Transaction = tran;
                                        // Unit cost is read from the warehouse table by product
                                        // name inside the transaction; only the first matching row
                                        // is read.
                                        cmd.CommandText = "select 成本 from depot_center where 商品名称=@商品名称";
                                        cmd.Parameters.Add(new SqlParameter("@商品名称", cName));
                                        SqlDataReader dr = cmd.ExecuteReader();
                                        dr.Read();
                                        String costPri = dr["成本"].ToString();
                                        // The reader must be closed before the same connection
                                        // runs the insert, and clearing the parameters lets the
                                        // command object be reused.
                                        dr.Close();
                                        cmd.Parameters.Clear();
                                        // The sale row is written before counter stock is set to the
                                        // counted amount; all rows share one transaction, so a
                                        // failure part way through saves none of them.
                                        cmd.CommandText = "insert into sell_history(商品名称,商品编号,商品分类,销售价格,数量,总价,成本,销售日期,单据编号,售货人,前台名称) values(@商品名称,@商品编号,@商品分类,@销售价格,@数量,@总价,@成本,@销售日期,@单据编号,@售货人,@前台名称)";
                                        cmd.Parameters.Add(new SqlParameter("@商品名称", SqlDbType.NVarChar, 100));
                                        cmd.Parameters["@商品名称"].Value = cName;
                                        cmd.Parameters.Add(new SqlParameter("@商品编号", SqlDbType.NVarChar, 100));
                                        cmd.Parameters["@商品编号"].Value = cNumber;
                                        cmd.Parameters.Add(new SqlParameter("@商品分类", SqlDbType.NVarChar, 50));
                                        cmd.Parameters["@商品分类"].Value = cKind;
                                        cmd.Parameters.Add(new SqlParameter("@销售价格", SqlDbType.Money, 8));
                                        cmd.Parameters["@销售价格"].Value = cPri;
                                        cmd.Parameters.Add(new SqlParameter("@数量", SqlDbType.SmallInt, 2));
                                        cmd.Parameters["@数量"].Value = countc;
                                        cmd.Parameters.Add(new SqlParameter("@总价", SqlDbType.Money, 8));
                                        cmd.Parameters["@总价"].Value = all;
                                        cmd.Parameters.Add(new SqlParameter("@成本", SqlDbType.Money, 8));
                                        // Stored cost is unit cost times quantity sold, e.g. 2 * 4
                                        // = 8.
                                        cmd.Parameters["@成本"].Value = (Convert.ToDouble(costPri) * Convert.ToDouble(countc)).ToString();
                                        cmd.Parameters.Add(new SqlParameter("@销售日期", SqlDbType.DateTime, 8));
                                        cmd.Parameters["@销售日期"].Value = today;
                                        cmd.Parameters.Add(new SqlParameter("@单据编号", SqlDbType.NVarChar, 50));
                                        cmd.Parameters["@单据编号"].Value = todayshort;
                                        cmd.Parameters.Add(new SqlParameter("@售货人", SqlDbType.NVarChar, 50));
                                        cmd.Parameters["@售货人"].Value = config.user.userName;
                                        cmd.Parameters.Add(new SqlParameter("@前台名称", SqlDbType.NVarChar, 50));
                                        // Every sale from this form is recorded under the same
                                        // fixed counter name.
                                        cmd.Parameters["@前台名称"].Value = "前台1";
                                        cmd.ExecuteNonQuery();//将以上销售操作写入到数据库中(销售记录)
                                        cmd.Parameters.Clear();
                                        // Counter stock becomes the counted amount, which removes
                                        // the sold quantity; the row is matched by product name,
                                        // as in the join of bindtodgv.
                                        cmd.CommandText = "update depot_counter set 库存数量=@清点数量 where 商品名称=@商品名称";
                                        cmd.Parameters.Add(new SqlParameter("@商品名称", cName));
                                        cmd.Parameters.Add(new SqlParameter("@清点数量", DgvCellcheck));
                                        cmd.ExecuteNonQuery(); //将清点数量写入到前台库存
                                    }
                                       
                                }
                                tran.Commit();
                                conn.Close();
                            }
                            // Reloading after commit shows the new counter stock, resets column 6
                            // to it and reruns the yellow marking.
                            bindtodgv();
                            MessageBox.Show("库存清点完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch
                        {
                            // Any exception from the database work or the conversions lands here;
                            // the grid is then not reloaded and keeps the user's counts.
                            MessageBox.Show("数据写入失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }
            }
            else {
                MessageBox.Show("管理员无法进行清点商品操作", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        //A4盘点清单
        private void btnprint1_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the report is built and printed; finally restores it
            // whether or not printing succeeds, and with no catch any error is not shown here.
            btnprint1.Text = "请稍后.....";
            btnprint1.Enabled = false;
            try
            {
                SqlConnection conn = config.connstr();//更新数据库用操作
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();  //目录数
                cmd.CommandText = "select count(*) from depot_counter,depot_center where depot_counter.商品名称=depot_center.商品名称";
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                // Names are split into three printed columns: the third gets count / 3, the second
                // half of the rest, the first the remainder. Example: 10 names give 4, 3 and 3 for
                // the first, second and third columns.
                int countThird = count / 3;   //三栏定义
                int countTwo = (count - countThird) / 2;
                int countOne = count - countTwo - countThird;
                // The whole batch runs as one SQL text on one connection, so the temporary tables
                // last through every step; #tcgm collects all joined names, with the inner query
                // ordered by product code.
                String sqlcolum = "select id=IDENTITY(int,1,1),* into #tcgm from (select top " + count + " depot_counter.商品名称 from depot_counter,depot_center where depot_counter.商品名称=depot_center.商品名称 order by depot_counter.商品编号)s;";
                String sql = "select id=IDENTITY(int,1,1),* into #tcgone from (select top " + countOne + " 商品名称 from #tcgm)cone;";
                // Each column table takes the next block from #tcgm, and its names are then
                // deleted from #tcgm so the following block starts after it.
                String sqlOne = "delete from #tcgm where 商品名称 in (select 商品名称 from #tcgone);";
                String sql2 = "select id=IDENTITY(int,1,1),* into #tcgtow from (select top " + countTwo + " 商品名称 from #tcgm)ctow;";
                String sqlTwo = "delete from #tcgm where 商品名称 in (select 商品名称 from #tcgtow);";
                String sq3 = "select id=IDENTITY(int,1,1),* into #tcgthree from (select top " + countThird + " 商品名称 from #tcgm)cthree;";
                // Each column table has its own 1-based id, and the full joins line them up by id
                // so that output row n holds the nth name of each column.
                String sqlq = "select #tcgone.商品名称,#tcgtow.商品名称 as 商品名称2,#tcgthree.商品名称 as 商品名称3 from #tcgone " +
                " full join #tcgtow " +
                " on #tcgone.id=#tcgtow.id full join #tcgthree on #tcgone.id=#tcgtow.id and #tcgone.id=#tcgthree.id;";
                // The temporary tables are dropped at the end of the same batch.
                String sqldrop = "drop table #tcgm; drop table #tcgone;drop table #tcgtow; drop table #tcgthree;";
                String sqlFull = sqlcolum + sql + sqlOne + sql2 + sqlTwo + sq3 + sqlq + sqldrop;
                cmd.CommandText = sqlFull;
                DataSet ds = new DataSet();//获得数据集
                SqlDataAdapter da = new SqlDataAdapter(sqlFull, conn);
                // The result is stored as table dtcheck, which reaches the report through
                // SetDataSource.
                da.Fill(ds, "dtcheck");//默认第一个参数表名
                conn.Close();
                // The report file is resolved from the current working directory, not from the
                // executable's folder.
                String address = System.Environment.CurrentDirectory + "\\goodsReport\\countcheckReport.rpt";
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                rpt.Load(address);
                rpt.SetDataSource(ds);
                // The title joins the company name and year with blanks left for the date, shift,
                // time range and cashier signature to be filled in by hand.
                rpt.ParameterFields["Title"].CurrentValues.AddValue(config.configinfo.cpName + " " + DateTime.Now.Year.ToString() + "年   月   日   班   (     ~     ) 点货清单  收银员签名:________");
                rpt.PrintOptions.PrinterName = config.printerName("A4");//传打印机名称
                rpt.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
                // Prints one copy, not collated, and only pages 1 to 10.
                rpt.PrintToPrinter(1, false, 1, 10);
            }
            finally
            {
                btnprint1.Enabled = true;
                btnprint1.Text = "打印清点清单";
            }
        }


    }
}

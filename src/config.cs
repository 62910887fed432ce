/*
 * Static helpers shared by every form: the current user and shift held in config.user, fresh
 * unopened SQL connections built from the application settings, two-decimal formatting, MD5
 * hashing, printer choice and two Crystal Reports print routines. The shift-closing form reads and
 * rewrites config.user, and it calls printtoRepot with the shift id it has just written to
 * sell_stat.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace 商品管理软件
{
    /// <summary>
    /// 公共配置: 数据库连接、当前用户、格式化与打印
    /// </summary>
    public static partial class config
    {
        /// <summary>
        /// 当前登录用户与当前班次
        /// </summary>
        public static class user
        {
            /// <summary>
            /// change.cs overwrites all four of these fields with the successor at handover.
            /// </summary>
            public static string userName = "";
            public static string userGroup = "";
            /// <summary>上班服务员</summary>
            public static string upuserName = "";
            /// <summary>上班交班时间</summary>
            public static string upcdate = "";
        }

        /// <summary>
        /// 商店信息
        /// </summary>
        public static class configinfo
        {
            public static string cpName
            {
                get { return Properties.Settings.Default.cpName; }
            }
        }

        /// <summary>
        /// 每次返回一个新的、未打开的数据库连接
        /// </summary>
        public static SqlConnection connstr()
        {
            // Callers own the returned connection and must open and close it themselves.
            return new SqlConnection(Properties.Settings.Default.simplecConnectionString);
        }

        /// <summary>
        /// 数字保留两位小数
        /// </summary>
        public static string cvToptwo(string s)
        {
            decimal d;
            // A failed parse leaves d at 0, so null, empty or non-numeric input yields "0.00",
            // while "12.5" yields "12.50".
            decimal.TryParse(s, out d);
            return d.ToString("0.00");
        }

        /// <summary>
        /// 取字符串的MD5(32位小写十六进制)
        /// </summary>
        public static string GetMd5(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null is hashed as the empty string; the UTF-8 bytes give a 16-byte hash, written
                // as 32 lowercase hex characters.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 读取管理员(admin)的密码
        /// </summary>
        public static string ReadAdminPwd()
        {
            SqlConnection conn = connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 密码 from user_list where 用户名称=@用户名称";
            cmd.Parameters.Add("@用户名称", SqlDbType.NVarChar, 50).Value = "admin";
            // Convert.ToString turns a missing row or a null password into an empty string.
            string pwd = Convert.ToString(cmd.ExecuteScalar());
            conn.Close();
            return pwd;
        }

        /// <summary>
        /// 标题栏的当前用户信息
        /// </summary>
        public static string nuserinfo()
        {
            return "商品管理软件 当前用户: " + user.userName + "(" + user.userGroup + ")";
        }

        /// <summary>
        /// 打印机名称: "A4" 为报表打印机, 其余为小票打印机
        /// </summary>
        public static string printerName(string paperKind)
        {
            // The match is exact: any other value, such as "小票", selects the receipt printer.
            if (paperKind == "A4")
            {
                return Properties.Settings.Default.A4Printer;
            }
            return Properties.Settings.Default.SalPrinter;
        }

        /// <summary>
        /// 打印销售单 (issue #5)
        /// </summary>
        public static void printsalRepot(string dno)
        {
            DataSet1 ds = new DataSet1();
            SqlConnection conn = connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select 商品名称,销售价格,数量,总价,销售日期,单据编号,售货人 from sell_history where 单据编号=@单据编号 order by id";
            cmd.Parameters.Add(new SqlParameter("@单据编号", SqlDbType.NVarChar, 50));
            cmd.Parameters["@单据编号"].Value = dno;
            // The rows of one sales document fill the typed table in id order.
            new SqlDataAdapter(cmd).Fill(ds.dtsallist);//填充销售单
            conn.Close();
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // The report path is relative to the current working directory, not the executable's
            // folder.
            rpt.Load(System.Environment.CurrentDirectory + "\\goodsReport\\salReport.rpt");
            rpt.SetDataSource(ds);
            rpt.PrintOptions.PrinterName = printerName("小票");//小票打印机
            rpt.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
            // Prints one uncollated copy; the page range 0 to 0 prints all pages.
            rpt.PrintToPrinter(1, false, 0, 0);
        }

        /// <summary>
        /// 打印交班统计报表 (issue #6)
        /// </summary>
        public static void printtoRepot(string user, string dstr, string dend, string sign)
        {
            SqlConnection conn = connstr();
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select * from sell_stat where 班次=@班次 order by 商品编号";
            cmd.Parameters.Add("@班次", SqlDbType.NVarChar, 50).Value = sign;
            DataTable t = new DataTable();
            new SqlDataAdapter(cmd).Fill(t);
            conn.Close();
            // 两栏打印: 前一半商品在左栏, 后一半在右栏("2"列)
            DataSet1 ds = new DataSet1();
            // For example, 5 rows give half 3: report row 0 holds sell_stat rows 0 and 3, row 1
            // holds 1 and 4, and row 2 holds only 2, so its right column stays empty.
            int half = (t.Rows.Count + 1) / 2;
            decimal sum = 0;
            for (int i = 0; i < half; i++)
            {
                DataSet1.dtsstatRow r = ds.dtsstat.NewdtsstatRow();
                // n counts columns, with n 0 filling the left fields and n 1 the fields suffixed
                // "2"; k steps by half and stops at the end of the table.
                for (int k = i, n = 0; k < t.Rows.Count && n < 2; k += half, n++)
                {
                    foreach (string c in new string[] { "商品名称", "本班库存", "本班销售", "售价", "销售金额", "仓库库存", "进货单位", "单位", "每箱数量" })
                    {
                        r[c + (n == 0 ? "" : "2")] = t.Rows[k][c];
                    }
                }
                ds.dtsstat.AdddtsstatRow(r);
            }
            foreach (DataRow d in t.Rows)
            {
                // The total covers every product in the shift. change.cs writes 0 instead of null
                // for unsold products, so the conversion always gets a value for rows it inserted.
                sum += Convert.ToDecimal(d["销售金额"]);
            }
            ds.dtsstatsum.AdddtsstatsumRow(sum);
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            rpt.Load(Environment.CurrentDirectory + "\\goodsReport\\sstatReport.rpt");
            rpt.SetDataSource(ds);
            // Shop name, seller and shift times go into the report's Title parameter.
            rpt.ParameterFields["Title"].CurrentValues.AddValue(configinfo.cpName + " 交班统计报表  售货人:" + user + "  开始时间:" + dstr + "  结束时间:" + dend);
            rpt.PrintOptions.PrinterName = printerName("A4");
            rpt.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
            // Prints one uncollated copy of pages 1 through 10 on the A4 printer.
            rpt.PrintToPrinter(1, false, 1, 10);
        }
    }
}

// STAND-IN for Crystal Reports and the printer: not the reporting engine. It keeps only the
// members the program calls. Load refuses a missing report file, like the engine; PrintToPrinter
// writes what would be printed, as plain text, to printed/<printer>_<time>.txt beside the program:
// the report path, printer, paper, parameter values and every row of every table of the data source.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Records calls in place of the reporting engine. Load only checks that the file exists and
    /// keeps its full path, and setting a parameter only adds to a list. PrintToPrinter lays out no
    /// report, so the copies, collation and page range it is given are written into the text file
    /// but never applied.
    /// </summary>
    public enum PaperSize { DefaultPaperSize = 0, PaperA4 = 9 }

    public enum PaperOrientation { DefaultPaperOrientation = 0 }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private string path;
        private DataSet data;
        private readonly ParameterFieldDefinitions parameters = new ParameterFieldDefinitions();
        private readonly PrintOptions options = new PrintOptions();

        public ParameterFieldDefinitions ParameterFields { get { return parameters; } }

        public PrintOptions PrintOptions { get { return options; } }

        public void Load(string filename)
        {
            string full = Path.GetFullPath(filename.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(full))
            {
                throw new LoadSaveReportException("Load report failed: " + filename);
            }
            path = full;
        }

        public void SetDataSource(DataSet dataSet)
        {
            data = dataSet;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            if (path == null)
            {
                throw new LoadSaveReportException("No report loaded");
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("report: " + path);
            sb.AppendLine("printer: " + options.PrinterName);
            sb.AppendLine("paper: " + options.PaperSize + " " + options.PaperOrientation);
            sb.AppendLine("copies: " + nCopies + " pages: " + startPageN + "-" + endPageN);
            foreach (KeyValuePair<string, ParameterFieldDefinition> p in parameters.All)
            {
                sb.AppendLine("parameter " + p.Key + ": " + string.Join(", ", p.Value.CurrentValues.Values));
            }
            if (data != null)
            {
                foreach (DataTable t in data.Tables)
                {
                    sb.AppendLine("table " + t.TableName + ":");
                    foreach (DataRow r in t.Rows)
                    {
                        sb.AppendLine(string.Join("\t", Array.ConvertAll(r.ItemArray, Convert.ToString)));
                    }
                }
            }
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(dir);
            string printer = string.IsNullOrEmpty(options.PrinterName) ? "默认打印机" : options.PrinterName;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                printer = printer.Replace(c, '_');
            }
            string file = Path.Combine(dir, printer + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public CrystalDecisions.Shared.PaperSize PaperSize { get; set; }
        public CrystalDecisions.Shared.PaperOrientation PaperOrientation { get; set; }
    }

    public class ParameterFieldDefinitions
    {
        internal readonly SortedDictionary<string, ParameterFieldDefinition> All = new SortedDictionary<string, ParameterFieldDefinition>();

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition p;
                if (!All.TryGetValue(name, out p))
                {
                    p = new ParameterFieldDefinition();
                    All[name] = p;
                }
                return p;
            }
        }
    }

    public class ParameterFieldDefinition
    {
        private readonly ParameterValues values = new ParameterValues();

        public ParameterValues CurrentValues { get { return values; } }
    }

    public class ParameterValues
    {
        internal readonly List<object> Values = new List<object>();

        public void AddValue(object value)
        {
            Values.Add(value);
        }
    }

    public class LoadSaveReportException : Exception
    {
        public LoadSaveReportException(string message) : base(message) { }
    }
}

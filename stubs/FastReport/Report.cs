// Stand-in of FastReport's Report: Load reads the .frx XML into real pages and bands, Print writes the
// rows of the enabled data sources as text to bin/print/<printer>.txt (once per call = per copy),
// Show lists the same text in a plain window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FastReport.Data;

namespace FastReport
{
    public class Report : IDisposable
    {
        private XmlDocument doc = new XmlDocument();
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>();

        public Report()
        {
            doc.LoadXml("<Report/>");
        }

        public List<Base> Pages { get; } = new List<Base>();
        public string FileName { get; set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(Stream stream)
        {
            doc = new XmlDocument();
            doc.Load(stream);
            Pages.Clear();
            Pages.AddRange(doc.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.Name.EndsWith("Page")).Select(Base.Wrap));
        }

        public void RegisterData(DataTable data, string name)
        {
            dataSources[name] = new DataSourceBase { Name = name, Table = data };
        }

        public DataSourceBase GetDataSource(string alias)
        {
            DataSourceBase ds;
            return dataSources.TryGetValue(alias, out ds) ? ds : null;
        }

        public void Save(string fileName)
        {
            doc.Save(fileName);
        }

        /// <summary>
        /// FastReport's Print prepares the report and sends it to the printer named in
        /// PrintSettings, first showing a print dialog when ShowDialog is true. This stub never
        /// reads ShowDialog and never prints; it only appends the text lines to a file.
        /// </summary>
        public void Print()
        {
            string dir = Path.Combine(Path.GetDirectoryName(typeof(Report).Assembly.Location), "print");
            Directory.CreateDirectory(dir);
            string name = string.Concat(PrintSettings.Printer.Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' ? '_' : c));
            File.AppendAllLines(Path.Combine(dir, name + ".txt"), Prepare());
        }

        /// <summary>
        /// FastReport's Show opens its preview of the prepared report, while this stub shows a
        /// modal window holding the plain text lines only.
        /// </summary>
        public void Show()
        {
            using (Form preview = new Form { Text = FileName, Width = 800, Height = 600 })
            {
                preview.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Lines = Prepare().ToArray() });
                preview.ShowDialog();
            }
        }

        /// <summary>The prepared report as text: a heading line, then per enabled data source its columns and rows.</summary>
        private List<string> Prepare()
        {
            var lines = new List<string>();
            string heights = string.Join(", ", Pages.OfType<ReportPage>().Select(p => p.PaperHeight.ToString(CultureInfo.InvariantCulture)));
            lines.Add(string.Format(CultureInfo.InvariantCulture, "== {0} {1:yyyy-MM-dd HH:mm:ss} sheet height {2} mm, page heights {3} mm ==",
                FileName, DateTime.Now, PrintSettings.PrintOnSheetHeight, heights));
            foreach (DataSourceBase ds in dataSources.Values.Where(d => d.Enabled))
            {
                lines.Add("[" + ds.Name + "] " + string.Join("\t", ds.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                lines.AddRange(ds.Table.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray)));
            }
            return lines;
        }

        public void Dispose()
        {
            dataSources.Clear();
        }
    }

    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
        public float PrintOnSheetHeight { get; set; }
    }

    public class EnvironmentSettings
    {
        public ReportSettings ReportSettings { get; } = new ReportSettings();
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
    }
}

namespace FastReport.Data
{
    /// <summary>A registered table; only enabled ones are printed.</summary>
    public class DataSourceBase
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        internal DataTable Table;
    }
}

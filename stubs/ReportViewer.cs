// STAND-IN: Microsoft ReportViewer for WinForms (Microsoft.Reporting.WinForms), which no package
// registry here serves. It has the members FrmCodingReport calls. Like the real control it reads
// the embedded report definition (.rdlc) and refuses a parameter or a data source that the report
// does not declare; it shows the report plainly: the parameters as text above the rows of the
// data source.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public DataTable Value { get; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private readonly List<string> declaredParameters = new List<string>();
        private readonly List<string> declaredDataSets = new List<string>();
        private string embedded;

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public string DisplayName { get; set; }
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        /// <summary>The manifest name of the .rdlc; its parameters and data sets are read at once.</summary>
        public string ReportEmbeddedResource
        {
            get { return embedded; }
            set
            {
                embedded = value;
                declaredParameters.Clear();
                declaredDataSets.Clear();
                Stream stream = null;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (!assembly.IsDynamic && (stream = assembly.GetManifestResourceStream(value)) != null)
                    {
                        break;
                    }
                }
                if (stream == null)
                {
                    throw new InvalidOperationException("The report definition '" + value + "' has not been specified.");
                }
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(stream);
                foreach (XmlNode node in doc.GetElementsByTagName("ReportParameter"))
                {
                    declaredParameters.Add(node.Attributes["Name"].Value);
                }
                foreach (XmlNode node in doc.GetElementsByTagName("DataSet"))
                {
                    declaredDataSets.Add(node.Attributes["Name"].Value);
                }
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                if (!declaredParameters.Contains(parameter.Name))
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                }
                Parameters.RemoveAll(p => p.Name == parameter.Name);
                Parameters.Add(parameter);
            }
        }

        internal void Check()
        {
            foreach (ReportDataSource source in DataSources)
            {
                if (!declaredDataSets.Contains(source.Name))
                {
                    throw new InvalidOperationException("The report has no data set named '" + source.Name + "'.");
                }
            }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 70 };
        private readonly DataGridView rows = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            Controls.Add(rows);
            Controls.Add(header);
        }

        public LocalReport LocalReport { get; private set; } = new LocalReport();
        /// <summary>
        /// The zoom settings are only stored here and never change the display, whereas the real
        /// viewer zooms the report.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public DisplayMode DisplayMode { get; private set; }

        public void Reset()
        {
            LocalReport = new LocalReport();
            header.Text = "";
            rows.DataSource = null;
        }

        /// <summary>
        /// This stub only records the mode, whereas the real viewer switches to a print-preview
        /// layout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        /// <summary>Shows the parameters and the first data source's rows.</summary>
        public void RefreshReport()
        {
            if (LocalReport.ReportEmbeddedResource == null)
            {
                return;
            }
            LocalReport.Check();
            header.Text = string.Join(Environment.NewLine, LocalReport.Parameters.ConvertAll(p => p.Name + ": " + p.Value));
            rows.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
        }
    }
}

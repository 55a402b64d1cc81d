// STAND-IN for Microsoft.Reporting.WinForms (the Report Viewer control), which cannot be had here.
// Only the members 004 uses (frm_reportes, frm_rpt_lecturas). It does not read the RDLC layout:
// RefreshReport() shows the report's name, its parameters (a label each) and each data source
// handed to it (a DataGridView each, bound to the list or DataTable given). Not the maker's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local }

    public enum ZoomMode { FullPage, PageWidth }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; }
        public string Value { get; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        internal List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        /// <summary>Sets the given parameters; one of the same name is replaced.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                Parameters.RemoveAll(o => o.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    /// <summary>Shows a local report as plain tables.</summary>
    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel page = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown,
            WrapContents = false, BackColor = Color.White
        };

        public ReportViewer() { Controls.Add(page); }

        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            page.SuspendLayout();
            foreach (Control c in page.Controls.Cast<Control>().ToList()) c.Dispose();
            int width = Math.Max(page.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8, 200);
            string path = LocalReport.ReportPath ?? "";
            if (path.Length > 0)
                page.Controls.Add(Label(path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1).Replace(".rdlc", ""), width, true));
            foreach (var p in LocalReport.Parameters)
                page.Controls.Add(Label(p.Name + ": " + p.Value, width, false));
            foreach (var ds in LocalReport.DataSources)
            {
                page.Controls.Add(Label(ds.Name, width, true));
                IList rows = ds.Value as IList ?? (ds.Value as IListSource)?.GetList();
                var grid = new DataGridView
                {
                    Name = ds.Name, DataSource = ds.Value, ReadOnly = true, AllowUserToAddRows = false,
                    RowHeadersVisible = false, Width = width, BackgroundColor = Color.White,
                    Height = Math.Min(26 + 22 * Math.Max(rows?.Count ?? 0, 1), 400),
                    AutoSizeColumnsMode = ZoomMode == ZoomMode.PageWidth
                        ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.DisplayedCells
                };
                page.Controls.Add(grid);
            }
            page.ResumeLayout();
        }

        private static Label Label(string text, int width, bool bold) => new Label
        {
            Text = text, AutoSize = false, Width = width, Height = bold ? 24 : 20,
            Font = new Font("Microsoft Sans Serif", bold ? 10f : 9f, bold ? FontStyle.Bold : FontStyle.Regular)
        };
    }
}

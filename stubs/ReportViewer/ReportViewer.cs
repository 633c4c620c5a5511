// Stand-in for the WinForms local report viewer (ReportViewer, LocalReport, ReportDataSource).
// No RDLC layout is rendered: RefreshReport shows the report file and one grid per data
// source, with the rows the program handed over.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public int DocumentMapWidth { get; set; }

        public void RefreshReport()
        {
            Controls.Clear();
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                TabPage page = new TabPage(source.Name);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = source.Value });
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = LocalReport.ReportPath });
        }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; }

        public object Value { get; }
    }
}

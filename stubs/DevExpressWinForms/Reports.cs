// Stand-in for the vendor's report engine and report designer (DevExpress.XtraReports.UI,
// .Parameters, .UserDesigner) and its SQL data source (DevExpress.DataAccess.Sql): a plain report
// that prints or previews its DataSource's rows as a table under its name, keeps its parameters,
// and saves or loads them as its layout. The designer parts only hold their designer settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    public class XtraReport : Component
    {
        public string Name { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        private DataTable Table()
        {
            switch (DataSource)
            {
                case DataTable t: return t;
                case DataView v: return v.ToTable();
                case DataSet ds: return string.IsNullOrEmpty(DataMember) ? ds.Tables.Cast<DataTable>().FirstOrDefault() : ds.Tables[DataMember];
                default: return null;
            }
        }

        internal Block TableBlock()
        {
            var t = Table();
            if (t == null) return null;
            return new Block
            {
                Header = t.Columns.Cast<DataColumn>().Select(c => c.Caption).ToArray(),
                Rows = t.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v)).ToArray()).ToList()
            };
        }

        internal List<Block> Blocks()
        {
            var title = new BrickGraphics();
            title.DrawString(string.IsNullOrEmpty(DisplayName) ? Name : DisplayName, new System.Drawing.RectangleF(0, 0, 600, 20));
            var blocks = new List<Block> { new Block { Bricks = title.Bricks } };
            var table = TableBlock();
            if (table != null) blocks.Add(table);
            return blocks;
        }

        internal PrintDocument NewPrintDocument() => DocumentPrinter.NewDocument(Blocks(), Landscape, Margins);

        /// <summary>
        /// Does nothing here. The library builds the report's pages in this call; this stub builds
        /// the title and table again from DataSource on each preview, print or export.
        /// </summary>
        public void CreateDocument() { }
        public void ShowPreview() => DocumentPrinter.Preview(Blocks(), Landscape, Margins);
        public void ShowPreviewDialog() => ShowPreview();
        public void Print() => NewPrintDocument().Print();
        /// <summary>
        /// Gives OK whatever happened in the dialog, where the library reports the dialog's own
        /// result.
        /// </summary>
        public DialogResult PrintDialog() { DocumentPrinter.PrintWithDialog(Blocks(), Landscape, Margins); return DialogResult.OK; }
        public void ExportToPdf(string path) => DocumentPrinter.WritePdf(Blocks(), path, Landscape);
        /// <summary>
        /// Writes HTML through DocumentPrinter, not an Excel workbook as the library does, whatever
        /// the path's extension.
        /// </summary>
        public void ExportToXls(string path) => DocumentPrinter.WriteHtml(Blocks(), path);

        /// <summary>Writes the report's name and parameters as XML.</summary>
        public void SaveLayout(Stream stream)
        {
            // The library's layout keeps the report's bands and controls; this one keeps none.
            // Only the name, the display name and each parameter's name, value as text and
            // visibility are written.
            new XElement("Report", new XAttribute("Name", Name ?? ""), new XAttribute("DisplayName", DisplayName ?? ""),
                Parameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Value", Convert.ToString(p.Value)),
                    new XAttribute("Visible", p.Visible)))).Save(stream);
        }

        public void SaveLayout(string path) { using (var f = File.Create(path)) SaveLayout(f); }

        public void LoadLayout(Stream stream)
        {
            var x = XElement.Load(stream);
            Name = (string)x.Attribute("Name") ?? Name;
            DisplayName = (string)x.Attribute("DisplayName") ?? DisplayName;
            foreach (var e in x.Elements("Parameter"))
            {
                var p = Parameters[(string)e.Attribute("Name")];
                if (p == null) Parameters.Add(p = new Parameter { Name = (string)e.Attribute("Name") });
                // Values come back as strings whatever the parameter's Type, and Description and
                // Type are not restored.
                p.Value = (string)e.Attribute("Value");
                p.Visible = (bool?)e.Attribute("Visible") ?? true;
            }
        }

        public void LoadLayout(string path) { using (var f = File.OpenRead(path)) LoadLayout(f); }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignPanelListener
    {
        public object DesignControl { get; set; }
    }

    public class XRDesignMdiController : Component, ISupportInitialize
    {
        public XRDesignMdiController() { }
        public XRDesignMdiController(IContainer container) { container?.Add(this); }
        public Control ContainerControl { get; set; }
        public Form Form { get; set; }
        public List<XRDesignPanelListener> DesignPanelListeners { get; } = new List<XRDesignPanelListener>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRDesignDockManager : Component, ISupportInitialize
    {
        public XRDesignDockManager() { }
        public XRDesignDockManager(IContainer container) { container?.Add(this); }
        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public ContainerControl Form { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRDesignRibbonController : Component, ISupportInitialize
    {
        public XRDesignRibbonController() { }
        public XRDesignRibbonController(IContainer container) { container?.Add(this); }
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar { get; set; }
        public XRDesignDockManager XRDesignDockManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlQuery
    {
        public string Name { get; set; }
    }

    public class CustomSqlQuery : SqlQuery
    {
        public string Sql { get; set; }
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource() { }
        public SqlDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public List<SqlQuery> Queries { get; } = new List<SqlQuery>();
        public string ResultSchemaSerializable { get; set; }
    }
}

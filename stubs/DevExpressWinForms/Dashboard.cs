// Stand-in for the vendor's dashboard (DevExpress.DashboardCommon, .DashboardWin,
// DevExpress.DataAccess.ObjectBinding) as 003 calls it. A dashboard is a list of items and data
// sources kept in a small XML file of its own; the viewer shows each item's data in a grid on its own
// tab, asking DataLoading for a data source that has none. The designer is a plain stand-in: the
// viewer with the save and open events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.DataAccess.ObjectBinding;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectConstructorInfo
    {
        public static readonly ObjectConstructorInfo Default = new ObjectConstructorInfo();
    }

    public class ObjectDataSource : Component
    {
        public string Name { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ObjectConstructorInfo Constructor { get; set; }
        internal object Data { get; set; }
        /// <summary>
        /// Fill only copies DataSource into Data, so whatever object DataSource holds is shown as
        /// it is. The library's Fill instead gets the data from the source's type, using DataMember
        /// and Constructor.
        /// </summary>
        public void Fill() => Data = DataSource;
    }
}

namespace DevExpress.DashboardCommon
{
    public class DashboardObjectDataSource : ObjectDataSource
    {
        public DashboardObjectDataSource() { }
        public DashboardObjectDataSource(string name) { Name = name; }
        public string ComponentName { get; set; } = "";
    }

    public abstract class DashboardItem
    {
        public string Name { get; set; } = "";
        public string ComponentName { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public abstract class DataDashboardItem : DashboardItem { }
    public class GridDashboardItem : DataDashboardItem { }
    public class PivotDashboardItem : DataDashboardItem { }
    public class ChartDashboardItem : DataDashboardItem { }
    public class ScatterChartDashboardItem : DataDashboardItem { }
    public class PieDashboardItem : DataDashboardItem { }
    public class GaugeDashboardItem : DataDashboardItem { }
    public class CardDashboardItem : DataDashboardItem { }
    public class TreemapDashboardItem : DataDashboardItem { }
    public class ComboBoxDashboardItem : DataDashboardItem { }
    public class PieMapDashboardItem : DataDashboardItem { }
    public class GeoPointMapDashboardItem : DataDashboardItem { }
    public class TextBoxDashboardItem : DataDashboardItem { }
    public class TreeViewDashboardItem : DataDashboardItem { }

    public class DashboardItemCollection : List<DashboardItem> { }
    public class DataSourceCollection : List<ObjectDataSource> { }

    public class Dashboard : IDisposable
    {
        public string Title { get; set; } = "";
        public DashboardItemCollection Items { get; } = new DashboardItemCollection();
        public DataSourceCollection DataSources { get; } = new DataSourceCollection();

        /// <summary>Reads &lt;Dashboard Title&gt; with &lt;DataSource Name/&gt; and &lt;Item Type Name DataSource/&gt; children.</summary>
        public void LoadFromXml(Stream stream) => Load(XElement.Load(stream));
        public void LoadFromXml(string path) => Load(XElement.Load(path));

        private void Load(XElement x)
        {
            Items.Clear();
            DataSources.Clear();
            Title = (string)x.Attribute("Title") ?? "";
            foreach (var d in x.Elements("DataSource")) DataSources.Add(new DashboardObjectDataSource((string)d.Attribute("Name") ?? ""));
            foreach (var e in x.Elements("Item"))
            {
                var type = typeof(Dashboard).Assembly.GetType(typeof(Dashboard).Namespace + "." + (string)e.Attribute("Type"));
                if (type == null || !typeof(DashboardItem).IsAssignableFrom(type) || type.IsAbstract) continue;
                var item = (DashboardItem)Activator.CreateInstance(type);
                item.Name = (string)e.Attribute("Name") ?? "";
                item.ComponentName = item.Name;
                var ds = (string)e.Attribute("DataSource");
                item.DataSource = DataSources.FirstOrDefault(s => s.Name == ds);
                Items.Add(item);
            }
        }

        private XElement ToXml() => new XElement("Dashboard", new XAttribute("Title", Title ?? ""),
            DataSources.Select(d => new XElement("DataSource", new XAttribute("Name", d.Name ?? ""))),
            Items.Select(i => new XElement("Item", new XAttribute("Type", i.GetType().Name), new XAttribute("Name", i.Name ?? ""),
                new XAttribute("DataSource", (i.DataSource as ObjectDataSource)?.Name ?? ""))));

        public void SaveToXml(Stream stream) => ToXml().Save(stream);
        public void SaveToXml(string path) => ToXml().Save(path);
        public void Dispose() { }
    }

    public class DataLoadingEventArgs : EventArgs
    {
        public DataLoadingEventArgs(string dataSourceName) { DataSourceName = dataSourceName; }
        public string DataSourceName { get; }
        /// <summary>
        /// This gives the data source's Name. The library passes the data source's component name,
        /// which may differ from Name.
        /// </summary>
        public string DataSourceComponentName => DataSourceName;
        public object Data { get; set; }
    }

    public delegate void DataLoadingEventHandler(object sender, DataLoadingEventArgs e);

    public class DataLoadingErrorEventArgs : EventArgs
    {
        public DataLoadingErrorEventArgs(Exception error) { Error = error; }
        public Exception Error { get; }
        public bool Handled { get; set; }
    }

    public delegate void DataLoadingErrorEventHandler(object sender, DataLoadingErrorEventArgs e);
}

namespace DevExpress.DashboardWin
{
    using DevExpress.DashboardCommon;

    public class DashboardViewer : UserControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private Dashboard dashboard = new Dashboard();

        public DashboardViewer() { Controls.Add(tabs); }
        public DashboardViewer(IContainer container) : this() { container?.Add(this); }

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public event DataLoadingEventHandler DataLoading;
        public event DataLoadingErrorEventHandler DataLoadingError;

        public Dashboard Dashboard
        {
            get => dashboard;
            set { dashboard = value ?? new Dashboard(); ReloadData(); }
        }

        public void LoadDashboard(string path) { var d = new Dashboard(); d.LoadFromXml(path); Dashboard = d; }
        public void LoadDashboard(Stream stream) { var d = new Dashboard(); d.LoadFromXml(stream); Dashboard = d; }

        /// <summary>Asks for the data of each data source that has none, then shows every item.</summary>
        public void ReloadData()
        {
            foreach (var ds in dashboard.DataSources)
            {
                if (ds.Data != null) continue;
                try
                {
                    var e = new DataLoadingEventArgs(ds.Name);
                    DataLoading?.Invoke(this, e);
                    ds.Data = e.Data;
                }
                catch (Exception ex)
                {
                    var e = new DataLoadingErrorEventArgs(ex);
                    DataLoadingError?.Invoke(this, e);
                    if (!e.Handled) throw;
                }
            }
            tabs.TabPages.Clear();
            foreach (var item in dashboard.Items)
            {
                // Every item, whatever its type, becomes a read-only grid of its data on its own
                // tab. The library draws each item as its own kind of view, such as a chart, pivot
                // or map.
                var page = new TabPage(string.IsNullOrEmpty(item.Name) ? item.GetType().Name : item.Name);
                var data = (item.DataSource as ObjectDataSource)?.Data;
                if (data is DataSet set) data = string.IsNullOrEmpty(item.DataMember) ? set.Tables.Cast<DataTable>().FirstOrDefault() : set.Tables[item.DataMember];
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = data, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false });
                tabs.TabPages.Add(page);
            }
        }
    }

    public enum DashboardSaveCommand { Save, SaveAs }

    public class DashboardSavingEventArgs : EventArgs
    {
        public DashboardSavingEventArgs(DashboardSaveCommand command) { Command = command; }
        public DashboardSaveCommand Command { get; }
        public bool Handled { get; set; }
        public bool Saved { get; set; }
    }

    public delegate void DashboardSavingEventHandler(object sender, DashboardSavingEventArgs e);

    public class DashboardOpeningEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void DashboardOpeningEventHandler(object sender, DashboardOpeningEventArgs e);

    public class DashboardDesigner : DashboardViewer
    {
        public event DashboardSavingEventHandler DashboardSaving;
        public event DashboardOpeningEventHandler DashboardOpening;
        /// <summary>
        /// Save only raises DashboardSaving and returns Saved as the handler left it, so nothing is
        /// written unless a handler saves. The library's designer saves the dashboard itself when
        /// the event is not handled.
        /// </summary>
        public bool Save(DashboardSaveCommand command) { var e = new DashboardSavingEventArgs(command); DashboardSaving?.Invoke(this, e); return e.Saved; }
        /// <summary>
        /// Open only raises DashboardOpening and never reads Handled or shows a file dialog. The
        /// library's designer opens a dashboard itself when the event is not handled.
        /// </summary>
        public void Open() => DashboardOpening?.Invoke(this, new DashboardOpeningEventArgs());
    }
}

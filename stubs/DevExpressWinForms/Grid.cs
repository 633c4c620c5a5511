// Stand-in for the vendor's data grid (DevExpress.XtraGrid and its views, columns, view info and
// localizer) as 003 calls it. GridControl hosts a System.Windows.Forms.DataGridView bound to its
// DataSource; the GridView shows, sorts (header click), filters (column filters, auto-filter row,
// find box) and selects those rows and gives back their cells, the focused and the selected rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int AutoFilterRowHandle = -2147483646;
        public const int InvalidRowHandle = -2147483648;

        internal readonly DataGridView Table = new DataGridView();
        internal readonly Panel FilterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        internal readonly TextEdit FindBox = new TextEdit { Dock = DockStyle.Top, Visible = false };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Table.AllowUserToAddRows = false;
            Table.AllowUserToDeleteRows = false;
            Table.RowHeadersVisible = false;
            Table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Table.BackgroundColor = SystemColors.Window;
            Controls.Add(Table);
            Controls.Add(FilterRow);
            Controls.Add(FindBox);
            Controls.Add(Footer);
            Table.KeyDown += (s, e) => ProcessGridKey?.Invoke(this, e);
            // PaintEx is raised from the inner table's Paint, with the drawing shifted so handlers
            // use grid control coordinates, the ones RowBounds and CalcHitInfo use. Anything drawn
            // over the filter row, find box or footer is clipped away. The library's PaintEx draws
            // over the whole grid control.
            Table.Paint += (s, e) =>
            {
                if (PaintEx == null) return;
                var state = e.Graphics.Save();
                e.Graphics.TranslateTransform(-Table.Left, -Table.Top);
                PaintEx(this, new PaintExEventArgs(new GraphicsCache(e.Graphics)));
                e.Graphics.Restore(state);
            };
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ViewCollection Views => ViewCollection;
        public BaseView FocusedView => MainView;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (MainView as GridView)?.Bind(); }
        }

        public string DataMember { get; set; }
        public event KeyEventHandler ProcessGridKey;
        public event PaintExEventHandler PaintEx;

        public void ForceInitialize() => (MainView as GridView)?.Bind();
        public void RefreshDataSource() => (MainView as GridView)?.Bind();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewCollection : List<BaseView> { }

    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }

    public class PaintExEventArgs : EventArgs
    {
        public PaintExEventArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; }
    }

    public delegate void PaintExEventHandler(object sender, PaintExEventArgs e);
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { MenuColumnBestFit, MenuColumnGroup, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting }

    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();

        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.MenuColumnBestFit: return "Best Fit";
                case GridStringId.MenuColumnGroup: return "Group By This Column";
                case GridStringId.MenuColumnSortAscending: return "Sort Ascending";
                case GridStringId.MenuColumnSortDescending: return "Sort Descending";
                default: return "Clear Sorting";
            }
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo("");
        public ColumnFilterInfo(string filterString) : this(filterString, null) { }
        public ColumnFilterInfo(string filterString, object value) { FilterString = filterString ?? ""; Value = value; }
        public string FilterString { get; }
        public object Value { get; }
        public override string ToString() => FilterString;
    }

    public class GridColumnSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format) { SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public GridColumn ShowInColumn { get; set; }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        internal GridView View;
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format)
        {
            var item = new GridColumnSummaryItem(type, fieldName, format);
            Add(item);
            View?.UpdateFooter();
            return item;
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowSort and AllowFocus are only stored: headers still sort on click and cells still
        /// take focus. The library honours both.
        /// </summary>
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        private bool visible = true;
        private int width = 75;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        internal GridView View;
        internal bool Auto;

        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public string Caption { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// GroupIndex is only stored and rows are never grouped, so group rows, group summaries and
        /// their negative row handles never occur here.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        /// <summary>
        /// Setting VisibleIndex neither moves nor hides the column; only RestoreLayoutFromStream
        /// turns it into a display position. In the library it sets the column's place, and -1
        /// hides it.
        /// </summary>
        public int VisibleIndex { get; set; }
        public object Tag { get; set; }

        public bool Visible { get => visible; set { visible = value; View?.ApplyColumns(); } }
        public int Width { get => width; set { width = value; View?.ApplyColumns(); } }

        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo;
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.ApplyFilter(); }
        }

        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public void BestFit() => View?.TableColumn(this)?.Let(c => c.Width = c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true));
        public override string ToString() => GetCaption();
    }

    internal static class Ext
    {
        public static void Let<T>(this T value, Action<T> action) where T : class { if (value != null) action(value); }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        internal GridView View;
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
            ?? this.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this[fieldName];
        public new void Add(GridColumn column) { column.View = View; column.Summary.View = View; base.Add(column); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Visible = true }; Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        public string Name { get; set; }
        public virtual GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridControlChanged(); } }
        protected virtual void OnGridControlChanged() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum ScrollVisibility { Auto, Always, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// <summary>The rows-and-columns part of a view: columns, focus, filter and editor.</summary>
    public abstract class ColumnView : BaseView
    {
        public abstract GridColumn FocusedColumn { get; set; }
        public abstract BaseEdit ActiveEditor { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class GridOptionsView
    {
        internal Action Changed = () => { };
        private bool columnAutoWidth = true, showAutoFilterRow, showFooter;
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed(); } }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; Changed(); } }
        public bool ShowFooter { get => showFooter; set { showFooter = value; Changed(); } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        internal Action Changed = () => { };
        private bool readOnly, editable = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public bool Editable { get => editable; set { editable = value; Changed(); } }
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed = () => { };
        private bool multiSelect;
        private GridMultiSelectMode mode;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed(); } }
        public GridMultiSelectMode MultiSelectMode { get => mode; set { mode = value; Changed(); } }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsFind
    {
        internal Action Changed = () => { };
        private bool alwaysVisible;
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; Changed(); } }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool AllowMultilineHeaders { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    /// <summary>
    /// These appearances are kept but nothing in this view applies them to the table, unlike the
    /// library, which paints rows with them.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class GridGroupSummaryItem : GridColumnSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string format) : base(type, fieldName, format) { ShowInColumn = showInColumn; }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string format)
        {
            var item = new GridGroupSummaryItem(type, fieldName, showInColumn, format);
            Add(item);
            return item;
        }
    }

    /// <summary>The column filters in force, keyed by column.</summary>
    public class ViewFilter
    {
        private readonly GridView view;
        internal ViewFilter(GridView view) { this.view = view; }
        /// <summary>
        /// Text typed into the auto-filter row stays in its editors and never reaches a column's
        /// FilterInfo, so it is not counted here, though ActiveFilterString includes it. In the
        /// library an auto-filter entry becomes the column's filter.
        /// </summary>
        public int Count => view.Columns.Count(c => c.FilterInfo.FilterString.Trim() != "");
        public void Add(GridColumn column, ColumnFilterInfo info) { if (column != null) column.FilterInfo = info; }
        public void Clear() => view.ClearColumnsFilter();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.XtraGrid.Menu.GridViewMenu menu, GridMenuType type, Point point) { Menu = menu; MenuType = type; Point = point; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; internal set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>The grid view: rows of the grid control's DataSource in a DataGridView.</summary>
    public class GridView : ColumnView
    {
        private readonly BindingSource binding = new BindingSource();
        private readonly Dictionary<GridColumn, TextEdit> filterEdits = new Dictionary<GridColumn, TextEdit>();
        private int lastFocusedRow = GridControl.InvalidRowHandle;
        private GridColumn lastFocusedColumn;
        private GridColumn filterRowColumn;
        private bool binding_ = false;

        public GridView()
        {
            Columns.View = this;
            ActiveFilter = new ViewFilter(this);
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = OptionsFind.Changed = ApplyOptions;
        }

        public GridView(IContainer container) : this() { container?.Add(this); }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public ViewFilter ActiveFilter { get; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string ActiveFilterString { get => ActiveFilterCriteria.ToString(); }
        public ColumnFilterInfo ActiveFilterCriteria => new ColumnFilterInfo(BuildFilter());

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler ShownEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;

        private DataGridView Table => GridControl?.Table;

        protected override void OnGridControlChanged()
        {
            var t = Table;
            if (t == null) return;
            t.CurrentCellChanged += (s, e) => RaiseFocusChanged();
            t.Click += (s, e) => Click?.Invoke(this, e);
            t.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            t.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            t.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var p = ToGrid(t.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location + new Size(e.X, e.Y));
                var args = new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta), e.RowIndex, ColumnOf(t.Columns[e.ColumnIndex]))
                { CellValue = t.Rows[e.RowIndex].Cells[e.ColumnIndex].Value };
                RowCellClick?.Invoke(this, args);
            };
            t.MouseDown += (s, e) =>
            {
                var p = ToGrid(e.Location);
                var args = new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
                MouseDown?.Invoke(this, args);
                // The popup menu comes only from a right click on a column header, with sort and
                // best-fit items. The library also raises PopupMenuShowing for rows, footer and
                // group panel.
                if (e.Button == MouseButtons.Right) ShowColumnMenu(e.Location);
            };
            t.ColumnWidthChanged += (s, e) => LayoutFilterRow();
            t.Scroll += (s, e) => LayoutFilterRow();
            t.DataBindingComplete += (s, e) => { ApplyColumns(); UpdateFooter(); };
            t.CellFormatting += (s, e) =>
            {
                var c = e.ColumnIndex < 0 ? null : ColumnOf(t.Columns[e.ColumnIndex]);
                var format = c?.DisplayFormat.CellStyleFormat;
                if (!string.IsNullOrEmpty(format)) e.CellStyle.Format = format;
            };
            GridControl.FindBox.TextChanged += (s, e) => ApplyFilter();
            GridControl.Resize += (s, e) => LayoutFilterRow();
            ApplyOptions();
        }

        private Point ToGrid(Point tablePoint) => GridControl.PointToClient(Table.PointToScreen(tablePoint));
        private Point ToTable(Point gridPoint) => Table.PointToClient(GridControl.PointToScreen(gridPoint));

        internal void Bind()
        {
            var t = Table;
            if (t == null) return;
            object src = GridControl.DataSource;
            if (src is DataSet ds) src = string.IsNullOrEmpty(GridControl.DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[GridControl.DataMember];
            binding_ = true;
            try
            {
                binding.Filter = null;
                binding.DataSource = src ?? new DataTable();
                PopulateFrom(ListBindingHelper.GetListItemProperties(binding));
                t.AutoGenerateColumns = true;
                t.DataSource = binding;
            }
            finally { binding_ = false; }
            ApplyColumns();
            ApplyFilter();
            RaiseFocusChanged();
        }

        private void PopulateFrom(PropertyDescriptorCollection props)
        {
            bool auto = Columns.Count == 0 || Columns.All(c => c.Auto);
            if (!auto) return;
            var old = Columns.ToDictionary(c => c.FieldName, StringComparer.OrdinalIgnoreCase);
            Columns.Clear();
            foreach (PropertyDescriptor p in props)
            {
                if (!old.TryGetValue(p.Name, out var c)) c = new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, Auto = true };
                c.VisibleIndex = Columns.Count;
                Columns.Add(c);
            }
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            PopulateFrom(ListBindingHelper.GetListItemProperties(binding));
            ApplyColumns();
        }

        internal DataGridViewColumn TableColumn(GridColumn column) =>
            Table?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.DataPropertyName, column.FieldName, StringComparison.OrdinalIgnoreCase));

        private GridColumn ColumnOf(DataGridViewColumn c) => c == null ? null : Columns[c.DataPropertyName];

        internal void ApplyColumns()
        {
            var t = Table;
            if (t == null || binding_) return;
            foreach (DataGridViewColumn tc in t.Columns)
            {
                var c = ColumnOf(tc);
                tc.Visible = c != null && c.Visible;
                if (c == null) continue;
                tc.HeaderText = c.GetCaption();
                if (!OptionsView.ColumnAutoWidth) tc.Width = Math.Max(c.Width, 5);
                tc.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
            }
            LayoutFilterRow();
        }

        private void ApplyOptions()
        {
            var t = Table;
            if (t == null) return;
            t.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            t.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
            // Selection is always by full row. CellSelect only turns on multi-select, and
            // CheckBoxRowSelect adds no check box column, unlike in the library.
            t.MultiSelect = OptionsSelection.MultiSelect || OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            GridControl.FilterRow.Visible = OptionsView.ShowAutoFilterRow;
            // The find box is shown only while AlwaysVisible is set. The library can also open its
            // find panel on demand, for example with Ctrl+F.
            GridControl.FindBox.Visible = OptionsFind.AlwaysVisible;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            ApplyColumns();
            UpdateFooter();
        }

        /// <summary>Places one filter editor above each shown column.</summary>
        private void LayoutFilterRow()
        {
            var t = Table;
            if (t == null || !OptionsView.ShowAutoFilterRow) return;
            var panel = GridControl.FilterRow;
            foreach (var c in Columns)
            {
                var tc = TableColumn(c);
                if (!filterEdits.TryGetValue(c, out var edit))
                {
                    if (tc == null) continue;
                    edit = new TextEdit();
                    var col = c;
                    edit.TextChanged += (s, e) => ApplyFilter();
                    edit.Enter += (s, e) => { entering = edit; try { filterRowColumn = col; RaiseFocusChanged(); ShownEditor?.Invoke(this, EventArgs.Empty); } finally { entering = null; } };
                    edit.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
                    filterEdits[c] = edit;
                    panel.Controls.Add(edit);
                }
                var r = tc == null || !tc.Visible ? Rectangle.Empty : t.GetColumnDisplayRectangle(tc.Index, false);
                edit.Visible = r.Width > 0;
                edit.SetBounds(r.Left, 0, r.Width, panel.Height);
            }
        }

        private string BuildFilter()
        {
            var parts = new List<string>();
            foreach (var c in Columns)
                if (c.FilterInfo.FilterString.Trim() != "") parts.Add("(" + c.FilterInfo.FilterString + ")");
            // Every column, numbers and dates too, matches rows whose text begins with the typed
            // text. The library chooses the editor and condition by the column's type.
            foreach (var kv in filterEdits)
                if (OptionsView.ShowAutoFilterRow && kv.Value.Text != "")
                    parts.Add($"(Convert([{kv.Key.FieldName}], 'System.String') LIKE '{Escape(kv.Value.Text)}%')");
            var find = GridControl?.FindBox.Text ?? "";
            if (OptionsFind.AlwaysVisible && find != "")
                parts.Add("(" + string.Join(" OR ", Columns.Where(c => c.Visible).Select(c => $"Convert([{c.FieldName}], 'System.String') LIKE '%{Escape(find)}%'")) + ")");
            return string.Join(" AND ", parts);
        }

        private static string Escape(string s) => s.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");

        internal void ApplyFilter()
        {
            if (Table == null || !binding.SupportsFiltering) return;
            var filter = BuildFilter();
            // The joined string goes to BindingSource.Filter, so column filter strings must be
            // DataView RowFilter expressions, not the library's criteria language. If the binding
            // rejects the string, column, auto-filter and find filters are all dropped together.
            try { binding.Filter = filter == "" ? null : filter; }
            catch (Exception) { binding.Filter = null; }
            UpdateFooter();
            // ColumnFilterChanged fires on every pass, including each rebind and each keystroke in
            // the find box. The library raises it only when a column filter changes.
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ClearColumnsFilter()
        {
            foreach (var c in Columns) c.FilterInfo = ColumnFilterInfo.Empty;
            foreach (var e in filterEdits.Values) e.Text = "";
            ApplyFilter();
        }

        internal void UpdateFooter()
        {
            if (Table == null || !OptionsView.ShowFooter) return;
            var texts = new List<string>();
            foreach (var c in Columns)
                foreach (var s in c.Summary)
                {
                    var values = Enumerable.Range(0, RowCount).Select(i => GetRowCellValue(i, s.FieldName ?? c.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
                    object result;
                    switch (s.SummaryType)
                    {
                        case SummaryItemType.Count: result = values.Count; break;
                        case SummaryItemType.Sum: result = values.Sum(v => Convert.ToDecimal(v)); break;
                        case SummaryItemType.Average: result = values.Count == 0 ? 0m : values.Average(v => Convert.ToDecimal(v)); break;
                        case SummaryItemType.Min: result = values.Count == 0 ? null : values.Min(); break;
                        case SummaryItemType.Max: result = values.Count == 0 ? null : values.Max(); break;
                        default: continue;
                    }
                    var text = string.IsNullOrEmpty(s.DisplayFormat) ? Convert.ToString(result) : string.Format(s.DisplayFormat, result);
                    texts.Add(c.GetCaption() + ": " + text);
                }
            // All summaries are joined as "caption: value" texts in one label docked under the
            // table. The library shows each summary under its own column, and ShowInColumn and
            // group summaries are ignored here.
            GridControl.Footer.Text = string.Join("    ", texts);
        }

        private void RaiseFocusChanged()
        {
            int now = FocusedRowHandle;
            if (now != lastFocusedRow)
            {
                int prev = lastFocusedRow;
                lastFocusedRow = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            }
            var col = FocusedColumn;
            if (col != lastFocusedColumn)
            {
                var prev = lastFocusedColumn;
                lastFocusedColumn = col;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col));
            }
        }

        // The filter editor whose Enter is being raised: Mono raises Enter before the focus reaches it.
        private TextEdit entering;
        private bool HasFocus(TextEdit edit) => edit.Focused || edit == entering;
        private bool InFilterRow => filterRowColumn != null && filterEdits.TryGetValue(filterRowColumn, out var e) && HasFocus(e);

        public int RowCount => Table?.Rows.Count ?? 0;

        public int FocusedRowHandle
        {
            get
            {
                if (InFilterRow) return GridControl.AutoFilterRowHandle;
                return Table?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            }
            set
            {
                var t = Table;
                if (t == null) return;
                if (value == GridControl.AutoFilterRowHandle)
                {
                    // Setting the auto-filter handle only records the column. The getter reports
                    // that handle only once that column's filter editor has focus, for example
                    // after ShowEditor, whereas the library moves focus to the filter row at once.
                    filterRowColumn = FocusedColumn ?? Columns.FirstOrDefault(c => c.Visible);
                }
                else if (value >= 0 && value < t.Rows.Count)
                {
                    var cell = t.CurrentCell != null && t.Columns[t.CurrentCell.ColumnIndex].Visible
                        ? t.Rows[value].Cells[t.CurrentCell.ColumnIndex]
                        : t.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null) t.CurrentCell = cell;
                }
                RaiseFocusChanged();
            }
        }

        public override GridColumn FocusedColumn
        {
            get
            {
                if (InFilterRow) return filterRowColumn;
                var t = Table;
                return t?.CurrentCell == null ? null : ColumnOf(t.Columns[t.CurrentCell.ColumnIndex]);
            }
            set
            {
                var t = Table;
                var tc = value == null ? null : TableColumn(value);
                if (t?.CurrentCell != null && tc != null && tc.Visible) t.CurrentCell = t.Rows[t.CurrentCell.RowIndex].Cells[tc.Index];
                filterRowColumn = value;
            }
        }

        /// <summary>The editor in use: the auto-filter editor of the focused column, or the cell editor.</summary>
        public override BaseEdit ActiveEditor
        {
            get
            {
                // While a table cell is being edited this gives null, unlike the library, which
                // returns the in-place editor. EditingValue falls back to the table's editing
                // control for that case.
                if (filterRowColumn != null && filterEdits.TryGetValue(filterRowColumn, out var edit) && (HasFocus(edit) || FocusedRowHandle == GridControl.AutoFilterRowHandle)) return edit;
                return null;
            }
        }

        public object EditingValue => ActiveEditor?.Text ?? Table?.EditingControl?.Text;

        public void ShowEditor()
        {
            // When the auto-filter row has an editor for the column last set through FocusedColumn
            // or entered, that editor is focused instead of the focused cell. The library opens
            // the editor of the focused cell.
            if (filterRowColumn != null && filterEdits.TryGetValue(filterRowColumn, out var edit)) { edit.Focus(); ShownEditor?.Invoke(this, EventArgs.Empty); return; }
            if (Table?.CurrentCell != null && Table.BeginEdit(true)) ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        public void Focus() => Table?.Focus();

        public int[] GetSelectedRows()
        {
            var t = Table;
            if (t == null) return new int[0];
            var rows = t.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(t.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Distinct().OrderBy(i => i).ToArray();
            if (rows.Length == 0 && !t.MultiSelect && t.CurrentCell != null) rows = new[] { t.CurrentCell.RowIndex };
            return rows;
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount && Table.Rows[rowHandle].Selected;
        public void SelectRow(int rowHandle) { if (rowHandle >= 0 && rowHandle < RowCount) Table.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (rowHandle >= 0 && rowHandle < RowCount) Table.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => Table?.ClearSelection();
        public void SelectAll() => Table?.SelectAll();

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Table.Rows[rowHandle].DataBoundItem : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            if (item == null) return null;
            var p = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return p?.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => Columns[fieldName]?.DisplayFormat.Format(GetRowCellValue(rowHandle, fieldName)) ?? Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var item = GetRow(rowHandle);
            TypeDescriptor.GetProperties(item).Find(fieldName, true)?.SetValue(item, value);
        }

        public void BestFitColumns()
        {
            if (Table == null) return;
            foreach (DataGridViewColumn c in Table.Columns)
                if (c.Visible) c.Width = c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }

        public void RefreshData() => Bind();

        private void ShowColumnMenu(Point tablePoint)
        {
            var hit = Table.HitTest(tablePoint.X, tablePoint.Y);
            if (hit.Type != DataGridViewHitTestType.ColumnHeader || !OptionsMenu.EnableColumnMenu) return;
            var column = Table.Columns[hit.ColumnIndex];
            var loc = DevExpress.XtraGrid.Localization.GridLocalizer.Active;
            var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this);
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortAscending), (s, e) => Table.Sort(column, ListSortDirection.Ascending)));
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortDescending), (s, e) => Table.Sort(column, ListSortDirection.Descending)));
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit), (s, e) => column.Width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true)) { BeginGroup = true });
            var args = new PopupMenuShowingEventArgs(menu, GridMenuType.Column, ToGrid(tablePoint));
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null) args.Menu.ShowPopup(Table, tablePoint);
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point gridPoint)
        {
            var info = new ViewInfo.GridHitInfo();
            if (Table == null) return info;
            var p = ToTable(gridPoint);
            var hit = Table.HitTest(p.X, p.Y);
            info.Column = hit.ColumnIndex >= 0 ? ColumnOf(Table.Columns[hit.ColumnIndex]) : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.RowHandle = hit.RowIndex; info.HitTest = ViewInfo.GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: info.RowHandle = hit.RowIndex; info.HitTest = ViewInfo.GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = ViewInfo.GridHitTest.Column; break;
                default: info.HitTest = ViewInfo.GridHitTest.None; break;
            }
            return info;
        }

        public ViewInfo.GridViewInfo GetViewInfo() => new ViewInfo.GridViewInfo(this);

        internal Rectangle RowBounds(int rowHandle)
        {
            if (Table == null || rowHandle < 0 || rowHandle >= RowCount) return Rectangle.Empty;
            var r = Table.GetRowDisplayRectangle(rowHandle, true);
            return r.IsEmpty ? r : new Rectangle(ToGrid(r.Location), r.Size);
        }

        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);

        /// <summary>Writes one line per column: field, shown, position, width.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            // The layout is tab-separated text, one line per column, and options are ignored. The
            // library writes its own layout format, so layouts saved by either cannot be read by
            // the other.
            var w = new StreamWriter(stream);
            foreach (var c in Columns)
            {
                var tc = TableColumn(c);
                w.WriteLine(string.Join("\t", c.FieldName, c.Visible, tc?.DisplayIndex ?? c.VisibleIndex, tc?.Width ?? c.Width));
            }
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);

        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                var f = line.Split('\t');
                var c = f.Length == 4 ? Columns[f[0]] : null;
                if (c == null) continue;
                c.Visible = bool.Parse(f[1]);
                c.VisibleIndex = int.Parse(f[2]);
                c.Width = int.Parse(f[3]);
                var tc = TableColumn(c);
                if (tc != null && c.VisibleIndex < Table.Columns.Count) tc.DisplayIndex = c.VisibleIndex;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnButton, Footer }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    public class GridRowInfo
    {
        public Rectangle Bounds { get; internal set; }
        public int RowHandle { get; internal set; }
    }

    public class GridViewInfo
    {
        private readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }

        public GridRowInfo GetGridRowInfo(int rowHandle)
        {
            var r = view.RowBounds(rowHandle);
            return r.IsEmpty ? null : new GridRowInfo { Bounds = r, RowHandle = rowHandle };
        }
    }
}

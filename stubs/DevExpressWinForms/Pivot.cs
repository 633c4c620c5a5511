// Stand-in for the vendor's pivot grid (DevExpress.XtraPivotGrid) as 003 calls it. PivotGridControl
// groups its DataSource's rows by the values of its row-area and column-area fields, keeps the rows
// that match the values picked for its filter-area fields, and totals its data-area fields (sum,
// count, min, max, average, or the CustomSummary handler's value) with row and column grand totals,
// shown in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotSortMode { Default, Value, DisplayText, Custom, None }

    public class PivotGridField
    {
        internal PivotGridControl Owner;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public string Caption { get; set; }
        /// <summary>
        /// Setting Area, AreaIndex, Visible or SummaryType on a field does not redraw this stub,
        /// and the table changes only at the next RefreshData. The vendor control updates its
        /// layout when these field properties change.
        /// </summary>
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Width, ValueFormat and Appearance are only stored, and CellFormat is the only one of
        /// them that reaches the cells. The vendor control applies all of them.
        /// </summary>
        public int Width { get; set; } = 100;
        public PivotSortMode SortMode { get; set; }
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string DisplayCaption => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public override string ToString() => DisplayCaption;
    }

    public class PivotGridFieldCollection : List<PivotGridField>
    {
        internal PivotGridControl Owner;
        public PivotGridField this[string name] => this.FirstOrDefault(f => f.FieldName == name) ?? this.FirstOrDefault(f => f.Name == name);

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            var f = new PivotGridField(fieldName, area);
            Add(f);
            return f;
        }

        public new void Add(PivotGridField field)
        {
            field.Owner = Owner;
            if (field.AreaIndex < 0) field.AreaIndex = this.Count(f => f.Area == field.Area);
            base.Add(field);
            Owner?.ScheduleRefresh();
        }

        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class PivotDrillDownDataRow
    {
        private readonly DataRowView row;
        internal PivotDrillDownDataRow(DataRowView row, int index) { this.row = row; ListSourceRowIndex = index; }
        public int ListSourceRowIndex { get; }
        public object this[string fieldName] => row[fieldName];
        public object this[PivotGridField field] => row[field.FieldName];
    }

    public class PivotDrillDownDataSource : IEnumerable
    {
        private readonly List<PivotDrillDownDataRow> rows;
        internal PivotDrillDownDataSource(List<PivotDrillDownDataRow> rows) { this.rows = rows; }
        public int RowCount => rows.Count;
        public PivotDrillDownDataRow this[int index] => rows[index];
        public IEnumerator GetEnumerator() => rows.GetEnumerator();
    }

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        private readonly List<DataRowView> rows;
        internal PivotGridCustomSummaryEventArgs(PivotGridField dataField, List<DataRowView> rows) { DataField = dataField; this.rows = rows; }
        public PivotGridField DataField { get; }
        public object CustomValue { get; set; }
        public PivotDrillDownDataSource CreateDrillDownDataSource() =>
            new PivotDrillDownDataSource(rows.Select((r, i) => new PivotDrillDownDataRow(r, i)).ToList());
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class PivotGridCustomFieldSortEventArgs : EventArgs
    {
        internal PivotGridCustomFieldSortEventArgs(PivotGridField field, object value1, object value2) { Field = field; Value1 = value1; Value2 = value2; }
        public PivotGridField Field { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void PivotGridCustomFieldSortEventHandler(object sender, PivotGridCustomFieldSortEventArgs e);

    public class PivotGridMenu : DXPopupMenu { }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(PivotGridMenu menu, PivotGridField field) { Menu = menu; Field = field; }
        public PivotGridMenu Menu { get; }
        public PivotGridField Field { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PivotPageSettings
    {
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.A4;
        public bool Landscape { get; set; }
    }

    /// <summary>
    /// These print options are only stored, and nothing in this stub reads them. The vendor control
    /// uses them when it prints or exports.
    /// </summary>
    public class PivotGridOptionsPrint
    {
        public DefaultBoolean PrintFilterHeaders { get; set; }
        public DefaultBoolean PrintColumnHeaders { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
        public DefaultBoolean PrintRowHeaders { get; set; }
        public PivotPageSettings PageSettings { get; } = new PivotPageSettings();
    }

    /// <summary>
    /// Neither option is passed to the inner grid, so selection follows the DataGridView defaults.
    /// In the vendor control these settings govern cell selection.
    /// </summary>
    public class PivotGridOptionsSelection
    {
        public bool CellSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private const string All = "(All)";
        private readonly DataGridView table = new DataGridView();
        private readonly FlowLayoutPanel filterPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
        private readonly Dictionary<PivotGridField, ComboBox> filterBoxes = new Dictionary<PivotGridField, ComboBox>();
        private object dataSource;
        private int initLevel;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection { Owner = this };
            table.Dock = DockStyle.Fill;
            table.ReadOnly = true;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.RowHeadersVisible = false;
            table.BackgroundColor = SystemColors.Window;
            table.CellFormatting += (s, e) =>
            {
                var format = e.ColumnIndex < 0 ? null : DataFieldOf(table.Columns[e.ColumnIndex])?.CellFormat.CellStyleFormat;
                if (!string.IsNullOrEmpty(format)) e.CellStyle.Format = format;
            };
            table.MouseDown += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            Controls.Add(table);
            Controls.Add(filterPanel);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();
        public string DataMember { get; set; }
        /// <summary>
        /// This is read as a DataView row-filter expression, and RefreshData silently drops one
        /// that fails to parse. The vendor control takes its own criteria language here.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;
        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; filterBoxes.Clear(); filterPanel.Controls.Clear(); RefreshData(); }
        }

        public void BeginInit() => initLevel++;
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; RefreshData(); } }

        private bool refreshScheduled;

        /// <summary>Recomputes once the current caller is done changing fields.</summary>
        internal void ScheduleRefresh()
        {
            if (refreshScheduled || dataSource == null || !IsHandleCreated) return;
            refreshScheduled = true;
            BeginInvoke((Action)(() => { refreshScheduled = false; RefreshData(); }));
        }

        protected override void OnLoad(EventArgs e) { base.OnLoad(e); RefreshData(); }

        public void BestFit() => table.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        /// <summary>
        /// Only a DataView, DataTable or DataSet is read, and any other source leaves the table
        /// empty. The vendor control also binds to lists.
        /// </summary>
        private DataView SourceView()
        {
            switch (dataSource)
            {
                case DataView v: return v;
                case DataTable t: return t.DefaultView;
                case DataSet ds: return (string.IsNullOrEmpty(DataMember) ? ds.Tables.Cast<DataTable>().FirstOrDefault() : ds.Tables[DataMember])?.DefaultView;
                default: return null;
            }
        }

        private List<PivotGridField> InArea(PivotArea area) =>
            Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();

        private static bool HasColumn(DataView view, PivotGridField f) => view.Table.Columns.Contains(f.FieldName);

        /// <summary>Builds the filter boxes and recomputes the table of totals.</summary>
        public void RefreshData()
        {
            if (initLevel > 0) return;
            var view = SourceView();
            table.DataSource = null;
            if (view == null) return;
            var rows = view.Cast<DataRowView>().ToList();
            if (!string.IsNullOrWhiteSpace(ActiveFilterString))
            {
                try { rows = new DataView(view.Table, ActiveFilterString, "", DataViewRowState.CurrentRows).Cast<DataRowView>().ToList(); }
                catch (Exception) { }
            }
            // Each filter-area field gets a single-choice box, and its values are fixed when the
            // box is first built. The vendor control lets the user tick several values in a
            // field's filter dropdown.
            foreach (var f in InArea(PivotArea.FilterArea).Where(f => HasColumn(view, f)))
            {
                if (!filterBoxes.TryGetValue(f, out var box))
                {
                    box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
                    box.Items.Add(All);
                    foreach (var v in rows.Select(r => r[f.FieldName]).Distinct().OrderBy(v => v, Comparer(f))) box.Items.Add(v);
                    box.SelectedIndex = 0;
                    box.SelectedIndexChanged += (s, e) => RefreshData();
                    filterBoxes[f] = box;
                    filterPanel.Controls.Add(new Label { Text = f.DisplayCaption, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                    filterPanel.Controls.Add(box);
                }
                if (box.SelectedIndex > 0) { var picked = box.SelectedItem; rows = rows.Where(r => Equals(r[f.FieldName], picked)).ToList(); }
            }
            table.DataSource = Compute(view, rows);
            foreach (DataGridViewColumn c in table.Columns)
            {
                if (c.Tag is PivotGridField) continue;
                if (DataFieldOf(c) != null) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c.HeaderText = c.Name.Replace("|", " | ");
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private PivotGridField DataFieldOf(DataGridViewColumn c) =>
            Fields.FirstOrDefault(f => f.Area == PivotArea.DataArea && (c.Name == f.FieldName || c.Name.EndsWith("|" + f.FieldName)));

        private IComparer<object> Comparer(PivotGridField f) => Comparer<object>.Create((a, b) =>
        {
            if (f.SortMode == PivotSortMode.Custom && CustomFieldSort != null)
            {
                var e = new PivotGridCustomFieldSortEventArgs(f, a, b);
                CustomFieldSort(this, e);
                if (e.Handled) return e.Result;
            }
            if (a == b) return 0;
            if (a == null || a == DBNull.Value) return -1;
            if (b == null || b == DBNull.Value) return 1;
            return a is IComparable ca && a.GetType() == b.GetType() ? ca.CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        });

        private IComparer<object[]> KeyComparer(List<PivotGridField> fields) => Comparer<object[]>.Create((x, y) =>
        {
            for (int i = 0; i < fields.Count; i++)
            {
                int c = Comparer(fields[i]).Compare(x[i], y[i]);
                if (c != 0) return c;
            }
            return 0;
        });

        private static string Key(object[] values) => string.Join("\u0001", values.Select(v => Convert.ToString(v)));

        private DataTable Compute(DataView view, List<DataRowView> rows)
        {
            var rowFields = InArea(PivotArea.RowArea).Where(f => HasColumn(view, f)).ToList();
            var colFields = InArea(PivotArea.ColumnArea).Where(f => HasColumn(view, f)).ToList();
            var dataFields = InArea(PivotArea.DataArea).Where(f => HasColumn(view, f)).ToList();
            object[] KeyOf(DataRowView r, List<PivotGridField> fs) => fs.Select(f => r[f.FieldName]).ToArray();

            var rowKeys = rows.Select(r => KeyOf(r, rowFields)).GroupBy(Key).Select(g => g.First()).OrderBy(k => k, KeyComparer(rowFields)).ToList();
            var colKeys = rows.Select(r => KeyOf(r, colFields)).GroupBy(Key).Select(g => g.First()).OrderBy(k => k, KeyComparer(colFields)).ToList();
            var cells = rows.GroupBy(r => Key(KeyOf(r, rowFields)) + "\u0002" + Key(KeyOf(r, colFields))).ToDictionary(g => g.Key, g => g.ToList());
            var byRow = rows.GroupBy(r => Key(KeyOf(r, rowFields))).ToDictionary(g => g.Key, g => g.ToList());
            var byCol = rows.GroupBy(r => Key(KeyOf(r, colFields))).ToDictionary(g => g.Key, g => g.ToList());

            var result = new DataTable();
            foreach (var f in rowFields) result.Columns.Add(f.DisplayCaption, typeof(string));
            var names = new List<string>();
            bool oneCol = colFields.Count == 0;
            foreach (var ck in colKeys)
                foreach (var d in dataFields)
                {
                    string name = oneCol ? d.FieldName : string.Join(" ", ck.Select(v => Convert.ToString(v))) + "|" + d.FieldName;
                    names.Add(name);
                    if (!result.Columns.Contains(name)) result.Columns.Add(name, typeof(object));
                }
            if (!oneCol) foreach (var d in dataFields) result.Columns.Add("Grand Total|" + d.FieldName, typeof(object));

            void Fill(DataRow target, string rowKey, Func<string, List<DataRowView>> cellRows, List<DataRowView> totalRows)
            {
                int i = 0;
                foreach (var ck in colKeys)
                    foreach (var d in dataFields)
                        target[names[i++]] = Summarize(d, cellRows(Key(ck))) ?? DBNull.Value;
                if (!oneCol) foreach (var d in dataFields) target["Grand Total|" + d.FieldName] = Summarize(d, totalRows) ?? DBNull.Value;
            }

            foreach (var rk in rowKeys)
            {
                var r = result.NewRow();
                for (int i = 0; i < rowFields.Count; i++) r[i] = Convert.ToString(rk[i]);
                string key = Key(rk);
                Fill(r, key, ck => cells.TryGetValue(key + "\u0002" + ck, out var l) ? l : null, byRow[key]);
                result.Rows.Add(r);
            }
            if (rowFields.Count > 0 && dataFields.Count > 0)
            {
                var total = result.NewRow();
                total[0] = "Grand Total";
                Fill(total, "", ck => byCol.TryGetValue(ck, out var l) ? l : null, rows);
                result.Rows.Add(total);
            }
            return result;
        }

        private object Summarize(PivotGridField field, List<DataRowView> rows)
        {
            if (rows == null || rows.Count == 0) return null;
            if (field.SummaryType == PivotSummaryType.Custom)
            {
                var e = new PivotGridCustomSummaryEventArgs(field, rows);
                CustomSummary?.Invoke(this, e);
                return e.CustomValue;
            }
            var values = rows.Select(r => r[field.FieldName]).Where(v => v != null && v != DBNull.Value).ToList();
            if (field.SummaryType == PivotSummaryType.Count) return values.Count;
            if (values.Count == 0) return null;
            switch (field.SummaryType)
            {
                case PivotSummaryType.Min: return values.Min();
                case PivotSummaryType.Max: return values.Max();
                case PivotSummaryType.Average: return values.Average(v => Convert.ToDecimal(v));
                // Any summary type other than Count, Min, Max, Average and Custom falls through to
                // a sum here. The vendor control computes each of its summary types as named.
                default: return values.Sum(v => Convert.ToDecimal(v));
            }
        }

        private void ShowMenu(Point p)
        {
            var menu = new PivotGridMenu();
            menu.Items.Add(new DXMenuItem("Refresh Data", (s, e) => RefreshData()));
            menu.Items.Add(new DXMenuItem("Best Fit", (s, e) => BestFit()));
            // The menu always has these two items and a null Field. The vendor control reports the
            // field under the pointer and offers items that depend on where the user clicked.
            var args = new PopupMenuShowingEventArgs(menu, null);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow) menu.ShowPopup(table, p);
        }

        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);

        /// <summary>Writes one line per field: field name, area, area index, shown.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            // The options argument is ignored, and the layout is four tab-separated values per
            // field. The vendor control writes an XML layout, so saved layouts do not carry over
            // between the two.
            var w = new StreamWriter(stream);
            foreach (var f in Fields) w.WriteLine(string.Join("\t", f.FieldName, f.Area, f.AreaIndex, f.Visible));
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);

        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            // This reads only the tab-separated format written above and ignores the options
            // argument. The vendor control restores its XML layout according to the options.
            var r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                var p = line.Split('\t');
                var f = p.Length == 4 ? Fields[p[0]] : null;
                if (f == null || !Enum.TryParse(p[1], out PivotArea area)) continue;
                f.Area = area;
                f.AreaIndex = int.Parse(p[2]);
                f.Visible = bool.Parse(p[3]);
            }
            filterBoxes.Clear();
            filterPanel.Controls.Clear();
            RefreshData();
        }
    }
}

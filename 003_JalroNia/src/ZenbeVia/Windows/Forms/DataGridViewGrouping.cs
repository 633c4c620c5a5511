using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// The grid of the grouped reports. A cell that repeats the group of the row above (its own
    /// value and every value to its left are the same) is shown blank, so each group value shows
    /// once; the columns named in NonGroupingCols always show their value.
    /// </summary>
    public class DataGridViewGrouping : DataGridView
    {
        public int NonGroupingColCount = 0;
        public string[] NonGroupingCols = new string[200];

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 1 || e.ColumnIndex < 0 || IsNonGrouping(Columns[e.ColumnIndex].Name)) return;
            int displayIndex = Columns[e.ColumnIndex].DisplayIndex;
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.DisplayIndex > displayIndex) continue;
                if (!SameValue(Rows[e.RowIndex].Cells[col.Index].Value, Rows[e.RowIndex - 1].Cells[col.Index].Value)) return;
            }
            e.Value = "";
            e.FormattingApplied = true;
        }

        private bool IsNonGrouping(string ColumnName)
        {
            for (int i = 0; i < NonGroupingColCount; i++)
                if (Array.IndexOf(NonGroupingCols[i].Split(','), ColumnName) >= 0) return true;
            return false;
        }

        private static bool SameValue(object a, object b)
        {
            string x = a == null ? "" : a.ToString();
            string y = b == null ? "" : b.ToString();
            return x != "" && x == y;
        }
    }
}

/*
 * Extends the WinForms DataGridView with four additions: Enter-key navigation across writable
 * columns, a row of red summary labels placed under the grid on its parent, a per-grid layout
 * loaded from the database, and exports to Excel, delimited text and PDF. Column order is tracked
 * in DisplayColumns, which maps each column index to its display position. Navigation, the
 * first-writable-column lookup and every export translate display positions back to column indexes
 * through it. Scroll, size, visibility and column events keep the summary labels aligned, and cell
 * edits recompute the summed columns when auto summary is on. ClearGridView, its fast variant and
 * layout loading switch auto summary off while they work and restore it afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Excel = Microsoft.Office.Interop.Excel;
using System.Security.Permissions;
using System.Drawing.Design;


namespace ZenbeVia.Windows.Forms
{
   public class DataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Button that opens the layout designer for this grid. It sits at the grid's top-left
        /// corner, or at the right edge when the language is Arabic.
        /// </summary>
        GridDesignButton btngdvDesging = new GridDesignButton();
        /// <summary>
        /// Maps column index to display position: entry i holds Columns[i].DisplayIndex. Only
        /// SortDisplayOrderColumns fills it, so after columns are added or moved it stays stale
        /// until that method runs again. Within this class it runs on display index changes,
        /// summary row loading, RowColValues and each export.
        /// </summary>
        public System.Collections.ArrayList DisplayColumns = new System.Collections.ArrayList();
        /// <summary>
        /// Set once LoadGridViewDesignSettings has applied a layout, so VisibleChanged loads the
        /// stored layout only until one succeeds.
        /// </summary>
        bool IsGridDesignApplied = false;

        /// <summary>
        /// Column that decides where summing stops: CalculateSummaryColumnSum ends at the first row
        /// whose cell in this column is null or empty.
        /// </summary>
        private int requiredColIndex = 0;
        private bool moveToNextOnEnterKey = true;
        /// <summary>
        /// One-shot text. When it is non-empty, IsCurrentColumnUserEntryColumns clears it and
        /// reports true, so the next Enter leaves the cursor in place.
        /// </summary>
        private string customeErrorText = "";

        private int firstVisibileWritableColumnIndex = 0;
        private bool autoSummary = false;
        /// <summary>
        /// Column indexes, stored as boxed ints, whose sums are shown in the summary labels.
        /// CellValueChanged and both clear methods recompute each of them.
        /// </summary>
        System.Collections.ArrayList SummaryCols = new System.Collections.ArrayList();
        /// <summary>
        /// Column indexes in which Enter does not move the current cell, checked by
        /// IsCurrentColumnUserEntryColumns.
        /// </summary>
        System.Collections.ArrayList UserEntryColumns = new System.Collections.ArrayList();
        int _FirstFreeRow;
        int[] OrderIndex;
        public DataGridView()
        {
            // No columns exist yet, so this leaves DisplayColumns empty until a later rebuild.
            SortDisplayOrderColumns();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnDisplayIndexChanged);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView_Scroll);
            this.ColumnRemoved += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnRemoved);
            this.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnAdded);
            this.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnWidthChanged);
            // HorizontalScrollBar is the base grid's protected scroll bar. Its Scroll event is
            // handled as well as the grid's own, and both realign the summary labels.
            this.HorizontalScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HorizontalScrollBar_Scroll);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellValueChanged);
            this.SizeChanged += new System.EventHandler(this.DataGridView_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.DataGridView_VisibleChanged);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
            // The button is a child of the grid, so its Top and Left are relative to the grid's
            // client area.
            this.Controls.Add(btngdvDesging);
            btngdvDesging.Click += new System.EventHandler(this.btngdvDesging_Click);
            btngdvDesging.Top = 0;
            btngdvDesging.Left = 0;
            // Width here is the size at construction time. SizeChanged, ColumnWidthChanged,
            // VisibleChanged and ColumnDisplayIndexChanged repeat this placement using the current
            // width.
            if (MultiLang.LanguageName == MultiLang.LANG_ARABIC)
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
            // Cloned so that changing the symbol and digits does not alter the thread culture's
            // own NumberFormatInfo.
            System.Globalization.NumberFormatInfo NFCURR = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.CurrentInfo.Clone();
            NFCURR.CurrencySymbol = "";
            NFCURR.CurrencyDecimalDigits = Settings.MainSettings.decimalPoints;
            // Cells formatted with the currency format show digits without a symbol. For example,
            // with decimalPoints 3 and an en-US culture, 1234.5 appears as 1,234.500.
            this.DefaultCellStyle.FormatProvider = NFCURR;
        }

        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Editing controls that are not TextBoxes, such as combo boxes, make this cast
                // throw; the catch skips them, so they get no live update.
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                // The grid reuses its editing TextBox across cells, so detaching first keeps
                // exactly one handler attached.
                tb.TextChanged -= new EventHandler(cellTextBox_TextChanged);
                tb.TextChanged += new EventHandler(cellTextBox_TextChanged);

            }
            catch (Exception)
            {
            }
        }

        private void cellTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes every keystroke into the cell value before the edit commits. This raises
                // CellValueChanged, so auto summaries refresh while the user types.
                this.CurrentCell.Value = ((System.Windows.Forms.TextBox)sender).Text;
            }
            catch (Exception)
            {
            }
        }

        private void DataGridView_SizeChanged(object sender, EventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
         
            if (MultiLang.LanguageName == MultiLang.LANG_ARABIC)
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }

        /// <summary>
        /// Realigns all summary labels with Arrange set to true when the summary row is on; it
        /// never creates labels.
        /// </summary>
        public void ShowSummaryRowIfHide()
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
        }
        /// <summary>
        /// The arguments are not read, which lets CalculateAutoSummary call this with nulls. Each
        /// cell change makes one full pass over the rows for every entry in SummaryCols.
        /// </summary>
        private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (ShowAutoSummary)
            {
                foreach (int col in SummaryCols)
                {
                    CalculateSummaryColumnSum(col);
                }
            }
        }
        public void SetColumnSortable(bool Sortable)
        {
            for (int i = 0; i < this.Columns.Count; i++)
            {
                this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        public void CalculateAutoSummary()
        {
            DataGridView_CellValueChanged(null, null);
        }
        private void HorizontalScrollBar_Scroll(object sender, ScrollEventArgs e)
        {

            if (ShowSummaryRow) ArrangeSummaryRow(true);
        }

        private void DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
                        
            if (MultiLang.LanguageName == MultiLang.LANG_ARABIC)
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }

        /// <summary>
        /// Adding or removing a column rebuilds the whole label array, so there is again one label
        /// per column index.
        /// </summary>
        private void DataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) LoadSummaryRow();
            
        }

        private void DataGridView_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) LoadSummaryRow();
            
        }

        private void DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
        }

        bool summaryRow = false;
        Label[] SummaryLabel;
        bool SummaryRowAdded = false;

        /// <summary>
        /// Applies the stored layout when visibility changes, the grid has columns and GridViewCode
        /// is set. A load that returns no tables or throws leaves IsGridDesignApplied false, so the
        /// next visibility change tries again.
        /// </summary>
        private void DataGridView_VisibleChanged(object sender, EventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);

            if (IsGridDesignApplied == false)
            {
                if (this.Columns.Count > 0)
                {
                    if (GridViewCode != "" && GridViewCode != null)
                    {
                        LoadGridViewDesignSettings();
                    }
                }
            }

            if (MultiLang.LanguageName == MultiLang.LANG_ARABIC)
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }

        private void btngdvDesging_Click(object sender, EventArgs e)
        {
            try
            {
                string formCode;
                // FindForm returns the containing form, whose FormCode goes to frmGridDesign along
                // with the grid. A grid without a parent throws here, and the click then does
                // nothing.
                Form f = (Form)this.Parent.FindForm();
                formCode = f.FormCode;
                frmGridDesign frm = new frmGridDesign(this, formCode);
                this.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After a column moves, the labels are realigned and DisplayColumns is rebuilt so that
        /// display-order lookups see the new order.
        /// </summary>
        private void DataGridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (ShowSummaryRow) ArrangeSummaryRow(true);
            
            SortDisplayOrderColumns();
            if (MultiLang.LanguageName == MultiLang.LANG_ARABIC)
            {
                btngdvDesging.Left = this.Width - btngdvDesging.Width;
            }
        }

        public int RequiredColumnIndex { get { return requiredColIndex; } set { requiredColIndex = value; } }
        public bool MoveToNextOnEnterKey { get { return moveToNextOnEnterKey; } set { moveToNextOnEnterKey = value; } }
        public string CustomeErrorText { get { return customeErrorText; } set { customeErrorText = value; } }


        /// <summary>
        /// Returns the column index at the first display position whose column is visible
        /// and has nonzero width. If none qualifies, or a lookup throws, it returns the last value
        /// found or assigned.
        /// </summary>
        public int FirstVisibleWritableColumnIndex
        {
            get
            {
                try
                {
                    for (int i = 0; i < DisplayColumns.Count; i++)
                    {
                        // A display position missing from DisplayColumns yields -1, and
                        // Columns[-1] throws. The catch then returns the cached index.
                        int col = GetColumnIndexByDisplayIndex(i);
                        if (this.Columns[col].Visible && this.Columns[col].Width > 0)
                        {
                            firstVisibileWritableColumnIndex = col;
                            return firstVisibileWritableColumnIndex;
                        }
                    }
                }
                catch (Exception)
                {

                }
                return firstVisibileWritableColumnIndex;
            }
            set
            {
                firstVisibileWritableColumnIndex = value;
            }
        }
        public bool ShowAutoSummary
        {
            get
            {
                return autoSummary;
            }
            set
            {
                // Turning auto summary on also turns on the summary row, creating labels if
                // needed. Turning it off leaves the summary row as it is.
                if (value) ShowSummaryRow = true;
                autoSummary = value;
            }
        }
        /// <summary>
        /// Duplicates are not checked; a column added twice is simply recomputed twice.
        /// </summary>
        public void AddSummaryColumns(int ColumnIndex)
        {
            SummaryCols.Add(ColumnIndex);
        }
        public void AddSummaryColumns(string ColumnName)
        {
            // An unknown name makes the lookup fail; the exception is caught and nothing is added.
            try
            {
                AddSummaryColumns(this.Columns[ColumnName].Index);
            }
            catch (Exception)
            {
            }
        }
        public void AddUserEntryColumns(int ColumnIndex)
        {
            UserEntryColumns.Add(ColumnIndex);
        }
        /// <summary>
        /// Unlike the string overload of AddSummaryColumns, a failed name lookup is not caught
        /// here.
        /// </summary>
        public void AddUserEntryColumns(string ColumnName)
        {
            AddUserEntryColumns(this.Columns[ColumnName].Index);
        }
        
        /// <summary>
        /// Returns true when the current column is in UserEntryColumns. Otherwise, if
        /// CustomeErrorText is set, it clears the text and returns true once. The Enter handlers
        /// move only on false, so pending error text holds the cursor for exactly one Enter.
        /// </summary>
        private bool IsCurrentColumnUserEntryColumns()
        {
            for (int i = 0; i < UserEntryColumns.Count; i++)
            {
                if ((int)UserEntryColumns[i] == this.CurrentCell.ColumnIndex) return true;
            }
            if (customeErrorText != "")
            {
                customeErrorText = "";
                return true;
            }
            else return false;
        }
        
        public int FirstFreeRow
        {
            get
            {
                string str = "";

                for (int i = 0; i < this.Rows.Count; i++)
                {
                    str = "";
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        str += this.Rows[i].Cells[j].FormattedValue.ToString();
                    }

                    // A row counts as free when its formatted values joined together are shorter
                    // than 3 characters. Cells "", "1", "" give "1" (length 1), so that row is
                    // free; "12" and "3" give "123", so that row is not. With no free row the
                    // result is 0, the same as when row 0 is free.
                    if (str.Length < 3)
                    {
                        _FirstFreeRow = i;                        
                        return i;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// True only when every formatted value in the current row is empty; a single character
        /// makes the row non-empty, unlike FirstFreeRow. It reads CurrentRow.Index, so a current
        /// row must exist.
        /// </summary>
        public bool IsCurrentRowEmpty
        {
            get
            {
                string str = "";
                int row;
                
                row = this.CurrentRow.Index;
                str = "";
                for (int j = 0; j < this.Columns.Count; j++)
                {
                    str += this.Rows[row].Cells[j].FormattedValue.ToString();
                }
                if(str=="")
                {                   
                    return true;
                }
                return false;
            }
        }

        string controlCode="";
        /// <summary>
        /// Stored and returned as is; nothing in this class reads it.
        /// </summary>
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        Keys lastKey=Keys.None;
        /// <summary>
        /// Key code without modifier bits. ProcessDataGridViewKey records it even when
        /// UserNavigation is off; ProcessDialogKey records it only when UserNavigation is on.
        /// </summary>
        public Keys LastKey
        {
            get
            {
                return lastKey;
            }
            set
            {
                lastKey = value;
            }
        }
        string gridViewCode = "";
        public string GridViewCode
        {
            get
            {
                return gridViewCode;
            }
            set
            {
                gridViewCode = value;
            }
        }
        bool userNavigation = false;
        /// <summary>
        /// Switches both key-processing overrides from base behaviour to the custom Enter
        /// navigation.
        /// </summary>
        public bool UserNavigation
        {
            get
            {
                return userNavigation;
            }
            set
            {
                userNavigation = value;
            }
        }

        /// <summary>
        /// KeyPress filter for decimal input, where str is the text already typed. A '.' is
        /// rejected if str already contains one. Otherwise digits, Enter, Backspace and '.' pass
        /// and every other key is swallowed. char.IsNumber also accepts non-ASCII digits such as
        /// Arabic-Indic ones. A '.' with a null str is rejected through the catch.
        /// </summary>
        public void IsNumeric(string str,KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.')
                {
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (str[i] == '.')
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }

                if (char.IsNumber(e.KeyChar) || e.KeyChar == '\r' || e.KeyChar == '\b' || e.KeyChar == '.') e.Handled = false;
                else e.Handled = true;
            }
            catch(Exception)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as IsNumeric, except that the decimal point is not allowed.
        /// </summary>
        public void IsNumericInteger(KeyPressEventArgs e)
        {
            try
            {
               
                if (char.IsNumber(e.KeyChar) || e.KeyChar == '\r' || e.KeyChar == '\b') e.Handled = false;
                else e.Handled = true;
            }
            catch (Exception)
            {
                e.Handled = true;
            }
        }

        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
        }

        private void SaveColumnOrder()
        {
        }

        private void LoadColumnOrder()
        {
        }

        public void SetRowBold(int RowIndex)
        {
            try
            {
                // Makes the row bold and red; an invalid row index is swallowed by the catch.
                Rows[RowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
            catch (Exception)
            {
            }
        }

        public void SetRowNormal(int RowIndex)
        {
            // Restores a regular font and the grid's ForeColor. There is no catch, so an invalid
            // row index throws to the caller.
            Rows[RowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
            Rows[RowIndex].DefaultCellStyle.ForeColor = this.ForeColor;
        }

        public void SortDisplayOrderColumns()
        {
            // Rebuilt from scratch. For example, three columns with display indexes 2, 0, 1 give
            // [2, 0, 1], and display position 0 then maps back to column 1.
            DisplayColumns.Clear();
            for (int i = 0; i < Columns.Count; i++)
            {
                DisplayColumns.Add(Columns[i].DisplayIndex);
            }
        }

        /// <summary>
        /// Linear search for the column index whose display position matches; returns -1 when no
        /// entry matches.
        /// </summary>
        public int GetColumnIndexByDisplayIndex(int displayIndex)
        {
            int colIndex = -1;
            for (int i = 0; i < DisplayColumns.Count; i++)
            {
                if ((int)DisplayColumns[i] == displayIndex) return i;
            }
            return colIndex;
        }

        /// <summary>
        /// Col is a display position, not a column index, and DisplayColumns is rebuilt first so
        /// the current order applies. The result is a string; a null value, an invalid row or an
        /// unmatched position returns "".
        /// </summary>
        public object RowColValues(int Row, int Col)
        {
            object value = "";
            try
            {
                SortDisplayOrderColumns();
                int colIndex = GetColumnIndexByDisplayIndex(Col);
                value = Rows[Row].Cells[colIndex].Value.ToString();
                return value;
            }
            catch (Exception)
            {
                return value;
            }
        }

        /// <summary>
        /// Returns the raw cell value found by column name. Any failure returns a boxed 0, not the
        /// "" used by the other overload.
        /// </summary>
        public object RowColValues(int Row, string ColumnName)
        {
            try
            {
                return Rows[Row].Cells[ColumnName].Value;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        
        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // With custom navigation off, every dialog key keeps the base behaviour.
            if (UserNavigation == false) return base.ProcessDialogKey(keyData);
            try
            {               
                int nextCol = 0;
                // Modifier bits are stripped, so Shift+Enter and Ctrl+Enter also count as Enter.
                int keyCode = (int)(keyData & Keys.KeyCode);
                lastKey=(Keys)keyCode;
                
                // Enter moves to the next writable column in display order unless
                // IsCurrentColumnUserEntryColumns holds the cursor. At the last writable column
                // nothing moves. Every path returns false, so while UserNavigation is on the base
                // dialog-key handling never runs for any key.
                if (keyCode == (int)Keys.Enter)
                {
                    nextCol = GetNextVisibleColumn("R", CurrentCell.ColumnIndex);
                    if (nextCol == -1)
                    {
                        return false;
                    }
                    else
                    {
                        if (!IsCurrentColumnUserEntryColumns())
                        {
                            CurrentCell = this[nextCol, CurrentRow.Index];

                            return false;
                        }

                        return false;
                    }
                    
                }
                else
                {
                }


            }
            catch (Exception)
            {
            }
            return false;
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            lastKey = e.KeyCode;
            int nextCol = 0;
            // LastKey is set before this check, so it updates even when custom navigation is off.
            if (UserNavigation == false) return base.ProcessDataGridViewKey(e);

            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // With MoveToNextOnEnterKey off, Enter neither moves the cell nor reaches base
                    // handling.
                    if (moveToNextOnEnterKey == false) return false;

                    nextCol = GetNextVisibleColumn("R", CurrentCell.ColumnIndex);
                    // At the last writable column, Enter wraps to FirstVisibleWritableColumnIndex:
                    // on the next row when popup item search is on, otherwise on FirstFreeRow. On
                    // the last row the next-row index is out of range, so the indexer throws and
                    // the catch hands Enter to base handling.
                    if (nextCol == -1)
                    {
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, FirstFreeRow];
                        }
                        return false;
                    }
                    else
                    {
                        if (!IsCurrentColumnUserEntryColumns())
                        {
                            e.SuppressKeyPress = false;
                            CurrentCell = this[nextCol, CurrentRow.Index];

                            return false;
                        }


                        return false;
                    }
                }
               
                else
                {
                    // Keys other than Enter keep the base behaviour.
                    return base.ProcessDataGridViewKey(e);
                }


            }
            catch (Exception)
            {
                return base.ProcessDataGridViewKey(e);
            }
        }
        /// <summary>
        /// Moves like Enter but ignores UserEntryColumns and MoveToNextOnEnterKey. It wraps to
        /// another row only when the current row is not the last.
        /// </summary>
        public void FocusToNextColumn()
        {

            try
            {
                int nextCol = GetNextVisibleColumn("R", CurrentCell.ColumnIndex);
                if (nextCol != -1) CurrentCell = this[nextCol, CurrentCell.RowIndex];
                if (nextCol == -1)
                {
                    if (CurrentCell.RowIndex < Rows.Count - 1)
                    {
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            CurrentCell = this[FirstVisibleWritableColumnIndex, FirstFreeRow];
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Moves to the previous writable column in display order. A result of -1 leaves the cell
        /// unchanged, and any other failure is swallowed by the catch.
        /// </summary>
        public void FocusToPreviousColumn()
        {
            try
            {
                int nextCol = GetNextVisibleColumn("L", CurrentCell.ColumnIndex);
                if (nextCol != -1) CurrentCell = this[nextCol, CurrentCell.RowIndex];
            }
            catch (Exception)
            {

            }
        }

        public void FocusToUpperColumn()
        {
            try
            {
                // Moves up one row in the same column; row 0 stays put.
                if (CurrentCell.RowIndex > 0) CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex - 1];
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Moves down only when FirstFreeRow is greater than the current row. When no row is free,
        /// FirstFreeRow is 0, so downward movement is blocked.
        /// </summary>
        public void FocusToLowerColumn()
        {
            try
            {
                if (CurrentCell.RowIndex < Rows.Count - 1)
                {
                    if (FirstFreeRow > CurrentCell.RowIndex)
                    {
                        CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex + 1];
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// CurrentCol is a column index, but the scan runs over display positions through
        /// DisplayColumns. Direction "R" returns the first later column that is visible, wider than
        /// 0 and not read-only, or -1. For example, with positions 0 to 3, the current column at 1,
        /// position 2 read-only and position 3 writable, it returns the column shown at 3. Any
        /// other direction scans leftward with the same test.
        /// </summary>
        public int GetNextVisibleColumn(string Direction = "R", int CurrentCol = 0)
        {
            int nextCol = -1;
            
            try
            {
                if (Direction == "R")
                {
                    nextCol = -1;
                    for (int i = Columns[CurrentCol].DisplayIndex + 1; i < Columns.Count; i++)
                    {
                        nextCol = GetColumnIndexByDisplayIndex(i);
                        if (Columns[nextCol].Visible && Columns[nextCol].Width > 0 && Columns[nextCol].Width > 0 && Columns[nextCol].ReadOnly == false)
                        {
                          break;
                        }
                        // Reaching the last position without a match resets the result to -1. If
                        // the current column is already last, the loop does not run and -1
                        // remains.
                        if (i == Columns.Count - 1) nextCol = -1;
                    }
                    
                }
                else
                {
                    // This value is returned when the current column is already at display
                    // position 0 and the loop does not run.
                    nextCol = -2;
                    for (int i = Columns[CurrentCol].DisplayIndex - 1; i >= 0; i--)
                    {
                        nextCol = GetColumnIndexByDisplayIndex(i);                       
                        if (Columns[nextCol].Visible && Columns[nextCol].Width > 0 && Columns[nextCol].Width > 0 && Columns[nextCol].ReadOnly == false)
                        {
                            break; ;
                        }                        
                    }
                    
                }
                return nextCol;
            }
            catch (Exception)
            {
                return nextCol;
            }
        }

        public bool ShowSummaryRow
        {
            get { return summaryRow; }
            set
            {
                summaryRow = value;
                // Turning the row on creates labels only if none exist yet. Turning it off neither
                // removes nor hides existing labels; it only stops the event handlers from
                // realigning or rebuilding them.
                if (summaryRow)
                {
                    if (this.SummaryLabel == null || SummaryRowAdded == false) LoadSummaryRow();
                    else
                    {
                    }
                }
                else
                {
                }


            }
        }
        /// <summary>
        /// Returns the label text for a column index. The string -1000- comes back when the summary
        /// row is off or the index has no label.
        /// </summary>
        public string GetSummaryValue(int ColumnIndex)
        {
            string strVal = "-1000-";
            if (ShowSummaryRow)
            {
                try
                {
                    strVal = this.SummaryLabel[ColumnIndex].Text;
                }
                catch (Exception) { }
            }
            return strVal;
        }
        public string GetSummaryValue(string ColumnName)
        {
            string strVal = "-1000-";
            if (ShowSummaryRow)
            {
                // Unlike the index overload, a failed name lookup here is not caught.
                strVal = GetSummaryValue(Columns[ColumnName].Index);
            }
            return strVal;
        }
        /// <summary>
        /// Discards the previous labels and creates one label per column, indexed by column index.
        /// The labels are added to the grid's parent so they can sit at the grid's Bottom. Width 0
        /// marks a label that ArrangeSummaryRow has not yet placed. Without a parent the Add
        /// throws, and the catch leaves the labels made so far unattached. SummaryRowAdded becomes
        /// true only once a label is added.
        /// </summary>
        private void LoadSummaryRow()
        {
            try
            {
                if (this.SummaryLabel != null)
                {
                    foreach (Label oldLabel in this.SummaryLabel)
                    {
                        if (oldLabel != null) oldLabel.Dispose();
                    }
                }
                this.SummaryLabel = new Label[this.Columns.Count];
                for (int i = 0, j = this.SummaryLabel.Length; i < j; i++)
                {
                    this.SummaryLabel[i] = new Label();
                    this.SummaryLabel[i].Name = ".SummaryLabel." + i.ToString();
                    this.SummaryLabel[i].Top = this.Bottom;
                    this.SummaryLabel[i].TextAlign = ContentAlignment.MiddleRight;
                    SummaryLabel[i].BorderStyle = BorderStyle.None;
                    this.SummaryLabel[i].Font = new Font("Tahoma", 9, System.Drawing.FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
                    this.SummaryLabel[i].ForeColor = Color.Red;
                    this.SummaryLabel[i].Visible = true;
                    this.SummaryLabel[i].Width = 0;

                    this.Parent.Controls.Add(this.SummaryLabel[i]);
                    SummaryRowAdded = true;
                }
                ArrangeSummaryRow();
                SortDisplayOrderColumns();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Keeps every label at the grid's bottom edge. When Arrange is true or a label still has
        /// width 0, its left and width come from the column header's display rectangle, shifted by
        /// the grid's Left, so it lines up under its column. Columns scrolled out of view give an
        /// empty rectangle and therefore zero-width labels. If there are fewer labels than columns,
        /// the indexing throws and the loop stops early.
        /// </summary>
        private void ArrangeSummaryRow(bool Arrange = false)
        {
            try
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.SummaryLabel[i].Top = this.Bottom;
                    if (this.SummaryLabel[i].Width == 0 | Arrange)
                    {
                        this.SummaryLabel[i].Left = this.Left + GetCellDisplayRectangle(i, -1, false).Left;
                        this.SummaryLabel[i].Width = GetCellDisplayRectangle(i, -1, false).Width;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sums the column over visible rows from the top, stopping at the first row whose
        /// RequiredColumnIndex cell is null or empty; filled rows after that gap are ignored.
        /// Values go through General.Val, and null amounts are skipped. For example, required cells
        /// "A", "B", "" with amounts 10, 5.5, 99 give 15.5. The text is written into that column's
        /// label, so the labels must already exist.
        /// </summary>
        public void CalculateSummaryColumnSum(int ColumnIndex)
        {
            double summary = 0;
           
            try
            {

                for (int i = 0; i < Rows.Count; i++)
                {
                    if (Rows[i].Cells[requiredColIndex].Value == null || Rows[i].Cells[requiredColIndex].Value.ToString() == "")
                    {
                        break;
                    }
                   
                    if (Rows[i].Cells[ColumnIndex].Value != null)
                    {
                        if (Rows[i].Visible == true)
                        {
                            summary += General.Val(Rows[i].Cells[ColumnIndex].Value.ToString());
                        }

                    }
                }
                // Only the column named dg_VatAmount uses the tax format; every other column uses
                // the general numeric format.
                if(Columns[ColumnIndex].Name.ToString() != "dg_VatAmount")
                this.SummaryLabel[ColumnIndex].Text = summary.ToString(General.GetNumericFormat());
                    else
                    this.SummaryLabel[ColumnIndex].Text = summary.ToString(General.GetTaxFormat());
            }
            catch (Exception)
            {

            }
        }
        public void CalculateSummaryColumnSum(string ColumnName)
        {
            CalculateSummaryColumnSum(Columns[ColumnName].Index);
        }
        /// <summary>
        /// Runs _spGetGridViewLayout with the branch id and GridViewCode. The first row of table 0
        /// sets the grid colours, and each row of table 1 sets column display index, width,
        /// visibility, read-only flag, header text, fore colour and alignment. IsGridDesignApplied
        /// is set only when a table comes back and nothing throws. Any error, such as a missing
        /// table 1 or an invalid column index, silently abandons the rest.
        /// </summary>
        public void LoadGridViewDesignSettings()
        {           
            System.Data.DataSet ds=new System.Data.DataSet();
            try
            {
                object[,] values;
                Form f = (Form)this.FindForm();

                values =new object[,]{
                        { "@BRANCHID",General.BRANCHID}, 
                        { "@GRIDCODE",GridViewCode}
                };
                ds = DB.ExecuteQuery_SP("_spGetGridViewLayout", values);
                if (ds.Tables.Count > 0)
                {
                    // Colours are stored as ARGB integers.
                    this.BackgroundColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["BackgroundColor"]));
                    this.ForeColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["ForeColor"]));
                    this.GridColor = Color.FromArgb(Convert.ToInt32(ds.Tables[0].Rows[0]["GridColor"]));
                    if (ds.Tables[1].Rows.Count > 0)
                    {                        
                        int colIndex,diplayIndex;
                        // Auto summary is suspended while columns change, and the finally restores
                        // it even when a row fails; the outer catch then ends the load before
                        // IsGridDesignApplied is set.
                        bool olaugAutoSum = ShowAutoSummary;
                        ShowAutoSummary = false;
                        try
                        {
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            colIndex = Convert.ToInt32(ds.Tables[1].Rows[i]["ColumnIndex"]);
                            diplayIndex = Convert.ToInt32(ds.Tables[1].Rows[i]["DisplayIndex"]);

                            
                            // Each setting reads its target column from its own index field, so
                            // one row can change several different columns.
                            this.Columns[colIndex].DisplayIndex = diplayIndex;
                            this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["VisibleColumnIndex"])].Width = Convert.ToInt32(ds.Tables[1].Rows[i]["Width"]);
                            this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["WidthColumnIndex"])].Visible = Convert.ToBoolean(ds.Tables[1].Rows[i]["Visible"]);
                            this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["EditableColumnIndex"])].ReadOnly = Convert.ToBoolean(ds.Tables[1].Rows[i]["ReadOnly"]);
                            this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["HeaderTextColumnIndex"])].HeaderText = ds.Tables[1].Rows[i]["HeaderText"].ToString();
                            this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["ForeColorColumnIndex"])].DefaultCellStyle.ForeColor = Color.FromArgb(Convert.ToInt32(ds.Tables[1].Rows[i]["ForeColor"])); ;
                            // Values 1, 2 and 3 set left, centre and right alignment for both
                            // cells and header; any other value leaves alignment unchanged.
                            switch (Convert.ToInt32(ds.Tables[1].Rows[i]["TextAlignColumnIndex"]))
                            {
                                case 1:
                                    this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["TextAlignIndex"])].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["HeaderTextAlignIndex"])].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    break;
                                case 2:
                                    this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["TextAlignIndex"])].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["HeaderTextAlignIndex"])].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    break;
                                case 3:
                                    this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["TextAlignIndex"])].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    this.Columns[Convert.ToInt32(ds.Tables[1].Rows[i]["HeaderTextAlignIndex"])].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;
                            }
                        }
                        }
                        finally
                        {
                            ShowAutoSummary = olaugAutoSum;
                        }
                    }
                    IsGridDesignApplied = true;
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Adds every cell whose formatted text is non-empty, including hidden rows. Each raw value
        /// is parsed with NumberStyles.Currency in the current culture, so currency symbols, group
        /// separators and parenthesised negatives are accepted. The first value that fails to parse
        /// ends the loop, and the partial sum is returned.
        /// </summary>
        public double CalculateColumnSum(int ColumnIndex)
        {
            Double rV = 0;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (Rows[i].Cells[ColumnIndex].FormattedValue.ToString() != "")
                    {
                        rV += Double.Parse(Rows[i].Cells[ColumnIndex].Value.ToString(), System.Globalization.NumberStyles.Currency);
                    }
                }
            }
            catch (Exception)
            {
            }
            return rV;
        }

        /// <summary>
        /// Same loop with the default Double.Parse style, which accepts group separators and
        /// exponents but not currency symbols. The total is then rounded half away from zero: 12.5
        /// with 0 decimals gives 13, not 12.
        /// </summary>
        public double CalculateColumnSum(int ColumnIndex,int decimals)
        {
            Double rV = 0;
            try
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (Rows[i].Cells[ColumnIndex].FormattedValue.ToString() != "")
                    {
                        rV += Double.Parse(Rows[i].Cells[ColumnIndex].Value.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            rV = Math.Round(rV, decimals, MidpointRounding.AwayFromZero);

            return rV;
        }

        /// <summary>
        /// Uses the rounding overload with the configured decimal places, not the currency-style
        /// parse of the index-only overload.
        /// </summary>
        public double CalculateColumnSum(string ColumnName)
        {
            return CalculateColumnSum(Columns[ColumnName].Index, Settings.MainSettings.decimalPoints);
        }

        public double CalculateColumnSum(string ColumnName, int decimals)
        {
            double rV=0;
            rV = CalculateColumnSum(Columns[ColumnName].Index, decimals);
            

            return rV;
        }

        public void Print()
        {
            

        }
        /// <summary>
        /// Blanks the row header and every cell of one row; the row itself remains.
        /// </summary>
        public void ClearRow(int Row)
        {
            this.Rows[Row].HeaderCell.Value = "";
            for (int i = 0; i < this.Columns.Count; i++)
            {
                this.Rows[Row].Cells[i].Value = "";
            }
        }
        /// <summary>
        /// Blanks every row and header while auto summary is suspended, then recomputes each
        /// summary column.
        /// </summary>
        public void ClearGridView()
        {
            try
            {
                bool olaugAutoSum = ShowAutoSummary;
                ShowAutoSummary = false;
                // A bound grid is detached by binding an empty DataTable; unbound rows are then
                // blanked in place.
                if (this.DataSource!=null)
                {
                    DataTable dt = new DataTable();
                    this.DataSource = dt;
                }
                
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    this.Rows[i].HeaderCell.Value = "";
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        this.Rows[i].Cells[j].Value = "";
                    }
                }
                ShowAutoSummary = olaugAutoSum;
                // Summaries are recomputed once here, after clearing, rather than on each cell
                // change, and this happens even when auto summary is off.
                foreach (int col in SummaryCols)
                {
                    CalculateSummaryColumnSum(col);
                }
            }
            catch (Exception)
            {
               
            }
        }
        /// <summary>
        /// Same as ClearGridView, but only rows above FirstFreeRow are blanked. When no row is
        /// free, FirstFreeRow is 0 and nothing is blanked.
        /// </summary>
        public void ClearGridViewFast()
        {
            try
            {
                bool olaugAutoSum = ShowAutoSummary;
                ShowAutoSummary = false;
                if (this.DataSource != null)
                {
                    DataTable dt = new DataTable();
                    this.DataSource = dt;
                }

                int freeRow = this.FirstFreeRow;
                for (int i = 0; i < freeRow; i++)
                {
                    this.Rows[i].HeaderCell.Value = "";
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        this.Rows[i].Cells[j].Value = "";
                    }
                }
                ShowAutoSummary = olaugAutoSum;
                foreach (int col in SummaryCols)
                {
                    CalculateSummaryColumnSum(col);
                }
            }
            catch (Exception)
            {

            }
        }
        public void RemoveAllRow()
        {
            try
            {
                // Removing rows from a data-bound grid throws; the catch swallows that.
                this.Rows.Clear();
                for (int i = this.Rows.Count, j = 0; j < i; j++)
                {
                    this.Rows.RemoveAt(0);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Starts Excel and writes cell by cell through COM: the three HeaderFooter lines and the
        /// title in A1 to A4, visible column headers in row 5, and data from row 6. Columns follow
        /// display order and skip hidden or zero-width ones. Hidden rows are skipped without
        /// leaving a gap. Excel cells are 1-based, hence the +1 on the column counter.
        /// </summary>
        public void ToExcel(string Title="")
        {
			int colIndex = 0;
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.Application.Workbooks.Add(System.Type.Missing);
            excel.Columns.ColumnWidth = 15;
            excel.Cells[1,1]=HeaderFooter.Header7;
            excel.Cells[2,1] =HeaderFooter.Header8;
            excel.Cells[3,1] =HeaderFooter.Header9;
            excel.Cells[4,1] = Title;
            
            int colExcelIndex = -1;
            SortDisplayOrderColumns(); 
            for (int i = 0; i < this.Columns.Count; i++)
            {
                colExcelIndex = GetColumnIndexByDisplayIndex(i);
                if (this.Columns[colExcelIndex].Visible && this.Columns[colExcelIndex].Width > 0)
                {
                    excel.Cells[5,colIndex+1]=this.Columns[colExcelIndex].HeaderText;
                    colIndex++;
                }
            }
            int rowIndex = -1;
            
            try
            {
                DateTime testDate;
                
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    colIndex = 0;
                    if (Rows[i].Visible == false) continue;
                    rowIndex++;
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        colExcelIndex = GetColumnIndexByDisplayIndex(j);
                        if (this.Columns[colExcelIndex].Visible && this.Columns[colExcelIndex].Width > 0)
                        {
                            try
                            {
                                if (DateTime.TryParse(Rows[i].Cells[j].FormattedValue.ToString(),out testDate))
                                {
                                    // Values whose formatted text parses as a date are written
                                    // with one leading and one trailing space; other values are
                                    // written as plain strings. A failed cell is skipped but still
                                    // advances the column.
                                    excel.Cells[rowIndex + 6, colIndex + 1] = " " + this.Rows[i].Cells[colExcelIndex].Value.ToString()+" ";
                                }
                                else
                                {
                                    excel.Cells[rowIndex + 6, colIndex + 1] = this.Rows[i].Cells[colExcelIndex].Value.ToString();
                                }
                            }
                            catch (Exception)
                            {
                            }
                            colIndex++;
                        }
                    }
                }
                
            }
            catch (Exception)
            {

            }
            excel.Visible = true;
            excel.Quit();
        }
        /// <summary>
        /// Builds the whole sheet in an object array and writes it with a single range assignment.
        /// Progress is reported through the BackgroundWorker passed by reference. ReportProgress is
        /// called for every row, so the worker must have WorkerReportsProgress set.
        /// </summary>
        public void ToExcelFast(string Title,ref BackgroundWorker backgroundWorker)
        {
            int colIndex = 0;
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.Application.Workbooks.Add(System.Type.Missing);
            excel.DefaultSaveFormat = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;
            excel.Columns.ColumnWidth = 15;
            int columnCount = 0;

            for (int i = 0; i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Visible)
                {
                    columnCount++;
                }
            }
            int colExcelIndex = -1;
            // Sized for every grid row plus six header rows, with one array column per Visible
            // column. Headers and data fill only columns that are visible and wider than 0.
            object[,] data = new object[this.Rows.Count + 6, columnCount];
            data[0, 0] = HeaderFooter.Header7;
            data[1, 0] = HeaderFooter.Header8;
            data[2, 0] = HeaderFooter.Header9;
            data[3, 0] = Title;

            colExcelIndex = -1;
            SortDisplayOrderColumns(); 
            int columnIndex = 0;
            for (int i = 0; i < this.Columns.Count; i++)
            {
                
                colExcelIndex = GetColumnIndexByDisplayIndex(i);
                if (this.Columns[colExcelIndex].Visible && this.Columns[colExcelIndex].Width > 0)
                {
                    data[4,colIndex ] = this.Columns[colExcelIndex].HeaderText;
                    colIndex++;
                    columnIndex++;
                }
            }
            int rowIndex = -1;

            try
            {
                DateTime testDate;

                for (int i = 0; i < this.Rows.Count; i++)
                {
                    colIndex = 0;
                    if (Rows[i].Visible == false) continue;
                    rowIndex++;
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        colExcelIndex = GetColumnIndexByDisplayIndex(j);
                        if (this.Columns[colExcelIndex].Visible && this.Columns[colExcelIndex].Width > 0)
                        {
                            try
                            {
                                if (DateTime.TryParse(Rows[i].Cells[j].FormattedValue.ToString(), out testDate))
                                {
                                    data[rowIndex + 5, colIndex] = " " + this.Rows[i].Cells[colExcelIndex].Value.ToString() + " ";
                                }
                                else
                                {
                                    data[rowIndex + 5, colIndex] =  this.Rows[i].Cells[colExcelIndex].Value.ToString();
                                }
                            }
                            catch (Exception)
                            {
                            }
                            colIndex++;
                        }
                    }

                    // Checked after each row. On cancel, progress drops to 0, the workbook closes
                    // without saving (0 converts to false for SaveChanges) and Excel quits.
                    if (backgroundWorker.CancellationPending)
                    {
                        backgroundWorker.ReportProgress(0);
                        excel.ActiveWorkbook.Close(0);
                        excel.Quit();
                        return;
                    }
                    int progress = 0;
                    // Row i of n reports i/n as a percentage; for example, row 50 of 200 reports
                    // 25.
                    progress = Convert.ToInt32((Convert.ToDouble(i) / Convert.ToDouble(this.Rows.Count)) * 100);
                    backgroundWorker.ReportProgress(progress);
                    System.Threading.Thread.Sleep(1);
                }

                backgroundWorker.ReportProgress(100);
                excel.ActiveSheet.Cells[5, 1].EntireRow.Font.Bold = true;

                excel.ActiveSheet.Cells[rowIndex + 6, 1].EntireRow.Font.Italic = true;
                excel.ActiveSheet.Cells[5, 1].EntireRow.Font.Color = System.Drawing.Color.Red;
                excel.ActiveSheet.Cells[rowIndex + 6, 1].EntireRow.Font.Color = System.Drawing.Color.Red;
                // The array is pasted at A6, so array row 0 (Header7) lands on sheet row 6. The
                // range has rowIndex + 6 rows and one column per exported header.
                excel.ActiveSheet.Range["A6"].Resize[rowIndex + 6, columnIndex].Value = data;

                excel.Visible = true;

            }
            catch (Exception )
            {

            }
        }
        
       
        /// <summary>
        /// Writes visible, nonzero-width columns in display order, each value followed by "~", and
        /// each line ends with CRLF. The last grid row is not exported. Visibility is tested on
        /// this grid's columns; ToMsWord passes this grid, so both refer to the same columns.
        /// </summary>
        private void ToCsV(DataGridView dGV, string filename)
        {
            string stOutput = "";
            string sHeaders = "";
            int colIndex = -1;
            int colExcelIndex = -1;
            SortDisplayOrderColumns();
            for (int j = 0; j < dGV.Columns.Count; j++)
            {
                colIndex = GetColumnIndexByDisplayIndex(j);
                colExcelIndex = colIndex;

                if (Columns[colExcelIndex].Visible && Columns[colExcelIndex].Width > 0)
                {
                    sHeaders = sHeaders.ToString() + Convert.ToString(dGV.Columns[colExcelIndex].HeaderText) + "~";
                }
            }
            stOutput += sHeaders + "\r\n";
            // Export data.
            for (int i = 0; i < dGV.RowCount - 1; i++)
            {
                string stLine = "";
                for (int j = 0; j < dGV.Columns.Count; j++)
                {
                    colIndex = GetColumnIndexByDisplayIndex(j);
                    colExcelIndex = colIndex;
                    if (Columns[colExcelIndex].Visible && Columns[colExcelIndex].Width > 0)
                    {
                        stLine = stLine.ToString() + Convert.ToString(dGV.Rows[i].Cells[colExcelIndex].FormattedValue) + "~";
                    }
                }
                stOutput += stLine + "\r\n";
            }
            // The text is encoded with Windows code page 1254 before writing; characters that code
            // page cannot represent are replaced by the encoder's fallback.
            Encoding utf16 = Encoding.GetEncoding(1254);
            byte[] output = utf16.GetBytes(stOutput);
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(output, 0, output.Length); //write the encoded file
            bw.Flush();
            bw.Close();
            fs.Close();
        }

        /// <summary>
        /// Asks for a file name with a CSV filter and writes the tilde-separated export through
        /// ToCsV; cancelling the dialog writes nothing.
        /// </summary>
        public void  ToMsWord()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV|*.csv";
            saveFileDialog1.FileName = "Export.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ToCsV(this, saveFileDialog1.FileName);
            }
        }
        public void ToPDF()
        {
            int pdfColumnCount = 0;
            foreach (DataGridViewColumn pdfColumn in this.Columns)
            {
                if (pdfColumn.Visible && pdfColumn.Width > 0) pdfColumnCount++;
            }
            // One table column per visible, nonzero-width column; the table spans 30 percent of
            // the page width and is left aligned.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(pdfColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 30;
            table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;

            
            int colExcelIndex = -1;
            SortDisplayOrderColumns(); 
            int colIndex = 0;
            
            foreach (DataGridViewColumn column in this.Columns)
            {
                colExcelIndex = GetColumnIndexByDisplayIndex(colIndex);
                
                if (column.Visible && column.Width > 0)
                {
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(Columns[colExcelIndex].HeaderText));
                    cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);

                    table.AddCell(cell);
                }
                colIndex++;
            }

            // Every row is written, hidden rows included, with cells in display order.
            foreach (DataGridViewRow row in this.Rows)
            {
                colIndex = 0;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    colExcelIndex = GetColumnIndexByDisplayIndex(colIndex);
                    if (Columns[colExcelIndex].Visible && Columns[colExcelIndex].Width > 0)
                    {
                        table.AddCell(Rows[row.Index].Cells[colExcelIndex].FormattedValue.ToString());
                    }
                    colIndex++;
                }
            }
            // The PDF goes to a tmp folder under the local system folder, which is created if
            // missing. FileMode.Create overwrites the previous PDFtest.pdf each time.
            string localFolder = General.LOCALSYSTEMFOLDER + "\\\\tmp\\";
            if (!System.IO.Directory.Exists(localFolder))
            {
                System.IO.Directory.CreateDirectory(localFolder);
            }
            using (FileStream stream = new FileStream(localFolder + "PDFtest.pdf", FileMode.Create))
            {
				iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 10f, 10f, 10f, 0f);
				iTextSharp.text.pdf.PdfWriter.GetInstance(doc, stream);
				doc.Open();
				doc.Add(table);
                doc.Close();
                stream.Close();
            }
        }
        /// <summary>
        /// Writes visible, nonzero-width columns in display order, each value followed by a tab,
        /// excluding the last grid row.
        /// </summary>
        public void ToTextFile()
        {
            string stOutput = "";
            // Export titles:
            string sHeaders = "";
            int colIndex = -1;
            int colExcelIndex = -1;
            SortDisplayOrderColumns();
            for (int j = 0; j < this.Columns.Count; j++)
            {
                colIndex = GetColumnIndexByDisplayIndex(j);
                colExcelIndex = colIndex;
                if (Columns[colExcelIndex].Visible && Columns[colExcelIndex].Width > 0)
                {
                    sHeaders = sHeaders.ToString() + Convert.ToString(Columns[colExcelIndex].HeaderText) + "\t";
                }
            }
            stOutput += sHeaders + "\r\n";
            // Export data.
            for (int i = 0; i < RowCount - 1; i++)
            {
                string stLine = "";

                for (int j = 0; j < Columns.Count; j++)
                {
                    colIndex = GetColumnIndexByDisplayIndex(j);
                    colExcelIndex = colIndex;
                    if (Columns[colExcelIndex].Visible && Columns[colExcelIndex].Width > 0)
                    {
                        stLine = stLine.ToString() + Convert.ToString(Rows[i].Cells[colExcelIndex].FormattedValue) + "\t";
                    }
                }
                stOutput += stLine + "\r\n";
            }
            // Written as Report.csv in the current working directory, overwriting any existing
            // file, with StreamWriter's default UTF-8 encoding.
            FileStream fs = new FileStream("Report.csv", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(stOutput);
            sw.Close();
        }
        /// <summary>
        /// Adds one grid column per row of dt. The name comes from the ColumnName field, and the
        /// header comes from HeaderColumn, or from the same value when HeaderColumn is empty.
        /// </summary>
        public void AddColumnFromDataset(DataTable dt,string ColumnName,string HeaderColumn="")
        {
            for(int i=0;i<dt.Rows.Count;i++)
            {
                if(HeaderColumn=="")Columns.Add(dt.Rows[i][ColumnName].ToString(),dt.Rows[i][ColumnName].ToString());
                else Columns.Add(dt.Rows[i][ColumnName].ToString(), dt.Rows[i][HeaderColumn].ToString());
            }
        }
        public void GenerateHorizontalReport(DataSet ds, string HorizontalColumns1,string HorizontalColumn2)
        {

        }
    }

}

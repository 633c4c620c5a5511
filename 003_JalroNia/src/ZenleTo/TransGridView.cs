/*
 * Turns the grid into an entry sheet where typing happens in separate editor controls laid over
 * the current cell rather than in the grid's own cells. When a cell is entered, its column's
 * runtime type name is matched against names from StringStore to pick an editor, which is sized to
 * the cell, added to the parent's controls and focused. Text editors copy their text into the cell
 * on every change. When the cell is left, every editor is hidden, the final text goes back into
 * the cell, and each combo's SelectedValue goes into the cell's Tag. The editors' key handlers
 * move CurrentCell, which starts the next leave/enter cycle.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace ZenleTo
{
    /// <summary>
    /// Cells only show and store values; keyboard input is meant to reach the overlaid editors.
    /// ProcessDataGridViewKey refuses most keys for that reason.
    /// </summary>
    public class TransGridView : ZenbeVia.Windows.Forms.DataGridView
    {
        #region "General Declarations"

        /// <summary>
        /// Every editor below is created once in InitializeGrid and reused for each cell of its
        /// kind. It is added to the grid's Parent, not to the grid, the first time it is shown. It
        /// is then only hidden and shown again, never removed.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox txtbox;
        public ZenbeVia.Windows.Forms.TextBox txtBarcode;
        public ZenbeVia.Windows.Forms.TextBox txtPCode;
        public IntegerTextBox integertxtbox;
        public NumericTextBox numerictxtbox;
        public WarehouseCombo warehousecbo;
        public BrandCombo brandcbo;
        public SchemeCombo schemeCbo;
        public ProjectSiteCombo projectsitecbo;
        public ProductCombo productCbo;
        public UnitCombo unitCbo;
        public AccLedgerCombo accLedCbo;
        public AddOrLessCombo addLessCbo;
        public PayModeCombo payModeCbo;
        public CreditCardTypeCombo creditCardTypeCbo;
        public ByToCombo bytoCbo;
        public CurrencyCombo currencyCbo;

        /// <summary>
        /// Defaults to true, so editors appear on CellEnter as soon as the grid is used. CellEnter,
        /// SetContentToGrid and ProcessDataGridViewKey all return early while this is false.
        /// </summary>
        private bool enableEdit = true;
        /// <summary>
        /// Setting false hides every editor at once. Setting true shows nothing by itself; an
        /// editor appears only on the next CellEnter.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set
            {
                enableEdit = value;
                if (!enableEdit) HideControls();
            }
        }

        /// <summary>
        /// Written in two places: by TextBox_KeyDown before it moves the cell, and by the CellLeave
        /// handler after the editor's content has been committed. Both read CurrentCell's column
        /// index.
        /// </summary>
        int lastColumn = 0;
        public int LastColumn
        {
            get { return lastColumn; }
            set { lastColumn = value; }
        }

        /// <summary>
        /// Set only in the CellLeave handler, from CurrentCell's row index, after the editor's
        /// content has been committed.
        /// </summary>
        int lastRow = 0;
        public int LastRow
        {
            get { return lastRow; }
            set { lastRow = value; }
        }

        #endregion

        #region "Constractors for DataGridViewTextBoxColumn"

        #region "TextBox"
        //TextBox
        public class DataGridViewWarehouseComboBox : DataGridViewTextBoxColumn
        {
            /// <summary>
            /// This class and its siblings add nothing to their base column. A column's class still
            /// matters, because CellEnter, SetContentToGrid and the key handlers compare
            /// GetType().Name to choose behaviour. Renaming any of these classes changes which
            /// branch, if any, a column reaches.
            /// </summary>
            public DataGridViewWarehouseComboBox() : base() { }
        }
        //TextBox
        public class DataGridViewBarCodeColumn : DataGridViewTextBoxColumn
        {
            public DataGridViewBarCodeColumn() : base() { }

        }
        //TextBox
        public class DataGridViewProductCodeColumn : DataGridViewTextBoxColumn
        {
            public DataGridViewProductCodeColumn() : base() { }
        }
        #endregion

        #region "ComboBox"
        public class DataGridViewBrandComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewBrandComboBox() : base() { }
        }
        public class DataGridViewSchemeComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewSchemeComboBox() : base() { }
        }
        //TextBox
        public class DataGridViewProductComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewProductComboBox() : base() { }
        }
        //ComboBox
        public class DataGridViewProduct3ComboBox : DataGridViewComboBoxColumn
        {
            /// <summary>
            /// The only column class here with real setup. It is a true combo column, so its cells
            /// get the grid's own drop-down. It copies the DataSource, ValueMember and
            /// DisplayMember that a newly constructed ProductCombo holds at that moment; that combo
            /// is not kept afterwards.
            /// </summary>
            public DataGridViewProduct3ComboBox() : base()
            {
                ProductCombo Product = new ProductCombo();
                this.DataSource = Product.DataSource;
                this.ValueMember = Product.ValueMember;
                this.DisplayMember = Product.DisplayMember;
            }
        }

        // TextBox
        public class DataGridViewUnitComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewUnitComboBox() : base() { }
        }
        //TextBox
        public class DataGridViewProjectSiteComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewProjectSiteComboBox() : base() { }
        }

        //TextBox
        public class DataGridViewLedgerComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewLedgerComboBox() : base() { }

        }

        //TextBox
        public class DataGridViewAddOrLessComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewAddOrLessComboBox() : base() { }

        }
        //TextBox
        public class DataGridViewByToComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewByToComboBox() : base() { }
        }

        //TextBox
        public class DataGridViewCreditCardTypeComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewCreditCardTypeComboBox() : base() { }
        }

        //TextBox
        public class DataGridViewPayModeComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewPayModeComboBox() : base() { }
        }

        //TextBox
        public class DataGridViewCurrencyComboBox : DataGridViewTextBoxColumn
        {
            public DataGridViewCurrencyComboBox() : base() { }
        }
        #endregion

        #endregion

        #region "Construction functions"
        /// <summary>
        /// InitializeGrid must run first, because the four lines after it use combos it creates.
        /// Without it they would hit null fields.
        /// </summary>
        public TransGridView()
        {
            // DropDownList on these four combos means they take no free typing and only accept
            // picks from their lists.
            InitializeGrid();
            addLessCbo.DropDownStyle = ComboBoxStyle.DropDownList;
            bytoCbo.DropDownStyle = ComboBoxStyle.DropDownList;
            creditCardTypeCbo.DropDownStyle = ComboBoxStyle.DropDownList;
            payModeCbo.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #endregion

        /// <summary>
        /// Runs once, from the constructor. It creates every editor, wires grid and editor events,
        /// hides the editors, and sets each one's focus and list flags. Any code reading the public
        /// editor fields depends on this having run.
        /// </summary>
        private void InitializeGrid()
        {
            txtbox = new ZenbeVia.Windows.Forms.TextBox();
            integertxtbox = new IntegerTextBox();
            numerictxtbox = new NumericTextBox();
            warehousecbo = new WarehouseCombo();
            brandcbo = new BrandCombo();
            schemeCbo = new SchemeCombo();
            projectsitecbo = new ProjectSiteCombo();
            productCbo = new ProductCombo();
            unitCbo = new UnitCombo();
            accLedCbo = new AccLedgerCombo();
            addLessCbo = new AddOrLessCombo();
            creditCardTypeCbo = new CreditCardTypeCombo();
            payModeCbo = new PayModeCombo();
            bytoCbo = new ByToCombo();
            txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            txtPCode = new ZenbeVia.Windows.Forms.TextBox();
            currencyCbo = new CurrencyCombo();

            //hook event handelers
            this.CellLeave += new DataGridViewCellEventHandler(InvTransGridView_CellLeave);
            // CellEnter shows an editor and CellLeave hides it and commits. Together these two
            // handlers make up the whole editing cycle.
            this.CellEnter += new DataGridViewCellEventHandler(InvTransGridView_CellEnter);
            // VisibleChanged fills an empty grid with rows and loads combo data the first time it
            // is shown; see that handler.
            this.VisibleChanged += new EventHandler(InvTransGridView_VisibleChanged);
            this.SelectionChanged += new EventHandler(TransGridView_SelectionChanged);
            accLedCbo.TextChanged += new EventHandler(accLedCbo_TextChanged);
            this.EnabledChanged += new EventHandler(TransGridView_EnabledChanged);
            // These three text handlers copy text into the current cell on every keystroke.
            // txtBarcode and txtPCode have no such handler, so their text reaches the cell only
            // when the cell is left.
            txtbox.TextChanged += new EventHandler(txtbox_TextChanged);
            integertxtbox.TextChanged += new EventHandler(integertxtbox_TextChanged);
            numerictxtbox.TextChanged += new EventHandler(numerictxtbox_TextChanged);

            this.CellValueChanged += new DataGridViewCellEventHandler(TransGridView_CellValueChanged);

            // The three text editors share the grid-navigation handler. txtBarcode and txtPCode
            // are not wired here, so navigation keys in them are left to the control itself.
            txtbox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            payModeCbo.Leave += new EventHandler(combo_Leave);

            numerictxtbox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            integertxtbox.KeyDown += new KeyEventHandler(TextBox_KeyDown);

            // All twelve combos share one navigation handler. It casts the sender to
            // ZenbeVia.Windows.Forms.ComboBox, so anything added here must derive from that type.
            accLedCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            warehousecbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            brandcbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            schemeCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            projectsitecbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            productCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            unitCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            addLessCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            creditCardTypeCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            payModeCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            bytoCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            currencyCbo.KeyDown += new KeyEventHandler(ComboBox_KeyDown);

            // Hides the editors before any of them has been added to a parent. The first CellEnter
            // is then the first time an editor can be seen.
            HideControls();

            //  setting all AutoFoucusToNextControl to false to
            //  prevent from jumping of focus to other controls

            txtbox.AutoFoucsToNextControl = false;
            numerictxtbox.AutoFoucsToNextControl = false;
            integertxtbox.AutoFoucsToNextControl = false;
            warehousecbo.AutoFoucsToNextControl = false;
            brandcbo.AutoFoucsToNextControl = false;
            schemeCbo.AutoFoucsToNextControl = false;
            projectsitecbo.AutoFoucsToNextControl = false;
            productCbo.AutoFoucsToNextControl = false;
            unitCbo.AutoFoucsToNextControl = false;
            accLedCbo.AutoFoucsToNextControl = false;
            addLessCbo.AutoFoucsToNextControl = false;
            payModeCbo.AutoFoucsToNextControl = false;
            creditCardTypeCbo.AutoFoucsToNextControl = false;
            bytoCbo.AutoFoucsToNextControl = false;
            currencyCbo.AutoFoucsToNextControl = false;

            // ComboBox_KeyDown reads this flag. With it false, a combo whose SelectedIndex is -1
            // keeps focus when Tab, Return, Right or Left is pressed, so a cell cannot be left
            // through the keyboard without a list pick.
            accLedCbo.AllowNonListItem = false;
            warehousecbo.AllowNonListItem = false;
            brandcbo.AllowNonListItem = false;
            projectsitecbo.AllowNonListItem = false;
            productCbo.AllowNonListItem = false;
            unitCbo.AllowNonListItem = false;
            addLessCbo.AllowNonListItem = false;
            payModeCbo.AllowNonListItem = false;
            creditCardTypeCbo.AllowNonListItem = false;
            schemeCbo.AllowNonListItem = false;
            bytoCbo.AllowNonListItem = false;
            currencyCbo.AllowNonListItem = false;
            // txtPCode and txtBarcode get their own focus settings here. They are not in the two
            // lists above.
            txtPCode.AutoFoucsToNextControl = false;

            txtBarcode.AutoFocusToPreviousControl = false;
        }

        private void combo_Leave(object sender, EventArgs e)
        {
            try
            {
                String S1 = payModeCbo.Text;
            }
            catch (Exception ex)
            { }
        }

        private void TransGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Navigation for the combo editors. Tab, Return and Right move to the next editable column
        /// in the row. If there is none, they move to the first editable column of the next row.
        /// Left moves to the previous editable column. A move happens only when the combo has a
        /// selection or AllowNonListItem is true. Up, Down and all other keys are left to the combo
        /// itself.
        /// </summary>
        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            ZenbeVia.Windows.Forms.ComboBox cb = (ZenbeVia.Windows.Forms.ComboBox)sender;

            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Right:
                    // The direction argument is a stored string. GetNextVisibleColumn walks
                    // rightward only when this equals the string it checks against; any other
                    // value makes it walk leftward.
                    int intclmn = GetNextVisibleColumn(StringStore.Get(926270840 ^ 926274286), CurrentCell.ColumnIndex);
                    // -1 is the rightward walk's result when no column follows in the current row.
                    if (intclmn != -1)
                    {
                        // Both branches set the same cell. They differ only in which condition
                        // allows the move.
                        if (cb.SelectedIndex > -1)
                            this.CurrentCell = this[intclmn, CurrentCell.RowIndex];
                        else if (cb.AllowNonListItem)
                            this.CurrentCell = this[intclmn, CurrentCell.RowIndex];
                    }
                    else
                    {
                        // Wraps to the row below. For example, leaving the last editable column of
                        // row 4 lands on the first editable column of row 5.
                        intclmn = GetFirstVisibleColumn();
                        if (intclmn != -1)
                        {
                            if (cb.SelectedIndex > -1)
                                CurrentCell = this[intclmn, CurrentCell.RowIndex + 1];
                            else if (cb.AllowNonListItem)
                                CurrentCell = this[intclmn, CurrentCell.RowIndex + 1];
                        }
                    }
                    break;
                case Keys.Left:
                    // Leftward walk, which reports -2 rather than -1 when nothing qualifies.
                    intclmn = GetNextVisibleColumn(StringStore.Get(-1752423660 ^ -1752419220), CurrentCell.ColumnIndex);
                    if (intclmn != -2)
                    {
                        if (cb.SelectedIndex > -1)
                            CurrentCell = this[intclmn, CurrentCell.RowIndex];
                        else if (cb.AllowNonListItem)
                            CurrentCell = this[intclmn, CurrentCell.RowIndex];
                    }
                    break;

            }
        }

        /// <summary>
        /// Returns the column index, not the display index, of the nearest visible, non-zero-width,
        /// editable column in the given direction. Columns are walked in display order, so
        /// reordered columns are stepped through as the user sees them. Going right, -1 means there
        /// is no such column after the current one. Going left, -2 means there is no such column
        /// before the current one. On any exception
        /// the last index looked at is returned as is.
        /// </summary>
        private int GetNextVisibleColumn(string Direction = "R", int CurrentCol = -1)
        {
            int intNextCol = -1;
            try
            {
                // Any value other than the stored comparison string, including the "R" default if
                // it differs, takes the leftward branch.
                if (Direction == StringStore.Get(~502274519 ^ -502271554))
                {
                    intNextCol = -1;
                    // The rightward walk starts one display position after the current column's
                    // DisplayIndex and continues to the last position.
                    for (int intCounter = this.Columns[CurrentCol].DisplayIndex + 1; intCounter < this.Columns.Count; intCounter++)
                    {
                        // Converts a display position to a column index. That index is what gets
                        // tested and returned.
                        intNextCol = this.GetColumnIndexByDisplayIndex(intCounter);
                        if (this.Columns[intNextCol].Visible == true &&
                           this.Columns[intNextCol].Width > 0 &&
                            this.Columns[intNextCol].Width > 0 &&
                             this.Columns[intNextCol].ReadOnly == false)
                        {
                            break;
                        }
                        // Resets to -1 when the failing candidate's column index equals the
                        // highest column index. For example, with five columns in original order,
                        // the current column at 3 and column 4 read-only, the walk tests column 4,
                        // finds 4 == Count - 1 and returns -1.
                        if (intNextCol == Columns.Count - 1) intNextCol = -1;
                    }
                }
                else
                {
                    intNextCol = -2;
                    // The leftward walk counts down from CurrentCell.ColumnIndex - 1 and passes
                    // each value to GetColumnIndexByDisplayIndex. It ignores the CurrentCol
                    // argument.
                    for (int i = CurrentCell.ColumnIndex - 1; i >= 0; i--)
                    {
                        intNextCol = this.GetColumnIndexByDisplayIndex(i);
                        if (this.Columns[intNextCol].Visible == true &&
                            this.Columns[intNextCol].Width > 0 &&
                             this.Columns[intNextCol].Width > 0 &&
                            this.Columns[intNextCol].ReadOnly == false)
                        {
                            break;
                        }
                        // Resets to -2 only after position 0 also fails. For example, with the
                        // current column at 2 and columns 1 and 0 read-only, the loop ends at i =
                        // 0 and returns -2.
                        if (i == 0) intNextCol = -2;
                    }
                }
                return intNextCol;
            }
            catch (Exception ex)
            {
                return intNextCol;
            }
        }

        /// <summary>
        /// Navigation for the three text editors. It matches the combo handler, but with no
        /// selection check, and it adds Up and Down. lastColumn is saved before any move, so it
        /// holds the column the key was pressed in.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            lastColumn = CurrentCell.ColumnIndex;
            try
            {

                int intclmn;

                switch (e.KeyCode)
                {
                    case Keys.Tab:
                    case Keys.Return:
                    case Keys.Right:
                        // Same direction string and -1 convention as the combo handler: move right
                        // in the row, or else wrap to the next row.
                        intclmn = GetNextVisibleColumn(StringStore.Get(1543335319 ^ 1543338497), CurrentCell.ColumnIndex);
                        if (intclmn != -1)
                        {
                            CurrentCell = this[intclmn, CurrentCell.RowIndex];
                        }
                        else
                        {
                            intclmn = GetFirstVisibleColumn();
                            if (intclmn != -1)
                                this.CurrentCell = this[intclmn, this.CurrentCell.RowIndex + 1];
                        }
                        break;

                    case Keys.Left:
                        intclmn = GetNextVisibleColumn(StringStore.Get(-271917555 ^ -271922827), CurrentCell.ColumnIndex);
                        if (intclmn != -2)
                        {
                            CurrentCell = this[intclmn, CurrentCell.RowIndex];
                        }
                        break;

                    case Keys.Up:
                        // Up stops at row 0, so pressing it on the first row does nothing.
                        if (this.CurrentCell.RowIndex > 0)
                        {
                            this.CurrentCell = this[this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex - 1];
                        }
                        break;

                    case Keys.Down:
                        // Down stops at the last row index. With the 2000 rows added by ClearRows,
                        // it halts at row 1999.
                        if (this.CurrentCell.RowIndex < this.Rows.Count - 1)
                        {
                            this.CurrentCell = this[this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex + 1];
                        }
                        break;
                }
            }
            catch (Exception ex)
            {

            }

        }

        private void accLedCbo_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentCell = this[CurrentCell.ColumnIndex + 1, CurrentCell.RowIndex];
            }
        }

        private void TransGridView_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void TransGridView_EnabledChanged(object sender, EventArgs e)
        {
            if (!this.Enabled)
            {
            }
        }

        /// <summary>
        /// Empties the grid and adds 2000 blank rows in their place. The grid works with a fixed
        /// pool of empty rows rather than growing as lines are entered.
        /// </summary>
        public void ClearRows()
        {
            this.Rows.Clear();
            this.Rows.Add(2000);
        }
        #region "Load values into ComboBox"
        /// <summary>
        /// Refreshes the data of each combo whose column type appears in the grid. A type used in
        /// two columns refreshes its combo twice. The shown code calls this only from the
        /// VisibleChanged handler.
        /// </summary>
        private void LoadComboValues()
        {
            for (int iCounter = 0; iCounter < Columns.Count - 1; iCounter++)
            {
                if (Columns[iCounter].GetType().Name == StringStore.Get(-1021964815 ^ -1021980867))
                    warehousecbo.RefreshWarehouse(true);
                if (Columns[iCounter].GetType().Name == StringStore.Get(365154630 ^ 364909132))
                    brandcbo.RefreshBrand();
                if (Columns[iCounter].GetType().Name == StringStore.Get(unchecked(-1245844810 - 905989638) ^ 2143182832))
                    schemeCbo.RefreshSchemes();
                if (Columns[iCounter].GetType().Name == StringStore.Get(-201448498 ^ -201465674))
                    productCbo.RefreshProducts();
                if (Columns[iCounter].GetType().Name == StringStore.Get(679400795 ^ 1691153376 ^ 1286726921))
                    unitCbo.RefreshUnits();

                if (Columns[iCounter].GetType().Name == StringStore.Get(163805408 ^ 163625734))
                    projectsitecbo.RefreshProjectSites();
                if (Columns[iCounter].GetType().Name == StringStore.Get(-1211074905 ^ -1210862961))
                    currencyCbo.RefreshCurrencies();
                if (Columns[iCounter].GetType().Name == StringStore.Get(-1211179915 ^ -1211295727))
                    accLedCbo.refreshAccountLedgers();
            }
        }
        #endregion

        /// <summary>
        /// Runs on every show and hide. Row filling and combo loading happen only while the grid
        /// has fewer than 2 rows, so they take place once per empty grid. Turning off sorting runs
        /// every time, so row order cannot change under the editors.
        /// </summary>
        private void InvTransGridView_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, a freshly created grid with 0 rows gets 2000 rows, and then the
                // combo lists are refreshed.
                if (this.Rows.Count < 2)
                {
                    Rows.Add(2000);
                    LoadComboValues();
                }
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                SortDisplayOrderColumns();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes the text as typed into the current cell. The cell's Value therefore tracks the
        /// editor before CellLeave commits it. Failures, such as a null CurrentCell, are ignored.
        /// </summary>
        private void numerictxtbox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                CurrentCell.Value = numerictxtbox.Text;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same live copy for the integer editor.
        /// </summary>
        private void integertxtbox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                CurrentCell.Value = integertxtbox.Text;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same live copy for the general text editor. It also runs when CellEnter loads the cell's
        /// own text into txtbox, which writes that text back unchanged.
        /// </summary>
        private void txtbox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                CurrentCell.Value = txtbox.Text;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Order matters. Editors are hidden first. SetContentToGrid then copies the editor's
        /// content, using e.ColumnIndex, the column being left, to pick which editor. Only after
        /// that is the position recorded in lastColumn and lastRow.
        /// </summary>
        private void InvTransGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            HideControls();
            SetContentToGrid(e.ColumnIndex);
            lastColumn = CurrentCell.ColumnIndex;
            lastRow = CurrentCell.RowIndex;
        }

        /// <summary>
        /// Intercepts Return, Up and Down before the grid handles them. Return moves to the next
        /// cell. Up and Down are passed on only for three stored column type names and are consumed
        /// for every other column. All other keys return false without calling base.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Strips the modifier bits, so for example Shift+Return is handled exactly like
            // Return.
            Keys keyCode = keyData & Keys.KeyCode;
            // Recorded before any branch, so it changes for every dialog key, including keys that
            // are later consumed.
            LastKey = keyCode;
            #region "Checking Enter button pressed or not"

            if (keyCode == Keys.Return)
            {
                // IsValidColumn always returns true as shown, so this early return is never taken.
                if (!IsValidColumn())
                    return true;
                else if (Columns[CurrentCell.ColumnIndex].DisplayIndex == this.ColumnCount - 1)
                {
                    // On the column at the last display position, Return acts as Tab. Elsewhere it
                    // acts as Right.
                    return ProcessTabKey(keyData);
                }
                else
                {
                    return ProcessRightKey(keyData);
                }
            }
            #endregion

            #region "Checking Up or Down arror Keys Pressed"
            else if (keyCode == Keys.Down || keyCode == Keys.Up)
            {
                // The type name of the current cell's column decides whether the grid may move
                // rows with the arrow keys.
                string columnType = Columns[CurrentCell.ColumnIndex].GetType().Name;
                if (columnType == StringStore.Get(~502274519 ^ -502521164)
                    || columnType == StringStore.Get(-392686511 ^ -1149571430 ^ 1407270425)
                    || columnType == StringStore.Get(-513597112 ^ -513743778))
                    return false;
                else
                    return true;
            }
            #endregion

            #region "Other wise returning false"
            else
                return false;
            #endregion
        }

        /// <summary>
        /// Walks display positions from 0 and returns the column index of the first visible,
        /// non-zero-width, editable column. If none qualifies, the loop ends holding the column
        /// index at the final display position. -1 comes back only when the grid has no columns or
        /// the loop throws.
        /// </summary>
        private int GetFirstVisibleColumn()
        {
            int intNextCol = -1;
            try
            {
                intNextCol = -1;
                for (int i = 0; i < Columns.Count; i++)
                {
                    intNextCol = this.GetColumnIndexByDisplayIndex(i);
                    if (this.Columns[intNextCol].Visible == true &&
                        this.Columns[intNextCol].Width > 0 &&
                         this.Columns[intNextCol].Width > 0 &&
                         this.Columns[intNextCol].ReadOnly == false)
                    {
                        break;
                    }
                }
                return intNextCol;
            }
            catch (Exception ex)
            {
                return intNextCol;
            }
        }

        /// <summary>
        /// Allows the grid's own key handling only while editing is on and the column is writable.
        /// Even then, only four stored column type names reach base. Every other column returns
        /// false, so its keys are left to the overlaid editors.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (!EnableEdit || Columns[CurrentCell.ColumnIndex].ReadOnly)
                return false;
            {
                string columnType = Columns[CurrentCell.ColumnIndex].GetType().Name;
                if (columnType == StringStore.Get(1312103534 ^ -1124826569 ^ -222143803)
                    || columnType == StringStore.Get(586915885 ^ 586704127)
                    || columnType == StringStore.Get(145833670 ^ 145947600))
                {
                    // For these three type names, every key goes to the grid's normal handling.
                    return base.ProcessDataGridViewKey(e);
                }
                else if (columnType == StringStore.Get(-1211074905 ^ -1210862909))
                {
                    // For this fourth type name, Return goes to base here. Any other key falls out
                    // of the chain and reaches the base call at the end, so every key is still
                    // processed.
                    if (e.KeyCode == Keys.Return)
                        return base.ProcessDataGridViewKey(e);
                }
                else
                {
                    return false;
                }
                return base.ProcessDataGridViewKey(e);
            }

        }

        /// <summary>
        /// Shows the editor that matches the entered column's type name; at most one branch runs.
        /// Each branch sizes and places the editor over the cell, loads the cell's content into it,
        /// adds it to the grid's Parent if it is not there yet, brings it to the front and focuses
        /// it. A type name matching no branch shows no editor.
        /// </summary>
        private void InvTransGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            // Read-only columns and disabled editing show no editor, so those cells cannot be
            // changed through this path.
            if (!EnableEdit || Columns[e.ColumnIndex].ReadOnly)
                return;

            string columnType = Columns[e.ColumnIndex].GetType().Name;

            if (columnType == StringStore.Get(unchecked(-(1229278081)) ^ -1229360925))
            {
                // The cell rectangle is in grid coordinates. The editor lives in the Parent, so
                // Left and Top are offset by the grid's own position. With cutOverflow false, the
                // full cell size is used even when the cell is partly scrolled off.
                txtbox.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                txtbox.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                txtbox.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                // Concatenating with "" turns a null Value into "", so the ToString on the next
                // line cannot throw. For example, a null cell becomes "".
                CurrentCell.Value = CurrentCell.Value + "";
                // Setting Text raises txtbox_TextChanged, which writes the same text back into the
                // cell.
                txtbox.Text = this.CurrentCell.Value.ToString();
                // Adds the editor to the Parent only once. Later entries reuse it.
                if (!this.Parent.Controls.Contains(txtbox))
                    this.Parent.Controls.Add(txtbox);
                txtbox.Visible = true;
                // BringToFront puts the editor above the grid, so it covers the cell instead of
                // hiding behind it.
                txtbox.BringToFront();
                txtbox.Focus();
            }
            else if (columnType == StringStore.Get(-2051896165 ^ -2051979191))
            {
                // Same placement and loading as the general text editor. Here, setting Text raises
                // integertxtbox_TextChanged.
                integertxtbox.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                integertxtbox.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                integertxtbox.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                CurrentCell.Value = CurrentCell.Value + "";
                integertxtbox.Text = this.CurrentCell.Value.ToString();
                if (!this.Parent.Controls.Contains(integertxtbox))
                    this.Parent.Controls.Add(integertxtbox);
                integertxtbox.Visible = true;
                integertxtbox.BringToFront();
                integertxtbox.Focus();
            }
            else if (columnType == StringStore.Get(828087305 ^ 827873619))
            {
                // The barcode editor has no TextChanged or KeyDown handler wired. Its text reaches
                // the cell only through SetContentToGrid when the cell is left.
                txtBarcode.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                txtBarcode.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                txtBarcode.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                CurrentCell.Value = CurrentCell.Value + "";
                txtBarcode.Text = this.CurrentCell.Value.ToString();
                if (!this.Parent.Controls.Contains(txtBarcode))
                    this.Parent.Controls.Add(txtBarcode);
                txtBarcode.Visible = true;
                txtBarcode.BringToFront();
                txtBarcode.Focus();
            }
            else if (columnType == StringStore.Get(-1486004615 ^ -1485923351))
            {
                // Same as the barcode branch: txtPCode text is copied to the cell only on leave.
                txtPCode.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                txtPCode.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                txtPCode.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                CurrentCell.Value = CurrentCell.Value + "";
                txtPCode.Text = this.CurrentCell.Value.ToString();
                if (!this.Parent.Controls.Contains(txtPCode))
                    this.Parent.Controls.Add(txtPCode);
                txtPCode.Visible = true;
                txtPCode.BringToFront();
                txtPCode.Focus();
            }
            else if (columnType == StringStore.Get(-1914705291 << 4 ^ -570596794))
            {
                // Numeric editor placement. Setting Text raises numerictxtbox_TextChanged, which
                // writes back into the cell.
                numerictxtbox.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                numerictxtbox.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                numerictxtbox.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                CurrentCell.Value = CurrentCell.Value + "";
                numerictxtbox.Text = this.CurrentCell.Value.ToString();
                if (!this.Parent.Controls.Contains(numerictxtbox))
                    this.Parent.Controls.Add(numerictxtbox);
                numerictxtbox.BringToFront();
                numerictxtbox.Visible = true;
                numerictxtbox.Focus();
            }
            else if (columnType == StringStore.Get(-1727461985 ^ -1727346861))
            {
                // The combo branches follow one pattern. The cell's Tag holds the selected item's
                // value, as written by SetContentToGrid, and the combo is positioned to it.
                warehousecbo.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                warehousecbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                warehousecbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                // A cell that has never held a selection gets a stored default ID in its Tag.
                // SelectComboxBoxByID therefore always gets a non-null Tag from this branch.
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(~1157345970 ^ -1157201405);
                // Selection is restored from the Tag value, not from the cell's displayed text.
                ZenbeVia.General.SelectComboxBoxByID(warehousecbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(warehousecbo))
                    this.Parent.Controls.Add(warehousecbo);
                warehousecbo.BringToFront();
                warehousecbo.Visible = true;
                warehousecbo.Focus();
            }
            else if (columnType == StringStore.Get(-1579115469 ^ -1578934471))
            {
                // Brand combo: same Tag-based restore.
                brandcbo.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                brandcbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                brandcbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(unchecked(-1447375287 + 983201951) ^ -464025178);
                ZenbeVia.General.SelectComboxBoxByID(brandcbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(brandcbo))
                    this.Parent.Controls.Add(brandcbo);
                brandcbo.BringToFront();
                brandcbo.Visible = true;
                brandcbo.Focus();
            }
            else if (columnType == StringStore.Get(~2075076331 ^ -2074928556))
            {
                schemeCbo.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                schemeCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                schemeCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(-751883856 ^ -751966466);
                ZenbeVia.General.SelectComboxBoxByID(schemeCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(schemeCbo))
                    this.Parent.Controls.Add(schemeCbo);
                schemeCbo.BringToFront();
                schemeCbo.Visible = true;
                schemeCbo.Focus();
            }
            else if (columnType == StringStore.Get(-256082568 ^ -255869440))
            {
                // Product combo: same Tag-based restore.
                productCbo.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                productCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                productCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(-1914705291 << 4 ^ -570660834);
                ZenbeVia.General.SelectComboxBoxByID(productCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(productCbo))
                    this.Parent.Controls.Add(productCbo);
                productCbo.BringToFront();
                productCbo.Visible = true;
                productCbo.Focus();
            }
            else if (columnType == StringStore.Get(~2075076331 ^ -2074928474))
            {
                unitCbo.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                unitCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                unitCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(968539812 ^ 968389098);
                ZenbeVia.General.SelectComboxBoxByID(unitCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(unitCbo))
                    this.Parent.Controls.Add(unitCbo);
                unitCbo.BringToFront();
                unitCbo.Visible = true;
                unitCbo.Focus();
            }
            else if (columnType == StringStore.Get(950252731 >> 5 ^ 29810243))
            {
                projectsitecbo.Size = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                projectsitecbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                projectsitecbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(1212800876 << 3 ^ 1112290350);
                ZenbeVia.General.SelectComboxBoxByID(projectsitecbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(projectsitecbo))
                    this.Parent.Controls.Add(projectsitecbo);
                projectsitecbo.BringToFront();
                projectsitecbo.Visible = true;
                projectsitecbo.Focus();
            }
            else if (columnType == StringStore.Get(unchecked(917494612 + 1729351190) ^ -1648333554))
            {
                // Ledger combo: same placement and Tag-based selection.
                accLedCbo.Size = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                accLedCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                accLedCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(171353070 ^ 171207840);
                ZenbeVia.General.SelectComboxBoxByID(accLedCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(accLedCbo))
                    this.Parent.Controls.Add(accLedCbo);
                accLedCbo.BringToFront();
                accLedCbo.Visible = true;
                accLedCbo.Focus();
            }
            else if (columnType == StringStore.Get(unchecked(1718329583 - 1186420164) ^ 532123395))
            {
                currencyCbo.Size = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                currencyCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                currencyCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(-1491892237 >> 5 ^ -46509199);
                ZenbeVia.General.SelectComboxBoxByID(currencyCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(currencyCbo))
                    this.Parent.Controls.Add(currencyCbo);
                currencyCbo.BringToFront();
                currencyCbo.Visible = true;
                currencyCbo.Focus();

            }
            else if (columnType == StringStore.Get(~502274519 ^ -502520858))
            {
                // AddOrLess combo: same pattern, with DropDownList set in the constructor, so the
                // user can only pick.
                addLessCbo.Size = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                addLessCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                addLessCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(1836645930 ^ 1836724580);
                ZenbeVia.General.SelectComboxBoxByID(addLessCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(addLessCbo))
                    this.Parent.Controls.Add(addLessCbo);
                addLessCbo.BringToFront();
                addLessCbo.Visible = true;
                addLessCbo.Focus();
            }
            else if (columnType == StringStore.Get(-1468736424 ^ -1468589484))
            {
                // PayMode combo: besides this pattern, it is the only combo with a Leave handler.
                payModeCbo.Size = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                payModeCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                payModeCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(414346570 ^ 414228996);
                ZenbeVia.General.SelectComboxBoxByID(payModeCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(payModeCbo))
                    this.Parent.Controls.Add(payModeCbo);
                payModeCbo.BringToFront();
                payModeCbo.Visible = true;
                payModeCbo.Focus();
            }
            else if (columnType == StringStore.Get(-1805375411 ^ -1805128181))
            {
                creditCardTypeCbo.Size = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                creditCardTypeCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                creditCardTypeCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(-1981570283 ^ -1981715365);
                ZenbeVia.General.SelectComboxBoxByID(creditCardTypeCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(creditCardTypeCbo))
                    this.Parent.Controls.Add(creditCardTypeCbo);
                creditCardTypeCbo.BringToFront();
                creditCardTypeCbo.Visible = true;
                creditCardTypeCbo.Focus();
            }
            else if (columnType == StringStore.Get(1175585614 ^ 1175569856))
            {
                // ByTo combo: last branch. A column type matching none of the stored names falls
                // through and shows no editor.
                bytoCbo.Size = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                bytoCbo.Left = this.Left + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                bytoCbo.Top = this.Top + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                if (CurrentCell.Tag == null)
                    CurrentCell.Tag = StringStore.Get(-1456673748 ^ -1456594078);
                ZenbeVia.General.SelectComboxBoxByID(bytoCbo, CurrentCell.Tag);
                if (!this.Parent.Controls.Contains(bytoCbo))
                    this.Parent.Controls.Add(bytoCbo);
                bytoCbo.BringToFront();
                bytoCbo.Visible = true;
                bytoCbo.Focus();
            }

        }

        /// <summary>
        /// Copies the active editor's content into CurrentCell when a cell is left. ColumnIndex
        /// only chooses the branch; the value always goes into CurrentCell. Text editors set only
        /// Value, and only when cell 0 or cell 1 of the current row already has text. Combos set
        /// Value to their Text and Tag to their SelectedValue, and that Tag is what CellEnter reads
        /// back next time.
        /// </summary>
        private void SetContentToGrid(int ColumnIndex)
        {
            if (!EnableEdit || Columns[ColumnIndex].ReadOnly)
                return;
            // Row gate: nothing is committed on a row whose previous row has a null or empty cell
            // 1. For example, leaving a cell on row 3 while row 2's cell 1 is null writes nothing.
            // The live TextChanged copies will already have written to the cell, though.
            if (CurrentRow.Index > 0)
            {
                if (Rows[CurrentRow.Index - 1].Cells[1].Value == null || Rows[CurrentRow.Index - 1].Cells[1].Value == (object)"")
                {
                    return;
                }
            }

            string columnType = Columns[ColumnIndex].GetType().Name;

            if (columnType == StringStore.Get(-1994914334 ^ -1994669698))
            {
                try
                {
                    // If cell 0 holds null, ToString throws before cell 1 is checked. The catch
                    // then skips the write, so the cell keeps what the live handler wrote.
                    if (CurrentRow.Cells[0].Value.ToString() != "" || CurrentRow.Cells[1].Value.ToString() != "")
                    {
                        CurrentCell.Value = txtbox.Text;
                    }

                }
                catch (Exception ex)
                {

                }
            }
            else if (columnType == StringStore.Get(414346570 ^ 414296472))
            {
                try
                {
                    if (CurrentRow.Cells[0].Value.ToString() != "" || CurrentRow.Cells[1].Value.ToString() != "")
                    {
                        CurrentCell.Value = integertxtbox.Text;
                    }

                }
                catch (Exception ex)
                {

                }
            }
            else if (columnType == StringStore.Get(1201657108 >> 5 ^ 37698360))
            {
                try
                {
                    if (CurrentRow.Cells[0].Value.ToString() != "" || CurrentRow.Cells[1].Value.ToString() != "")
                    {
                        // The only place txtPCode text reaches the grid, since it has no
                        // TextChanged handler.
                        CurrentCell.Value = txtPCode.Text;
                    }


                }
                catch (Exception ex)
                {

                }
            }
            else if (columnType == StringStore.Get(-688305429 << 5 ^ -550856646))
            {
                try
                {
                    if (CurrentRow.Cells[0].Value.ToString() != "" || CurrentRow.Cells[1].Value.ToString() != "")
                    {
                        // The only place txtBarcode text reaches the grid.
                        CurrentCell.Value = txtBarcode.Text;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else if (columnType == StringStore.Get(-1011759575 ^ -513265045 ^ 584724820))
            {
                try
                {
                    if (CurrentRow.Cells[0].Value.ToString() != "" || CurrentRow.Cells[1].Value.ToString() != "")
                    {
                        CurrentCell.Value = numerictxtbox.Text;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(-1914705291 << 4 ^ -570595940))
            {
                try
                {
                    // Combos commit both parts. Text is what the user sees, and SelectedValue goes
                    // to Tag for the next CellEnter. With no selection, Tag becomes null, and
                    // CellEnter then seeds its stored default.
                    CurrentCell.Value = warehousecbo.Text;
                    CurrentCell.Tag = warehousecbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(-1780077430 ^ -1780093056))
            {
                try
                {
                    CurrentCell.Value = brandcbo.Text;
                    CurrentCell.Tag = brandcbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(-1709479544 ^ -1709659448))
            {
                try
                {
                    CurrentCell.Value = schemeCbo.Text;
                    CurrentCell.Tag = schemeCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(-682050103 ^ -681869647))
            {
                try
                {
                    CurrentCell.Value = productCbo.Text;
                    CurrentCell.Tag = productCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(-1005705978 ^ -1005721932))
            {
                try
                {
                    CurrentCell.Value = unitCbo.Text;
                    CurrentCell.Tag = unitCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(~-474947215 ^ 474798758))
            {
                try
                {
                    CurrentCell.Value = currencyCbo.Text;
                    CurrentCell.Tag = currencyCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(unchecked(-241154551 + 814166941) ^ 572832320))
            {
                try
                {
                    CurrentCell.Value = projectsitecbo.Text;
                    CurrentCell.Tag = projectsitecbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(unchecked(-(1229278081)) ^ -1229361125))
            {
                try
                {
                    CurrentCell.Value = accLedCbo.Text;
                    CurrentCell.Tag = accLedCbo.SelectedValue;
                }
                catch (Exception ex)
                {

                }
            }
            else if (columnType == StringStore.Get(unchecked(-1723587819 - -407984809) ^ -1315522448))
            {
                try
                {
                    CurrentCell.Value = addLessCbo.Text;
                    CurrentCell.Tag = addLessCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(293006027 >> 1 ^ 146322281))
            {
                try
                {
                    CurrentCell.Value = payModeCbo.Text;
                    CurrentCell.Tag = payModeCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(1212800876 << 3 ^ 1112358182))
            {
                try
                {
                    CurrentCell.Value = creditCardTypeCbo.Text;
                    CurrentCell.Tag = creditCardTypeCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
            else if (columnType == StringStore.Get(-256082568 ^ -255869962))
            {
                try
                {
                    CurrentCell.Value = bytoCbo.Text;
                    CurrentCell.Tag = bytoCbo.SelectedValue;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Looks up a combo item by its display text, ignoring case. It sets SelectedIndex to each
        /// item in turn and compares the resulting Text. On a match it writes the combo's own
        /// casing back into TxtVal and returns SelectedValue unboxed as long. It returns -1 when
        /// nothing matches, when the combo is empty, or when anything throws.
        /// </summary>
        private long GetComboBoxContents(ZenbeVia.Windows.Forms.ComboBox cbCombo, ref string TxtVal)
        {
            try
            {

                for (int i = 0; i <= cbCombo.Items.Count - 1; i++)
                {
                    // Stepping SelectedIndex changes the visible selection and raises the combo's
                    // selection events. After a miss, the combo is left on its last item.
                    cbCombo.SelectedIndex = i;
                    if (cbCombo.Text.ToUpper() == TxtVal.ToString().ToUpper())
                    {
                        TxtVal = cbCombo.Text;
                        // The unboxing cast works only if SelectedValue is a boxed long. Any other
                        // type throws, and the catch turns that into -1.
                        return (long)cbCombo.SelectedValue;
                    }
                }

            }
            catch (Exception ex)
            {
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// Only changes visibility; the editors stay in the Parent's Controls. It is called from
        /// the EnableEdit setter, from InitializeGrid and from every CellLeave.
        /// </summary>
        public void HideControls()
        {
            txtbox.Visible = false;
            integertxtbox.Visible = false;
            numerictxtbox.Visible = false;
            warehousecbo.Visible = false;
            brandcbo.Visible = false;
            schemeCbo.Visible = false;
            productCbo.Visible = false;
            unitCbo.Visible = false;
            projectsitecbo.Visible = false;
            accLedCbo.Visible = false;
            addLessCbo.Visible = false;
            bytoCbo.Visible = false;
            creditCardTypeCbo.Visible = false;
            payModeCbo.Visible = false;
            currencyCbo.Visible = false;
            txtBarcode.Visible = false;
            txtPCode.Visible = false;
        }

        /// <summary>
        /// Always true as written. ProcessDialogKey consults it before acting on Return.
        /// </summary>
        protected bool IsValidColumn()
        {
            bool isValid = true;
            return isValid;
        }
    }
}

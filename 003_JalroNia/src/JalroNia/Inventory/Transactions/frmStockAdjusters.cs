/*
 * Runs the stock adjustment voucher screen, where products are entered into an inventory grid
 * through the txtData text box and each product's batches are looked up for the chosen warehouse.
 * The constructor builds the controls, sets the voucher type, caption and grid code, and then
 * calls InitializeForm, GetNextVrNo and SetUserRights in that order. InitializeForm loads the
 * warehouses, pre-fills the grid with blank rows and sets up its summary and entry columns. Key
 * presses in txtData copy text into the current grid cell and move focus around the grid. Pressing
 * Enter on the product column takes the row picked in dgvProduct and calls LoadProductBatchGrid,
 * which binds that product's batches for the selected warehouse into dgvProductBatches.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// User Interface for Stock Adjuster Transactions
    /// </summary>
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        #region Private Variables

        /// <summary>
        /// Voucher type for this screen. The constructor sets it before InitializeForm, which
        /// branches on it, and before GetNextVrNo, which passes it when asking for the last voucher
        /// number.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private bool isInvokingTrans;
        private bool isEdit;
        private long InvTransMasterID;
        private DataTable dtItemMaster = new DataTable();
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn Excess;
        private DataGridViewTextBoxColumn Shortage;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Stock;
        private DataGridViewTextBoxColumn StockDetails;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataSet dsSet = new DataSet();

        private int ShortageWarehouseID;
        private int ExcessWarehouseID;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Button btnAddProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnSetToZero;
        private ZenbeVia.Windows.Forms.CheckBox ckbNegative;
        private ZenbeVia.Windows.Forms.CheckBox ckbPositive;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ToolStripButton tsLoadNonEnteredStock;
        private System.Windows.Forms.ToolStripButton tsVarienceReport;
        private ZenbeVia.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Button btnLoadStockCount;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtStockCountVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtStockCountPrefix;
        private ZenbeVia.Windows.Forms.Label lblStockCount;

        #endregion

        #region Constructor

        /// <summary>
        /// The order of these calls matters. Controls must exist before they are touched, and
        /// FormCode must be set before SetUserRights looks up rights with it. VOUCHERTYPE and the
        /// grid code must also be set before InitializeForm and GetNextVrNo read them.
        /// </summary>
        public frmStockAdjusters()
        {
            InitializeComponent();
            FormCode = MenuID.STK_ADJUST;
            // Both prefixes are cleared, so GetNextVrNo starts from an empty prefix in
            // txtVrPrefix.
            VOUCHERPREFIX = "";
            txtVrPrefix.Text = "";

            VOUCHERTYPE = VoucherTypes.STKADJUST;
            Text = StockAdjusterCaption.TEXT;
            dgvInventory.GridViewCode = GridViews.ST_ADJUST;
            InitializeForm();
            GetNextVrNo();
            SetUserRights();
            // The transaction date starts at the software's working date rather than the machine
            // clock.
            dtpTransDate.Value = General.SoftwareDate;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Prepares the form: it loads the warehouse combo, copies the duplicate-product setting
        /// into its check box and applies rights. It then adds the grid rows, configures the
        /// columns and picks a default warehouse adjustment type from the voucher type.
        /// </summary>
        private void InitializeForm()
        {
            cbWareHouse.RefreshWarehouse(true);
            chkDuplicationMessage.Checked = Settings.InventorySettings.ShowProductDuplicationMessage;
            SetUserRights();
            // Adds 1000 blank rows up front, so entry can move down into any row without rows
            // being added during typing.
            dgvInventory.Rows.Add(1000);
            InitializeSummaryColumns();
            // Physical, consumable and deduction vouchers default the combo to the physical type.
            // Wastage defaults to the wastage type and also locks the combo. Any other voucher
            // type leaves the combo as loaded.
            if (VOUCHERTYPE == VoucherTypes.PHYSICAL)
            {
                cbWareHouse.Text = AdjustType.PHYSICAL;
            }
            else if (VOUCHERTYPE == VoucherTypes.CONSUMABLE)
            {
                cbWareHouse.Text = AdjustType.PHYSICAL;
            }
            else if (VOUCHERTYPE == VoucherTypes.WASTAGE)
            {
                cbWareHouse.Text = AdjustType.WASTAGE;
                cbWareHouse.Enabled = false;
            }
            else if (VOUCHERTYPE == VoucherTypes.DEDUCTION)
            {
                cbWareHouse.Text = AdjustType.PHYSICAL;
            }
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }
        /// <summary>
        /// Besides locking the header panel and grid, this hides the editing text box and the batch
        /// panel so no entry stays open over a disabled grid.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Sets up the grid's totals row over quantity, excess, shortage and product id, and marks
        /// product code, stock, product and quantity as the columns the user types into.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The product column is the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[ColumnKeys.PRODUCT].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(ColumnKeys.QTY);
            dgvInventory.AddSummaryColumns(ColumnKeys.EXCESS);
            dgvInventory.AddSummaryColumns(ColumnKeys.SHORTAGE);
            dgvInventory.AddSummaryColumns(ColumnKeys.PRODUCT_ID);

            dgvInventory.ShowSummaryRow = true;
            dgvInventory.AddUserEntryColumns(ColumnKeys.PCODE);
            dgvInventory.AddUserEntryColumns(ColumnKeys.STOCK);
            dgvInventory.AddUserEntryColumns(ColumnKeys.PRODUCT);
            dgvInventory.AddUserEntryColumns(ColumnKeys.QTY);

            dgvInventory.SortDisplayOrderColumns();
            // Every column is made NotSortable, so clicking a header never reorders the entered
            // lines.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Can only turn buttons off, never on. When the financial year status string equals
        /// "False", save, edit and delete are disabled whatever the user's rights, and print is
        /// left as it is. Otherwise each button is disabled only if the matching right for FormCode
        /// is missing.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == bool.FalseString)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {

                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Asks the library for the last voucher number of this voucher type under the current
        /// prefix. The prefix and number come back through the ref arguments. If the call leaves
        /// them untouched, the defaults "" and 1 are shown.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            long nextVrNo = 1;
            General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref nextVrNo);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = nextVrNo.ToString();
        }

        /// <summary>
        /// Keyboard handling for the text box that edits the current cell of dgvInventory. Any
        /// exception is caught and ignored, so a failure partway through keeps whatever cell values
        /// were already written and leaves the key unhandled.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right leaves the cell only when the caret is already at the end of the text, and
                // Left only when it is at the start. Otherwise the arrows still move the caret
                // inside the text.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While it is
                    // shown, Down moves focus to the product list instead.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the quantity column steps to the product's next unit when multiple
                    // units are allowed. For example, if the row holds unit id 3 and NextUnitID
                    // returns 5, the row takes unit 5's id, its name and its standard unit
                    // purchase price as the rate. If NextUnitID returns the same id, the row is
                    // left unchanged.
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (colName == ColumnKeys.QTY)
                    {
                        if (chkAllowMultiUnit.Checked)
                        {
                            // A row with no batch id or unit id has a null cell value here, so
                            // ToString throws. The handler's catch then swallows it and the row is
                            // left unchanged.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColumnKeys.PRODUCTBATCHID].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColumnKeys.UNITID].Value.ToString());
                            int nextUnitId = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColumnKeys.UNITID].Value.ToString()) != nextUnitId)
                            {
                                dgvInventory.CurrentRow.Cells[ColumnKeys.UNITID].Value = nextUnitId;
                                dgvInventory.CurrentRow.Cells[ColumnKeys.UNIT].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells[ColumnKeys.RATE].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // For the product code and barcode columns, the typed text goes into the cell
                    // first. A non-empty value runs the auto-barcode lookup, with true for a
                    // product code and false for a barcode, while an empty value just moves to the
                    // next column.
                    if (colName == ColumnKeys.PCODE)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        e.Handled = true;
                    }
                    else if (colName == ColumnKeys.BARCODE)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                            LoadProductDetailsByAutoBarcode(false);
                        else
                            dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (colName == ColumnKeys.PRODUCT)
                    {
                        // Enter does nothing in the product column unless the product search list
                        // is showing. In that case the key is not marked handled.
                        if (!dgvProduct.Visible) return;
                        if (dgvProduct.Rows.Count > 0)
                        {
                            long productId = 0;
                            string productName;
                            int selectedDgvIndex = 0;
                            // If no row is selected in the search list, the first row is used.
                            if (dgvProduct.CurrentRow == null)
                            {
                                selectedDgvIndex = 0;
                            }
                            else
                            {
                                selectedDgvIndex = dgvProduct.CurrentRow.Index;
                            }
                            productName = dgvProduct.Rows[selectedDgvIndex].Cells[ColumnKeys.PRODUCTNAME].Value.ToString();
                            dgvInventory.CurrentRow.Cells[ColumnKeys.PRODUCT].Value = dgvProduct.Rows[selectedDgvIndex].Cells[ColumnKeys.PRODUCTNAME].Value;
                            dgvInventory.CurrentRow.Cells[ColumnKeys.PRODUCTID].Value = dgvProduct.Rows[selectedDgvIndex].Cells[ColumnKeys.PRODUCTID].Value;
                            productId = Convert.ToInt64(dgvProduct.Rows[selectedDgvIndex].Cells[ColumnKeys.PRODUCTID].Value);
                            // Fills the batch grid for the chosen product. The product name is
                            // written back to the cell after this call.
                            bool hasBatches = LoadProductBatchGrid(productId);
                            dgvInventory.CurrentRow.Cells[ColumnKeys.PRODUCT].Value = productName;
                            // Only when batches exist does the batch panel open with focus on it
                            // and the product list hide. With no batches, the product list stays
                            // visible.
                            if (hasBatches)
                            {
                                pnlProductBatches.Visible = true;
                                dgvProductBatches.Visible = true;
                                dgvProductBatches.Focus();
                                dgvProduct.Visible = false;
                            }
                        }
                        // Enter is consumed here even when the search list has no rows.
                        e.Handled = true;
                    }
                    else if (colName == ColumnKeys.QTY)
                    {
                        // The typed quantity is parsed with General.Val and stored formatted with
                        // the currency format. With a two-decimal format, for example, typing 5
                        // stores "5.00".
                        dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (colName == ColumnKeys.UNIT)
                    {
                        // The unit text is copied into the cell without checking it against the
                        // product's units.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when the product's batch query gives a first table with at least one
        /// row. That table is then bound to dgvProductBatches, sized to the batch panel, and its
        /// batch id and warehouse id columns are hidden. A missing table, an empty table or any
        /// exception returns false and leaves the grid's current binding in place.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet dssProduct = new DataSet();
                long WarehouseID = 0;
                // Both branches read the warehouse the same way, by parsing Strings.ZERO joined to
                // the combo's selected value as a long.
                if (cbWareHouse.Enabled)
                    WarehouseID = Convert.ToInt64(Strings.ZERO + cbWareHouse.SelectedValue);
                else
                    WarehouseID = Convert.ToInt64(Strings.ZERO + cbWareHouse.SelectedValue);
                // Batches are fetched for the given product within the selected warehouse.
                dssProduct = new Products().GetProductBatches(ProductID, WarehouseID);
                if (dssProduct.Tables.Count > 0)
                {
                    if (dssProduct.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dssProduct.Tables[0];
                        // The batch grid is stretched to the panel's width and placed at the
                        // panel's left edge.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns[ColumnKeys.PRODUCTBATCHID].Visible = false;
                        dgvProductBatches.Columns[ColumnKeys.WAREHOUSEID].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        #endregion
    }
}

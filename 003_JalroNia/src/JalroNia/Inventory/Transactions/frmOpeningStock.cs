/*
 * Sets up a stock-entry voucher screen: a large item grid with running totals, a voucher prefix
 * and number, and buttons gated by user rights. There are two ways in. The short constructor
 * starts a new voucher and fetches the next number, while the constructor that takes a voucher
 * number sets isInvokingTrans and loads that voucher instead. On Load, Initialize resets dates,
 * rows and numbering only when isInvokingTrans is false. While a code or product cell is edited,
 * txtData_TextChanged copies the typed text into the cell and shows matching products in a panel
 * just below it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        #region Private Variables
        string VOUCHERTYPE = "";
        string VOUCHERPREFIX = "";
        string FORMTYPE = "";
        /// <summary>
        /// Set to true only by the constructor that receives a voucher number. Initialize reads it
        /// so that opening an existing voucher does not reset its date, rows or number.
        /// </summary>
        bool isInvokingTrans = false;
        bool isEdit = false;
        long InvTransMasterID = 0;
        DataTable dtItemMaster = new DataTable();
        string Msg = "";
        #endregion Private Variables

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnClear;
        private ToolStripButton btnDelete;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnLoad;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnSettings;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOpDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.Button btnProductLoad;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.ProgressBar pb1;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnLoadExcel;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn MRP;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn Profit;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewButtonColumn Serial;
        private DataGridViewTextBoxColumn NosQty;
        private DataGridViewTextBoxColumn ArabicName;
        #endregion Controls

        #region Constructors
        public frmOpeningStock()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Constructors

        /// <summary>
        /// Starts a new voucher. FormCode is assigned before SetUserRights because every rights
        /// check uses it, and GetNextVrNo runs last so the number is based on the prefix already
        /// placed in txtVrPrefix.
        /// </summary>
        public frmOpeningStock(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // With an empty or blank FormType the title is just Title. Otherwise it gets a suffix,
            // so "Stock" with "Branch" becomes "Stock - Branch Window".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Window";
            }

            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The grid code is the plain concatenation of the two strings, for example "OS" and
            // "Main" give "OSMain".
            dgvInventory.GridViewCode = VoucherType + FormType;

            cbEmployee.RefreshEmployees();

            // Creates 5000 blank rows in advance so entry can continue down the grid without
            // adding rows one at a time.
            dgvInventory.Rows.Add(5000);
            InitializeSummaryColumns();
            SetUserRights();
            GetNextVrNo();
        }

        /// <summary>
        /// Opens a voucher that already exists. The given number is written into txtVrNumber before
        /// LoadInvTransMaster runs, and GetNextVrNo is never called, so that number is kept. Unlike
        /// the other constructor, the title suffix is always appended, even when FormType is empty.
        /// </summary>
        public frmOpeningStock(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType + " Window";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            isInvokingTrans = true;
            dgvInventory.Rows.Add(5000);
            cbEmployee.RefreshEmployees();
            InitializeSummaryColumns();
            SetUserRights();
            LoadInvTransMaster();
        }
        #endregion Constructors

        #region Private Methods

        #region Initialization
        /// <summary>
        /// Configures the grid before it is used. Product is the column a row needs, Qty and
        /// NetValue get totals in the summary row, and the listed columns are marked for user
        /// entry.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The warehouse selector is only ever made visible here; when the setting is off, its
            // design-time visibility is left as it is.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                lblWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.AddUserEntryColumns("Rate");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("Size");
            foreach (string col in new string[] { "Cost", "Profit", "Margin", "SalesPrice" }) dgvInventory.AddUserEntryColumns(col);
            dgvInventory.AddUserEntryColumns("Serial");

            dgvInventory.SortDisplayOrderColumns();
            // Turns off header-click sorting on every column, so rows stay in the order they were
            // entered.
            foreach (DataGridViewColumn column in dgvInventory.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Edit mode: entry controls are unlocked and Save is enabled, while Edit and Delete are
        /// disabled. DisableControls is the exact mirror, and it also hides the inline editor and
        /// the product panel.
        /// </summary>
        private void EnableControls()
        {
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            dtpTransDate.Enabled = true;
            dtpOpDate.Enabled = true;
            cbWarehouse.Enabled = true;
            cbEmployee.Enabled = true;
            txtRemarks.Enabled = true;
        }
        private void DisableControls()
        {
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            dtpTransDate.Enabled = false;
            dtpOpDate.Enabled = false;
            cbWarehouse.Enabled = false;
            cbEmployee.Enabled = false;
            txtRemarks.Enabled = false;
        }
        /// <summary>
        /// Only ever disables buttons and never enables them. When FINACIALYEARSTATUS is "Y", Save,
        /// Edit and Delete are all turned off and the per-right checks are skipped, which also
        /// leaves Print unchanged in that case.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Y")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// Resets the form for a new voucher. The opening date becomes the start of the financial
        /// period, 500 more rows are added, focus goes to the first displayed column of row 0, and
        /// the voucher number is fetched again.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpOpDate.Value = ZenbeVia.General.FINANCIALPERIODFROM;
                cbEmployee.RefreshEmployees();
                dgvInventory.Rows.Add(500);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                GetNextVrNo();
            }
        }
        /// <summary>
        /// Handles the up-down button's down press by passing it on as a Down key release to the
        /// voucher-number key handler. Any exception is swallowed, so a failed step leaves the form
        /// open and unchanged.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Sends the current prefix and receives the new prefix and number back through ref
        /// parameters. Before the call they hold "" and 1, and both are then written into the text
        /// boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string newVoucherPrefix = "";
            long newVoucherNo = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref newVoucherPrefix, ref newVoucherNo);
            txtVrPrefix.Text = newVoucherPrefix;
            txtVrNumber.Text = newVoucherNo.ToString();
        }

        #endregion Initialization

        #region iControls Events
        private void frmOpeningStock_Load(object sender, EventArgs e)
        {
            Initialize();
            // Records the open action against the prefix and number joined together, for example
            // "OS" and "12" give "OS12".
            ZenbeVia.General.SaveUserActions("OPENED", "2023", "1", txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only when the user answers Yes. The logging call on the next
            // line runs whatever the answer was.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) this.Dispose();
            ZenbeVia.General.SaveUserActions("CLOSED" + VOUCHERTYPE + " AT " + FORMTYPE, "2023", "1", txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion iControls Events

        #region Grid Event

        /// <summary>
        /// Runs on every keystroke in the inline editor and branches on the name of the current
        /// grid column. Columns other than PCode and Product are ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name.ToString())
            {
                case "PCode":
                    // When popup searching is enabled, this method does nothing at all, and the
                    // typed text is not even copied into the cell.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Text that is empty, "?" or "%" still goes into the cell, but it does not
                    // trigger a search or open the product panel.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "?")
                    {
                        if (txtData.Text.Trim() == "%") return;
                        string searchStr = "";
                        // A leading "%" is added only when the checkbox is ticked and there are
                        // more than two characters. With the box ticked, "abc" becomes "%abc"
                        // while "ab" is passed through unchanged.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            searchStr = "%" + txtData.Text;
                        }
                        else
                        {
                            searchStr = txtData.Text;
                        }
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // Hyphens are removed before searching, so "AB-12" is searched as
                            // "AB12".
                            searchStr = searchStr.Replace("-", "");
                        }
                        DataTable dtProducts = new DataTable();
                        dtProducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(searchStr, false);
                        // ToTable with distinct set to true keeps one row for each unique
                        // combination of the listed columns, so rows that differ only in other
                        // fields are merged.
                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductID", "Product", "Size", "BrandID", "Brand", "BarcodePrinted", "Cost");
                        // Puts the panel just below the edited cell: its top is the grid's top
                        // plus the bottom edge of that cell's displayed rectangle.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        // Column widths are fractions of the panel width; a 600-pixel panel gives
                        // Product 300 pixels and Brand 180. Cost stays in the table but is hidden.
                        dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["Brand"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                        dgvProduct.Columns["Cost"].Visible = false;
                        // Runs after the manual width and visibility changes, so any saved layout
                        // it applies takes effect last.
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    break;
                // Does the same as PCode, except the raw text is searched with no wildcard or
                // hyphen processing, and the second search argument is true.
                case "Product":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "?")
                    {
                        if (txtData.Text.Trim() == "%") return;
                        DataTable dtProducts = new DataTable();
                        dtProducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(txtData.Text, true);
                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductID", "Product", "Size", "BrandID", "Brand", "BarcodePrinted", "Cost");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["Brand"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                        dgvProduct.Columns["Cost"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion Grid Event
        #endregion Private Methods

    }
}

/*
 * Sets up a stock transfer voucher form that moves goods between two warehouses. One constructor
 * starts a new voucher and fetches its next number; the other opens an existing voucher by prefix
 * and number and loads it. InitializeForm fills the warehouse combos, preloads the entry grid,
 * configures its summary columns and presets the source and destination warehouses from
 * VOUCHERTYPE. Because of that, VOUCHERTYPE must be assigned before InitializeForm runs. Both
 * constructors apply SetUserRights last, so rights checks have the final say over button state.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher type code. It picks the warehouse presets in InitializeForm, the button and
        /// label visibility in the first constructor, and the numbering series in GetNextVrNo.
        /// </summary>
        string VOUCHERTYPE = "";
        string VOUCHERPREFIX = "";
        System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnClear;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnLoad;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnSettings;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnClose;

        private ZenbeVia.Windows.Forms.Panel pnlMasters;

        private WarehouseCombo cbToGoDown;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private WarehouseCombo cbFromGoDown;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Only ShowPDTTransactions sets this to true here, after it copies lines from another
        /// master into a new voucher.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool isEdit = false;
        /// <summary>
        /// Identifier of the loaded voucher master. ShowPDTTransactions resets it to zero while it
        /// fetches a fresh voucher number and turns off edit, delete and print.
        /// </summary>
        private long InvTransMasterID = 0;
        private long RejectedInvTransMasterID = 0;
        /// <summary>
        /// Set from ShowPDTTransactions' argument before LoadInvTransMaster(false, true) is called.
        /// </summary>
        private long PDTInvTransMasterID = 0;
        private long ILRInvTransMasterID = 0;
        System.Data.DataTable dtItemMaster = new System.Data.DataTable();
        string Msg = "";
        private bool AllowStockUpdate = true;
        private string GatePassNo = "";
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;

        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;

        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Button btnAddProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlWarehouseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.TextBox txtILRRefNo;
        private ZenbeVia.Windows.Forms.Label label3;
        private ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Label lblApprovalStatus;
        private ToolStripDropDownButton btnApproveReject;
        private ToolStripMenuItem mnuApprove;
        private ToolStripMenuItem mnuReject;
        private ToolStripMenuItem mnuCreateNew;
        private ToolStripMenuItem mnuCancelRejecatedST;
        private ZenbeVia.Windows.Forms.Label lblPDTVerifiedStatus;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewTextBoxColumn MRP;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Stock;
        private DataGridViewTextBoxColumn FromWhouseStock;
        private DataGridViewTextBoxColumn ToWhouseStock;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn StockMax;
        private DataGridViewTextBoxColumn StockTo;
        private DataGridViewTextBoxColumn NosQty;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewButtonColumn Serial;
        private DataGridViewTextBoxColumn SalesTotal;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn ArabicName;

        /// <summary>
        /// Opens a blank voucher. InitializeComponent must run first because every later line
        /// touches controls. The prefix is written into txtVrPrefix before GetNextVrNo, since
        /// GetNextVrNo reads the prefix from that box to ask for the next number.
        /// </summary>
        public frmStockTransaction(string VoucherType, string VouchePrefix, string FormCode, string Title)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;
            this.Text = Title;
            dgvInventory.GridViewCode = VoucherType;

            InitializeForm();
            GetNextVrNo();

            SetUserRights();

            // The add-product button stays visible only for STIK vouchers. The ILR branch below
            // hides it again along with other controls.
            if (VOUCHERTYPE != "STIK")
            {
                btnAddProduct.Visible = false;
            }
            // For ILR the destination combo and its label are hidden and label5 gets new text.
            // InitializeForm has already fixed the source to PendingInward, disabled that combo
            // and set the destination to Stock.
            if (VOUCHERTYPE == "ILR")
            {
                btnAddProduct.Visible = false;
                label1.Visible = cbToGoDown.Visible = false;
                label5.Text = "Goods Rcvd At";
                txtILRRefNo.Visible = false;
                label3.Visible = false;
            }

            // When the database identifier matches this fixed value, the transaction date cannot
            // be changed on new vouchers.
            if (General.DBID_VALUE == "8113a5aa-e4ea-4f8b-b7db-3d74bba99a10")
            {
                dtpTransDate.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher. VType becomes VOUCHERTYPE, while VoucherType only sets the
        /// grid code, so the two can differ. No new number is fetched. The given prefix and number
        /// go into the boxes after InitializeForm and before LoadInvTransMaster(false, false) runs.
        /// </summary>
        public frmStockTransaction(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo)
        {
            InitializeComponent();

            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            VOUCHERTYPE = VType;
            this.Text = Title;
            dgvInventory.GridViewCode = VoucherType;

            InitializeForm();
            txtVrPrefix.Text = VouchePrefix;
            txtVrNumber.Text = VoucherNo.ToString();

            LoadInvTransMaster(false, false);
            SetUserRights();
        }
        private void InitializeForm()
        {
            // Both combos are refreshed before the type-specific branch below sets their text and
            // selection.
            cbFromGoDown.RefreshWarehouse(true);
            cbToGoDown.RefreshWarehouse(true);

            chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;

            SetUserRights();

            // Adds 1000 blank rows up front, so lines are typed into existing rows rather than
            // appended.
            dgvInventory.Rows.Add(1000);
            InitializeSummaryColumns();

            // Presets the warehouse pair per type and locks one side. OP moves from Stock to
            // Clearance, CL moves from Clearance to Stock, and ILR moves from PendingInward to
            // Stock. Any other type keeps the refreshed defaults.
            if (VOUCHERTYPE == "OP")
            {
                cbToGoDown.Text = "Clearance";
                cbFromGoDown.Text = "Stock";
                cbToGoDown.Enabled = false;

            }
            else if (VOUCHERTYPE == "CL")
            {
                cbToGoDown.Text = "Stock";
                cbFromGoDown.Text = "Clearance";
                cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "ILR")
            {
                cbFromGoDown.Text = "PendingInward";//From Pending Inward
                cbToGoDown.Text = "Stock";
                cbFromGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "STIK")
            {
                // For STIK the destination combo is limited to stock warehouses and refreshed
                // again so the new filter takes effect. The source combo is then chosen below.
                cbFromGoDown.Text = "PendingSales";
                cbToGoDown.Text = "Stock";
                cbToGoDown.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
                cbToGoDown.RefreshWarehouse(true);
                // Source priority: a preset warehouse, which is also locked; then the counter's
                // warehouse when sales counters are allowed and it is set; otherwise the default
                // warehouse from inventory settings.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbFromGoDown.SelectedValue = General.PRESETWAREHOUSEID;
                    cbFromGoDown.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbFromGoDown.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                        // The identifier is trimmed before comparison. Only for this one database
                        // is the counter's warehouse locked in place.
                        if (General.DBID_VALUE.Trim() == "d2c8aefe-7b16-4a18-9767-8e0e7cfa1191")
                        {
                            cbFromGoDown.Enabled = false;
                        }
                    }
                    else
                    {
                        cbFromGoDown.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the lines of another master as a new voucher. After loading and totalling, the
        /// master id is cleared, a new number is fetched and isEdit is turned off, so only Save can
        /// act on the result.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(false, true);
            CalculateTotal();
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            // Save is enabled only for users with add rights in an open financial year. Edit,
            // delete and print stay off until the new voucher exists.
            if (UserRights.HasAddRight(FormCode) && General.FINACIALYEARSTATUS != "CLOSED") btnSave.Enabled = true;
            EnableControls();
            txtData.Visible = false;
            pnlProductBatches.Visible = false;

        }

        /// <summary>
        /// Unlocks the header panel and the entry grid. It does not bring back the lookup box or
        /// the batch panel that DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }
        /// <summary>
        /// Locks the header panel and the grid and hides the product lookup box and the batch
        /// panel. Updwnbtn is deliberately set to enabled while everything else is locked.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            Updwnbtn.Enabled = true;
        }
        /// <summary>
        /// The Product column is marked as the required column. Qty, Total, SalesTotal and NosQty
        /// get totals in the summary row, and the id, barcode and brand columns are registered as
        /// user-entry columns.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("SalesTotal");
            dgvInventory.AddSummaryColumns("NosQty");

            dgvInventory.ShowSummaryRow = true;

            dgvInventory.AddUserEntryColumns("ProductID");
            dgvInventory.AddUserEntryColumns("UnitID");
            dgvInventory.AddUserEntryColumns("ProductBatchID");
            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("Brand");
            dgvInventory.AddUserEntryColumns("BrandID");
            dgvInventory.SortDisplayOrderColumns();

            // Header-click sorting is switched off on every column, so the preloaded rows keep
            // their entry order.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Only ever disables buttons and never enables them, so a button already turned off stays
        /// off. In a closed financial year it turns off edit, delete and save and returns early,
        /// leaving Print as it was. Otherwise each right is checked separately, so a user with add
        /// but no edit right keeps Save and loses Edit.
        /// </summary>
        private void SetUserRights()
        {

            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                return;
            }
            if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
            if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
            if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
        }
        /// <summary>
        /// The prefix starts empty and the number starts at 1. Whatever getLastVoucherNumber leaves
        /// in them through the ref arguments overwrites both boxes, so the prefix box can change as
        /// well as the number.
        /// </summary>
        private void GetNextVrNo()
        {
            string vPrefix = "";
            long nextNo = 1;
            General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, true, ref vPrefix, ref nextNo);
            txtVrPrefix.Text = vPrefix;
            txtVrNumber.Text = nextNo.ToString();
        }
    }
}

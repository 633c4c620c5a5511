/*
 * Drives a WinForms branch-transfer voucher screen and includes a routine that turns an existing
 * inventory transaction into a new branch-transfer-out (BTO) voucher. The constructors store the
 * voucher type, prefix and form type. They set the window caption, prepare the inventory grid's
 * summary and entry columns, and pick a starting warehouse from global settings. The constructor
 * that takes a voucher number also pre-creates grid rows and loads a stored transaction.
 * ConvertPurchaseReturnToBTO loads a stored transaction into the form and temporarily switches the
 * global branch ID to the source branch. It then validates and saves a new voucher, restoring the
 * original branch ID on each exit path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Data.SqlClient;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set from the constructor argument, or forced to "BTO" by ConvertPurchaseReturnToBTO. It
        /// is joined with the form type to build the grid's GridViewCode, and compared with "BTO"
        /// to reveal the extra loading controls.
        /// </summary>
        string VOUCHERTYPE;
        /// <summary>
        /// Copied into txtVrPrefix by the voucher constructors. ConvertPurchaseReturnToBTO empties
        /// it.
        /// </summary>
        string VOUCHERPREFIX;
        public long CurrentBrnachID = 0;
        public string CurrentBranchName = "";
        private bool AllowStockUpdate = true;
        private long PDTInvTransMasterID = 0;
        /// <summary>
        /// Appended to the window caption and to the grid's GridViewCode.
        /// ConvertPurchaseReturnToBTO empties it.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        private DateTime PrevTransDate;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private long RejectedInvTransMasterID = 0;
        private long RefBranchID = 0;
        private long AccMasterID = 0;
        public bool IsIBTTransfer = false;
        public long FromBranchID = 0;
        public string FromBranchName = "";
        private long _ProductBatchID = 0;
        /// <summary>
        /// Starts as an empty, non-null table, so it can be read before anything fills it.
        /// </summary>
        private DataTable dtProductMaster = new DataTable();
        /// <summary>
        /// Starts as an empty, non-null DataSet, like dtProductMaster.
        /// </summary>
        private DataSet dsPartyMaster = new DataSet();
        private bool isInvokingTrans = false;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        /// <summary>
        /// Starts as null rather than an empty DataSet, unlike the two containers above.
        /// </summary>
        private DataSet DsBillWiseTrans = null;
        public long RefInvTransactionMasterID;
        public long BTITransMasterID = 0;
        public long BTOTransMasterID = 0;
        public int BTIBranchID = 0;
        /// <summary>
        /// Only the single-bool constructor sets this. Every other construction path leaves it
        /// false.
        /// </summary>
        private bool iSBTOModify = false;
        private bool IsPurchase_Changing_ToBTO = false;
        private bool IsPriceProtectionTrans = false;
        private string Msg = "";
        public bool isAnotherVocherLoaded = false;
        private string PIVoucherType = "";

        /// <summary>
        /// Standard designer container that holds components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label lblDueDate;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private ZenleTo.BranchCombo cbBranch;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private ZenbeVia.Windows.Forms.Button BtnLoadPrd;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private ZenbeVia.Windows.Forms.Button btnRefreshInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Button btnLoadPIITems;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label lblPIBTI;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnLoadBTI;
        private ZenbeVia.Windows.Forms.Button btnOS;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenleTo.WarehouseCombo cbToBrWarehouse;
        private ZenbeVia.Windows.Forms.Label label9;
        public System.Windows.Forms.ToolStripButton btnLoad;
        private ZenbeVia.Windows.Forms.CheckBox chkSkipNonMandatoryFields;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnPIImport;
        private ZenbeVia.Windows.Forms.Button btnLoadGR;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.FormTypeCombo cbFormType;
        private System.Windows.Forms.ToolStripDropDownButton btnApproveReject;
        private System.Windows.Forms.ToolStripMenuItem mnuApprove;
        private System.Windows.Forms.ToolStripMenuItem mnuReject;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateNew;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelRejecated;
        private ZenbeVia.Windows.Forms.Label lblApprovalStatus;
        private System.Windows.Forms.ToolStripButton btnClone;
        private ZenbeVia.Windows.Forms.Label lblPDTVerifiedStatus;
        /// <summary>
        /// InitializeSummaryColumns looks up several of these grid columns by their Name string
        /// (Product, Total, Free, VatAmount, NetValue, Qty, BarCode, ProductBatchID, ProductID).
        /// Renaming one means those lookups no longer match. For Product, Columns["Product"] then
        /// returns null and reading its Index throws.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToBranchStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromBrStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;

        /// <summary>
        /// Builds the grid and combos only. Voucher type, prefix, form type and form code are left
        /// unset.
        /// </summary>
        public frmBranchTransfer()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it reads dgvInventory's columns, which only
            // exist after the designer code has run.
            InitializeSummaryColumns();
            RefreshCombo();
        }
        /// <summary>
        /// Same setup as the parameterless constructor, but it also records the BTO-modify flag
        /// passed in.
        /// </summary>
        public frmBranchTransfer(bool ISBTOModify)
        {
            InitializeComponent();
            iSBTOModify = ISBTOModify;
            InitializeSummaryColumns();
            RefreshCombo();

        }

        /// <summary>
        /// Main constructor for a new voucher. It sets caption and voucher identity first, then
        /// refreshes the form and combos, chooses a warehouse, applies user rights and finally
        /// prepares the grid.
        /// </summary>
        public frmBranchTransfer(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Trimming makes a whitespace-only FormType count as empty. With Title "Branch
            // Transfer" and FormType "" the caption is just the title. With FormType "A" it
            // becomes "Branch Transfer ( A )".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " ( " + FormType + " )";
            }
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix; txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The refresh handler is invoked directly with null sender and arguments. It runs only
            // after voucher type, prefix and form type have been assigned, so it sees them.
            btnRefresh_Click(null, null);
            RefreshCombo();
            // Warehouse choice follows a priority. A preset warehouse ID above zero wins and locks
            // the combo. Otherwise a counter warehouse ID above zero is used when sales counters
            // are allowed. Otherwise the inventory default applies. Example: preset 0, counters
            // allowed, counter ID 3 gives warehouse 3.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The combo is locked here only when the database identifier equals one
                        // specific value. Otherwise the counter warehouse stays changeable.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "K69W87") { cbWarehouse.Enabled = false; }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
            // With common inventory across branches, the inventory refresh button is enabled.
            // Otherwise it keeps its designer state.
            if (ZenbeVia.Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }
            // Gives each voucher/form-type pair its own grid code. For example, "BTO" with form
            // type "A" yields "BTOA".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Applied before the summary columns are configured and after the warehouse is chosen.
            SetUserRights();
            // Here the grid columns are prepared after RefreshCombo and SetUserRights. The other
            // constructors prepare them earlier.
            InitializeSummaryColumns();
            // For BTO vouchers, one chained assignment makes the label, voucher-number box and the
            // three load buttons visible together.
            if (VOUCHERTYPE == "BTO") { lblPIBTI.Visible = txtPIVno.Visible = btnLoadBTI.Visible = btnLoadPIITems.Visible = btnLoadGR.Visible = true; }
            // For one specific database identifier, the transaction date cannot be edited.
            if (ZenbeVia.General.DBID_VALUE == "L19R11") { dtpTransDate.Enabled = false; }
        }

        /// <summary>
        /// Opens an existing voucher by number. Unlike the main constructor, it always adds the
        /// parenthesised form type to the caption. An empty FormType gives "Title (  )".
        /// </summary>
        public frmBranchTransfer(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " ( " + FormType + " )";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix; txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // This path does not call RefreshCombo. Only the salesman combo is refreshed, further
            // down.
            btnRefresh_Click(null, null);
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The combo is locked only when the database identifier equals one
                        // specific value.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "L19R11") { cbWarehouse.Enabled = false; }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
            if (ZenbeVia.Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }
            // Runs before the voucher number is placed and before rows are added, so summaries and
            // entry columns are in place when data arrives.
            InitializeSummaryColumns();
            // The voucher number is written to the text box before the parameterless
            // LoadInvTransMaster call below.
            txtVrNumber.Text = VoucherNo.ToString();
            this.dgvInventory.GridViewCode = VoucherType + FormType;

            // Raised before rows are added and the transaction is loaded. It is still true when
            // the constructor returns.
            isInvokingTrans = true;
            // Adds 1000 empty rows to the grid up front, before the stored transaction is loaded.
            dgvInventory.Rows.Add(1000);
            cbSalesMan.RefreshEmployees();
            // User rights are applied before the stored voucher is loaded into the form.
            SetUserRights();
            LoadInvTransMaster();
            isInvokingTrans = true;
        }


        /// <summary>
        /// Marks the Product column as the grid's required column and turns on automatic summaries
        /// for Total, Free, VatAmount, NetValue, Qty, BarCode and ProductBatchID. It registers
        /// ProductID, BarCode, ProductBatchID, Product and Qty as user-entry columns, so BarCode
        /// and ProductBatchID are both summarised and entered. It also clears the approval label.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("VatAmount");

            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Qty");

            dgvInventory.AddSummaryColumns("BarCode");
            dgvInventory.AddSummaryColumns("ProductBatchID");
            dgvInventory.AddUserEntryColumns("ProductID");
            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("ProductBatchID");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Qty");
            lblApprovalStatus.Text = "";
            // Sorting is switched off on every column, so clicking a header never reorders the
            // entered rows.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }


        /// <summary>
        /// Loads the transaction with the given master ID into this form and overrides branch,
        /// warehouses, salesman and remarks. It then saves it as a new BTO voucher. Returns Save's
        /// ID on success, and 0 when the source has no tables, validation fails or any exception
        /// occurs.
        /// </summary>
        public long ConvertPurchaseReturnToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long id = 0;
            // Remembered so the global branch ID can be put back. Each return path below restores
            // it, including the one after a caught exception.
            long CurrentBranch = ZenbeVia.General.BRANCHID;
            // The voucher identity is overwritten as BTO with empty prefix and form type, whatever
            // the form was built with.
            this.VOUCHERTYPE = "BTO";
            this.VOUCHERPREFIX = "";
            this.FORMTYPE = "";
            // A warehouse ID of zero is replaced with 1 for both the source and the destination
            // warehouse.
            if (SourceBranchWarehouseID == 0) SourceBranchWarehouseID = 1;
            if (mainBranchWarehouseID == 0) mainBranchWarehouseID = 1;
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
                ds = invTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

                // A DataSet with no tables skips the conversion and falls through to return 0.
                if (ds.Tables.Count > 0)
                {
                    // Fills the form from the loaded source transaction. The lines that follow
                    // then override the fields that differ for the new voucher.
                    LoadInvTransMaster(ds);
                    // The global branch is switched to the source branch before the warehouse
                    // combos refresh. That refresh, validation and saving all run under
                    // FromBranchID until it is restored.
                    ZenbeVia.General.BRANCHID = FromBranchID;
                    cbBranch.SelectedValue = 1;
                    cbWarehouse.RefreshWarehouse(true);
                    cbToBrWarehouse.RefreshWarehouse(true);
                    // The warehouses are selected only after both combos have been refreshed, so
                    // the chosen IDs are looked up in the refreshed lists.
                    cbWarehouse.SelectedValue = SourceBranchWarehouseID;
                    cbToBrWarehouse.SelectedValue = mainBranchWarehouseID;
                    // Selects the first salesman entry, whatever salesman the loaded transaction
                    // carried.
                    cbSalesMan.SelectedIndex = 0;
                    // Appends to any loaded remarks. For example, remarks "Return" with
                    // VoucherNumber "105" become "Return TO 105".
                    txtRemarks.Text += " TO " + VoucherNumber;
                    // isEdit is cleared so the loaded voucher is treated as a new entry when
                    // saved.
                    isEdit = false; InvTransactionMasterID = 0;
                    // Save runs only if validation passes. A failed validation restores the branch
                    // and returns 0 without saving.
                    if (Validate())
                    {
                        long id2 = Save();
                        ZenbeVia.General.BRANCHID = CurrentBranch;
                        return id2;

                    }
                    else
                    {
                        ZenbeVia.General.BRANCHID = CurrentBranch;
                        return 0;
                    }
                }
            }
            catch (Exception)
            {

            }
            // Reached when the DataSet has no tables or after an exception. The branch is restored
            // and 0 is returned.
            ZenbeVia.General.BRANCHID = CurrentBranch;
            return id;
        }

    }
}

/*
 * Sets up a goods receipt note entry form and can also open an existing voucher or turn a loaded
 * transaction into a new one. Both parameterised constructors store the voucher type, prefix and
 * form type, set control visibility from global settings, pick a warehouse, fill the party,
 * employee and product combos, and finally show or hide the import panel by form type. The second
 * constructor also puts a voucher number in the form and calls LoadInvTransMaster with "GRNNO".
 * ShowPDTTransactions uses the same loader, then clears the master id and requests the next
 * voucher number. Shared state such as InvTransMasterID, PDTInvTransMasterID, isInvokingTrans and
 * isEdit ties these steps together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        #region INITIALIZATIONS
        /// <summary>
        /// Set by the parameterised constructors and joined with the form type to build the grid's
        /// GridViewCode.
        /// </summary>
        string VOUCHERTYPE;
        /// <summary>
        /// Voucher prefix passed to the constructors; it is also copied into txtVrPrefix so the
        /// prefix shows next to the voucher number.
        /// </summary>
        string VOUCHERPREFIX;
        /// <summary>
        /// Form type from the constructor. An exact, case-sensitive value of "IMPORT" shows the
        /// import panel and the Cost column, and any other value hides them.
        /// </summary>
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;
        bool isEdit;
        bool IsRowEdit;
        int pnlvisiblecnt;
        long AccTransMasterID;
        long InvTransMasterID;
        /// <summary>
        /// Master id of the transaction being copied. ShowPDTTransactions assigns it before calling
        /// LoadInvTransMaster.
        /// </summary>
        long PDTInvTransMasterID;
        /// <summary>
        /// Cleared to 0 by ShowPDTTransactions after loading, so the loaded lines are treated as an
        /// unsaved voucher rather than the existing record.
        /// </summary>
        bool isPostedTransaction;
        long _ProductBatchID;
        DataTable dtProductMaster = new DataTable();

        /// <summary>
        /// Starts as an empty DataSet and is replaced in both parameterised constructors by the
        /// result of LoadActiveParties.
        /// </summary>
        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true by the voucher-number constructor and by ShowPDTTransactions, the two paths
        /// that load an existing transaction.
        /// </summary>
        bool isInvokingTrans;
        long PartyAccTransDetailID;
        long PartyCashRcvdTransDetailID;
        long OldLedgerID;
        DataSet DsBillWiseTrans = null;
        public DataTable dtTemp = new DataTable();
        public System.Data.DataTable dtBat = new System.Data.DataTable();
        bool IsInvoiced = false;

        public double AddlAmt;
        string Msg = "";
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        /// <summary>
        /// The initialiser runs once, when the form object is built. It therefore holds the date
        /// the form was created, not the date it is used, until something overwrites it.
        /// </summary>
        public System.DateTime dtpPendingRefDate = System.DateTime.Today.Date;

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
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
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
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Panel pnlSize;
        private ZenbeVia.Windows.Forms.Button btnSizeApply;
        private ZenbeVia.Windows.Forms.DataGridView dgvSize;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;
        private ZenbeVia.Windows.Forms.TextBox txtSizeTo;
        private ZenbeVia.Windows.Forms.TextBox txtSizeStep;
        private ZenbeVia.Windows.Forms.TextBox txtSizeFrom;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnSizeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenleTo.LedgerCodeCombo cbPartyCode;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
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
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private System.Windows.Forms.ToolStripButton btnProductSumary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenleTo.DummyProductCodeCombo cbDummyCode;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyCombo;
        private ZenbeVia.Windows.Forms.Panel pnlBatch;
        private ZenbeVia.Windows.Forms.Button btnSetBatch;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMRP;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMfr;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtBatchNo;
        private ZenbeVia.Windows.Forms.Label lblBatchNo;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private ZenbeVia.Windows.Forms.CheckBox chkCashPaid;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashPaid;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Panel pnlImport;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Button btnSet;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenleTo.ColourCombo cbColour;
        private ZenleTo.WarrantyInfoCombo cbWarranty;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.Button btnLoadPO;
        private ZenleTo.LocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.Button btnSetExpDateAsBatch;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.Button btnLoadPurchaseOrder;
        private ZenbeVia.Windows.Forms.TextBox txtPurchaseOrderNumber;
        private ZenbeVia.Windows.Forms.Label label44;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPendingPurchaseOrders;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManualBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPR;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPC;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MfdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private System.Windows.Forms.DataGridViewButtonColumn BD;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalExpense;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPriceFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warranty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;

        /// <summary>
        /// Designer constructor. It only builds the controls: voucher type, prefix and form type
        /// stay null, no grid rows are added and no combos are filled.
        /// </summary>
        public frmGoodsReceiptNote()
        {
            InitializeComponent();
        }

        public frmGoodsReceiptNote(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // Control fields are populated by InitializeComponent, so it has to run before any of
            // the following lines touch a control.
            InitializeComponent();
            // FormType must be non-null because Trim is called on it. A blank value such as "  "
            // gives a title of just Title, while "IMPORT" with Title "Goods Receipt" gives "Goods
            // Receipt - IMPORT Mode".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Mode";
            }

            // FormCode belongs to the base form and is the key that ShowPDTTransactions later
            // passes to HasAddRight.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            // Shows the prefix beside the voucher number field while VOUCHERPREFIX keeps a copy in
            // code.
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // The size-entry button stays visible only when the business type is exactly
            // "GARMENTS"; for every other type it is hidden.
            if (ZenbeVia.Settings.MainSettings.BusinessType != "GARMENTS") btnSize.Visible = false;
            // The dummy-product checkbox starts from the inventory setting, before cbDummyCode is
            // refreshed further down.
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            FORMTYPE = FormType;
            // FORMTYPE is assigned only after SetAccLedgerType and btnRefresh_Click in this
            // constructor, unlike the voucher-number constructor. Those two calls therefore run
            // while FORMTYPE is still unset.
            SetAccLedgerType();
            // Called directly, not by a click, with null passed as both sender and event args.
            btnRefresh_Click(null, null);
            // Rows.Add(500) adds 500 rows on top of those already present. If the grid has 3 rows
            // it ends up with 503, and if it already has 500 or more nothing is added.
            if (dgvInventory.Rows.Count < 500) dgvInventory.Rows.Add(500);
            cbEmployee.RefreshEmployees();
            // Warehouse pick in order of precedence. A preset warehouse id above 0 wins and locks
            // the combo. Otherwise, unless the business type is "GARAGE", the counter-wise
            // warehouse is used when sales counters are allowed and its id is above 0. If not, the
            // default warehouse from settings is used. For GARAGE with no preset, the selection is
            // left untouched.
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
                    if (ZenbeVia.Settings.MainSettings.BusinessType != "GARAGE")
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            // With the counter warehouse chosen, the combo is locked only when the
                            // trimmed DBID_VALUE equals "RETAIL"; in other cases the user can
                            // still change it.
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "RETAIL") { cbWarehouse.Enabled = false; }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }


            }
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // Plain concatenation with no separator. For example, VoucherType "GRN" and FormType
            // "IMPORT" give "GRNIMPORT", and a blank FormType gives just "GRN".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetUserRights();
            // This runs after SetUserRights, so when the setting is off, save, edit and delete end
            // up disabled in the constructor whatever the rights step left.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // setdatatable is called only after the party data and combos have been loaded above.
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            // Exact comparison with no Trim. "IMPORT" shows both pnlImport and the Cost grid
            // column, and every other form type, including a blank one, hides both.
            if (FORMTYPE == "IMPORT")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["Cost"].Visible = true;

            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["Cost"].Visible = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher by number. It repeats most of the setup of the other
        /// constructor and then calls LoadInvTransMaster("GRNNO") once the voucher number, grid
        /// rows and combos are in place.
        /// </summary>
        public frmGoodsReceiptNote(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            // The title is always built as Title + " - " + FormType + "s". For example, Title
            // "Goods Receipt" with FormType "Note" gives "Goods Receipt - Notes", and a blank
            // FormType gives "Goods Receipt - s".
            this.Text = Title + " - " + FormType + "s";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // FORMTYPE is set here before SetAccLedgerType and btnRefresh_Click, so it already
            // holds the form type when they are called.
            FORMTYPE = FormType;
            if (ZenbeVia.Settings.MainSettings.BusinessType != "GARMENTS") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            // Only this constructor calls RefreshCombo.
            RefreshCombo();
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
                    if (ZenbeVia.Settings.MainSettings.BusinessType != "GARAGE")
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "RETAIL") { cbWarehouse.Enabled = false; }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }

            }
            InitializeSummaryColumns();
            // The requested number is written into txtVrNumber before LoadInvTransMaster is called
            // further down.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 1000 rows without checking the current count, unlike the at-least-500 guard in
            // the other constructor.
            dgvInventory.Rows.Add(1000);
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // Set before the load so the flag is already true while LoadInvTransMaster runs.
            isInvokingTrans = true;
            // Called only after the voucher number, grid rows, employee combo and party combos are
            // set up above.
            LoadInvTransMaster("GRNNO");
            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            // Set again after setdatatable and RefreshDummyProducts, so the flag is true when the
            // constructor returns, whatever the calls in between did to it.
            isInvokingTrans = true;
            if (FORMTYPE == "IMPORT")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["Cost"].Visible = true;

            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["Cost"].Visible = false;
            }

        }

        #endregion

        /// <summary>
        /// Loads a transaction by master id and turns it into a new voucher. PDTInvTransMasterID is
        /// set for the load, then InvTransMasterID is cleared, the next voucher number is
        /// requested, and the buttons are reset so only saving is possible.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            // Must be assigned before LoadInvTransMaster, which is the next call.
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster("GRNNO");
            // Runs after the load so the loaded lines remain but no longer point at an existing
            // master record.
            InvTransMasterID = 0;
            isInvokingTrans = true;
            // Called after the master id is cleared, so the next voucher number is requested for
            // what is now a new, unsaved voucher.
            GetNextVrNo();
            isEdit = false;
            // A chained assignment that sets edit, delete and print to false in one statement;
            // those actions apply only to saved vouchers.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            // Save is enabled only when the user has the add right for this FormCode. Without that
            // right, btnSave is left in whatever state it was in before.
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            // Hides the data text box and the product batch panel so neither stays open over the
            // newly loaded lines.
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }
    }
}

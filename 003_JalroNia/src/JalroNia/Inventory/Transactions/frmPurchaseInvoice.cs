/*
 * Gives a Windows Forms form its working state, its control and grid-column fields, and two
 * constructors. Both constructors assign the same starting values to the flags, IDs, tables and
 * strings, in the same order, and then call InitializeComponent. The parameterless constructor
 * stops there. The one taking a bool also stores that bool and then runs a fixed chain of set-up
 * calls: it refreshes combos, loads the active parties into dsPartyMaster and sets up summary
 * columns. Fields that neither constructor sets keep their C# defaults, and several fields are
 * public, so code outside the class can read or replace them directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
	{
       /// <summary>
       /// Builds the controls but makes none of the loading calls that the bool overload makes, and
       /// leaves blnBranchChangeToMainBranch at false. A form built this way therefore gets no
       /// combo refresh, no party load and no summary-column set-up from its constructor.
       /// </summary>
       public frmPurchaseInvoice()
        {
            // The other constructor repeats each of these assignments in the same order. A new
            // field that needs a starting value must be set in both constructors, or the two ways
            // of building the form will start from different states.
            AllowStockUpdate = true;
            isEdit = false;
            IsRowEdit = false;
            pnlvisiblecnt = 0;
            AccTransMasterID = 0;
            InvTransMasterID = 0;
            isPostedTransaction = false;
            _ProductBatchID = 0;
            // These are empty containers rather than null, so code that counts rows in
            // dtProductMaster or reads dsPartyMaster before any load sees zero rows instead of
            // throwing.
            dtProductMaster = new DataTable();
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            // Unlike the tables around it, DsBillWiseTrans starts as null, so any code that reads
            // it must check for null before touching its Tables.
            DsBillWiseTrans = null;
            // dtTemp and dtBat also have field initializers, and C# runs those before the
            // constructor body. These lines therefore swap the initial tables for a second pair of
            // empty ones.
            dtTemp = new DataTable();
            dtBat = new DataTable();
            AddlAmt = 0;
            blnBranchChangeToMainBranch = false;
            ItemSearch = false;
            IsAuthorised = false;
            GRNMasterID = 0;
            // A fixed literal set on every construction. Because the field is public, a caller can
            // overwrite it after the constructor returns, and later reads see the last value
            // assigned.
            UserRightsFormCode = "FORMCODE0001";
            Msg = "";
            // Both pending-order strings start empty rather than null, so string members such as
            // Length or Split work on them before any list has been assigned.
            StrPendingOrdListMasterIDs = "";
            StrPendingOrdListVoucherNumbers = "";
            // None of the control fields below has an initializer, so each one stays null until
            // InitializeComponent assigns it. Anything that touches a control has to come after
            // this call.
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the same starting values as the parameterless constructor, then stores the argument
        /// and runs set-up steps that need the controls to exist. The order matters: first starting
        /// values, then InitializeComponent, then the flag, then the loading calls.
        /// </summary>
        public frmPurchaseInvoice(bool BranchChangeToMainBranch)
        {
            AllowStockUpdate = true;
            isEdit = false;
            IsRowEdit = false;
            pnlvisiblecnt = 0;
            AccTransMasterID = 0;
            InvTransMasterID = 0;
            isPostedTransaction = false;
            _ProductBatchID = 0;
            dtProductMaster = new DataTable();
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            dtTemp = new DataTable();
            dtBat = new DataTable();
            AddlAmt = 0;
            blnBranchChangeToMainBranch = false;
            ItemSearch = false;
            IsAuthorised = false;
            GRNMasterID = 0;
            UserRightsFormCode = "FORMCODE0001";
            Msg = "";
            StrPendingOrdListMasterIDs = "";
            StrPendingOrdListVoucherNumbers = "";
            components = null;
            InitializeComponent();

            // The flag is assigned only after InitializeComponent. Any event handler that fires
            // while the controls are being created still reads false here, whatever the caller
            // passed.
            blnBranchChangeToMainBranch = BranchChangeToMainBranch;

            // Every call from here on runs after InitializeComponent and after the flag is set.
            // The combo calls below dereference cbParty, cbDebitLedger and cbPartyCode, which are
            // null until InitializeComponent assigns them, so moving these lines above it would
            // throw.
            SetAccLedgerType();
            // Calls the refresh button's click handler directly, with a null sender and null event
            // args. That handler must not dereference either argument, or constructing the form
            // this way throws.
            btnRefresh_Click(null, null);
            RefreshCombo();
            // Replaces the empty DataSet assigned above with the result of LoadActiveParties. If
            // that call returned null, dsPartyMaster would end up null despite the earlier empty
            // default.
            dsPartyMaster = new Parties().LoadActiveParties();
            // cbParty and cbDebitLedger are both AccLedgerCombo controls, and each needs its own
            // refreshAccountLedgers call. cbPartyCode is a LedgerCodeCombo and uses
            // refreshAccLedgerCodeCombo instead.
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            // The last set-up step. The parameterless constructor never calls it, so summary
            // columns are only set up here when the form is built with the bool overload.
            InitializeSummaryColumns();
        }

		#region Variables
		/// <summary>
		/// Neither constructor assigns the voucher type, voucher prefix, form type or stock-update
		/// strings. They stay null until other code sets them, so string operations on them before
		/// then throw.
		/// </summary>
		private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        private string StockUpdate;
        /// <summary>
        /// These fields have no access modifier, so both are private. AllowStockUpdate starts true
        /// in both constructors, while IsAccUpdate is never set there and keeps the default false.
        /// </summary>
        bool IsAccUpdate, AllowStockUpdate;
        /// <summary>
        /// Both edit flags start false in each constructor. A freshly built form therefore starts
        /// outside any edit mode for the whole document and for single rows alike.
        /// </summary>
        private bool isEdit, IsRowEdit;
        private int pnlvisiblecnt;
        private long AccTransMasterID, InvTransMasterID;
        private bool isPostedTransaction;
        /// <summary>
        /// Neither constructor sets PrevTransDate, so until it is assigned it holds
        /// DateTime.MinValue. A comparison against it before assignment compares against that
        /// minimum date.
        /// </summary>
        private DateTime PrevTransDate;
        private long _ProductBatchID;
        /// <summary>
        /// Private by default. Both constructors first assign empty containers, and the bool
        /// constructor then replaces dsPartyMaster with the loaded active parties; the
        /// parameterless one never loads product or party data.
        /// </summary>
        DataTable dtProductMaster;
        DataSet dsPartyMaster;
        private bool isInvokingTrans;
        private long PartyAccTransDetailID, PartyCashRcvdTransDetailID;

        private DataSet DsBillWiseTrans;
        /// <summary>
        /// OldLedgerID has no modifier, so it is private, and it is reset to 0 in both
        /// constructors.
        /// </summary>
        long OldLedgerID;
        /// <summary>
        /// Public, so other classes can read these tables or replace them outright. Because both
        /// share one declaration, changing the type of one changes the other.
        /// </summary>
        public DataTable dtTemp = new DataTable(), dtBat = new DataTable();
        /// <summary>
        /// AddlAmt is a public double that starts at 0 in both constructors. The public
        /// txtAdditionalAmount text box declared further down is likewise reachable from outside
        /// the class.
        /// </summary>
        public double AddlAmt;
        private bool blnBranchChangeToMainBranch;
        private bool ItemSearch;
        /// <summary>
        /// IsAuthorised and GRNMasterID are public and set to false and 0 by both constructors. C#
        /// applies object-initializer assignments after the constructor body, so values given there
        /// override these starting values.
        /// </summary>
        public bool IsAuthorised;
        public long GRNMasterID;
        public string UserRightsFormCode;
        /// <summary>
        /// Msg is private by default and starts as an empty string rather than null.
        /// </summary>
        string Msg;
        public string StrPendingOrdListMasterIDs;
        public string StrPendingOrdListVoucherNumbers;
        
		#endregion

        /// <summary>
        /// The designer container field. Both constructors null it just before InitializeComponent
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// cbParty shares the AccLedgerCombo type with cbDebitLedger, and the bool constructor
        /// refreshes both of them.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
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
        /// <summary>
        /// Column objects kept as fields, so code can reach a column through its field, for example
        /// its Index or cell values by column, instead of matching name strings.
        /// </summary>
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
        /// <summary>
        /// ShapeContainer and RectangleShape come from Microsoft.VisualBasic.PowerPacks, so the
        /// project needs that assembly referenced for this form to build.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Unlike the neighbouring controls, txtAdditionalAmount is public, so code outside the
        /// class can read or set this text box directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private System.Windows.Forms.ToolStripButton btnProductSumary;
        private System.Windows.Forms.ToolStripButton btnSwitchBTO;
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
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenleTo.ColourCombo cbColour;
        private ZenleTo.WarrantyInfoCombo cbWarranty;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.Button btnLoadPO;
        private ZenbeVia.Windows.Forms.Button btnGRNPrint;
        private ZenbeVia.Windows.Forms.Button btnUndoEditMode;
        private ZenbeVia.Windows.Forms.Button btnLoadGRn;
        private ZenbeVia.Windows.Forms.TextBox txtGRNo;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
        private ZenbeVia.Windows.Forms.Button btnSet;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private System.Windows.Forms.ToolStripButton tspSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblGrandTotalFC;
        private ZenbeVia.Windows.Forms.Label lblTotFC;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem MnuTempload;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsReceiptToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPurchaserOnlyInPurchaser;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultQty;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripMenuItem pendingPurchaseOrderListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private System.Windows.Forms.ToolStripMenuItem removeBlankRowsToolStripMenuItem;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        /// <summary>
        /// In this group, Qty alone uses the library's numeric text box column type. BD,
        /// btnPrintBarcode, Serial, GrossConvert and MemoEditor are button columns, RemoveCol is a
        /// link column, and the rest are plain text columns, so code that casts cells to a specific
        /// cell type must match these column types.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAddExpense;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeTagPrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit2Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit3Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SortOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfitPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        /// <summary>
        /// cbDebitLedger is the second AccLedgerCombo besides cbParty. The bool constructor
        /// refreshes it with refreshAccountLedgers along with cbParty.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkSelectDebitAccount;
        private ZenleTo.AccLedgerCombo cbDebitLedger;
    }
}

/*
 * Declares the fields and control references of a partial form class derived from
 * ZenbeVia.Windows.Forms.Form; the only behaviour shown is a constructor that calls
 * InitializeComponent. Instance field initializers run before the constructor body, so the
 * DataSet, the DataTables and the empty strings already exist when InitializeComponent is called.
 * Control fields have no initializer and stay null until something assigns them. One product table
 * is static and so shared by all instances. Several fields and text boxes are public, so other
 * objects, including the obParent and obChild instances of this same class, can read and set them
 * directly.
 */
#region [PACKAGES]
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using DevExpress.LookAndFeel;
using ZenleTo;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using JalroNia.Inventory.Reports;
using Microsoft.SqlServer.Server;
using System.Drawing.Drawing2D;
using System.CodeDom;
using DevExpress.Utils;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using System.CodeDom.Compiler;
using Microsoft.Win32.SafeHandles;
using DevExpress.XtraGrid.Localization;
using SevenZip;
using DevExpress.XtraEditors.Repository;
using System.Net.WebSockets;
using JalroNia.Inventory.Masters;
using System.Runtime.CompilerServices;
#endregion

namespace JalroNia.Inventory.Transactions {
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form {
        #region [VARIABLE DECLARATIONS]
        /// <summary>
        /// Strings with no initializer, such as this one, VOUCHERPREFIX and FORMTYPE, start as
        /// null, not empty. CUSTOMER_TYPE below starts as an empty string, so CUSTOMER_TYPE.Length
        /// gives 0 while VOUCHERTYPE.Length throws NullReferenceException until a value is
        /// assigned.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        /// <summary>
        /// A double with no initializer, so it starts at 0, the same value the doubles on the
        /// RedeemAmt line are given explicitly.
        /// </summary>
        double SchemeDiscount;
        string CUSTOMER_TYPE = "";
        string FORMTYPE;
        /// <summary>
        /// Starts true. It is one of only three flags in this block with a true initializer, along
        /// with IsAccUpdate and ShowPrintConfirmation; every bool here with no initializer, or set
        /// to false, begins false.
        /// </summary>
        bool AllowStockUpdate = true;
        bool IsAccUpdate = true;
        /// <summary>
        /// An int with no initializer, so it counts from 0 on a new instance.
        /// </summary>
        int pnlvisiblecnt;
        /// <summary>
        /// Two flags in one declaration; both start false, so a new instance is in neither state
        /// until code sets them.
        /// </summary>
        bool isEdit, IsRowEdit;
        /// <summary>
        /// Both IDs start at 0. They are long, so values above int's limit of 2,147,483,647 still
        /// fit.
        /// </summary>
        long AccTransMasterID, InvTransMasterID;
        bool isPostedTransaction;
        long _ProductBatchID;
        /// <summary>
        /// With no initializer it holds default(DateTime), which is DateTime.MinValue, until
        /// assigned.
        /// </summary>
        DateTime PrevTransDate;
        bool CreditStopped;

        /// <summary>
        /// Public references typed as this same form class. One instance can hold another and reach
        /// its public members, such as dtTemp or txtPartyName. Both are null on a new instance.
        /// </summary>
        public frmSalesInvoices obParent, obChild;

        /// <summary>
        /// Static, so a single DataTable is shared by every instance of this form, including any
        /// held in obParent or obChild. Replacing or editing it from one instance is seen by all.
        /// It has no initializer, so it is null until some code assigns it.
        /// </summary>
        static DataTable dtProductMaster;
        /// <summary>
        /// Created for each instance during construction, before the constructor body runs, so it
        /// is an empty DataSet with no tables rather than null.
        /// </summary>
        DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans;
        bool IsSaveClicked;

        /// <summary>
        /// Three IDs declared together, each starting at 0.
        /// </summary>
        long PartyAccTransDetailID, PartyCashRcvdTransDetailID, PartyBankRcvdTransDetailID;
        long SalesDraftTransactionMasterID;
        long OldLedgerID;
        int PrivilageCardID;
        /// <summary>
        /// Unlike dsPartyMaster, this DataSet starts as null, so code that reads it has to check
        /// for null before use.
        /// </summary>
        DataSet DsBillWiseTrans = null;
        bool Constructor;
        /// <summary>
        /// Public and created at construction as a DataTable with no columns or rows; other objects
        /// can read it, fill it or replace it directly.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public flag starting false. Like IsAuthorised, cashcredit and loginStatus below, it can
        /// be set directly by other objects.
        /// </summary>
        public bool CloseAfterSave;
        bool IsLoading;
        bool IsBoth;
        /// <summary>
        /// Two public strings in one declaration, both starting empty rather than null.
        /// </summary>
        public string Address2 = "", Address3 = "";
        bool ShowPrintConfirmation = true;
        /// <summary>
        /// Four doubles declared together. The explicit 0 matches the default a double field would
        /// get anyway.
        /// </summary>
        double RedeemAmt = 0, PreviouseGrandTotal = 0, sbCashReceived = 0, sbBillDiscount = 0;
        bool isSalesBookingLoaded = false;
        public bool IsAuthorised;
        bool blnDetailsNotCleared = false;
        bool ItemSearch;
        /// <summary>
        /// Starts at 0, the same as an unassigned double.
        /// </summary>
        double OldQuoteVatPercentage = 0;
        bool IsWindowLoaded = false;
        double nla_Stdsalesprice = 0;
        double ADVANCE_AMT_FROM_SO = 0;
        /// <summary>
        /// Six strings, all starting as empty strings, so a check such as Current_Loaded_Vno == ""
        /// is true on a new instance and no null test is needed before calling string members on
        /// them.
        /// </summary>
        string Current_Loaded_Prefix = "", Current_Loaded_Vno = "", InitialVrType = "", InitialFormType = "", InitialVrPrefix = "", InitialTitle = "";

        bool IsCSI;
        /// <summary>
        /// An empty DataTable with no columns, created for each instance before the constructor
        /// body runs.
        /// </summary>
        DataTable dtCouponDetails = new DataTable();
        /// <summary>
        /// Starts as an empty string, so concatenating to it or reading its Length works without a
        /// null check.
        /// </summary>
        string Msg = "";
        public bool cashcredit = false;
        bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        bool TransactionLoadFinished = false;
        /// <summary>
        /// Four public strings, each empty at construction, that other objects can set directly.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "", StrPendingOrdListBranchIDs = "", StrPendingOrdListVoucherNumbers = "", StrPendingRefNo = "";
        /// <summary>
        /// DateTime.Today is read once, when the instance is created, so this holds the local date
        /// at midnight as of construction; .Date returns that same value. The field does not change
        /// on its own if the form stays open past midnight.
        /// </summary>
        public DateTime dtpPendingRefDate = DateTime.Today.Date;
        bool ReverseDiscountClicked = false;
        #endregion

        #region [CONTROLS]
        /// <summary>
        /// Control fields from here on have no initializers, so each is null until assigned, and
        /// using one before then throws NullReferenceException. Most are written with full
        /// namespaces because both System.Windows.Forms and ZenbeVia.Windows.Forms are imported and
        /// both define names such as Panel, Label and Form, which would be ambiguous if
        /// unqualified.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label lblMInvNumber;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label lblRefNo;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        /// <summary>
        /// Toolbar items use System.Windows.Forms ToolStrip item types, even though tsButtons
        /// itself is typed as a ZenbeVia ToolStrip.
        /// </summary>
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
        /// <summary>
        /// A plain System.Windows.Forms.TextBox, unlike most text boxes here, which are ZenbeVia
        /// types.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private System.Windows.Forms.ToolStripButton btnSpeedTest;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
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
        /// <summary>
        /// The PowerPacks shape types are written by full name because no using directive imports
        /// Microsoft.VisualBasic.PowerPacks.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Panel pnlPrivilage;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRedeem;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAddPrvAmount;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrevOldBalance;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.TextBox txtPCardMobileNo;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtPCardAddress;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.TextBox txtPCardCustomer;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtCardNo;
        private ZenbeVia.Windows.Forms.Label lbl;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnPrivilageCard;
        private ZenbeVia.Windows.Forms.Label lblPrivilageClose;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPBalance;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Public, as are txtAddress, txtPartyName, txtMobileNo and txtVatNumber further down, so
        /// other objects can read or set these controls directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.Button btnPending;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private ZenbeVia.Windows.Forms.Button btnTender;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        /// <summary>
        /// An IntegerTextBox, as are txtPINo, txtOrderCardNo and the VNO boxes in the load panel,
        /// with txtOrderVNO the one exception.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        /// <summary>
        /// A System.Windows.Forms.Button, whereas the other form buttons are ZenbeVia buttons.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.Button btnLoadDeliveryQuot;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryQuotePref;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryQuotVNO;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Button btnLoadDelivery;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.TextBox txtQuotPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.TextBox txtOrderPrefix;
        /// <summary>
        /// A plain TextBox, whereas txtDeliveryQuotVNO, txtDeliveryVNO and txtQuotVNO above are
        /// IntegerTextBox, so this one can hold any text.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label44;
        /// <summary>
        /// A drop-down toolbar button. Its menu entries, such as loadToolStripMenuItem and
        /// createInvoiceFromOtherVoucherToolStripMenuItem, are separate ToolStripMenuItem fields.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label lblLastBillAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrintConfirmation;
        private ZenbeVia.Windows.Forms.Button btnLastRow;
        private ZenbeVia.Windows.Forms.Panel pnlRedeem;
        private ZenbeVia.Windows.Forms.Button btnRedeem100;
        private ZenbeVia.Windows.Forms.Button btnRedeem200;
        private ZenbeVia.Windows.Forms.Button btnRedeem0;
        private ZenbeVia.Windows.Forms.Button btnRedeem150;
        private ZenbeVia.Windows.Forms.Button btnRedeem50;
        private ZenbeVia.Windows.Forms.Label lblRedeemPoints;
        private ZenbeVia.Windows.Forms.Button btnPrevilageReset;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private System.Windows.Forms.ToolStripMenuItem pendingOrderListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultCashRcvd;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkAskConfirmationForRemoveitem;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsDeliveryListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkIntialFocusToCustomer;
        /// <summary>
        /// A plain ZenbeVia ComboBox, not one of the ZenleTo data combos used for party, product,
        /// unit and the like.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbQtyDecimalPoint;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.CheckBox chkExcessCashRcpt;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSalesMan;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockZeroEntry;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenbeVia.Windows.Forms.CheckBox chkVouhcerPrefixNo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice2;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice3;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        private ZenbeVia.Windows.Forms.RadioButton rbCredit;
        private ZenbeVia.Windows.Forms.RadioButton rbCash;
        private ZenbeVia.Windows.Forms.Panel pnlWarehouseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseStock;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.Panel pnlCashCredit;
        private ZenbeVia.Windows.Forms.Button btnCredit;
        private ZenbeVia.Windows.Forms.Button btnCash;
        private ZenbeVia.Windows.Forms.Label lblCouponAmt;
        private ZenbeVia.Windows.Forms.Label label51;
        private System.Windows.Forms.ToolStripMenuItem printAddressLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGiftCoupons;
        private ZenbeVia.Windows.Forms.Label lblChecking;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowCustomerSelectionAfterSales;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadCustomerDetails;
        public ZenbeVia.Windows.Forms.TextBox txtAddress;
        public ZenbeVia.Windows.Forms.TextBox txtPartyName;
        public ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        public ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPackingSlips;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private System.Windows.Forms.ToolStripMenuItem mnuCloneVoucher;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        private ZenbeVia.Windows.Forms.Label lblSoTotalAdvance;
        private ZenbeVia.Windows.Forms.Label lblCustomerType;
        /// <summary>
        /// Grid column fields. Code can refer to a column through its field, for example Qty.Index,
        /// which is -1 until the column has been added to a DataGridView.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// The only column typed as a ZenbeVia numeric column; the surrounding columns are standard
        /// text, link or button columns.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        /// <summary>
        /// Size here and Image below are grid column fields. Inside this class, those simple names
        /// used in expressions such as Size.Empty or Image.FromFile resolve to these fields, so the
        /// System.Drawing types have to be written with their namespace there.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        /// <summary>
        /// A link column, so its cells show clickable link text rather than editable values.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        /// <summary>
        /// A button column, like GrossConvert, IMF and MemoEditor below; its cells show push
        /// buttons.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDTransDetailsID;
        /// <summary>
        /// btnFlavor is a DataGridViewButtonColumn, a grid column and not a toolbar or form button;
        /// the same holds for btnPrintBarcode below.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btnFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        /// <summary>
        /// A link column, despite the name; it is not an image column.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn Image;
        private System.Windows.Forms.DataGridViewButtonColumn IMF;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NLA_SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoxQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeType;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        private ZenbeVia.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenleTo.AccLedgerCombo cbCreditAccount;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectCreditAccount;
        /// <summary>
        /// btnShowEInvoice is a ToolStripMenuItem, not a ToolStripButton.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem btnShowEInvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkDraftMode;
        private ZenbeVia.Windows.Forms.Button btnDraftList;
        private System.Windows.Forms.ToolStripButton btnConvertToInvoice;
        #endregion

        #region [FORM EVENTS]
        /// <summary>
        /// A public parameterless constructor, so the form can be created with new
        /// frmSalesInvoices(). All field initializers above have already run when its body starts.
        /// </summary>
        public frmSalesInvoices() {
            // The only step in the constructor. Because it runs after the field initializers,
            // dsPartyMaster, dtTemp and dtCouponDetails already exist if it uses them. Any control
            // field it does not assign stays null.
            InitializeComponent();
        }


        #endregion
    }
}

/*
 * Declares a Windows Forms window derived from ZenbeVia's Form: per-instance state fields, a large
 * set of controls, and a data grid whose columns hold line items with quantity, price, discount
 * and separate percentage and amount columns for each tax. The only executable code is the
 * parameterless constructor, which calls InitializeComponent and nothing else. The state fields
 * are plain values with no logic around them, so whatever reads or changes them does so directly.
 * Most control fields have no initializer and stay null until they are assigned, so code that
 * touches them must run after construction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using ZenleTo;
using ValvoLio;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using PPR;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Public and created empty for every instance, so callers can add columns or rows at once
        /// without a null check; because the field is public, outside code can also replace the
        /// table outright.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        /// <summary>
        /// A double with no initializer, so it starts at 0.0 until something assigns it; the other
        /// double fields below (RedeemAmt, PreviouseGrandTotal, sbCashReceived, sbBillDiscount,
        /// OldQuoteVatPercentage, nla_Stdsalesprice) start at 0.0 the same way.
        /// </summary>
        private double SchemeDiscount;
        private string FORMTYPE;
        /// <summary>
        /// These two flags start true, unlike almost every other bool field here, which defaults to
        /// false; code that reads them sees the update enabled unless something switches it off.
        /// </summary>
        private bool AllowStockUpdate = true;
        private bool IsAccUpdate = true;
        private int pnlvisiblecnt;
        private bool isEdit;
        private bool IsRowEdit;
        /// <summary>
        /// Both IDs are longs with no initializer, so each new instance starts with 0 in both until
        /// they are assigned.
        /// </summary>
        private long AccTransMasterID;
        private long InvTransMasterID;
        private bool isPostedTransaction;
        /// <summary>
        /// Int64 is the same type as long, so this starts at 0 like the IDs above it.
        /// </summary>
        private Int64 _ProductBatchID;
        /// <summary>
        /// With no initializer this holds DateTime.MinValue until it is assigned, so any comparison
        /// against it before then compares against that minimum date.
        /// </summary>
        private DateTime PrevTransDate;
        private bool CreditStopped;

        /// <summary>
        /// Both links are typed as this same form class and are public, so one instance can hold a
        /// reference to another; both are null until assigned.
        /// </summary>
        public frmGSTSalesinvoices obParent;

        public frmGSTSalesinvoices obChild;

        /// <summary>
        /// Static, so one table is shared by every instance of this form rather than each window
        /// having its own; it has no initializer and stays null until some code assigns it, and
        /// assigning it from one window changes what all the others see.
        /// </summary>
        static DataTable dtProductMaster;

        /// <summary>
        /// Unlike DsBillWiseTrans below, this DataSet is created for each instance, so it is never
        /// null right after construction.
        /// </summary>
        private DataSet dsPartyMaster = new DataSet();

        private bool isInvokingTrans;

        public bool CloseAfterSave;
        private bool IsSaveClicked;
        private long PartyAccTransDetailID;
        private long PartyCashRcvdTransDetailID;
        private long OldLedgerID;
        private int PrivilageCardID;
        /// <summary>
        /// No initializer, so this DataSet is null until assigned, in contrast to dsPartyMaster.
        /// </summary>
        private DataSet DsBillWiseTrans;
        private bool Constructor;
        /// <summary>
        /// Declared without an access modifier, so it is private by C# default, like the other
        /// unmarked fields below (isSalesBookingLoaded, blnDetailsNotCleared, ItemSearch).
        /// </summary>
        bool IsLoading;
        private bool IsBoth;
        /// <summary>
        /// Both address strings are public and start as empty strings rather than null, so string
        /// operations on them work before any value is set.
        /// </summary>
        public string Address2 = "";
        public string Address3 = "";
        /// <summary>
        /// Starts true, so a fresh instance behaves as if print confirmation is on until this is
        /// changed.
        /// </summary>
        private bool ShowPrintConfirmation = true;
        private double RedeemAmt;
        private double PreviouseGrandTotal;
        private double sbCashReceived;
        private double sbBillDiscount;
        bool isSalesBookingLoaded;
        public bool IsAuthorised;
        bool blnDetailsNotCleared;
        bool ItemSearch;
        private double OldQuoteVatPercentage;
        private bool IsWindowLoaded;
        private double nla_Stdsalesprice;
        private bool IsCSI;
        /// <summary>
        /// Created empty for each instance, so code that fills or reads it needs no null check
        /// after construction.
        /// </summary>
        private DataTable dtCouponDetails = new DataTable();
        /// <summary>
        /// Starts as an empty string, not null, so text can be appended to it straight away.
        /// </summary>
        private string Msg = "";
        /// <summary>
        /// Public, and set to false explicitly, which is the same as the default for bool.
        /// </summary>
        public bool cashcredit = false;
        /// <summary>
        /// Boolean is the same type as bool; the explicit false matches the default value.
        /// </summary>
        private Boolean CalculateThreadIsWorking = false;
        private bool TransactionLoadFinished;
			
        //' GLOBAL STRINGS USED FOR THE 'PENDING ORDER LIST'
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        /// <summary>
        /// Evaluated once when the instance is created; DateTime.Today already has a zero time
        /// part, so .Date leaves it unchanged, and a window kept open past midnight still holds the
        /// date on which it was created.
        /// </summary>
        public DateTime dtpPendingRefDate = DateTime.Today.Date;
        /// <summary>
        /// Public bool with no initializer, so it reads false until set.
        /// </summary>
        public bool loginStatus;
        private bool ReverseDiscountClicked;
        /// <summary>
        /// No initializer, so this container is null until assigned.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The control fields from here on have no initializers; each is null until assigned, so no
        /// member may use them before that happens.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// The party selector and cbBankAccount are both AccLedgerCombo, so they share one type and
        /// its behaviour.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        /// <summary>
        /// cbSalesMan, cbDeliveryman and cbDriver are all EmployeeCombo, so the same control type
        /// serves each of these roles.
        /// </summary>
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        /// <summary>
        /// Amount entry boxes use ZenbeVia's NumericTextBox, while voucher and card number boxes
        /// such as txtVrNumber and txtPINo use IntegerTextBox.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        /// <summary>
        /// The toolbar buttons are standard System.Windows.Forms ToolStripButton items hosted in
        /// the ZenbeVia ToolStrip tsButtons.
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
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label lblIGST;
        private ZenbeVia.Windows.Forms.Label lblTotIGST;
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
        /// These two shape types come from the Microsoft.VisualBasic.PowerPacks library, not from
        /// Windows Forms itself.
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
        /// Public, unlike most controls here, so other classes can read or set this amount box
        /// directly.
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
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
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
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label44;
        /// <summary>
        /// A drop-down toolbar button; the ToolStripMenuItem fields declared after it (load, create
        /// from other voucher, pending lists, print options) are menu items.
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
        /// <summary>
        /// Cash and credit can be chosen with this radio pair and also with btnCash and btnCredit
        /// further down, alongside the public cashcredit flag.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryGSTNumber;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowCustomerSelectionAfterSales;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadCustomerDetails;
        /// <summary>
        /// These four text boxes are public, so other classes can read or fill the address, name,
        /// mobile number and tax number directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox txtAddress;
        public ZenbeVia.Windows.Forms.TextBox txtPartyName;
        public ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        public ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPackingSlips;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.Label lblTotSGST;
        private ZenbeVia.Windows.Forms.Label lblCGST;
        private ZenbeVia.Windows.Forms.Label lblTotCGST;
        private ZenbeVia.Windows.Forms.Label label52;
        /// <summary>
        /// Grid column fields start here; nearly all are DataGridViewTextBoxColumn, and only Qty
        /// uses ZenbeVia's DataGridViewNumericTextBoxColumn.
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        /// <summary>
        /// The tax columns come in pairs of a percentage column and an amount column, for SGST,
        /// CGST, IGST, Cess, AddCess and CCess.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddCess;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCess;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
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
        /// RemoveCol and Image are link columns, and Serial, GrossConvert, btnFlavor and IMF are
        /// button columns; in Windows Forms, clicks on the content of such cells raise the grid's
        /// CellContentClick event rather than starting a text edit.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDTransDetailsID;
        private System.Windows.Forms.DataGridViewButtonColumn btnFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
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
        /// <summary>
        /// These label pairs match the Cess, AddCess and CCess grid columns, in the same way as
        /// lblTotSGST, lblTotCGST and lblTotIGST for the other taxes.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblTotCess;
        private ZenbeVia.Windows.Forms.Label lblCess;
        private ZenbeVia.Windows.Forms.Label lblTotCCess;
        private ZenbeVia.Windows.Forms.Label lblCCess;
        private ZenbeVia.Windows.Forms.Label lblTotAddCess;
        private ZenbeVia.Windows.Forms.Label lblAddCess;

        /// <summary>
        /// Field initializers such as dtTemp, dsPartyMaster, dtCouponDetails, the empty strings and
        /// dtpPendingRefDate run before the constructor body, so they already exist when
        /// InitializeComponent is called.
        /// </summary>
        public frmGSTSalesinvoices()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
    }
}

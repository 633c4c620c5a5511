/*
 * Declares the state and the child controls of frmMain, a form that derives from
 * ZenbeVia.Windows.Forms.Form. The first group is private working values: counters, flags, expiry
 * dates, server and database names and cached DataSets. The second group is the menu items,
 * tool-strip buttons, status panels, panels, grids, timers and other components that make up the
 * window. The class is partial, so every partial declaration of frmMain compiles into one type and
 * reads and writes these fields directly. A few fields are public, so any code holding a frmMain
 * reference can reach them. Control fields stay null until assigned.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia
{

    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// The explicit 0 matches the int default, so the field starts the same with or without the
        /// initializer. As an int it holds values up to int.MaxValue (2147483647), and one more
        /// unchecked increment would wrap it to int.MinValue.
        /// </summary>
        private int childFormNumber = 0;

        /// <summary>
        /// Public with no initializer, so it is null until some code assigns it. Any holder of a
        /// frmMain reference can read or overwrite it, and because it is a field rather than a
        /// property, no code runs when it changes.
        /// </summary>
        public string userName;
        /// <summary>
        /// Kept as a string rather than a DateTime, so ordering or arithmetic on it needs parsing
        /// first. String comparison goes character by character, which matches time order only when
        /// every value uses the same fixed-width format.
        /// </summary>
        public string loggedInTime;
        /// <summary>
        /// A DateTime field with no initializer starts at DateTime.MinValue, the earliest value the
        /// type can hold. Until it is assigned, a test such as DateTime.Now &gt; _AMCExpiryDate is
        /// true for every current date, so a comparison made before assignment treats the date as
        /// long past.
        /// </summary>
        private DateTime _AMCExpiryDate;
        /// <summary>
        /// Has the same default as _AMCExpiryDate: DateTime.MinValue until assigned, so any
        /// comparison with today reads it as past until a real value is stored. DateTime is a value
        /// type, so copying it into a local gives an independent value.
        /// </summary>
        private DateTime _PlanExpiryDate;
        /// <summary>
        /// A string with no initializer, so it is null until assigned. Calling an instance member
        /// such as Length or Trim on it before then throws NullReferenceException, while == and
        /// string.Equals(a, b) accept null on either side.
        /// </summary>
        private string _SubscriptionPlan;

        /// <summary>
        /// Starts at -1 rather than the int default 0, unlike the other int fields here, so an
        /// untouched field reads -1 and not 0.
        /// </summary>
        private int originalExStyle = -1;
        /// <summary>
        /// Starts true. C# runs field initializers before the base constructor, so the value is
        /// already set when code in the ZenbeVia.Windows.Forms.Form constructor runs.
        /// </summary>
        private bool enableFormLevelDoubleBuffering = true;
        /// <summary>
        /// Built by a field initializer, so the object exists before any constructor body of
        /// frmMain or its base runs. It is a ToolTip separate from the toolTip field, and each
        /// ToolTip keeps its own texts, delays and active state, so settings on one leave the other
        /// unchanged.
        /// </summary>
        ToolTip amcToolTip = new ToolTip();
        /// <summary>
        /// BranchClickCount and BackupMinCount have no access modifier, which makes them private to
        /// frmMain in C#. Both start at 0, the int default.
        /// </summary>
        int BranchClickCount = 0;
        int BackupMinCount = 0;
        /// <summary>
        /// FROM_SERVER, FROM_DB, TO_SERVER and TO_DB form two server-and-database pairs, and all
        /// are null until assigned. Concatenating a null string adds no characters, so text built
        /// from these before assignment lacks the name rather than throwing.
        /// </summary>
        private string FROM_SERVER;
        private string FROM_DB;
        private string TO_SERVER;
        private string TO_DB;
        /// <summary>
        /// NextCompanyUserName and NextCompanyPassword are public fields. Any code holding a
        /// frmMain reference can read and write them, and they stay null until assigned.
        /// </summary>
        public string NextCompanyUserName;
        public string NextCompanyPassword;
        /// <summary>
        /// A plain bool that starts false. It is a field and not a property, so setting it runs no
        /// code and raises no event.
        /// </summary>
        bool blnDbRefreshStarted = false;
        /// <summary>
        /// A System.Data.DataSet is an in-memory set of DataTables. The field is null until
        /// assigned, so Tables and the other members can be used only after that. Assigning a new
        /// DataSet here changes only this reference, and a grid already bound to the earlier
        /// DataSet stays bound to it.
        /// </summary>
        DataSet dsBTI_BTO;
        /// <summary>
        /// Starts false. Setting it runs no code of its own.
        /// </summary>
        bool BTONotificationThreadStarted = false;
        /// <summary>
        /// Starts at 1 rather than the int default 0, and nothing in these declarations ties it to
        /// a unit.
        /// </summary>
        int BToInterval = 1;
        /// <summary>
        /// A second DataSet, separate from dsBTI_BTO and also null until assigned. The two fields
        /// hold independent references, so filling one leaves the other untouched.
        /// </summary>
        DataSet ds_STT;
        /// <summary>
        /// A public bool that is false until set. Another form holding a frmMain reference can read
        /// or change it directly.
        /// </summary>
        public bool IsMinmizeMsg;
        /// <summary>
        /// A private bool that starts false. Once set to true it stays true until code sets it
        /// back.
        /// </summary>
        private bool ClosingClicked;

        /// <summary>
        /// An IContainer registers components, and disposing a Container disposes every component
        /// added to it. This field is null until assigned, and only components actually added to it
        /// are covered.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A MenuStrip holds top-level items in its Items collection, and sub-items sit in each
        /// parent item's DropDownItems. An item reaches the menu only after it is added to one of
        /// these collections.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip;
        /// <summary>
        /// A StatusStrip accepts ToolStripItem objects in its Items. The StatusBarPanel fields
        /// below cannot go into it, because they belong to a StatusBar's Panels collection.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// A menu item has no tiling behaviour of its own. An MDI parent arranges its children only
        /// when LayoutMdi is called with an MdiLayout value such as TileHorizontal or Cascade.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MnuTileHorizontal;
        /// <summary>
        /// Windows Forms appends entries for the open MDI children to a menu item only if that item
        /// is set as the MenuStrip's MdiWindowListItem. A plain ToolStripMenuItem field does not do
        /// this by itself.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem newWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        /// <summary>
        /// This ToolTip is separate from amcToolTip. Text is attached to each control with
        /// SetToolTip(control, text), and each ToolTip keeps its own table of such entries.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// ToolStripButton is a ToolStripItem, not a Control. It lives in a ToolStrip's Items,
        /// raises Click and has no window handle of its own, so Control-only members such as Focus
        /// are not available on it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnSales;
        private System.Windows.Forms.ToolStripButton btnProducts;
        private System.Windows.Forms.ToolStripButton btnLedger;
        private System.Windows.Forms.ToolStripButton btnCashBook;
        private System.Windows.Forms.ToolStripButton btnSalesReturn;
        private System.Windows.Forms.ToolStripButton btnPayment;
        private System.Windows.Forms.ToolStripButton btnReciept;
        private System.Windows.Forms.ToolStripButton btnStock;
        private System.Windows.Forms.ToolStripButton btnLock;
        private System.Windows.Forms.ToolStripButton btnBackup;
        private System.Windows.Forms.ToolStripButton btnPurchaseRetrn;
        private System.Windows.Forms.ToolStripButton btnQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuSystem;
        private System.Windows.Forms.ToolStripMenuItem MnuUsers;
        private System.Windows.Forms.ToolStripMenuItem MnuUserRights;
        private System.Windows.Forms.ToolStripMenuItem MnuExportImport;
        /// <summary>
        /// A ToolStripSeparator only draws a divider. It sits in the same item collections as
        /// ToolStripMenuItem objects but is not one, so casting every item of a drop-down to
        /// ToolStripMenuItem throws InvalidCastException on it. Use the is operator or
        /// OfType&lt;ToolStripMenuItem&gt;() to skip it.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tSep1;
        private System.Windows.Forms.ToolStripMenuItem MnuApplicationSettings;
        private System.Windows.Forms.ToolStripMenuItem MnuResetDB;
        private System.Windows.Forms.ToolStripMenuItem MnuPeriodClosing;
        private System.Windows.Forms.ToolStripSeparator tSep2;
        private System.Windows.Forms.ToolStripMenuItem MnuCounter;
        private System.Windows.Forms.ToolStripMenuItem MnuShiftTool;
        private System.Windows.Forms.ToolStripSeparator tSep3;
        private System.Windows.Forms.ToolStripMenuItem MnuDepartments;
        private System.Windows.Forms.ToolStripMenuItem MnuVisualSettingsTools;
        private System.Windows.Forms.ToolStripMenuItem MnuVouchers;
        private System.Windows.Forms.ToolStripMenuItem MnuFinancialYear;
        /// <summary>
        /// Despite its generic name this is a real ToolStripMenuItem, whereas toolStripMenuItem1,
        /// 3, 4 and 5 further down are separators. The number in the name says nothing about the
        /// type.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mastersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuAccledgers;
        private System.Windows.Forms.ToolStripMenuItem MnuCostCenter;
        private System.Windows.Forms.ToolStripMenuItem MnuProjectSites;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyCategory;
        private System.Windows.Forms.ToolStripMenuItem customersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuSuppliers;
        private System.Windows.Forms.ToolStripMenuItem cashPaymentsToolStripMenuItem;
        /// <summary>
        /// The prefixes on the menu fields vary between Mnu, mnu and designer names ending in
        /// ToolStripMenuItem. C# identifiers are case-sensitive, so mnuCashRcpt and MnuCashRcpt
        /// would be two different names, and every reference must match exactly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuCashRcpt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem bankPaymentContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankRecieptContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningBalance;
        private System.Windows.Forms.ToolStripMenuItem journalEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem debitNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem postDatedChequesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recieptsToolStripMenuItem;
        /// <summary>
        /// reportsToolStripMenuItem, reportsToolStripMenuItem1 and reportsToolStripMenuItem2 are
        /// three distinct items. The numeric suffixes only keep the field names unique and say
        /// nothing about order or nesting.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MnuBankReconcillation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem fundTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closingBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuLedgerReport;
        private System.Windows.Forms.ToolStripMenuItem MnuCashBook;
        private System.Windows.Forms.ToolStripMenuItem MnuDayBook;
        private System.Windows.Forms.ToolStripMenuItem MnuPaymentReport;
        private System.Windows.Forms.ToolStripMenuItem MnuCollectionReport;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionReport;
        private System.Windows.Forms.ToolStripMenuItem MnuOutStandingReport;
        private System.Windows.Forms.ToolStripMenuItem MnuBillWiseOutStanding;
        private System.Windows.Forms.ToolStripMenuItem MnuCashFlow;
        private System.Windows.Forms.ToolStripSeparator tsep26;
        private System.Windows.Forms.ToolStripSeparator tsep27;
        private System.Windows.Forms.ToolStripMenuItem budgetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tsep28;
        private System.Windows.Forms.ToolStripMenuItem MnuExpenceReport;
        private System.Windows.Forms.ToolStripMenuItem MnuIncomeReport;
        private System.Windows.Forms.ToolStripSeparator tsep29;
        private System.Windows.Forms.ToolStripMenuItem MnuAccountStatement;
        private System.Windows.Forms.ToolStripMenuItem MnuTrailBalance;
        private System.Windows.Forms.ToolStripMenuItem MnuBalanceSheet;
        private System.Windows.Forms.ToolStripMenuItem MnuPostDatedChequesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuProfitLossReport;
        private System.Windows.Forms.ToolStripMenuItem MnuInventory;
        private System.Windows.Forms.ToolStripMenuItem mnuMore;
        private System.Windows.Forms.ToolStripMenuItem MnuProducts;
        private System.Windows.Forms.ToolStripMenuItem MnuProductGroups;
        private System.Windows.Forms.ToolStripMenuItem MnuProductCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuBrands;
        private System.Windows.Forms.ToolStripMenuItem MnuPriceCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuUnitofMesures;
        private System.Windows.Forms.ToolStripMenuItem shelfsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuVehicles;
        private System.Windows.Forms.ToolStripMenuItem MnuWareHouse;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseInvoice;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseEstimate;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseQuotation;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesQuotation;
        private System.Windows.Forms.ToolStripMenuItem MnuStockJournal;
        private System.Windows.Forms.ToolStripMenuItem MnuStockTransfer;
        private System.Windows.Forms.ToolStripMenuItem MnuDamageEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessAddStock;
        private System.Windows.Forms.ToolStripMenuItem MnuShortagelessStock;
        private System.Windows.Forms.ToolStripMenuItem MnuStockAdjuster;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem productListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currenciesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem MnuReferalAgent;
        private System.Windows.Forms.ToolStripMenuItem mnuAccProjectSiteAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectSitesEditAndDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuInvShelfsAdd;
        private System.Windows.Forms.ToolStripMenuItem MnuHRHeader;
        private System.Windows.Forms.ToolStripMenuItem MnuHRMaster;
        private System.Windows.Forms.ToolStripMenuItem MnuBenifitAndDeductions;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployee;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpDesignation;
        private System.Windows.Forms.ToolStripMenuItem MnuLeaveType;
        private System.Windows.Forms.ToolStripMenuItem MnuHRTransactions;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpBenifitDeduction;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EditDeleteShelfs;
        private System.Windows.Forms.ToolStripMenuItem MnuAddDepartment;
        private System.Windows.Forms.ToolStripMenuItem MnuDepartmentsEditAndDelete;
        /// <summary>
        /// statusBar1 is a ZenbeVia StatusBar, a different control from the ToolStrip-based
        /// statusStrip above. The StatusBarPanel fields that follow are panels of the older
        /// StatusBar kind.
        /// </summary>
        private ZenbeVia.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.ToolStripMenuItem MnuHeadersAndFooters;
        private System.Windows.Forms.ToolStripMenuItem MnuInvoiceDesigner;
        /// <summary>
        /// StatusBarPanel is a Component, not a Control. Its Text and Width show only while it is
        /// in a status bar's Panels collection. Changes to it, like changes to the bar that owns
        /// it, belong on the UI thread.
        /// </summary>
        private System.Windows.Forms.StatusBarPanel pProduct;
        private System.Windows.Forms.StatusBarPanel PFinacialYear;
        private System.Windows.Forms.StatusBarPanel PUser;
        private System.Windows.Forms.StatusBarPanel PDate;
        private System.Windows.Forms.ToolStripMenuItem MnuTaxCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesView;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpTimeManagement;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReceipt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesHeaderRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseHeaderRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesRegisterRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyWiseSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesTaxRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReturnSumRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSaleReturnRegister;
        private System.Windows.Forms.ToolStripMenuItem MnuOrderSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuAreaWiseSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseRegisterRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyWisePurchaseRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseTaxReport;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturnSumRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturnRegRpt;
        private System.Windows.Forms.ToolStripMenuItem accountPayableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem accountReceivableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuStockReport;
        private System.Windows.Forms.ToolStripMenuItem MnuStockLedgerReport;
        private System.Windows.Forms.ToolStripMenuItem stockListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuCommands;
        private System.Windows.Forms.ToolStripMenuItem mnuItemwiseSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem MnuItemSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuitemSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPurchaseRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPurchaseReturnRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuItemSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesQuataionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purchaseEstimateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MnuDashBoard;
        private System.Windows.Forms.ToolStripMenuItem summaryReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesReturnSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesOrderToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purhcaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemWiseReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesOrderToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MnuLeaveEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuSalaryProcess;
        private System.Windows.Forms.ToolStripMenuItem MnuManufacture;
        private System.Windows.Forms.ToolStripMenuItem MnuProduction;
        private System.Windows.Forms.ToolStripMenuItem MnuLanguages;
        /// <summary>
        /// tsArabic, tsEnglish and tsMalayalam are ordinary menu items. A ToolStripMenuItem shows a
        /// tick only while Checked is true, and CheckOnClick flips that on each click, so keeping
        /// exactly one ticked needs code that clears the other two.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsArabic;
        private System.Windows.Forms.ToolStripMenuItem tsEnglish;
        private System.Windows.Forms.ToolStripMenuItem tsMalayalam;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyBalanceRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuCashSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuExchangeRates;
        private System.Windows.Forms.ToolStripMenuItem MnuUserActionsRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionHistory;
        private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpDocuments;
        private System.Windows.Forms.ToolStripMenuItem MnuJobWorkEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuJobWroks;
        private ZenbeVia.Windows.Forms.DataGridView dgvReminder;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Public, so other classes can reach the panel through a frmMain reference. Assigning a
        /// different Panel to this field changes only the reference. The panel already in the
        /// form's Controls collection stays there and keeps showing.
        /// </summary>
        public ZenbeVia.Windows.Forms.Panel pnlRemainder;
        private System.Windows.Forms.ToolStripMenuItem MnuDailySummaryMaster;
        private System.Windows.Forms.ToolStripMenuItem MnuBillManagement;
        private System.Windows.Forms.ToolStripSeparator tsepSalesRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesmanRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuUserTypes;
        private System.Windows.Forms.ToolStripMenuItem MnuOpeningStock;
        private System.Windows.Forms.ToolStripMenuItem MnuStockJournalsRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuStockTransferRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDamageStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuShortageStockRpt;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuProductionRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuProfitReport;
        private System.Windows.Forms.ToolStripMenuItem MnuProductPriceSettings;
        /// <summary>
        /// pnlBranch, btnBranchSet, cbBranch, lblSelectBranch and btnBranchShow are separate
        /// fields. Declaration order has no effect on layout: a control appears inside the panel
        /// only once it is added to pnlBranch.Controls.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlBranch;
        private ZenbeVia.Windows.Forms.Button btnBranchSet;
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.Label lblSelectBranch;
        /// <summary>
        /// tmrBackup is a ZenbeVia timer like tmrSync, tmrBTO and the others. Its tick behaviour
        /// comes from that class, not from System.Windows.Forms.Timer.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer tmrBackup;
        private ZenbeVia.Windows.Forms.Button btnBranchShow;
        private ZenbeVia.Windows.Forms.Button btnSetUser;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.ComboBox cbUsers;
        private System.Windows.Forms.ToolStripMenuItem tsToolbar;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        /// <summary>
        /// btnCalc is a ToolStripButton, while calculatorToolStripMenuItem is a menu item. They are
        /// two separate objects with separate Click events, so wiring one leaves the other unwired.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnCalc;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionAnalysisRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPrivilageCards;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesNormal;
        private ZenbeVia.Windows.Forms.Button btnIndicator;
        private System.Windows.Forms.ToolStripMenuItem switchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuPartySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDailySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsSales;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsPurchase;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsAll;
        private System.Windows.Forms.ToolStripMenuItem MnuBarcodeLabelDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuThermalBarcodeDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuLaserBarcodeDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployeeCardDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuBillofMaterials;
        private System.Windows.Forms.ToolStripMenuItem MnuStockFlowRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuRemainders;
        /// <summary>
        /// Public like pnlRemainder and pnlBTO. pnlBranch, pnlUserMessages, pnlTempStockTransfer
        /// and pnlMinAndMaxStockAlert are private and can be reached only inside frmMain.
        /// </summary>
        public ZenbeVia.Windows.Forms.Panel pnlNotification;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.DataGridView dgvNotification;
        /// <summary>
        /// Unlike the ZenbeVia timers, this is a System.Windows.Forms.Timer. Its Tick is
        /// raised on the UI thread through the message loop, so a handler may touch controls but
        /// freezes the window while it runs. Ticks do not overlap unless the handler pumps
        /// messages. Interval is in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer tmrRemiander;
        private System.Windows.Forms.ToolStripMenuItem MnuGharphicalReport;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem incomeExpenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tsep30;
        private System.Windows.Forms.ToolStripMenuItem MnuBarcodePrint;
        private System.Windows.Forms.ToolStripMenuItem MnuTemplates;
        private System.Windows.Forms.ToolStripMenuItem mailTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuInventorySummary;
        private ZenbeVia.Windows.Forms.TextBox txtShortCut;
        private System.Windows.Forms.ToolStripMenuItem shortCutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransOut;
        /// <summary>
        /// Despite the _Click suffix, this is a ToolStripMenuItem field and not an event handler.
        /// C# forbids a method and a field with the same name in one class, so a handler for this
        /// item needs a different name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferIn_Click;
        private System.Windows.Forms.ToolStripMenuItem MnuDashBoard1;
        private System.Windows.Forms.ToolStripMenuItem MnuPostTransactions;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesmanIncentive;
        private System.Windows.Forms.ToolStripMenuItem MnuPrivilageCardRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuRefreshAllBranches;
        private System.Windows.Forms.StatusBarPanel stBranchID;
        private System.Windows.Forms.ToolStripMenuItem generalPrinterSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// Public, so code outside frmMain that holds a reference can set stProgress.Text. As with
        /// all status bar changes, such updates must run on the UI thread, for example through
        /// Invoke when they come from a worker thread.
        /// </summary>
        public System.Windows.Forms.StatusBarPanel stProgress;
        private ZenbeVia.Windows.Forms.Timer tmrSync;
        /// <summary>
        /// stSyncDownloadTime and stSyncUploadTime1 are two StatusBarPanel fields. The trailing 1
        /// is part of the second name only, and no stSyncUploadTime field is declared here.
        /// </summary>
        private System.Windows.Forms.StatusBarPanel stSyncDownloadTime;
        /// <summary>
        /// This is a standard TextBox, not the ZenbeVia one used for txtShortCut and
        /// txtPassword, so members specific to that class are not available on it.
        /// </summary>
        private System.Windows.Forms.TextBox txtSyncTime;
        private System.Windows.Forms.StatusBarPanel stSyncUploadTime1;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchLedger;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesSalesReturnReport;
        /// <summary>
        /// The only public ToolStripMenuItem among the menu fields; every other menu item is
        /// private. Code outside frmMain can change its Enabled, Visible or Text through a frmMain
        /// reference.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem MnuProductSumm;
        private System.Windows.Forms.ToolStripMenuItem MnuSustitute;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferOutRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferINRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuIncentiveProcess;
        private System.Windows.Forms.ToolStripMenuItem stockTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceTransaction;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesQuotationSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offerProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daysFromLastTransToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substituteReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesSalesReturnToolStripMenuItem;
        /// <summary>
        /// This is a plain Windows Forms button, unlike the ZenbeVia buttons around it, so
        /// only standard Button members are available on it.
        /// </summary>
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.ToolStripMenuItem agingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fOCRegisterReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalVisitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lastVisitDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discountReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuHRReport;
        private System.Windows.Forms.ToolStripMenuItem employeeDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daywiseSammaryWithProfitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuARAgingReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAPAgingReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuitemsUsedForService;
        private System.Windows.Forms.ToolStripMenuItem purchaseImportToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Label lblProductActivationDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuGenralMaster;
        /// <summary>
        /// pnlBTO is public, while label7, btnPendingBTO and btnExportPendingBTO are private.
        /// Outside code can reach the panel, and through its Controls collection any child added to
        /// it, but it cannot reach those private fields.
        /// </summary>
        public ZenbeVia.Windows.Forms.Panel pnlBTO;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Timer tmrBTO;
        private ZenbeVia.Windows.Forms.Label lblAutoSyncProgress;
        private ZenbeVia.Windows.Forms.Timer tmr_AutoSyncProgess;
        /// <summary>
        /// btnPendingBTO is a plain System.Windows.Forms.Button rather than a ZenbeVia one.
        /// btnExportPendingBTO is the same kind.
        /// </summary>
        private System.Windows.Forms.Button btnPendingBTO;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceReport;
        /// <summary>
        /// A ToolStripSplitButton has two parts. Its ButtonClick event is raised only for the
        /// button part, and its arrow opens the DropDownItems list.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton btnPurchase;
        /// <summary>
        /// Despite the btn prefix this is a ToolStripMenuItem, not a button. It can sit only in a
        /// menu or a drop-down list, such as the DropDownItems of a split or drop-down button.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem btnPurchaseReturn;
        private System.Windows.Forms.ToolStripMenuItem purchaseQuotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingStockSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substituteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchTransferOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchTransferInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excessStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem damageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuPDC;
        private System.Windows.Forms.ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDelivery;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDeliveryReturn;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsReceipts;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsReceiptReturn;
        private System.Windows.Forms.ToolStripMenuItem goodsDeliveryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsDeliveryReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsRecieptReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAdvancedReports;
        private System.Windows.Forms.ToolStripMenuItem fastMovingProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unsoldProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lPOReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schemesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schemeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAuthorisation;
        private System.Windows.Forms.ToolStripMenuItem counterSettingToolStripMenuItem;
        /// <summary>
        /// toolStripMenuItem1, 3, 4 and 5 are separators despite the MenuItem in their names, so
        /// the cast rule given for tSep1 applies to them.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem counterReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnCounterShift;
        private System.Windows.Forms.Button btnExportPendingBTO;
        private ZenbeVia.Windows.Forms.Label lblRemoteConnection;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployeeDetails;
        private System.Windows.Forms.ToolStripMenuItem MnuSalarySlip;
        private System.Windows.Forms.ToolStripMenuItem MnuSalaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupBalanceReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBankBook;
        private System.Windows.Forms.ToolStripMenuItem mnuExpiryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupwiseSalesSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCounterShiftReport;
        private System.Windows.Forms.ToolStripMenuItem mnubranchInventoryRequestPendingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomerwisePriceList;
        private System.Windows.Forms.ToolStripMenuItem salesmanWiseSalesAndCollectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodwiseAccountReceivableReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonInvoicedGoodsDeliveryReportToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.ToolStripMenuItem salesBookingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookingSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnucustomerSupplierLedger;
        private System.Windows.Forms.ToolStripMenuItem mnuBankStatement;
        private System.Windows.Forms.ToolStripMenuItem StmnupendingOrderReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuGroupCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuSections;
        private System.Windows.Forms.ToolStripMenuItem mnuNetSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerateLPO;
        private System.Windows.Forms.ToolStripMenuItem mnuDiscountScheme;
        private System.Windows.Forms.ToolStripMenuItem mnuSpecialSchemes;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesCash;
        /// <summary>
        /// Four labels are declared for the stock alert area: maxstock, minstock, lblMaxStock and
        /// lblMinStock. Because C# is case-sensitive, maxstock and a name like MaxStock would be
        /// different identifiers.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMinAndMaxStockAlert;
        private ZenbeVia.Windows.Forms.Label maxstock;
        private ZenbeVia.Windows.Forms.Label minstock;
        private ZenbeVia.Windows.Forms.Button btnPnlStockAlertClose;
        private ZenbeVia.Windows.Forms.Label lblMaxStock;
        private ZenbeVia.Windows.Forms.Label lblMinStock;
        private System.Windows.Forms.ToolStripMenuItem mnuPunchDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReturnCN;
        private System.Windows.Forms.ToolStripMenuItem mnuPromotionalsalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBrandwiseSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBrandwiseItemwisesalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuHourlyWageTransaction;
        /// <summary>
        /// btnTempStockTransfer is declared before pnlTempStockTransfer, but declaration order has
        /// no effect on layout. Which control is the parent comes only from Controls.Add.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnTempStockTransfer;
        private ZenbeVia.Windows.Forms.Panel pnlTempStockTransfer;
        private ZenbeVia.Windows.Forms.Button btnCloseTempStockTransfer;
        private ZenbeVia.Windows.Forms.DataGridView dgvTempStockTransfer;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Timer tmrInitiatedStockTransfer;
        private System.Windows.Forms.ToolStripMenuItem mnuJobTrackReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCreditPurchaseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuSIMonthWiseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuMoreMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeProduct;
        private System.Windows.Forms.ToolStripMenuItem mnuHoldItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSubstituteItem;
        private System.Windows.Forms.ToolStripMenuItem stockAlertToolStripMenuItem;
        /// <summary>
        /// chkPurchaser is a ZenbeVia CheckBox and cbPurchaser is a ZenleTo EmployeeCombo. They
        /// come from different libraries, and their declarations create no link between them.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkPurchaser;
        private ZenleTo.EmployeeCombo cbPurchaser;
        /// <summary>
        /// dgvUserMessages, label9, btnSendMessage, txtUserMessage and cbMsgUsersTo sit beside this
        /// panel by name. All of them, and the panel itself, are private.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlUserMessages;
        private ZenbeVia.Windows.Forms.DataGridView dgvUserMessages;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnSendMessage;
        private ZenbeVia.Windows.Forms.TextBox txtUserMessage;
        /// <summary>
        /// This user picker is a ZenleTo control, like cbBranch and cbPurchaser, whereas
        /// cbUsers above is a ZenbeVia ComboBox. The two have different types and are not
        /// interchangeable.
        /// </summary>
        private ZenleTo.UserCombo cbMsgUsersTo;
        private ZenbeVia.Windows.Forms.Timer tmrUserMessages;
        /// <summary>
        /// User, Message, Time and FromUserID are grid columns. Inside frmMain a simple name in an
        /// expression is looked up among class members first, so Message or Time written alone
        /// refers to these fields, not to a type of the same name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        /// <summary>
        /// FromUserID is a text box column like the others. A column's Visible property controls
        /// whether it shows, and a hidden column still keeps its cell values in every row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FromUserID;
        /// <summary>
        /// btnMsgMinimize and btnShowUsrMsg are two separate buttons. IsMinmizeMsg is the separate
        /// public flag near the top, and nothing in these declarations keeps it in step with either
        /// button.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnMsgMinimize;
        private ZenbeVia.Windows.Forms.Button btnShowUsrMsg;
        private System.Windows.Forms.ToolStripMenuItem mnuJobTrack;
        private System.Windows.Forms.ToolStripMenuItem mnuCashConterTender;
        private System.Windows.Forms.ToolStripMenuItem mnuStckTransferTransit;
        /// <summary>
        /// btnDashboard is a ToolStripButton, separate from the MnuDashBoard, MnuDashBoard1 and
        /// mnuDashBoardviewer menu items. Each has its own Click event.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnDashboard;
        private System.Windows.Forms.ToolStripMenuItem mnuPartyMonthWiseSummary;
        private System.Windows.Forms.ToolStripMenuItem MnuMonthWiseLedgerSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchTransferSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchTransferInSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlinePaidservice;
        private System.Windows.Forms.ToolStripMenuItem monthWisePartySummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuVatSalesInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuVatPurchaseInvoice;
        private ZenbeVia.Windows.Forms.Timer tmrLoad;
        /// <summary>
        /// The only DevExpress type among these fields, taken from its XtraWaitForm namespace. It
        /// is a control, so like the others it appears only once it is added to a Controls
        /// collection.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyJobtarck;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyDelivery;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReturnVAT;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseReturnVAT;
        private System.Windows.Forms.ToolStripMenuItem dateChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferToBranch;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferFromBranch;
        private ZenbeVia.Windows.Forms.Timer tmrMinAndMaxStockAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPunchDetails;
        private System.Windows.Forms.ToolStripButton btnCashTender;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransitAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuTaxReports;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesTaxReport;
        private System.Windows.Forms.ToolStripMenuItem mnuNonJobAssignedInvoices;
        private System.Windows.Forms.ToolStripMenuItem mnuVATReturnForm;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseTaxRtnReport;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouseStockAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouseAndEmployees;
        private System.Windows.Forms.ToolStripMenuItem mnuUsersAndLedgers;
        private System.Windows.Forms.ToolStripMenuItem mnuVATReturnFormArabic;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateBriterelERP;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuDialyClosingReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderTransitReport;
        private System.Windows.Forms.ToolStripMenuItem mnuFAM;
        private System.Windows.Forms.ToolStripMenuItem addressLabelDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnumultiJournalEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuTemplateDesign;
        /// <summary>
        /// dataGridViewTextBoxColumn1 to 4 are four more text box columns, of the same type as
        /// User, Message, Time and FromUserID. A DataGridViewColumn can belong to only one grid's
        /// Columns at a time, so each grid needs its own column objects.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolStripButton btnCashSales;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesOtherReports;
        private System.Windows.Forms.ToolStripMenuItem mnuCouponSalesReports;
        private System.Windows.Forms.ToolStripMenuItem mnuRequestForQuotation;
        private System.Windows.Forms.ToolStripMenuItem mnuItemLoadRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuStockCountTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuInventoryStatusReport;
        private System.Windows.Forms.ToolStripMenuItem MnuTaxOnExp;
        private System.Windows.Forms.ToolStripMenuItem MnuTOECashPayment;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEDebitNote;
        private System.Windows.Forms.ToolStripMenuItem MnuTOECreditNote;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEBankPayment;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEExpenses;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEIncome;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEPayments;
        private System.Windows.Forms.ToolStripMenuItem mnuFAMReports;
        private System.Windows.Forms.ToolStripMenuItem mnuDepreciationReports;
        private System.Windows.Forms.ToolStripMenuItem MnuFAMMasters;
        private System.Windows.Forms.ToolStripMenuItem MnuAssetTypes;
        private System.Windows.Forms.ToolStripMenuItem MnuAssetDepartment;
        private System.Windows.Forms.ToolStripMenuItem mnuFixedAssetRegister;
        private System.Windows.Forms.ToolStripMenuItem MnuFAMTransaction;
        private System.Windows.Forms.ToolStripMenuItem mnuDepreciationProcessing;
        private System.Windows.Forms.ToolStripMenuItem MnIncomeExpenseStatement;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseVATtransactionSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateLanguageDictionary;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomesTaxEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuListedProductPrices;
        /// <summary>
        /// The approval tabs, each a TabPage holding its own DataGridView, are hosted in this
        /// ZenbeVia TabControl.
        /// </summary>
        private ZenbeVia.Windows.Forms.TabControl tabNotificationForApproval;
        /// <summary>
        /// tabPendingBTO and the other TabPage fields are standard System.Windows.Forms.TabPage
        /// objects. A grid shows on a page only if it is in that page's Controls, and the on-screen
        /// tab order follows the TabPages collection, not declaration order.
        /// </summary>
        private System.Windows.Forms.TabPage tabPendingBTO;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingBTO;
        private System.Windows.Forms.TabPage tabPendingSO;
        private System.Windows.Forms.TabPage tabPendingST;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingSO;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingST;
        /// <summary>
        /// Mnu_kitchens and Mnu_tables are plain menu items. An item can sit in only one
        /// ToolStripItemCollection at a time, so adding it to a second parent's DropDownItems moves
        /// it out of the first.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurant;
        private System.Windows.Forms.ToolStripMenuItem Mnu_kitchens;
        private System.Windows.Forms.ToolStripMenuItem Mnu_tables;
        private System.Windows.Forms.ToolStripMenuItem MnuproductDescription;
        private System.Windows.Forms.ToolStripMenuItem mnuChartOfAccounts;
        private System.Windows.Forms.TabPage tabRejectedST;
        private ZenbeVia.Windows.Forms.DataGridView dgvRejectedSt;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuItemwiseGoodsRequestReport;
        /// <summary>
        /// Grid names and tab names here do not line up one to one. tabNonApprovedBTI sits next to
        /// dgvPendingBTI, and dgvRejectedSt differs in case from tabRejectedST, which matters
        /// because C# identifiers are case-sensitive.
        /// </summary>
        private System.Windows.Forms.TabPage tabNonApprovedBTI;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingBTI;
        private System.Windows.Forms.ToolStripMenuItem mnuHRMore;
        private System.Windows.Forms.ToolStripMenuItem mnuM_BenefitsAndDeducts;
        private System.Windows.Forms.ToolStripMenuItem mnuEmpDeducts;
        private System.Windows.Forms.ToolStripMenuItem employeeLoanMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuLoanProcess;
        private System.Windows.Forms.ToolStripMenuItem mnuLoanReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPDTRegistration;
        /// <summary>
        /// A ToolStripDropDownButton has no separate button part. Clicking it anywhere opens its
        /// DropDownItems, unlike the split button btnPurchase.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolstripHotelReport;
        private System.Windows.Forms.ToolStripMenuItem dailySammaryReportDSRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailySummaryReportDSR2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consolidateSummaryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSchemewiseSalesreport;
        private System.Windows.Forms.TabPage tabRejectedBTI;
        private ZenbeVia.Windows.Forms.DataGridView dgvRejectedBTI;
        /// <summary>
        /// A NotifyIcon places an icon in the taskbar notification area only while Visible is true
        /// and an Icon is set. If it is not hidden or disposed before the process ends, the icon
        /// can stay in the area until the mouse passes over it.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem mnuAddons;
        /// <summary>
        /// The only standard System.Windows.Forms.Label among these fields; every other label here
        /// is a ZenbeVia Label.
        /// </summary>
        private System.Windows.Forms.Label lblHelpLineNumbers;
        private ZenbeVia.Windows.Forms.Timer tmrStatusChecking;
        private System.Windows.Forms.ToolStripMenuItem mnuRoutewiseSalesAndCollections;
        private System.Windows.Forms.ToolStripMenuItem mnuCounterChange;
        /// <summary>
        /// Another ZenbeVia Timer, carrying the default designer-style name rather than a
        /// descriptive one.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem mnuAccountReceivableProjectwise;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so DoWork must not
        /// touch controls. ProgressChanged and RunWorkerCompleted go through the synchronization
        /// context captured by RunWorkerAsync, so they come back on the UI thread when started from
        /// there. Calling RunWorkerAsync while IsBusy is true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem mnuSyncCentralizedCards;
        private System.Windows.Forms.ToolStripMenuItem mnuSubscriptionInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePassword;
        private System.Windows.Forms.ToolStripMenuItem dashBoardDesignerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem companyProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBranches;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuDashBoardviewer;
        /// <summary>
        /// The last menu item field. Like every ToolStripMenuItem here, it is null until assigned,
        /// and reading its properties before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuCheckForUpdate;
    }
}

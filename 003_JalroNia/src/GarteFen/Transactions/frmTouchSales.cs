/*
 * Declares the state and the controls of a touch-screen sales form, and turns on form-level double
 * buffering for it. Field initializers run when the form is constructed, so six Form instances,
 * seven empty DataTables and a DataSet exist before any event handler runs. Every string field
 * except VOUCHERTYPE starts as an empty or preset string rather than null. Most bool flags start
 * false, and the public ones can be set by other classes before the form is shown. The
 * CreateParams override is read by Windows Forms when the window handle is created, so the
 * double-buffering flag only matters at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ValvoLio;
using System.Net.NetworkInformation;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Global Declaration
        /// <summary>
        /// These five helper forms are built in field initializers, so each frmTouchSales builds
        /// its own set as soon as it is constructed, before any of them is shown. They are typed as
        /// the ZenbeVia base Form, so members that belong only to the POfflineMnu classes need a
        /// cast to reach them.
        /// </summary>
        ZenbeVia.Windows.Forms.Form frmSplit = new POfflineMnu.frmSplit();
        ZenbeVia.Windows.Forms.Form frmMerge = new POfflineMnu.frmMerge();
        ZenbeVia.Windows.Forms.Form frmTable = new POfflineMnu.frmTable();
        ZenbeVia.Windows.Forms.Form frmKeyBoard = new POfflineMnu.frmKeyBoard();
        ZenbeVia.Windows.Forms.Form frmPendingOrder = new POfflineMnu.frmPendingOrders();
        /// <summary>
        /// Public, so code outside this class can read or set the selected product text. It starts
        /// as an empty string, so a caller reading it before anything is assigned gets "" and not
        /// null.
        /// </summary>
        public string SelectedProductDescription = "";
        /// <summary>
        /// Fields declared without an access modifier, like this one, are private to the class by
        /// C# default. The customer type starts as "RETAIL" until something assigns another value.
        /// </summary>
        string CUSTOMER_TYPE = "RETAIL";
        string Party_TaxRegNumber = "";
        string Msg = "";
        /// <summary>
        /// A plain base Form created at construction, separate from the five POfflineMnu forms
        /// above.
        /// </summary>
        ZenbeVia.Windows.Forms.Form frmForm = new ZenbeVia.Windows.Forms.Form();
        /// <summary>
        /// Public and false by default, so the form starts without modify rights unless the creator
        /// sets this to true before using it.
        /// </summary>
        public bool IsAuthorisedtoModify = false;
        bool OnlyDirectBilling = false;
        /// <summary>
        /// Created with no tables in it, so any table lookup on it before it is filled finds
        /// nothing.
        /// </summary>
        System.Data.DataSet dsPartyMaster = new DataSet();
        int PanelProductHeight;
        /// <summary>
        /// Eight single-letter seat labels, kept in letter order. Index 0 gives "A" and index 7
        /// gives "H", and any index of 8 or more is outside the array. Its length matches the eight
        /// seat buttons btnSeatA to btnSeatH declared among the controls.
        /// </summary>
        string[] SEATS = { "A", "B", "C", "D", "E", "F", "G", "H" };
        bool isEdit;
        /// <summary>
        /// The only string field here without an initializer, so it stays null until assigned.
        /// Calling an instance method on it before then throws NullReferenceException, unlike the
        /// fields around it that start as "".
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX = "";
        string FORMTYPE = "";
        /// <summary>
        /// These ids are longs and default to 0 until assigned, so 0 is the value seen before any
        /// transaction has been loaded or saved.
        /// </summary>
        long AccTransMasterID;
        long InvTransMasterID;
        bool isPostedTransaction;
        long PartyAccTransDetailID;
        long PartyCashRcvdTransDetailID;
        bool IsTransButtonclicked;//to know whether OreOrdrButton or Billing Button was clicked.
        /// <summary>
        /// The previous delivery man and salesman ids default to 0 until they are set.
        /// </summary>
        int PrevDeliveryManID;
        int PrevSalesManID;
        /// <summary>
        /// The four address lines are public so code outside this class can read them, and each
        /// starts as "".
        /// </summary>
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Address4 = "";//to refer at the time of Item Wise Discount Dialog Opens
       
        /// <summary>
        /// Split state: a master id, a table id and a table number string. The number starts as ""
        /// while the two ids start at 0.
        /// </summary>
        long SplitingInvTransMasterID;
        int SplitingTableID;
        string SplitingTableNumber = "";
        /// <summary>
        /// Merge state keeps a table number string next to an int id, mirroring the split fields
        /// above. Both start empty or 0.
        /// </summary>
        string MergeTableNumber = "";
        int MergeTableID;
        /// <summary>
        /// The selected group id and the active grid row are ints that default to 0. Row index 0 is
        /// also the first real row of a grid, so 0 alone does not show whether a row was chosen.
        /// </summary>
        int selectedProductGroupID;
        int activeItemGridRow;
        /// <summary>
        /// Pending-order selection: a table id plus a token and a table number kept as strings. The
        /// strings start as "" and the id as 0.
        /// </summary>
        int pendingOrderTableID;
        string pendingOrderToken = "";
        string pendingOrderTableNumber = "";
        /// <summary>
        /// The explicit false is the same value a bool field gets by default.
        /// </summary>
        bool isTableLoaded = false;
        string TableNo = "";
        string SeatNo = "";
        string ImageLocationPath = "";
      
        /// <summary>
        /// Seven DataTables created with no columns and no rows. Each form instance owns its own
        /// tables, so nothing in them is shared between two open copies of this form.
        /// </summary>
        DataTable dtProducts = new DataTable();
        DataTable dtProductsAll = new DataTable();
        DataTable dtProductPrices = new DataTable();
        DataTable dtSittingTable = new DataTable();
        DataTable dtMargeTableMasterIDs = new DataTable();
        DataTable dtMasterIDsToInactive = new DataTable();
        DataTable dtProductDescriptions = new DataTable();
        /// <summary>
        /// Defaults to false.
        /// </summary>
        bool IsBoth;
        /// <summary>
        /// Starts true, unlike the other status flags in this block, which start false.
        /// </summary>
        bool IsLoggedIn = true;//To Know Whether login or Not
        bool IsTableSelected;//to know whether the table was Clicked or Not
        bool IsSeatSelected;//to know whether the Seat was clicked or not
        bool IsFirstLoad;//For Cash Customer in the CUS Field
        bool IsbtnBillingActive;//checks whether the Biliing Button is clicked or not
        /// <summary>
        /// Explicitly false, the same as the default.
        /// </summary>
        bool IsContinue=false;
        bool PrintAfterSave;
        bool IsKOTPrintingPC;//To know whether the PC is kitchen
        bool blnHideBillingOption;
        bool IsBillingPC;//To know whether PC is Billing PC
        /// <summary>
        /// Starts at 50 until something assigns another height.
        /// </summary>
        int ProductButtonHeight = 50;
        /// <summary>
        /// The service type starts as "TABLE".
        /// </summary>
        string Default_Serv_Type = "TABLE";
        /// <summary>
        /// Public and false by default, so a creator can mark the form before showing it.
        /// </summary>
        public bool CreatedForPending=false;
        bool DisableCardPayment = false;
        
        /// <summary>
        /// Static, so one counter is shared by every frmTouchSales instance in the process and
        /// keeps its value after any single form closes. It starts at 0 for the process.
        /// </summary>
        static int OpenedWindowCount;//to refer when closing Billing window by clicking x icon in Right top window   

        /// <summary>
        /// The coupon and privilege card ids are ints that start at 0. The tip and delivery amounts
        /// are doubles that start at 0.0.
        /// </summary>
        int CouponID;
        int PrivlageCardID;
        double cash_tip;
        double card_tip;
        double Delivery_Charge_Amt;

       
        /// <summary>
        /// Defaults to false.
        /// </summary>
        bool DisablePaymentPopupForCreditParties = false;
        /// <summary>
        /// Public multi-unit values (id, rate and name) that other classes can set or read. They
        /// start at 0, 0.0 and "".
        /// </summary>
        public int MULTI_UNIT_ID;
        public double MULTI_UNIT_RATE;
        public string MULTI_UNIT_NAME = "";
       
        /// <summary>
        /// Public switches that all start false, with ProductViewStyle as the one string among
        /// them. Each is off unless set from outside or later in the form.
        /// </summary>
        public bool blnShowWaiterAfterSave = false;
        public bool blnDisableAutoIncrementQty = false;
        public bool blnShowRateBeforeTax = false;
        public bool blnSettleBillwithLastSelectedEmployee = false;
        public bool blnEnablePaylaterOption = false;
        public bool blnEnableCouterShift = false;
        public bool ShowRePrintConfirmation = false;
        public string ProductViewStyle = "Normal";//Normal,List,ListTitle
        public bool PrintKOTFromBilling = false;
        public bool PrintKOTFromOrder = false;

        public bool PrintKitchenWiseFromOrder = false;
        public bool PrintKitchenWiseFromBilling = false;

        public bool EnableCodesearchFiltering = false;
        public bool ComboModelProductSearch = false;
        public bool DoNotPopuPaymentWindowInBilling=false;
        #endregion

        #region Form Level Double BufferingCode

        /// <summary>
        /// Stays -1 until the CreateParams getter runs with buffering enabled. After that it holds
        /// the ExStyle value from before the extra bit was added.
        /// </summary>
        int originalExStyle = -1;
        /// <summary>
        /// Read only inside the CreateParams getter. Changing it after the window handle exists has
        /// no effect until Windows Forms recreates the handle.
        /// </summary>
        bool enableFormLevelDoubleBuffering = true;

        /// <summary>
        /// Windows Forms reads this property when it creates the native window, so the style chosen
        /// here applies to the window it creates.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base class parameters so every style the base form sets is kept,
                // and this override only adds to them.
                var createParams = base.CreateParams;
                // When the flag is false, the base parameters are returned unchanged and
                // originalExStyle keeps its -1.
                if (enableFormLevelDoubleBuffering)
                {
                    // Saves the extended style before it is modified. For a base ExStyle of
                    // 0x00000100, this stores 0x00000100.
                    originalExStyle = createParams.ExStyle;
                    // A bitwise OR with the Win32 WS_EX_COMPOSITED bit, which paints the window
                    // and its child controls with double buffering. For a base of 0x00000100 the
                    // result is 0x02000100, and any bits already set are kept.
                    createParams.ExStyle |= 0x02000000;
                }
                return createParams;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// These flags and ids are plain fields despite the region name. Each bool starts false and
        /// each number starts at 0.
        /// </summary>
        bool HoldSummaryUntilNextBill = false;
        /// <summary>
        /// LastSelectedGroupID is a long, while selectedProductGroupID above is an int. A value
        /// outside the int range cannot be copied between them without a cast.
        /// </summary>
        long LastSelectedGroupID;
        bool PageLoaded = false;
        bool IsReturnFromPaymentPanel;
        bool IsInvoiceVoucher = false;
        bool GroupResized = false;
        bool IsAssignValuesToPaymentWIndows = false;

        /// <summary>
        /// Public strings that start as "", so outside code can set them before the form uses them.
        /// </summary>
        public string _LoadSettlement = "";
        public string _AddItems_TakeAway_Delivery = "";
        public string _AddItems_Clicked = "";
        /// <summary>
        /// The waiter id starts at 0, and the three flags after it (apart from IsCodeExists) start
        /// false by default.
        /// </summary>
        int LastSelectedWaiterID;
        bool WrongWeight;
        bool IsCodeExists = false;
        bool ItemAddedUpdate = false;
        bool IsRateZero = false;
        /// <summary>
        /// Public voucher and token strings, each "" at construction, so callers can read or set
        /// them.
        /// </summary>
        public string SI_VoucherNuber = "";
        public string TSI_TokenNumber = "";
        public string TSI_Inout = "";
        public string SI_VoucherType = "";
        public string PREV_VoucherType = "";
        /// <summary>
        /// Defaults to false.
        /// </summary>
        bool IsSettlementTransaction;
        #endregion

        #region Controls
        /// <summary>
        /// In the Windows Forms designer pattern, this container collects the non-visual
        /// components, such as timer1, so that they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Button btnBilling;
        private ZenbeVia.Windows.Forms.Button btnOrder;
        private ZenbeVia.Windows.Forms.Panel pnlTransType;
        private ZenbeVia.Windows.Forms.Panel pnlGrid;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The main item grid. Its columns are the SI to Name_ArabicName column fields declared
        /// near the end of this list.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Panel pnlTotal;
        private ZenbeVia.Windows.Forms.Label label14;
        /// <summary>
        /// The totals area of text boxes and labels: cash received, grand total, bill discount and
        /// an additional amount.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TouchTextBox txtGrandtotal;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAdAmt1TbBill;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Panel pnlItem;
        private ZenbeVia.Windows.Forms.Panel pnlKeyboard;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label8;
        /// <summary>
        /// On-screen keypad: the digits 0 to 9 plus point, add, enter, delete, cancel and
        /// backspace, all as ZenbeVia buttons.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnBackSpaceTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumCancelTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumDeleteTbBill;
        private ZenbeVia.Windows.Forms.Button btnAddTbBill;
        private ZenbeVia.Windows.Forms.Button btnPointTbBill;
        private ZenbeVia.Windows.Forms.Button btnNum0TbBill;
        private ZenbeVia.Windows.Forms.Button btnEnterTbBill;
        private ZenbeVia.Windows.Forms.Button btnNum6TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum4TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum5TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum9TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum7TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum8TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum3TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum1TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum2TbBill;
        private ZenbeVia.Windows.Forms.Panel panel1;
        /// <summary>
        /// The price category combo and its label.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Label lblPlaces;
        private ZenbeVia.Windows.Forms.Label lblWaiter;
        private ZenbeVia.Windows.Forms.Label lblNoGst;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkBillNumber;
        private ZenbeVia.Windows.Forms.Label lblOrderNo1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.Button btnLoadOrderByTableNo;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTaxValue;
        private ZenbeVia.Windows.Forms.Label lblTotalVat;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTaxPercentage;
        private ZenbeVia.Windows.Forms.Panel pnlGroup;
        private ZenbeVia.Windows.Forms.Button btnAllGroupsTbBill;
        private ZenbeVia.Windows.Forms.Button btnAllProductTbBill;
        private ZenbeVia.Windows.Forms.Panel pnlDescriptionGrid;
        private ZenbeVia.Windows.Forms.Button btnSelectDescription;
        private ZenbeVia.Windows.Forms.DataGridView dgvDescription;
        private ZenbeVia.Windows.Forms.GroupBox gpbTables;
        private ZenbeVia.Windows.Forms.Label lblSelectedSeat;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoSeatSelect;
        private ZenbeVia.Windows.Forms.Button btnSetTableAndSeat;
        private ZenbeVia.Windows.Forms.GroupBox grpBxSeats;
        /// <summary>
        /// Eight seat buttons, declared here from H down to A, one for each entry of SEATS.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnSeatH;
        private ZenbeVia.Windows.Forms.Button btnSeatG;
        private ZenbeVia.Windows.Forms.Button btnSeatF;
        private ZenbeVia.Windows.Forms.Button btnSeatE;
        private ZenbeVia.Windows.Forms.Button btnSeatD;
        private ZenbeVia.Windows.Forms.Button btnSeatC;
        private ZenbeVia.Windows.Forms.Button btnSeatB;
        private ZenbeVia.Windows.Forms.Button btnSeatA;
        private ZenbeVia.Windows.Forms.Panel pnlTables;
        private ZenbeVia.Windows.Forms.Button btnSittingTable;
        private ZenbeVia.Windows.Forms.Label lblTokenToset;
        private ZenbeVia.Windows.Forms.Panel pnlMerge;
        /// <summary>
        /// The grid of tables to merge. Its two columns, MTableNo and MeTableID, hold a table
        /// number and a table id.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvTablesToMerge;
        private ZenbeVia.Windows.Forms.Button btnKeyBoard;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTableNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeTableID;
        private ZenbeVia.Windows.Forms.Button btnDeliveryPending;
        private ZenbeVia.Windows.Forms.Button btnShowItemToMerge;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom1;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemToMerge;
        /// <summary>
        /// Columns of the merge item grid: serial, name, rate, quantity and amount, followed by the
        /// product, batch, unit and table ids.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MSiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTableID;
        private ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom2;
        private ZenbeVia.Windows.Forms.Button btnSaveMerge;
        private ZenbeVia.Windows.Forms.Button btnMergeClose;
        private ZenbeVia.Windows.Forms.Button btnfrmTableClose;
        private ZenbeVia.Windows.Forms.Button btnPendingOrder;
        private ZenbeVia.Windows.Forms.Button btnAddLess;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Panel pnlSubAction;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.Button btnDelete;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnNextMergeSeat1;
        private ZenbeVia.Windows.Forms.Button btnNextMergeSeat2;
        private ZenbeVia.Windows.Forms.Panel pnlPendingOrder;
        /// <summary>
        /// The three pending-order grids for items, tokens and tables, shown inside
        /// pnlPendingOrder.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderItems;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTokens;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingTbId;
        private ZenbeVia.Windows.Forms.Button btnPendingOrdClose;
        private ZenbeVia.Windows.Forms.Button btnLoadPendingOrdrItems;
        private ZenbeVia.Windows.Forms.Label lblSeat;
        private ZenbeVia.Windows.Forms.Button btnPndngOrdrNextSeat;
        private ZenbeVia.Windows.Forms.ComboBox cbPendingOrdrTableSeats;
        /// <summary>
        /// The pending item columns follow the same layout as the merge item columns, but carry
        /// table id before unit id.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn PItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenTableId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenTableNo;
        private ZenbeVia.Windows.Forms.UpDownButton upDownBtn;
        private ZenbeVia.Windows.Forms.CheckBox chkTableWise;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.Button btnDown;
        private ZenbeVia.Windows.Forms.Label label43;
        /// <summary>
        /// The bank account picker is a ZenleTo ledger combo, not a ZenbeVia control.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.Panel pnlFirst;
        private ZenbeVia.Windows.Forms.Button btnBackToMain;
        private System.Windows.Forms.PictureBox pbLogo;
        private ZenbeVia.Windows.Forms.Button btnContinue;
        private ZenbeVia.Windows.Forms.CheckBox chkShowTables;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNoOfGuests;
        private ZenbeVia.Windows.Forms.TouchTextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBillNum;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTokenNostoSet;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQtyTbBill;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCodeTbBill;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.TouchTextBox txtGridItemData;
        private ZenbeVia.Windows.Forms.Panel pnlNumbers;
        /// <summary>
        /// TouchButton is not namespace-qualified, so it is resolved through the file's using
        /// directives.
        /// </summary>
        private TouchButton tbtnNosDot;
        private TouchButton tbtnDigit7;
        private TouchButton tbtnNos9;
        private TouchButton tbtnNos7;
        private TouchButton tbtnDigit9;
        private TouchButton tbtndigit8;
        private TouchButton tbtnNos4;
        private TouchButton tbtnNos3;
        private TouchButton tbtnNos2;
        private TouchButton tbtnNos8;
        private TouchButton tbtnNos1;
        private TouchButton tbtnBack;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDailyVNo;
        private ZenbeVia.Windows.Forms.Label lblDVrNo;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.Button btnGroupShow;
        /// <summary>
        /// Payment panel: cash, card and discount inputs, net and balance labels, currency shortcut
        /// buttons, and the apply, hide and next-customer buttons.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlPayment;
        private ZenbeVia.Windows.Forms.Button btnPaymentDiscPerc;
        private ZenbeVia.Windows.Forms.Button btnPaymentCard;
        private ZenbeVia.Windows.Forms.Button btnPaymentCash;
        private ZenbeVia.Windows.Forms.Label lblPaymentBalance;
        private ZenbeVia.Windows.Forms.Label lblPaymentNet;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentCardAmt;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentCashRcvd;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnApplyPayments;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentDisc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentDiscPerc;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblPaymentNetAmt;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Button btnCurrency50;
        private ZenbeVia.Windows.Forms.Button btnCurrency100;
        private ZenbeVia.Windows.Forms.Button btnHidePaymentPanel;
        private ZenbeVia.Windows.Forms.Button btnEnter;
        private ZenbeVia.Windows.Forms.Button btnNextCustomer;
        /// <summary>
        /// Eat-in, eat-out, parcel and delivery each appear twice, once as radio buttons and once
        /// as the TouchButton set btnEatType.
        /// </summary>
        private ZenbeVia.Windows.Forms.RadioButton rdEatOutPanel;
        private ZenbeVia.Windows.Forms.RadioButton rdEatINPanel;
        private ZenbeVia.Windows.Forms.Panel pnlQty;
        private ZenbeVia.Windows.Forms.Button btnQtyChangeCancel;
        private ZenbeVia.Windows.Forms.Button btnChangeQty;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label5;
        private TouchButton btnEatTypeDelivery;
        private TouchButton btnEatTypeParcel;
        private TouchButton btnEatTypeIN;
        private TouchButton btnEatTypeOUT;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.RadioButton rdEatParcel;
        private ZenbeVia.Windows.Forms.RadioButton rdEatDelivery;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Button btnOccupaid;
        private ZenbeVia.Windows.Forms.Button btnVacant;
        private TouchButton btnOrderPending;
        private ZenbeVia.Windows.Forms.PictureBox picLogo;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSupervisorPassword;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrice;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnChangePrice;
        private ZenbeVia.Windows.Forms.CheckBox chkPayLater;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchProducts;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.Button btnClearSearch;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Button btnSettlement;
        private ZenbeVia.Windows.Forms.Label lblNamesearch;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPCode;
        private ZenbeVia.Windows.Forms.Label lblQty;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQtyCode;
        /// <summary>
        /// These controls are public fields, so other classes holding this form can read or change
        /// the customer, mobile and address inputs directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.TouchTextBox txtAddress;
        public ZenbeVia.Windows.Forms.TouchTextBox txtMobileNo;
        public ZenbeVia.Windows.Forms.TouchTextBox txtNameTbBill;
        public ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Button btnLoadOrderOfSameTable;
        private ZenbeVia.Windows.Forms.Button btnMerge;
        private ZenbeVia.Windows.Forms.Button btnSplit;
        private ZenbeVia.Windows.Forms.Button btnTableShift;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox chkMore;
        private ZenbeVia.Windows.Forms.Button btnTokenNumber;
        private ZenbeVia.Windows.Forms.TouchTextBox touchTextBox1;
        private ZenbeVia.Windows.Forms.Button btnClearDescription;
        private ZenbeVia.Windows.Forms.Button btnDescriptionScrollUp;
        private ZenbeVia.Windows.Forms.Button btnDescriptionScrollDown;
        private ZenbeVia.Windows.Forms.Label lblRate;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRateCode;
        private ZenbeVia.Windows.Forms.TouchTextBox txtOpenProduct;
        private ZenbeVia.Windows.Forms.Label lblOpenProduct;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private ZenbeVia.Windows.Forms.Panel pnlSplit;
        private ZenbeVia.Windows.Forms.Button btnNextToSeat;
        private ZenbeVia.Windows.Forms.Button btnNextFromSeat;
        private ZenbeVia.Windows.Forms.RadioButton rbtnInvoiceToSeat;
        private ZenbeVia.Windows.Forms.RadioButton rbtnInvoiceFromSeat;
        private ZenbeVia.Windows.Forms.Button btnSplitClose;
        private ZenbeVia.Windows.Forms.Button btnShowItemToSplit;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatTo;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatFrom;
        private ZenbeVia.Windows.Forms.Button btnSaveSplitTables;
        /// <summary>
        /// Split panel grids: dgvSplitingTables lists tables by number and id, and dgvItemToSplit
        /// lists the items.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvSplitingTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tables;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableID;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemToSplit;
        /// <summary>
        /// SSI is the only column in the split item grid typed as a ZenbeVia numeric text box
        /// column; the other columns are standard text box columns.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn STableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltUnitID;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNewDesc;
        private ZenbeVia.Windows.Forms.Button btnOtherMenu;
        private ZenbeVia.Windows.Forms.Button btnDeliveryList;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchDescription;
        private ZenbeVia.Windows.Forms.TouchTextBox txtFCAmount;
        private ZenbeVia.Windows.Forms.Panel pnlFC;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.TouchTextBox txtExchangeRate;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Button btnDeleteRow;
        /// <summary>
        /// Remarks, token number, eat type, seat and table number are public for the same reason as
        /// the customer fields above.
        /// </summary>
        public ZenbeVia.Windows.Forms.TouchTextBox txtRemarks;
        public ZenbeVia.Windows.Forms.TouchTextBox txtTokenNo;
        public ZenbeVia.Windows.Forms.ComboBox cbEatType;
        private ZenbeVia.Windows.Forms.Button btnPrintedBills;
        public ZenbeVia.Windows.Forms.TouchTextBox txtSeatNo;
        public ZenbeVia.Windows.Forms.TouchTextBox txtTableNoTbBill;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAmtBalanceTbBill;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Panel pnlLogo;
        public ZenbeVia.Windows.Forms.Button btnPartySearch;
        /// <summary>
        /// A ZenbeVia timer. Being a component, it belongs with the form's components container.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnLoginLogout;
        public ZenbeVia.Windows.Forms.TouchTextBox txtShortCode;
        public ZenbeVia.Windows.Forms.ComboBox cbwaiter;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.Panel pnlProductComboModel;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDescription2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRate2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQty2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCode2;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnClearSearch2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductList;
        private ZenbeVia.Windows.Forms.Button btnTakeAwayList;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TouchTextBox txtGrossTotal;
        private ZenbeVia.Windows.Forms.TouchTextBox touchTextBox3;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDescription;
        private System.Windows.Forms.CheckBox chkInsearch;
        private ZenbeVia.Windows.Forms.Button btnCouponAdd;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentCouponAmount;
        private ZenbeVia.Windows.Forms.Button btnPrevilageCard;
        private ZenbeVia.Windows.Forms.Button btnPrivilage_CouponsSummary;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponAmount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRedeeemAmt;
        /// <summary>
        /// The privilege card panel holds the card number, holder name, old, added, redeemed and
        /// net points, and the update and cancel buttons.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlPrevilageCard;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNetPrevPoints;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRedeemPoints;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAddPrevPoints;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.TouchTextBox txtOldPrevPoints;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrevCardHolderName;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrevCardNumber;
        private ZenbeVia.Windows.Forms.Button btnShowPrevCardDetails;
        private ZenbeVia.Windows.Forms.Button btnPrevilageCancel;
        private ZenbeVia.Windows.Forms.Button btnPrevilageUpdate;
        /// <summary>
        /// A standard TabControl with two pages, one for the privilege card and one for coupons.
        /// </summary>
        private System.Windows.Forms.TabControl tabPrevilage_Coupon;
        private System.Windows.Forms.TabPage tabPrevilageCard;
        private System.Windows.Forms.TabPage tabCoupons;
        private ZenbeVia.Windows.Forms.Button btnCouponAmountCancel;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponNumber;
        private ZenbeVia.Windows.Forms.Button btnCouponAmontUpdate;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Button btnShowCouponDetails;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponHolderName;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponBalance;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label47;
        public ZenbeVia.Windows.Forms.TouchTextBox txtCreditCardNumber;
        private ZenbeVia.Windows.Forms.Label lblRedeemAmt;
        /// <summary>
        /// The pay type selector comes from ZenleTo, like the ledger and currency combos.
        /// </summary>
        private ZenleTo.FoodPayType cbPayType;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Button btnTip;
        private ZenbeVia.Windows.Forms.CheckBox chkLargeView;
        /// <summary>
        /// Columns of dgvItems. After the visible serial, item, description, quantity, rate, amount
        /// and remove-link columns come the product, batch, unit, code, group, tax, gross and name
        /// fields.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name_ArabicName;
        private ZenbeVia.Windows.Forms.CheckBox chkGuest;
        private ZenbeVia.Windows.Forms.CheckBox chkChangeImage;
        public ZenbeVia.Windows.Forms.TouchTextBox txtLargeViewSearch;
        /// <summary>
        /// A second description grid with its own search box and checkbox column, parallel to
        /// dgvDescription and txtSearchDescription.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvDescription2;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchDescription2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description2;
        private ZenbeVia.Windows.Forms.Button btnPriceIncrement;
        private ZenbeVia.Windows.Forms.Button btnPricedecrement;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label label52;
        /// <summary>
        /// The only plain ZenbeVia TextBox in this list; the other text inputs use TouchTextBox.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        #endregion

    }
}

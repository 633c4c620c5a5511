/*
 * Declares the fields of frmPOS, a form deriving from ZenbeVia.Windows.Forms.Form. Instance fields
 * hold the state of one window, while static fields are shared by every frmPOS instance in the
 * process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;


namespace PelneTo
{
    using DataGridView = System.Windows.Forms.DataGridView;
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        #region Private Variables
        /// <summary>
        /// VOUCHERTYPE starts as an empty string, but CUSTOMER_TYPE has no initialiser and starts
        /// as null.
        /// </summary>
        private string VOUCHERTYPE = "", CUSTOMER_TYPE;
        /// <summary>
        /// These are static, so a value set through one form is seen by every other frmPOS
        /// instance.
        /// </summary>
        private static string VOUCHERPREFIX, FORMTYPE;
        private bool AllowStockUpdate, IsAccUpdate;
        private int pnlvisiblecnt;

        private int CreditSaleAuthorizedUserID;

        private bool isEdit, IsRowEdit;
        private long AccTransMasterID, InvTransMasterID;
        private bool isPostedTransaction;

        private long _ProductBatchID;
        private DateTime PrevTransDate;
        #endregion


        private double SchemeDiscount;
        #region Scheme applying variables
        /// <summary>
        /// Both fields are typed as the form itself, so one instance can hold references to others.
        /// They start null.
        /// </summary>
        public frmPOS obParent;
        public frmPOS obChild;
        #endregion
        private System.Data.DataTable dtProductMaster;
        /// <summary>
        /// dsPartyMaster is created with each form and is never null at start. DsBillWiseTrans and
        /// dtTemp start null.
        /// </summary>
        private DataSet dsPartyMaster = new DataSet();
        private bool isInvokingTrans;
        private bool IsSaveClicked;
        private long PartyAccTransDetailID;
        private long PartyCashRcvdTransDetailID;
        private long OldLedgerID;
        public int PrivilageCardID;
        private DataSet DsBillWiseTrans;
        private bool Constructor = false;

        public DataTable dtTemp;

        public bool CloseAfterSave = false;

        private bool IsLoading = false;
        private bool IsBoth = false;
        private int RowNumber;
        private int LastSelectedRowNumber;
        private bool DiscountAthenticated = false;
        private double DiscountAthenticatedAmount = 0;
        private bool HasUnSavedTransactions = false;
        /// <summary>
        /// This counter is static and public, so it is one count for the whole process, readable
        /// from outside the class.
        /// </summary>
        public static int UnsavedTransactionCount = 0;
        private int DiscAuthenticationEmpID;
        private DataTable dtNBCitems;
        private long InvMasterIDForReprint = 0;

        public bool IsSalesOrder = false;
        public bool IsPrivilageCardDisc = false;

        public long SalesOrderVchNo;
        public long SOTransMasterID;
        private string Msg;
        public double RedeemPoint = 0;
        public bool IsAllinOnePosted = false;
        public string PrevilageCardNumber;
        public static int OpenedFormCount = 0;

        private bool isCellclick;

        private bool IsCreditSale = false;
        public double LoyaltyCardPerc = 0;
        /// <summary>
        /// These static references start null and outlive any single window. A form stored here
        /// stays reachable until the field is cleared.
        /// </summary>
        private static frmPOS pos1;
        private static frmPOS pos2;
        private static frmPOS pos3;
        private static frmPOS pos4;
        /// <summary>
        /// A single DataSet is created when the type initialises and is shared by all instances.
        /// </summary>
        private static DataSet dsProducts = new DataSet();

        private long FreeItemBatchID;
        private long MinQty;
        private System.Data.DataTable dtFreeQty;

        /// <summary>
        /// Each form gets its own empty table with no columns.
        /// </summary>
        private DataTable dtCouponDetails = new DataTable();

        private string SelectedProductBatchID = "";
        private bool ISPOSTransaction;
        private int originalExStyle;
        private bool enableFormLevelDoubleBuffering;
        private bool WrongWeight;
        public bool IsAuthorised;
        /// <summary>
        /// This grid is public and is not created here, so it is null until assigned.
        /// </summary>
        public DataGridView dgvMultiSO;
        public bool HasMultiSOSelected;
        private long CrediNoteTransID;
        private bool blnAskAuthorizationforHold;

        #region Private Variables
        private double RedeemDiscountAmt = 0;
        #endregion
    }
}

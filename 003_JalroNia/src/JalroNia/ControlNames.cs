/*
 * Holds only string constants, in two classes. Of the 55 codes in ControlNames, 25 are UID-style
 * codes and each of the other 30 is its own constant's name as text, while INVControlNames holds
 * two short kinds.
 */
namespace JalroNia
{
    /// <summary>
    /// User-right codes of the screens the shortcut box opens: the code the matching menu item is
    /// shown by, where there is one.
    /// </summary>
    public static class ControlNames
    {
        /// <summary>
        /// Values are compared as whole text, so TEMP_STOCK_TRANSFER and STOCK_TRANSFER below are
        /// separate codes even though one contains the other.
        /// </summary>
        public const string TEMP_STOCK_TRANSFER = "TEMP_STOCK_TRANSFER";
        public const string INVENTORY_STATA_REPORT = "UID0413";
        public const string TOE_PAYMENT = "UID0446";
        public const string WAREHOUSE_DELIVERY_REPORT = "WAREHOUSE_DELIVERY_REPORT";
        public const string PURCHASE_RECEIPTS = "UID0367";
        public const string PURCHASE_RECEIPTS_RETURN = "UID0431";
        public const string PURCHASE_ESTIMATE = "PURCHASE_ESTIMATE";
        public const string PURCHASE_ORDER = "PURCHASE_ORDER";
        public const string STOCK_TRANSFER = "STOCK_TRANSFER";
        /// <summary>
        /// SALES_RETURN_RECEIPT is a UID code, while SERVICE_RETURN, SALES_ORDER and most of the
        /// sales entries around it are plain names.
        /// </summary>
        public const string SALES_RETURN_RECEIPT = "UID0447";
        public const string SERVICE_RETURN = "SERVICE_RETURN";
        public const string SALES_ORDER = "SALES_ORDER";
        public const string SALES_GOODS_REQUEST = "UID0457";
        public const string SALES_ESTIMATE = "SALES_ESTIMATE";
        public const string SALES_QUOTATION = "SALES_QUOTATION";
        public const string SALES_GOOD_CHARM = "UID0541";
        public const string GOODS_DELIVERY = "UID0410";
        public const string OPENING_STOCK = "UID0294";
        public const string DAMAGE_ENTRY = "UID0363";
        public const string EXCESS_ADD_STOCK = "UID0305";
        public const string SHORTAGE_OR_REMOVE_STOCK = "UID0306";
        public const string STOCK_ADJUSTMENTS = "UID0341";
        public const string PRODUCT_LIST = "UID0487";
        public const string STOCK_REPORT = "UID0320";
        public const string INVENTORY_PARK_VIEW = "INVENTORY_PARK_VIEW";
        public const string SALES_SUMMARY = "SALES_SUMMARY";
        public const string SALES_REGISTER = "SALES_REGISTER";
        public const string SALES_RETURN_SUMMARY = "SALES_RETURN_SUMMARY";
        public const string SALES_RETURN_REGISTER = "SALES_RETURN_REGISTER";
        public const string ORDER_SUMMARY = "ORDER_SUMMARY";
        public const string SALES_ESTIMATE_SUMMARY = "UID0370";
        public const string SALES_QUOTATION_SUMMARY = "UID0390";
        /// <summary>
        /// The text TAX_REPORT is also the value of AccountsConst.TAX_REPORT, so the two constants
        /// compare equal wherever either is used.
        /// </summary>
        public const string TAX_REPORT = "TAX_REPORT";
        public const string PURCHASE_SUMMARY = "PURCHASE_SUMMARY";
        public const string PURCHASE_REGISTER = "PURCHASE_REGISTER";
        public const string PURCHASE_REGISTER_RETURN = "PURCHASE_REGISTER_RETURN";
        public const string PURCHASE_BOOK = "PURCHASE_BOOK";
        public const string PURCHASE_ORDER_SUMMARY = "PURCHASE_ORDER_SUMMARY";
        public const string PURCHASE_ESTIMATE_SUMMARY = "PURCHASE_ESTIMATE_SUMMARY";
        /// <summary>
        /// This name is spelled PRIVILAGE, and PRIVILLAGE_CARD_SETTINGS below is spelled
        /// PRIVILLAGE, so a search by name must try both spellings.
        /// </summary>
        public const string PRIVILAGE_CARD_REPORT = "UID0403";
        public const string POST_DATED_CHQ_REPORT = "UID0454";
        public const string TRANSACTION_HISTORY = "UID0202";
        public const string PARTY_SUMMARY = "UID0218";
        /// <summary>
        /// The receivables aging entry is a plain name, while its payables partner on the next line
        /// is a UID code.
        /// </summary>
        public const string RECEIVABLES_AGING_RPT = "RECEIVABLES_AGING_RPT";
        public const string PAYABLES_AGING_RPT = "UID0430";
        public const string LEAVE_ENTRY = "UID0427";
        /// <summary>
        /// The two branch transfer screens use UID codes, while their pending lists just below use
        /// plain names.
        /// </summary>
        public const string BRANCH_TRANSFER_OUT = "UID0382";
        public const string BRANCH_TRANSFER_IN = "UID0383";
        public const string BTO_LIST_PENDING = "BTO_LIST_PENDING";
        public const string BTI_LIST_PENDING = "BTI_LIST_PENDING";
        public const string UOM_SETTINGS = "UOM_SETTINGS";
        /// <summary>
        /// PAGE_CASH_RECEIPT_COLIMATIC and PAGE_INV_SALES_RECEIPT are the only values here that
        /// start with PAGE_.
        /// </summary>
        public const string PAGE_CASH_RECEIPT_COLIMATIC = "PAGE_CASH_RECEIPT_COLIMATIC";
        public const string PRIVILLAGE_CARD_SETTINGS = "PRIVILLAGE_CARD_SETTINGS";
        public const string JOB_TRACKING = "JOB_TRACKING";
        public const string PAGE_INV_SALES_RECEIPT = "PAGE_INV_SALES_RECEIPT";
    }

    /// <summary>
    /// Voucher kinds of the pending branch transfer lists.
    /// </summary>
    public static class INVControlNames
    {
        /// <summary>
        /// BTO and BTI are only the first three letters of BTO_LIST_PENDING and BTI_LIST_PENDING,
        /// so an exact comparison never matches a list code with one of these kinds.
        /// </summary>
        public const string BTO_PENDING = "BTO";
        public const string BTI_PENDING = "BTI";
    }
}

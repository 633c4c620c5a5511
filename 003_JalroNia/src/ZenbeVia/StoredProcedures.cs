/*
 * Stored procedure names are kept as string constants and grouped by area: branch stock transfer
 * lists in SQLStoreProcedures, and bills of materials, inventory accounting lines and day close in
 * SP with its nested General class. Each value is the same text as its constant's name, so
 * renaming a constant leaves the called procedure unchanged, while editing a value changes which
 * procedure runs.
 */
namespace ZenbeVia
{
    /// <summary>
    /// Stored procedures of the branch stock transfer lists the main window shows.
    /// </summary>
    public static class SQLStoreProcedures
    {
        /// <summary>
        /// Unlike the list procedures below, this name keeps its underscores, and the string must
        /// match the database name character for character.
        /// </summary>
        public const string BTI_BTO_Pending_Count = "BTI_BTO_Pending_Count";
        public const string BranchStockTransferListByToBranchID = "BranchStockTransferListByToBranchID";
        public const string BranchStockTransferListInPendingNew = "BranchStockTransferListInPendingNew";
        public const string BranchStockTransferListSRO = "BranchStockTransferListSRO";
        public const string BranchStockTransferListSirPendingIssue = "BranchStockTransferListSirPendingIssue";
        public const string BranchStockTransferListToBranch = "BranchStockTransferListToBranch";
    }

    /// <summary>
    /// Stored procedures of the bills of materials and of the accounts lines of an inventory
    /// transaction (IxdeNex.Transaction), and of the day close.
    /// </summary>
    public static class SP
    {
        public const string InvBillOfMaterialsMasterINSERT = "InvBillOfMaterialsMasterINSERT";
        public const string InvBillOfMaterialsDetailsINSERT = "InvBillOfMaterialsDetailsINSERT";
        public const string InvBillOfMaterialsMasterSELECT = "InvBillOfMaterialsMasterSELECT";
        public const string InvBillOfMaterialsDetailsSELECT = "InvBillOfMaterialsDetailsSELECT";
        public const string InvBillOfMaterialsDetailsSELECTByProductID = "InvBillOfMaterialsDetailsSELECTByProductID";
        public const string InvBillOfMaterialsSELECTByProducts = "InvBillOfMaterialsSELECTByProducts";
        public const string InvBillOfMaterialsSELECTFinishedProductQuantity = "InvBillOfMaterialsSELECTFinishedProductQuantity";
        public const string InvBillOfMaterialsDELETE = "InvBillOfMaterialsDELETE";
        public const string InvTransAccountsSP = "InvTransAccountsSP";
        public const string InvTransAccountsSPBYInvtranmaster = "InvTransAccountsSPBYInvtranmaster";
        public const string InvAccountsTransactionsDELETE = "InvAccountsTransactionsDELETE";
        public const string InvAccountsTransactionsUpdateInvTransactionID = "InvAccountsTransactionsUpdateInvTransactionID";
        public const string InvAccTransactionsGetClosedDate = "InvAccTransactionsGetClosedDate";

        // The day close of the general screens.
        public static class General
        {
            /// <summary>
            /// This class is nested inside SP, so callers reach it as SP.General.DayCloseSummury.
            /// Inside SP, the bare name General means this class and not ZenbeVia.General.
            /// </summary>
            public const string DayCloseSummury = "DayCloseSummury";
            public const string SaveDayClose = "SaveDayClose";
        }
    }
}

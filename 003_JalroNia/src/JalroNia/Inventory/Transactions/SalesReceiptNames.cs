namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// The procedure that lists the day's sales bills for the touch-screen receipt, and its parameters.
    /// </summary>
    public static class cst_usp_InvSalesMaster_ListForTouchScreenToPrint
    {
        public const string CommandText = "usp_InvSalesMaster_ListForTouchScreenToPrint";
        public const string TransactionDate = "@TransactionDate";
        public const string BranchID = "@BranchID";
        public const string VoucherForm = "@VoucherForm";
        public const string VoucherPrefix = "@VoucherPrefix";
    }

    /// <summary>
    /// Columns of the sales bills that procedure returns.
    /// </summary>
    public static class SalesMaster
    {
        public static class Fields
        {
            public const string InvSalesMasterID = "InvSalesMasterID";
            public const string DBTransactionNo = "DBTransactionNo";
            public const string TransactionAmount = "TransactionAmount";
        }
    }

    public static class VoucherMaster
    {
        public static class Fields
        {
            public const string VoucherNo = "VoucherNo";
        }
    }

    public static class CmnVoucherMaster
    {
        public static class Fields
        {
            public const string CmnVoucherMasterID = "CmnVoucherMasterID";
        }
    }

    /// <summary>
    /// Texts the sales receipt records its user actions with: what was done ...
    /// </summary>
    public static class Who
    {
        public const string Opn = "Sales receipt";
        public const string Usr = "Sales receipt";
        public const string Nwd = "New sales receipt ";
    }

    /// <summary>
    /// ... and the action.
    /// </summary>
    public static class When
    {
        public const string Load = "Load";
        public const string Close = "Close";
        public const string Created = "Created";
        public const string SaveFail = "Save failed";
    }
}

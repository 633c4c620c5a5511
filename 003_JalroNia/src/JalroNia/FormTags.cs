namespace JalroNia
{
    /// <summary>
    /// Voucher types and tags of the branch transfer lists and transaction screens that the main
    /// window opens.
    /// </summary>
    public static class FormTags
    {
        public const string BranchStockTransfer = "BTO";
        public const string StockTransferIN = "BTI";
        public const string BranchStockOrder = "BSO";
        public const string VehicleDelivery = "VehicleDelivery";
        public const string PINV = "PINV";
        public const string PurchaseInvoiceTax = "PurchaseInvoiceTax";
        public const string Register = "Register";
    }

    /// <summary>
    /// Database ids (General.DBID_VALUE) of installations with their own behaviour.
    /// </summary>
    public static class DBIDValues
    {
        public const string SABERS1 = "SABERS1";
    }

    /// <summary>
    /// Names of the user actions recorded from the main window.
    /// </summary>
    public static class UserActivities
    {
        public const string BrowseRecordBTI = "BrowseRecordBTI";
    }
}

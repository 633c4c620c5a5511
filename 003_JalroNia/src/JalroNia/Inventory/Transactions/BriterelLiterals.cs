namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Names the sales tax invoice uses for rights, grid columns and voucher types.
    /// </summary>
    public static class BriterelLiterals
    {
        public const string AccTypeLedgers = "AccTypeLedgers";
        public const string FORM_SALES_INVOICE = "FORM_SALES_INVOICE";
        public const string InvDiscAmount = "InvDiscAmount";
        public const string InvDiscPercentage = "InvDiscPercentage";
        public const string InvProductID = "InvProductID";
        public const string InventoriesMaster = "InventoriesMaster";
        public const string LibertyType = "LibertyType";
        public const string Parties = "Parties";
        public const string a_VchSales = "a_VchSales";
    }
}

namespace JalroNia
{
    /// <summary>
    /// Voucher types the report dialogs are opened for, the voucher type codes of saved bills
    /// and the columns that come with them.
    /// </summary>
    public static class VchType
    {
        public const string PurchaseEstimate = "PurchaseEstimate";
        public const string PurchaseInvoice = "PurchaseInvoice";
        public const string PurchaseOrder = "PurchaseOrder";
        public const string PurchaseReturn = "PurchaseReturn";
        public const string SalesInvoice = "SalesInvoice";
        public const string SalesOrder = "SalesOrder";
        public const string SalesQuotation = "SalesQuotation";
        public const string SalesReturn = "SalesReturn";

        public static class Codes
        {
            public const string SAL = ZenbeVia.General.VOUCHER_SALES_INVOICE;
            public const string SAL_RETURN = ZenbeVia.General.VOUCHER_SALES_RETURN;
        }

        public static class Fields
        {
            public const string BranchID = "BranchID";
        }
    }
}

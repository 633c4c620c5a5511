namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Voucher types of the purchase return screens, the invoice style printed from this program, and grid columns.
    /// </summary>
    public static class MyConstants
    {
        public const string VT_SALES_INVOICE = ZenbeVia.General.VOUCHER_SALES_INVOICE;
        public const string VT_SALES_RETURN = ZenbeVia.General.VOUCHER_SALES_RETURN;
        public const string VT_PURCHASE_INVOICE = ZenbeVia.General.VOUCHER_PURCHASE_INVOICE;
        public const string VT_PURCHASE_RETURN = ZenbeVia.General.VOUCHER_PURCHASE_RETURN;
        public const string VT_STOCK_OUT = "STOCK OUT";
        public const string VT_STOCK_RECEIPT = "STOCK RECEIPT";
        public const string STANDARD_BRITEREL_DOT_MATRIX_INVOICE_STYLE = "STANDARD";
        public const string GridProductBatchIDColumn = "ProductBatchID";
        public const string GridFOCColumn = "Free";
        public const string GridDimensionsColumn = "Dimensions";
    }
}

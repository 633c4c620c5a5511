namespace ZenbeVia
{
    /// <summary>
    /// Voucher types and tags of the branch transfer lists and transaction screens that the main
    /// window opens and
    /// the item-wise transaction report is run for.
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
        public const string PurchaseQuotation = "PurchaseQuotation";
        public const string OpeningStock = "OpeningStock";
        public const string Substitute = "Substitute";
        public const string StockAddition = "StockAddition";
        public const string StockReduction = "StockReduction";
        public const string StockDamages = "StockDamages";
    }
}

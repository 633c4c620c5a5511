namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Column names of the stock adjustment grid and of the product lists it is filled from.
    /// </summary>
    public static class ColumnKeys
    {
        public const string PCODE = "PCode";
        public const string BARCODE = "BarCode";
        public const string PRODUCTBATCHID = "ProductBatchID";
        public const string PRODUCT = "Product";
        public const string QTY = "Qty";
        public const string UNIT = "Unit";
        public const string PRODUCTID = "ProductID";
        public const string PRODUCT_ID = "ProductID";
        public const string UNITID = "UnitID";
        public const string EXCESS = "Excess";
        public const string SHORTAGE = "Shortage";
        public const string RATE = "Rate";
        public const string STOCK = "Stock";
        public const string PRODUCTNAME = "ProductName";
        public const string WAREHOUSEID = "WarehouseID";
    }
}

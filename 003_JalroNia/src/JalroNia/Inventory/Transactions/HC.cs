/*
 * Name strings of the substitute items grid's columns, reached by name rather than by position.
 * AutoBarcode, BarCode, ItemCode and UnitID repeat DbT's product-row column names, so a change to
 * one of those four has to be matched in DbT to keep grid and row names equal.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Column names of the substitute items grid (frmSubstitute).
    /// </summary>
    public static class HC
    {
        public const string AutoBarcode = "AutoBarcode";
        public const string BarCode = "BarCode";
        public const string DiscountPer = "DiscountPer";
        public const string ItemCode = "ItemCode";
        public const string ItemLocationMasterID = "ItemLocationMasterID";
        public const string MRP = "MRP";
        public const string MultiFactor = "MultiFactor";
        public const string ProductCode = "ProductCode";
        public const string ProductName = "ProductName";
        public const string Qty = "Qty";
        public const string ReorderLevel = "ReorderLevel";
        public const string RetailRate = "RetailRate";
        public const string StockQty = "StockQty";
        public const string Unit = "Unit";
        public const string UnitID = "UnitID";
        public const string WarehouseName = "WarehouseName";
    }
}

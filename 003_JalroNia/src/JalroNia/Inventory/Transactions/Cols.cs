/*
 * Maps the stock transfer code's own names to the Name strings of its grid columns, so cells are
 * reached by name. Several names differ from their constant, such as Code giving PCode and ItemID
 * giving ProductBatchID.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Column names of the stock transfer grid (frmStockTransaction).
    /// </summary>
    public static class Cols
    {
        public const string Code = "PCode";
        public const string AutoBarcode = "BarCode";
        public const string ItemID = "ProductBatchID";
        public const string Product = "Product";
        public const string Qty = "Qty";
        public const string UnitName = "Unit";
        public const string ProductId = "ProductID";
        /// <summary>
        /// Qty and this one are also reused by prdInventoryCode, so changing either value changes
        /// which columns take numbers only.
        /// </summary>
        public const string PurchaseLanding = "Cost";
        public const string UnitID = "UnitID";
        /// <summary>
        /// Same string as UnitID, so both names refer to the one column.
        /// </summary>
        public const string UnitForCode = "UnitID";
        public const string BarCodePrice = "MRP";
        public const string SaleRate = "SalesPrice";
        public const string FromWarehouseQty = "FromWhouseStock";
        public const string ToWarehouseQty = "ToWhouseStock";
        public const string Size = "Size";
        public const string DELETE = "RemoveCol";
        public const string QTY_SERIAL_QTY = "Serial";
        public const string UnitQty = "NosQty";
        public const string PerUnitQty = "PerUnitQty";
        public const string PerUnitName = "PerUnitName";
        public const string HSNCODE = "HSNCode";
        public const string SlNo = "SlNo";
        public const string EXPDATE = "ExpDate";
        public const string MFGDATE = "MfgDate";
        public const string Warehouse = "Warehouse";
        // The direction GetNextVisibleColumn moves in after a product is filled in: to the right.
        public const string IsItemSerialised = "R";
    }
}

namespace ZenbeVia.Grid
{
    /// <summary>
    /// Column names of the barcode print grid (frmBarcodePrint's dgvInventory). Where the grid has
    /// a column for the value the name is that column's; the others carry the name of the field
    /// they are loaded from.
    /// </summary>
    public static class Print_Barcode
    {
        public const string GRID_COLUMN_PRODUCTID = "ProductID";
        public const string GRID_COLUMN_CODE = "PCode";
        public const string GRID_COLUMN_BARCODE = "BarCode";
        public const string GRID_COLUMN_NAME = "Product";
        public const string GRID_COLUMN_MRP = "MRP";
        public const string GRID_COLUMN_SIZE = "Size";
        public const string GRID_COLUMN_LOT_NO = "BatchNo";
        public const string GRID_COLUMN_PRODUCT_DATE = "MfdDate";
        public const string GRID_COLUMN_EXPIRY_DATE = "ExpDate";
        public const string GRID_COLUMN_SCHEMEPRICE = "SalesPrice";
        public const string GRID_COLUMN_TYPE = "Type";
        public const string GRID_COLUMN_COLOUR_STYILE = "ColourStyle";
        public const string GRID_COLUMN_WTENGTH = "Weight";
        public const string GRID_COLUMN_RETAILER = "Retailer";
        public const string GRID_COLUMN_WHOLESALER = "Wholesaler";
        public const string GRID_COLUMN_GENERAL_DATA1 = "GData1";
        public const string GRID_COLUMN_GENERAL_DATA2 = "GData2";
    }
}

namespace JalroNia
{
    /// <summary>
    /// Column names of the sales tax invoice grid.
    /// </summary>
    public static class ConstColumnNames
    {
        public const string SrNoCol = "SrNo";
        public const string ProductIDCol = "ProductID";
        public const string ProductCodeCol = "ProductCode";
        public const string ProductNameCol = "ProductName";
        public const string BarCodeCol = "BarCode";
        public const string PackingCol = "Packing";
        public const string QtyCol = "Qty";
        public const string FreeCol = "Free";
        public const string LandingCostCol = "LandingCost";
        public const string MRPCol = "MRP";
        public const string SalesRateCol = "SalesRate";
    }

    /// <summary>
    /// Columns of the product list the sales tax invoice offers while a code is typed.
    /// </summary>
    public static class ColumnNames
    {
        public const string ProductNameColumn = "ProductName";
        public const string CostPriceColumn = "CostPrice";
        public const string MarginColumn = "Margin";
        public const string SaleRateColumn = "SalesRate";
        public const string PackingColumn = "Packing";
    }
}

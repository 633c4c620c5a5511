namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Column names of the product rows the substitute screen looks up.
    /// </summary>
    public static class DbT
    {
        public const string AutoBarcode = "AutoBarcode";
        public const string BarCode = "BarCode";
        public const string ItemCode = "ItemCode";
        public const string UnitID = "UnitID";
    }
}

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Rights code of the stock adjuster (the one the main menu checks before opening it).
    /// </summary>
    public static class MenuID
    {
        public const string STK_ADJUST = ControlNames.STOCK_ADJUSTMENTS;
    }

    /// <summary>
    /// Caption of the stock adjuster.
    /// </summary>
    public static class StockAdjusterCaption
    {
        public const string TEXT = "Stock Adjuster";
    }

    /// <summary>
    /// Code the stock adjuster's grid keeps its column layout under.
    /// </summary>
    public static class GridViews
    {
        public const string ST_ADJUST = "ST_ADJUST";
    }

    /// <summary>
    /// Warehouses the stock adjuster selects for each adjustment type.
    /// </summary>
    public static class AdjustType
    {
        public const string PHYSICAL = "PHYSICAL";
        public const string WASTAGE = "WASTAGE";
    }
}

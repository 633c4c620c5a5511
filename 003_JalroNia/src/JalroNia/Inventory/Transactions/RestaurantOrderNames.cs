namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Parameters of the procedures that read a restaurant sales order for invoicing.
    /// </summary>
    public static class Cons
    {
        public const string BranchID = "@BranchID";
        public const string OrderTransMasterID = "@OrderTransMasterID";
    }

    /// <summary>
    /// Procedures that read a restaurant sales order (header and lines) for invoicing.
    /// </summary>
    public static class Operations
    {
        public const string Restaurant_SalesOrderMasterbyIDForSales = "Restaurant_SalesOrderMasterbyIDForSales";
        public const string Restaurant_SOTransDetailsbyIDForSales = "Restaurant_SOTransDetailsbyIDForSales";
    }

    /// <summary>
    /// Unit kinds of an item; a quantity in numbers carries no prefix digit.
    /// </summary>
    public enum Inventory_Items_Unit
    {
        Numbers = 0
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Voucher type codes of the FOC (free of charge) receipt and ship memo transactions.
    /// </summary>
    public static class VoucherTypes
    {
        public const string ReceiptFOC = "FR";
        public const string ShipMemoFOC = "FS";
    }

    /// <summary>
    /// Stock valuation method values of the stock value method combo.
    /// </summary>
    public static class ConstantStringsValue
    {
        public const string BatchMethod = "Batch";
    }

    /// <summary>
    /// Codes and title of the items-used-for-service report.
    /// </summary>
    public static class Localization
    {
        public const string ReportCode_ItemsUsedForService = "ItemsUsedForService";
        public const string FormCode_ItemsUsedForService = "ItemsUsedForService";
        public const string ControlCode_ItemsUsedForService = "ItemsUsedForService";
        public const string GridViewCode_ItemsUsedForService = "ItemsUsedForService";
        public const string ReportTitle_ItemsUsedForService = "Items Used For Service";
    }

    /// <summary>
    /// Start-up hook some report forms call first. It stands in for a module start-up routine
    /// that is not in the tree; these forms need nothing set up.
    /// </summary>
    public static class ModuleInitializer
    {
        public static void Run() { }
    }

    /// <summary>
    /// Grid layout ids: a grid's layout is saved under the name it is given.
    /// </summary>
    public static class Utility
    {
        public static string GridId(string name) { return name; }
    }

    /// <summary>
    /// Procedure names of the stock flow report (its refresh calls the same one).
    /// </summary>
    public static class Procedures
    {
        public const string StockFlowReport_PROCEDURE = "StockFlowReport";
    }

    /// <summary>
    /// Database ids (General.DBID_VALUE) of the installations whose summary report differs.
    /// </summary>
    public static class DBID
    {
        public const string BRARITO = "BRARITO";
        public const string DALBEMEX = "DALBEMEX";
        public const string CONCORDE = "CONCORDE";
    }
}

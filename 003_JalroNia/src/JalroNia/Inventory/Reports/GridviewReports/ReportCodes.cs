namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Report, form and grid view codes under which reports keep their rights and saved layouts.
    /// </summary>
    public static class ReportsCode
    {
        public const string InventoryConsolidatedSummaryTransactionReportCode = "RPTINVCONSSUMMARY";
    }

    public enum FormsCode
    {
        InventoryTransferInOutSummaryReport = 1032
    }

    public enum GridViewsCode
    {
        gvInventoryTransactionSummaryReport = 10032
    }

    public enum FormControlCode
    {
        Reports_Inventory_BranchWiseSummaryMonthWise = 1033
    }

    public enum GridViewControl
    {
        Reports_Inventory_BranchWiseSummaryMonthWise = 10033
    }
}

/*
 * Keeps the daily summary report's grid code, report type, on-screen texts, procedure name and
 * result column names as constants, so each is written once. Being const, their values are
 * compiled into every caller, so after a change each assembly that uses them must be rebuilt.
 */
namespace XtraProperties
{
    /// <summary>
    /// Texts, field names and the procedure name of the daily summary report. Report type
    /// "Sih" is the one item of its report combo, the sales summary.
    /// </summary>
    public static class XtraProperties
    {
        public const string frmDailySummaryReports_GridViewCode = "frmDailySummaryReports";
        public const string frmDailySummary_Sales = "Sih";
        /// <summary>
        /// Bound to frmDailySummary_Sales at compile time, so both hold Sih and editing the Sales
        /// value changes this one too.
        /// </summary>
        public const string frmDailySummaryReports_Fresh = frmDailySummary_Sales;
        public const string frmDailySummaryReports_Briterel_Daily_Sales_Report = "Daily Sales Report";
        public const string frmDailySummaryReports_Select_Atleast_One_Product_Branch = "Select at least one product or branch.";
        public const string frmProductUsageReport_por = "Report";
        public const string USP_DailySummaryReport = "USP_DailySummaryReport";
        public const string MM_Month = "Month";
        public const string Yr_Year = "Year";
        /// <summary>
        /// Year1 is a separate column name from Year, not a second spelling of it.
        /// </summary>
        public const string Yr_Year_1 = "Year1";
        public const string BranchName = "BranchName";
        public const string WeekDays = "WeekDays";
        public const string _CategoryName = "CategoryName";
        public const string frmDailySummaryReports_CategoryGroupName = "CategoryGroupName";
        public const string frmDailySummaryReports_RS_P = "RS_P";
        public const string frmDailySummaryReports_TrnType = "TrnType";
        public const string frmDailySummaryReports_TrnDate = "TrnDate";
        public const string frmDailySummaryReports_DistinctTrnDate = "DistinctTrnDate";
        public const string frmDailySummaryReports_Qty = "Qty";
        public const string frmDailySummaryReports_ProductName = "ProductName";
        /// <summary>
        /// MONTH1 differs from Month above in both case and suffix, so the two are not
        /// interchangeable.
        /// </summary>
        public const string frmSalesAnalysisMonthWise_MONTH_1 = "MONTH1";
        /// <summary>
        /// WeekDay without the s is a different name from WeekDays above.
        /// </summary>
        public const string frmSalesAnalysisWeekWise_WeekDays = "WeekDay";
    }
}

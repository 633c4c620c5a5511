namespace Briterel.Reports
{
    /// <summary>Grid view codes of the reports, under which their grid layouts are kept.</summary>
    public static class ReportsHandler
    {
        public const string EMEA_VAT_RETURN_DRIVER = "EMEA_VAT_RETURN_DRIVER";
    }
}

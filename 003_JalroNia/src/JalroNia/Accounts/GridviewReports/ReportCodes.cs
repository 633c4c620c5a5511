namespace JalroNia.Accounts.GridviewReports
{
    // The codes under which these reports keep their settings and saved grid layouts.
    internal static class ReportProperty
    {
        public const string Code = "AccGroupViewRpt";
    }

    internal static class SecurityCodes
    {
        public const string DailyClosingReport = "DailyClosingReport";
    }

    internal static class clsConstants
    {
        public const string frmPaymentReportView = "frmPaymentReportView";
        public const string dgvReport = "dgvReport";
        public const string SysControls_sGrid_101 = "SysControls_sGrid_101";
    }
}

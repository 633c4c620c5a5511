namespace AlphaSecurityProfile.VariableUtility
{
    /// <summary>
    /// The location and company codes the address-label print hands to its viewer, and the row
    /// number it adds to the label count (none). This program keeps the codes on
    /// ZenbeVia.General.
    /// </summary>
    public static class VariableDataAccess
    {
        public static string UserLocationCode { get { return ZenbeVia.General.BRANCHID.ToString(); } }
        public static string CompanyCode { get { return ZenbeVia.General.company_id; } }
        public static string CombineRowNumber = "";
    }
}

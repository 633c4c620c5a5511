namespace IxdeNex
{
    /// <summary>
    /// Parameter and column names shared by the section and scheme master procedures.
    /// </summary>
    public static class DataAccessLayer
    {
        public const string sCompanyID = "pi_CompanyId";
        public const string sName = "pi_Name";
        public const string sCode = "pi_Code";
        public const string sShortName = "pi_ShortName";
        public const string sRemarks = "pi_Remarks";
        public const string sUserID = "pi_UserID";
        public const string sSectionID = "SectionId";
    }
}

namespace PPR
{
    /// <summary>
    /// The bill-wise outstanding ageing procedure and its parameter names.
    /// </summary>
    public static class AnyAccount_OutstandingBillWise_Ageing
    {
        public const string spAnyAccount_OutstandingBillWiseage = "spAnyAccount_OutstandingBillWiseage";
        public const string BRANCHID = "@BranchID";
        public const string SALESROUTEID = "@SalesRouteID";
        public const string FROMDATE = "@FromDate";
        public const string TODATE = "@ToDate";
        public const string LEDGERID = "@LedgerID";
    }
}

/*
 * Holds stored procedure names and their parameter names as string constants, with no logic, so a
 * caller refers to a field instead of retyping the text.
 */
namespace ZenbeVia
{
    /// <summary>
    /// Stored procedures that copy downloaded transactions into this branch, and their parameters.
    /// </summary>
    public static class BriterelGlobals
    {
        public static class SPAdminParameters
        {
            /// <summary>
            /// Each parameter name carries the leading @ that SQL Server parameters use. BRANCHID
            /// has the same text as DBTables.ProcParameters.ParaBranchID.
            /// </summary>
            public const string BRANCHID = "@BranchID";
            public const string MinID = "@MinID";
            public const string MaxID = "@MaxID";
            public const string TABLE = "@TABLE";
        }
        public static class SPNames
        {
            /// <summary>
            /// Each value equals its field name exactly, including the case of the sp_ prefix. A
            /// procedure renamed in the database therefore needs only its string changed here.
            /// </summary>
            public const string Get_AccTransactionDetails = "Get_AccTransactionDetails";
            public const string Get_ModifiedServiceTransactionMaster = "Get_ModifiedServiceTransactionMaster";
            public const string sp_InsertAccTransactionDetailsLocal = "sp_InsertAccTransactionDetailsLocal";
            public const string sp_InsertInvTransactionMasterLocal = "sp_InsertInvTransactionMasterLocal";
            public const string sp_InsertInvTransactionMaster2Local = "sp_InsertInvTransactionMaster2Local";
            public const string sp_InsertInvTransactionMaster3Local = "sp_InsertInvTransactionMaster3Local";
            public const string sp_InsertInvTransactionMasterEInvoiceLocal = "sp_InsertInvTransactionMasterEInvoiceLocal";
            public const string sp_InsertInvTransactionTaxableDetailsLocal = "sp_InsertInvTransactionTaxableDetailsLocal";
        }
    }
}

/*
 * Holds procedure names and parameter names as constants, with no logic. The parameter names sit
 * in ProcParameters and reach each procedure-named class through inheritance.
 */
namespace ZenbeVia
{
    /// <summary>
    /// Stored procedures of the branch synchronization and the parameters they take.
    /// </summary>
    public static class DBTables
    {
        public static class SPNames
        {
            public const string ProcAccGroups = "ProcAccGroups";
            public const string ProcBillwiseDetails = "ProcBillwiseDetails";
            public const string ProcBillwiseMaster = "ProcBillwiseMaster";
            public const string ProcSalesManRoute = "ProcSalesManRoute";
            public const string ProcSalesRoutes = "ProcSalesRoutes";
            public const string ProductMasterInsertList = "ProductMasterInsertList";
            public const string RetailBarcode_Insert = "RetailBarcode_Insert";
            public const string SyncDownload = "SyncDownload";
        }
        public class ProcParameters
        {
            public const string ParaBranchID = "@BranchID";
            public const string ParaMaxID = "@MaxID";
        }
        public class ProcAccGroups : ProcParameters { }
        public class ProcBillwiseDetails : ProcParameters { }
        public class ProcBillwiseMaster : ProcParameters { }
        /// <summary>
        /// These two drop the Proc prefix of their SPNames entries.
        /// </summary>
        public class SalesManRoute : ProcParameters { }
        public class SalesRoutes : ProcParameters { }
    }
}

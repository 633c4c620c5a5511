/*
 * Names of the stored procedures behind the service job transactions, one constant per procedure,
 * so callers pass a constant instead of typing the name.
 */
namespace JalroNia.Inventory.Transactions.Class
{
    /// <summary>
    /// Stored procedures of the service (repair job) transactions.
    /// </summary>
    public static class ProcedureNames
    {
        /// <summary>
        /// Each value is spelled exactly as its constant. The string, not the constant name, is
        /// what reaches the database, so renaming a constant is harmless but editing a value points
        /// the call at another procedure.
        /// </summary>
        public const string ServiceMaster_Insert = "ServiceMaster_Insert";
        public const string ServiceMaster_Report = "ServiceMaster_Report";
        public const string ServiceMaster_Search = "ServiceMaster_Search";
        public const string ServiceMaster_SelectAllEnabled = "ServiceMaster_SelectAllEnabled";
        public const string ServiceMaster_SelectByJobNo = "ServiceMaster_SelectByJobNo";
        public const string ServiceMaster_SelectBySerialNo = "ServiceMaster_SelectBySerialNo";
        public const string ServiceMaster_SelectMaxNo = "ServiceMaster_SelectMaxNo";
        public const string ServiceMaster_ServicesUpdate = "ServiceMaster_ServicesUpdate";
        public const string ServiceMaster_Update = "ServiceMaster_Update";
        public const string ServiceMaster_UpdateForAgentTransfer = "ServiceMaster_UpdateForAgentTransfer";
        public const string ServiceMaster_UpdateToClosed = "ServiceMaster_UpdateToClosed";
    }
}

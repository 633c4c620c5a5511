/*
 * Names of the stored procedures behind the accounts transaction master, as string constants. Each
 * value spells its own identifier, so renaming a constant without changing its string keeps
 * calling the old procedure.
 */
namespace CydaVo.Transactions
{
    /// <summary>
    /// Stored procedures of the accounts transaction master.
    /// </summary>
    public static class SPNames
    {
        /// <summary>
        /// The database must hold a procedure with exactly each string; a mismatch shows up only
        /// when the call runs, not at build time.
        /// </summary>
        public const string AccTransactionMaster_BillWise_DeleteForRollback = "AccTransactionMaster_BillWise_DeleteForRollback";
        public const string AccTransactionMaster_Delete = "AccTransactionMaster_Delete";
        public const string AccTransactionMaster_GetIBTOAcctransMasterIDByInvTransactionMasterID = "AccTransactionMaster_GetIBTOAcctransMasterIDByInvTransactionMasterID";
        public const string AccTransactionMaster_Save = "AccTransactionMaster_Save";
        public const string AccTransactionMaster_SaveBillwiseByAccTransDetailID = "AccTransactionMaster_SaveBillwiseByAccTransDetailID";
        public const string AccTransactionMaster_SelectByVoucherNumber = "AccTransactionMaster_SelectByVoucherNumber";
        public const string AccTransactionMaster_Select_BillwiseByMasterIDorDetailID = "AccTransactionMaster_Select_BillwiseByMasterIDorDetailID";
        public const string AccTransactionMaster_Unlock = "AccTransactionMaster_Unlock";
    }
}

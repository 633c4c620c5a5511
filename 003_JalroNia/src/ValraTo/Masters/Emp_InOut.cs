/*
 * Gathers as compile-time string constants the parameter names, each with its leading @, that are
 * paired with values when the employee in/out procedure runs, so callers share one spelling
 * instead of repeating literals.
 */
namespace ValraTo.Masters
{
    /// <summary>
    /// Parameters of the employee in/out procedure.
    /// </summary>
    public static class Emp_InOut
    {
        public const string ActionStatus = "@ActionStatus";
        public const string BranchId = "@BranchId";
        public const string CreatedBy = "@CreatedBy";
        public const string CreatedUserId = "@CreatedUserId";
        public const string FinancialYearID = "@FinancialYearID";
        public const string IsActive = "@IsActive";
        public const string Remarks = "@Remarks";
        /// <summary>
        /// The value keeps the spelling Transation, and any edit changes the name that is sent.
        /// </summary>
        public const string TransationDate = "@TransationDate";
        public const string VoucherForm = "@VoucherForm";
        public const string VoucherNumber = "@VoucherNumber";
        public const string VoucherPrefix = "@VoucherPrefix";
        public const string VoucherType = "@VoucherType";
    }
}

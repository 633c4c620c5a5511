namespace JalroNia.HR.Transactions
{
    /// <summary>
    /// Voucher types of the HR transactions and the keys of their saved grid layouts.
    /// </summary>
    public static class eP_Transaction
    {
        // The voucher type the salary processing checks processed months under.
        public const string SALARY_PROCESSING = "SALARY";
    }

    // The action a time-management entry is saved with.
    public enum OperationalMode
    {
        New
    }

    public enum ERPGridViews
    {
        HrSalaryProcessingDetails = 3101
    }
}

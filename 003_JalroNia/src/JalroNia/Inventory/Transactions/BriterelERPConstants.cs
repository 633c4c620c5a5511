namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// User action names of the service invoice, and the branch parameter of its procedures.
    /// </summary>
    public static class BriterelERPConstants
    {
        public const string SAVE = "SAVE";
        public const string DELETE = "DELETE";
        public const string CLOSE = "CLOSE";
        public const string BRANCH_ID = "@BranchID";
    }
}

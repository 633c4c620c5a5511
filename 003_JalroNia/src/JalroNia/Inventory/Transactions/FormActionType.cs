namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Names of the user actions the sales order records.
    /// </summary>
    public static class FormActionType
    {
        public const string DELETE_ACTION = "DELETE_ACTION";
        public const string MODIFY_ENTRY = "MODIFY_ENTRY";
        public const string NEW_ENTRY = "NEW_ENTRY";
    }
}

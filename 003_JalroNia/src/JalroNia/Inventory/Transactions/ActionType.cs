namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Names of the user actions the transaction screens record.
    /// </summary>
    public static class ActionType
    {
        public const string Close = "CLOSE";
        public const string Delete = "DELETE";
        public const string Modified = "MODIFIED";
        public const string Printed = "PRINTED";
        public const string Save = "SAVE";
        public const string Update = "UPDATE";
    }
}

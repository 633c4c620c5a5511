namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Action names written to the user action log, as the other master forms write them.
    /// </summary>
    public static class UserActionCode
    {
        public const string ADD = "CREATED";
        public const string UPDATE = "MODIFIED";
        public const string ERROR = "ERROR";
        public const string OPEN = "OPENED";
        public const string CLOSE = "CLOSED";
    }
}

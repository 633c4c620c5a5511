namespace JalroNia.General
{
    /// <summary>
    /// Names of the user actions the counter master records, and its error code.
    /// </summary>
    public static class StringConstants
    {
        public const string Action_Open = "OPEN";
        public const string Action_Close = "CLOSE";
        public const string Action_New = "NEW";
        public const string Action_NewFailed = "NEW FAILED";
        public const string Action_Edit = "EDIT";
        public const string Action_EditFailed = "EDIT FAILED";
        public const string UnknownError = "E0000";
    }
}

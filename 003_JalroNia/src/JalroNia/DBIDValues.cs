namespace JalroNia
{
    /// <summary>
    /// Database ids (General.DBID_VALUE) of installations with their own behaviour.
    /// </summary>
    public static class DBIDValues
    {
        public const string SABERS1 = "SABERS1";
    }

    /// <summary>
    /// Names of the user actions recorded from the main window.
    /// </summary>
    public static class UserActivities
    {
        public const string BrowseRecordBTI = "BrowseRecordBTI";
    }
}

namespace JalroNia
{
    /// <summary>
    /// Database ids (General.DBID_VALUE) of installations with their own behaviour.
    /// </summary>
    public static class DBID
    {
        public const string SABERS1 = "SABERS1";
        public const string GARRIREL1 = "GARRIREL1";
        public const string CONCORDE = "CONCORDE";
        public const string BRARITO = "BRARITO";
        public const string DALBEMEX = "DALBEMEX";
        public const string JAY = "JAY";
    }

    /// <summary>
    /// Names of the user actions recorded from the main window.
    /// </summary>
    public static class UserActivities
    {
        public const string BrowseRecordBTI = "BrowseRecordBTI";
    }
}

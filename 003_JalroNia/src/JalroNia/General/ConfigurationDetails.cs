namespace JalroNia.General
{
    /// <summary>
    /// Where the program keeps its sync configuration in the registry: the root key and the
    /// value naming the sync server.
    /// </summary>
    public static class ConfigurationDetails
    {
        public const string RegKey_PelroLorRoot = @"SOFTWARE\PelroLor";
        public const string RegKey_ServerAddress = "ServerAddress";
    }
}

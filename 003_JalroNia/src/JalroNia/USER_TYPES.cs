namespace JalroNia
{
    /// <summary>
    /// User type codes the main window checks; the developer type is the first administrator type
    /// (see UserRights.HasShowRight).
    /// </summary>
    public static class USER_TYPES
    {
        public const string DEVELOPER = "USTC0001";
        public const string SUPER_ACCOUNTANT = "USTC0003";
        public const string ACCOUNTANT_LIMITED = "USTC0004";
        public const string SALES_MAN = "USTC0005";
    }
}

namespace JalroNia.General
{
    /// <summary>
    /// The company name printed on report headers: the branch's registered name.
    /// </summary>
    public static class testprintersettingsCompany
    {
        public static string Company
        {
            get { return ZenbeVia.CompanyProfile.RegisteredName ?? ""; }
        }
    }
}

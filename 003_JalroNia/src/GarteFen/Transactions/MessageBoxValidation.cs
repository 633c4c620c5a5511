namespace GarteFen.Transactions
{
    /// <summary>
    /// Caption of the touch sales form's validation questions: the program's name.
    /// </summary>
    public static class MessageBoxValidation
    {
        public static string Title { get { return ZenbeVia.General.siteTitle; } }
    }
}

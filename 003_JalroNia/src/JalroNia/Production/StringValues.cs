namespace JalroNia.Production
{
    // The form code under which the production entry's rights and user actions are kept.
    internal static class StringValues
    {
        public const string FORM_PRODUCTION_ENTRY = "FORM_PRODUCTION_ENTRY";
    }
}

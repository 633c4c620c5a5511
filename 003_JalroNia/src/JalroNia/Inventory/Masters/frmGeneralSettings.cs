namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Codes of the inventory settings that the general master view lists.
    /// </summary>
    public static class frmGeneralSettings
    {
        public static class FormType
        {
            public const string UOM = "SETTINGS";
        }
    }
}

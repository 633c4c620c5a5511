namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Rights codes of the inventory report menus.
    /// </summary>
    public static class clsInventoryMenus
    {
        /// <summary>Inventory status report (the code frmMain shows its menu item by).</summary>
        public const string MI_INV_STATUS = "UID0413";
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Voucher type ids shared by the report dialogs (frmMain opens the credit purchase summary
    /// with 34).
    /// </summary>
    public static class Shared
    {
        public const int CrediPurchaseTypeID = 34;
    }
}

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Voucher type the service transaction screen records its actions under.
    /// </summary>
    public static class AccountTypes
    {
        public const string ServiceTransaction = "SERVICE TRANSACTION";
    }
}

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Name the branch transfer screen records its user actions under.
    /// </summary>
    public static class Qry_Constants
    {
        public const string FormName = "BRANCH TRANSFER";
    }
}

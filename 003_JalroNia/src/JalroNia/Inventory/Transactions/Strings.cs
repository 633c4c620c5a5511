namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Texts the transaction screens build values from. Decrypt stands in for the hidden string
    /// accessor and returns an empty string.
    /// </summary>
    public static class Strings
    {
        public const string ZERO = "0";
        public static string Decrypt(int key) { return ""; }
    }
}

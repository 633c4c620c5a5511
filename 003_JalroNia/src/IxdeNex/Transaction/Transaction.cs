namespace IxdeNex.Transaction
{
    /// <summary>
    /// Voucher types of the restaurant's touch sales: a point of sale bill, and the kitchen order
    /// saved with the same items.
    /// </summary>
    public static class Transaction
    {
        public static class VOUCHER_TYPE
        {
            public const string POS = "POS SALES";
            public const string POS_KOT = "POS_KOT";
        }
    }
}

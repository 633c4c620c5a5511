/*
 * Holds one caption and three prompt or failure texts as string constants, so callers share one
 * wording.
 */
namespace PPR
{
    /// <summary>
    /// Messages of the stock adjuster.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Being const, these texts are compiled into each calling assembly, which keeps the old
        /// wording until it is rebuilt.
        /// </summary>
        public const string Confirmation = "Confirmation";
        public const string DeleteTransaction = "The transaction could not be deleted.";
        public const string StockAdjusterPositive = "Adjust the stock of all products with positive stock?";
        public const string StockAdjusterNegative = "Adjust the stock of all products with negative stock?";
    }
}

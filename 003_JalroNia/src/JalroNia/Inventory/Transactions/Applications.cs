/*
 * Fixed English messages of the purchase order screen's checks, kept as constants so every caller
 * shows the same wording; editing a text here changes it wherever it is shown.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Messages of the purchase order screen.
    /// </summary>
    public static class Applications
    {
        public const string Invalid_Date = "The date is not valid for this financial year.";
        public const string Grand_Total_Zero = "The grand total is zero.";
        public const string Close_Date_Not_Edit = "Vouchers on or before the closing date cannot be edited.";
        public const string Party_Not_Selected = "Select a party.";
        public const string TransactionAlreadyChanged = "This voucher has been changed by another user. Load it again.";
    }
}

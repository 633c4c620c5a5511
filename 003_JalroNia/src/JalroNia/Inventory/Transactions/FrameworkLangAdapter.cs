// The sales order form reads its grid column names and log texts through FrameworkLangAdapter, in
// which the program hides them from a reader (most keys are merged into one name, Text). Like the
// other hidden-string accessors, it gives back no hidden text: every name answers an empty string.

namespace JalroNia.Inventory.Transactions
{
    public static class FrameworkLangAdapter
    {
        public static readonly string Text = "";
        public static readonly string Barcode = "";
        public static readonly string Products_Qty = "";
        public static readonly string Rate = "";
        public static readonly string Vat_Rate = "";
    }

    /// <summary>
    /// Messages of the sales order approval.
    /// </summary>
    public static class BriterelLangAdapter
    {
        public const string Confirm_approve_transaction = "Do you want to approve this transaction?";
        public const string Transaction_approved_successfully = "Transaction approved successfully.";
    }
}

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        // The ledger list is opened for debit accounts.
        private const string LblDr = "Debit";
        // The product summary reads the row's product id, prefixed with "0" so an empty cell parses as 0.
        private const string value = "0";
        private const string PKey = ZenbeVia.Constants.ccoPictureC;
    }
}

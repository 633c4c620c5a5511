namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices
    {
        /// <summary>
        /// Opens the invoice from the main menu, which gives only voucher type, prefix and form type.
        /// </summary>
        public frmSalesInvoices(string VoucherType, string VouchePrefix, string FormType)
            : this(VoucherType, VouchePrefix, FormType, "SALES INVOICE", "SALES INVOICE")
        {
        }

        // Voucher type of the pending goods delivery list (frmPendingOrderList).
        private const string TransTypeStringGoodsDelivery = "GOODS DELIVERY";

        private static class InventoryTYPES
        {
            public const string SALES_DC = TransTypeStringGoodsDelivery;
        }

        // Database ids that get their own handling of the pending lists.
        private static class DB_ID
        {
            public static class Value
            {
                public const string ND = "ND";
                public const string LANTATIX = "LANTATIX";
                public const string MIREVEL_IT_SYSTEM = "MIREVEL_IT_SYSTEM";
            }
        }

        // Form codes of the screens that always start as cash received.
        private enum CommonFormCodes { FranchiseSale = 1, POS = 2 }
    }
}

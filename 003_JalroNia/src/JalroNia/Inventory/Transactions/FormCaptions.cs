namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// The reservation screen's caption, the voucher types it loads orders, quotations and
    /// delivery notes under, and the wholesale business type.
    /// </summary>
    public static class FormCaptions
    {
        public const string FC_SALESINVOICE = "Sales Invoice";
        public const string FC_SALESORDER = "SO";
        public const string FC_QUOTATION = "SQ";
        public const string FC_DELIVERYNOTE = "DC";
        public const string BU_WHOLESALES = "Wholesale";
    }
}

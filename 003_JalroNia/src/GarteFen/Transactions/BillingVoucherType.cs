namespace GarteFen.Transactions
{
    /// <summary>
    /// Voucher types of the touch sales screen.
    /// </summary>
    public static class BillingVoucherType
    {
        public const string Sales = ZenbeVia.General.VOUCHER_SALES_INVOICE;
    }
}

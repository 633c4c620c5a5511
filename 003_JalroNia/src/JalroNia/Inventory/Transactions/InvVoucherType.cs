namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Voucher prefix type the receipt screen numbers under when taxes are maintained.
    /// </summary>
    public static class InvVoucherType
    {
        public const string StockReceipt = MyConstants.VT_STOCK_RECEIPT;
    }
}

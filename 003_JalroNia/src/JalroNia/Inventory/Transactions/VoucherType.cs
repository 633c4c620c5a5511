namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Voucher types the receipt, stock transfer and van load screens save and open vouchers
    /// under (the account codes are those the main menu opens the voucher screen with), and the
    /// view action the branch transfer logs.
    /// </summary>
    public static class VoucherType
    {
        public const string Receipt = ZenbeVia.Variables.VoucherTypes.Receipt;
        public const string Payment = ZenbeVia.Variables.VoucherTypes.Payment;
        public const string BankReceipt = "bnk_rct";
        public const string Issue = "ISSUE";
        public const string ItemloadRequest = "ITEM LOAD REQUEST";
        public const string View = "View";
    }
}

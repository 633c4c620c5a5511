namespace JalroNia.Inventory.Reports.Charts
{
    /// <summary>
    /// Voucher type codes the chart view switches on: the VoucherType it is given and the
    /// VoucherType column of the chart data. Sales (32) and purchase (34) are the voucher type
    /// ids frmMain hands to the chart and the summary reports.
    /// </summary>
    public static class CheckBox
    {
        public const string PurchaseVoucherCC = "34";
        public const string PurchaseReturnVoucherCC = ZenbeVia.General.VOUCHER_PURCHASE_RETURN;
        public const string SalesVoucherCC = "32";
        public const string SalesReturnVoucherCC = ZenbeVia.General.VOUCHER_SALES_RETURN;
        public const string POSVoucherCC = "POS";
        public const string CreditVoucherCC = "CREDIT";
        public const string DebitVoucherCC = "DEBIT";
        public const string ContraVoucherCC = "CONTRA";
        public const string JournalVoucherCC = "JOURNAL";
        public const string ReceiptVoucherCC = "RECEIPT";
        public const string PaymentVoucherCC = ZenbeVia.General.VOUCHER_PAYMENT;
    }
}

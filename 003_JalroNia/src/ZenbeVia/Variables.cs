namespace ZenbeVia
{
    /// <summary>
    /// Voucher types the accounts and restaurant screens check, the debit/credit words of a
    /// journal line, and the user actions and rights of the restaurant screens.
    /// </summary>
    public static class Variables
    {
        // The account voucher types the main menu opens the voucher screen with.
        public static class VoucherTypes
        {
            public const string Receipt = "cr_ct";
            public const string Payment = General.VOUCHER_PAYMENT;
            public const string Contra = "bnk_rct";
            public const string DebitNote = "dbt_nt_t";
            public const string CreditNote = "crt_nt_t";
            public const string JournalVoucher = "jr_n_l_t";
            public const string MultiJournal = "DT_JRNL_MLTP";
            public const string OpeningBalance = "pnl_p_t";
            public const string Sales = General.VOUCHER_SALES_INVOICE;
            public const string SalesReturn = General.VOUCHER_SALES_RETURN;
            public const string Purchase = General.VOUCHER_PURCHASE_INVOICE;
            public const string PurchaseReturn = General.VOUCHER_PURCHASE_RETURN;
            public const string StockJournal = General.STOCK_JOURNAL;
        }

        public static class DrCr
        {
            public const string Debit = "Debit";
            public const string Credit = "Credit";
            public const string Dr = General.VoucherModeDr;
            public const string Cr = General.VoucherModeCr;
        }

        // Voucher types of kitchen orders (KOT) and their cancellations.
        public static class VroucherTypes
        {
            public const string Order = "KOT";
            public const string Kitchen = "KITCHEN";
            public const string KotCancelled = "KOT CANCELLED";
            public const string KitchenCancelled = "KITCHEN CANCELLED";
        }

        public static class ModuleCodes
        {
            public const string KitchenFeatures = "KitchenFeatures";
        }

        public static class UserActionTypes
        {
            public const string SaveVoucher = "SAVE VOUCHER";
            public const string SaveCancelledKOT = "SAVE CANCELLED KOT";
            public const string Delete = "DELETE";
        }

        // Put in front of a cell or combo value before it is converted to a number; empty, so the
        // value is converted as it stands.
        public const string BarcodePrefix = "";
        public const string LedgerID = "";
        // The database id of one customer, whose sales screen works apart.
        public const string dbidfenrolio = "fenrolio";
        public const string YMDFormat = "yyyy-MM-dd";
    }
}

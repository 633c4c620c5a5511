/*
 * Holds only string constants, which C# copies into every place that uses them, so another
 * assembly that reads one keeps the old text until it is rebuilt. Most entries are a shortcut code
 * followed by the value for the same screen, and that value is either a UID-style code or the same
 * text as the shortcut.
 */
namespace JalroNia
{
    /// <summary>
    /// Codes typed into the main window's shortcut box for the accounts screens (upper case, the
    /// constant's name without its ACTUV_ prefix), the user-right codes of the menu items they open,
    /// and the balance sheet and profit and loss kinds those screens take.
    /// </summary>
    public static class AccountsConst
    {
        public const string ACTUV_BANK_PAYMENT_C = "BANK_PAYMENT_C";
        public const string BANK_PAYMENT_CONTRA = "UID0166";
        public const string ACTUV_BANK_RECEIPT_C = "BANK_RECEIPT_C";
        public const string BANK_RECEIPT_CONTRA = "UID0165";
        public const string ACTUV_CASH_BOOK = "CASH_BOOK";
        public const string CASH_BOOK = "UID0207";
        public const string ACTUV_CASH_PAYMENTS = "CASH_PAYMENTS";
        public const string CASH_PAYMENTS = "UID0167";
        public const string ACTUV_CASH_RECEIPT = "CASH_RECEIPT";
        public const string CASH_RECEIPT = "UID0154";
        public const string ACTUV_CREDIT_NOTE = "CREDIT_NOTE";
        public const string CREDIT_NOTE = "UID0158";
        public const string ACTUV_BALANCE_SHEET = "BALANCE_SHEET";
        /// <summary>
        /// SHOW_BALANCE has no ACTUV_ shortcut of its own, while BALANCE, BALANCE1 and BALANCE1P
        /// each follow one of the three balance sheet shortcuts.
        /// </summary>
        public const string SHOW_BALANCE = "SHOW_BALANCE";
        public const string BALANCE = "Normal";
        public const string ACTUV_BALANCE_SHEET_10 = "BALANCE_SHEET_10";
        /// <summary>
        /// BALANCE1 and SHOW_PL_VAL1 hold the same text, ALLBRANCH, so a string compared against
        /// one also matches the other.
        /// </summary>
        public const string BALANCE1 = "ALLBRANCH";
        public const string ACTUV_BALANCE_SHEET_PLUS = "BALANCE_SHEET_PLUS";
        public const string BALANCE1P = "ALLRETAIL";
        public const string ACTUV_DAY_BOOK = "DAY_BOOK";
        /// <summary>
        /// DAY_BOOK, COST_CENTER, INCOME and TRIAL_BALANCE carry the same text as their shortcut
        /// codes, so each pair compares equal.
        /// </summary>
        public const string DAY_BOOK = "DAY_BOOK";
        public const string ACTUV_DEBIT_NOTE = "DEBIT_NOTE";
        public const string DEBIT_NOTE = "UID0157";
        /// <summary>
        /// The three DSR shortcuts have no paired value in this class.
        /// </summary>
        public const string ACTUV_DSR = "DSR";
        public const string ACTUV_DSR_CONSOLIDATE = "DSR_CONSOLIDATE";
        public const string ACTUV_DSR_UAE_CURRENCY = "DSR_UAE_CURRENCY";
        public const string ACTUV_LEDGER = "LEDGER";
        public const string LEDGER = "UID0203";
        public const string ACTUV_CASH_FLOW = "CASH_FLOW";
        public const string CASH_FLOW = "UID0196";
        public const string ACTUV_COLLECTION = "COLLECTION";
        /// <summary>
        /// The value here is COLLACTION, not COLLECTION, so it never equals the shortcut text
        /// above; EXPENCE and EXPENSE below differ in the same way.
        /// </summary>
        public const string COLLACTION = "COLLACTION";
        public const string ACTUV_COST_CENTER = "COST_CENTER";
        public const string COST_CENTER = "COST_CENTER";
        public const string ACTUV_EXPENSE = "EXPENSE";
        public const string EXPENCE = "EXPENCE";
        public const string ACTUV_INCOME = "INCOME";
        public const string INCOME = "INCOME";
        public const string ACTUV_JOURNAL_ENTRY = "JOURNAL_ENTRY";
        /// <summary>
        /// Two shortcut codes come before the one journal right code, and the multi journal entries
        /// below have the same shape.
        /// </summary>
        public const string ACTUV_JOURNAL = "JOURNAL";
        public const string JOURNAL_ENTRY = "UID0161";
        public const string ACTUV_MULTI_JOURNAL = "MULTI_JOURNAL";
        public const string ACTUV_MULTI_JOURNAL_ENTRY = "MULTI_JOURNAL_ENTRY";
        public const string MULTIJOURNAL = "UID0160";
        public const string ACTUV_OPENING_BAL = "OPENING_BAL";
        public const string OPENING_BALANCE = "UID0162";
        public const string ACTUV_PAYMENT_REPORT = "PAYMENT_REPORT";
        public const string PAYMENTS_REPORT = "PAYMENTS_REPORT";
        public const string ACTUV_P_L = "P_L";
        public const string SHOW_PL = "SHOW_PL";
        public const string SHOW_PL_VAL = "Branch";
        public const string ACTUV_P_L_10 = "P_L_10";
        public const string SHOW_PL_VAL1 = "ALLBRANCH";
        public const string ACTUV_TRIAL_BALANCE = "TRIAL_BALANCE";
        public const string TRIAL_BALANCE = "TRIAL_BALANCE";
        /// <summary>
        /// ACTUV_OPENING_DATE has no paired value, and TAX_REPORT has no ACTUV_ shortcut;
        /// ControlNames.TAX_REPORT holds the same text.
        /// </summary>
        public const string ACTUV_OPENING_DATE = "OPENING_DATE";
        public const string TAX_REPORT = "TAX_REPORT";
    }
}

/*
 * Holds voucher-type strings as constants. Most are literal labels, while sales, purchase and
 * their return types reuse values from ZenbeVia.General, so comparisons against those stay in step
 * with that class.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Voucher types of the stock adjuster and of the substitute screen.
    /// </summary>
    public static class VoucherTypes
    {
        public const string STKADJUST = "STOCK ADJUSTMENT";
        public const string PHYSICAL = "PHYSICAL STOCK";
        public const string CONSUMABLE = "CONSUMABLE";
        public const string WASTAGE = "WASTAGE";
        public const string DEDUCTION = "DEDUCTION";
        public const string SALES = ZenbeVia.General.VOUCHER_SALES_INVOICE;
        public const string SALES_RETURN = ZenbeVia.General.VOUCHER_SALES_RETURN;
        public const string PURCHASE = ZenbeVia.General.VOUCHER_PURCHASE_INVOICE;
        public const string PURCHASE_RETURN = ZenbeVia.General.VOUCHER_PURCHASE_RETURN;
        /// <summary>
        /// The member name and its value differ: comparisons match the text DAMAGE STOCK.
        /// </summary>
        public const string DAMAGE_CONSUMPTION = "DAMAGE STOCK";
        public const string OPENINGSTOCKTRANSACTION1 = "OPENING STOCK";
    }
}

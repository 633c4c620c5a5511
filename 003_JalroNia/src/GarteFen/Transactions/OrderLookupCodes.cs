namespace GarteFen.Transactions
{
    // Codes the order lookup writes to the user-action log and hands to the touch sales screen
    // by their names.
    public enum enuVoucherType { SO }
    public enum EnumVoucherTypes { Invoice }
    public enum EnumTransLog { INSERT }
    public enum EnumScreens { INVOICE }
    public enum EnumUserActionModes { TRANSACTION }

    /// <summary>
    /// Rights code of the restaurant's sales utilities: the touch sales voucher's own.
    /// </summary>
    public static class CompanyModules
    {
        public const string Utilities_Sales = BillingVoucherType.Sales;
    }
}

namespace BriterelERPPurchaseClass
{
    /// <summary>
    /// Purchase-side voucher types; frmProductSerials compares their names with the voucher
    /// type it is given.
    /// </summary>
    public static class EnumPurchaseClass
    {
        public enum VoucherType { Purchase, PurchaseReturn, PurchaseOrder }
    }
}

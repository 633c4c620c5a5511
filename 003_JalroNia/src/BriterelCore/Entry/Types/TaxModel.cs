namespace BriterelCore.Entry.Types
{
    /// <summary>
    /// The kinds of tax slab the tax slab combo lists.
    /// </summary>
    public static class TaxModel
    {
        public const string ALL = "ALL";
        public const string Discount = "Discount";
        public const string Purchase = "Purchase";
        public const string Sales = "Sales";
    }
}

namespace ZenbeVia
{
    /// <summary>
    /// Names of the item grid columns of the service screen, which reads and writes its cells by
    /// these names. Code and ProductName are the grid's PCode and Product columns.
    /// </summary>
    public static class TransactionColumnTypes
    {
        public const string Code = "PCode";
        public const string ProductName = "Product";
        public const string Description = "Description";
        public const string Qty = "Qty";
        public const string Rate = "Rate";
        public const string PreviousRate = "PreviousRate";
        public const string RealRate = "RealRate";
        public const string WithTaxRate = "WithTaxRate";
        public const string Amount = "Amount";
        public const string Tax = "Tax";
        public const string Total = "Total";
    }
}

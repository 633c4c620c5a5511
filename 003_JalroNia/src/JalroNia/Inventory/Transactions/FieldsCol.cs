namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Positions of the GST sales invoice grid's columns, in the order its designer adds them
    /// (PCode 0, BarCode, ProductBatchID, Product, ProductID 4, Brand, BrandID, Qty 7, Unit 8,
    /// UnitID, RatePlusTax, UnitPrice 11, Gross, DiscPerc 13, Discount 14, NetValue, Total 16, ...,
    /// Stock 41, ..., GrossConvert 48, ..., BatchNo 61, ..., MinSalePrice 43, ..., ItemType 64).
    /// </summary>
    public enum FieldsCol
    {
        ProductID = 4,
        Qty = 7,
        Unit = 8,
        Rate = 11,
        ItemDiscPerc = 13,
        Discount = 14,
        ItemTotal = 16,
        Stock = 41,
        LowestRate = 43,
        Conversion = 48,
        LotNumber = 61,
        Type = 64
    }
}

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Positions of the reservation grid's columns that a loaded quotation fills, in the order
    /// the designer creates them (PCode 0, BarCode 1, ProductBatchID 2, Product 3, ProductID 4,
    /// Brand, BrandID, Qty 7, Unit, UnitID, RatePlusTax 10, UnitPrice 11, Gross 12, DiscPerc 13,
    /// Discount 14, NetValue, Total 16, StockDetails, MBarcode, Margin, VatPerc 20, VatAmount 21,
    /// CSTPerc, CST, SalesPrice, Size 25, ..., ProductDescription 37, Serial 38); values with no
    /// column of their own go to the columns left over.
    /// </summary>
    public enum ColList
    {
        Code = 0,
        BarcodePrefix = 1,
        TransactionId = 2,
        Description = 3,
        ItemID = 4,
        ItemHead = 5,
        Variation = 6,
        Qty = 7,
        GrossRate = 10,
        Rate = 11,
        GrossAmount = 12,
        DiscPer = 13,
        DiscAmount = 14,
        Amount = 16,
        PrefNo = 17,
        VrNo = 18,
        ExpPer = 19,
        TaxRate = 20,
        TaxAmount = 21,
        ExpAmount = 23,
        VrDate = 24,
        Size = 25,
        LocationWise = 26,
        Color = 36,
        Remarks = 37,
        SerialNoWise = 38
    }
}

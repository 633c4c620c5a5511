namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Positions of the reservation grid's columns, in the order its designer creates them
    /// (PCode, BarCode, ProductBatchID, Product, ProductID, Brand, BrandID, Qty, Unit, UnitID,
    /// RatePlusTax, UnitPrice, Gross, DiscPerc, Discount, NetValue, Total, StockDetails, MBarcode,
    /// Margin, VatPerc, VatAmount, CSTPerc, CST, SalesPrice, Size, ... Stock, RemoveCol,
    /// MinSalePrice, Free, ProductDescription).
    /// </summary>
    public enum TransactionColumnIndex
    {
        Barcode = 1,
        BatchNo = 2,
        Product = 3,
        Product_NAME = 3,
        // The product's id, which the price and stock look-ups take.
        Product_CODE = 4,
        Qty = 7,
        UQC_CONVERSION = 8,
        UQC_CONVERSION_CODE = 9,
        OLDRATE = 10,
        Rate = 11,
        Discount = 14,
        Barcode_CODE = 18,
        TaxRate = 20,
        Cess = 22,
        MRP = 24,
        HSN_CODE = 25,
        HSN_CODE_CODE = 26,
        QTY_ON_HAND = 33,
        FREE_QTY = 36
    }
}

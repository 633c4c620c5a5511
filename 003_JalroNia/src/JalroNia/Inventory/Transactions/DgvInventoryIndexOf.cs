/*
 * Name strings of the sales estimate grid's columns, used to reach cells by name. PRODUCTCODE,
 * PRODUCTBATCHCODE and PRODUCTID name three different columns (PCode, ProductBatchID, ProductID),
 * as do SALESPRICE, SALESPRICE2 and PRETAXRATE. Changing a value here changes which column every
 * lookup reaches.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Column names of the sales estimate grid.
    /// </summary>
    public static class DgvInventoryIndexOf
    {
        public const string PRODUCTCODE = "PCode";
        public const string BARCODE = "BarCode";
        public const string PRODUCTBATCHCODE = "ProductBatchID";
        public const string PRODUCTID = "ProductID";
        public const string QTY = "Qty";
        public const string SALESPRICE = "SalesPrice";
        // The rate with tax; PRETAXRATE is worked out from it.
        public const string SALESPRICE2 = "RatePlusTax";
        public const string PRETAXRATE = "UnitPrice";
        public const string DISCOUNT = "Discount";
        public const string MARGIN = "Margin";
        public const string TAXPERC = "VatPerc";
        public const string PURCHASEPRICE = "PurchasePrice";
        public const string MRP = "MRP";
        public const string TAXID = "TaxID";
        public const string STOCKQTY = "StockQty";
        public const string UNITCONVERSION = "UnitConversion";
        public const string PRODUCTDESCRIPTION = "ProductDescription";
    }
}

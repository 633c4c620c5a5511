namespace IxdeNex.Transactions
{
    /// <summary>
    /// Column names of the product-by-barcode table (the row filters on it name the same columns).
    /// </summary>
    public static class Barcode
    {
        public const string BARCODE_BARCODE = "BARCODE_BARCODE";
        public const string BARCODE_BARCODE_CODE = "BARCODE_BARCODE_CODE";
        public const string BARCODE_CODE = "BARCODE_CODE";
        public const string PRODUCT_CODE = "PRODUCT_CODE";
        public const string PRODUCT_CODE_CODE = "PRODUCT_CODE_CODE";
        public const string PRODUCT_NAME = "PRODUCT_NAME";
        public const string HSN_CODE = "HSN_CODE";
        public const string HSN_NAME = "HSN_NAME";
        public const string UQC_CONVERSION = "UQC_CONVERSION";
        public const string CONVERSION_KEY = "CONVERSION_KEY";
        public const string CESS_PRODUCT = "CESS_PRODUCT";
        public const string MRP = "MRP";
        public const string QTY_ON_HAND = "QTY_ON_HAND";
        public const string RATE = "RATE";
        public const string TAX_NAME = "TAX_NAME";
    }

    /// <summary>
    /// Product column names of the same table.
    /// </summary>
    public static class Product
    {
        public const string PRODUCT_NAME = "PRODUCT_NAME";
    }
}

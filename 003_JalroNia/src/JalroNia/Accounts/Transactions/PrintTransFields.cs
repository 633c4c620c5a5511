namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// Column names of the transaction detail table that the invoice print reads row by row.
    /// </summary>
    public static class Tran
    {
        public const string InvQty = "InvQty";
        public const string FreeQty = "FreeQty";
        public const string Rate = "Rate";
        public const string MRPRate = "MRPRate";
        public const string GrossAmount = "GrossAmount";
        public const string Discount = "Discount";
        public const string TotDisc = "TotDisc";
        public const string NetAmount = "NetAmount";
        public const string NetValue = "NetValue";
        public const string TaxPercentage = "TaxPercentage";
        public const string TaxAmount = "TaxAmount";
        public const string Container_Unit = "Container_Unit";
        public const string Remarks = "Remarks";
        public const string ProductBatchID_ = "ProductBatchID";

        public static class ProductGroup
        {
            public const string ProdGroupName = "ProdGroupName";
        }
    }

    /// <summary>
    /// Product column names of the same detail table.
    /// </summary>
    public static class PRODUCT
    {
        public const string Code = "ProductCode";
        public const string Name = "ProductName";
        public const string KOTName = "KOTName";
        public const string Barcode = "Barcode";
        public const string AutoBarcodeString = "AutoBarcodeString";
    }

    /// <summary>
    /// Column names of the transaction master table that the invoice print totals read.
    /// </summary>
    public static class Master
    {
        public const string Inv_Sale_No = "Inv_Sale_No";
        public const string Gross_Value = "Gross_Value";
        public const string NetALGoodsAmt = "NetALGoodsAmt";
        public const string NetALTaxAmt = "NetALTaxAmt";
        public const string NetAdjBillAmt = "NetAdjBillAmt";
    }

    /// <summary>
    /// Field names of the print layout that are not data columns (compared upper-case).
    /// </summary>
    public static class Common
    {
        public const string Page_Number = "PAGE_NUMBER";
    }

    /// <summary>
    /// The print layout's sections, by the names the printer sets in Current_Printing_Section.
    /// </summary>
    public static class Configurations
    {
        public static class Designs
        {
            public static class Sections
            {
                public const string Invoice_Details = "Detail";
                public const string Footer = "PageFooter";
                public const string Invoice_Footer = "InvoiceFooter";
            }
        }
    }
}

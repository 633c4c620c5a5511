namespace IxdeNex.Masters
{
    /// <summary>The return voucher types, as ZenbeVia.General names them.</summary>
    public static class InventoryVoucherTypeMaster
    {
        public const string INV_VOUCHERTYPE_SALESRETURN = ZenbeVia.General.VOUCHER_SALES_RETURN;
        public const string INV_VOUCHERTYPE_PURCHASERETURN = ZenbeVia.General.VOUCHER_PURCHASE_RETURN;
    }

    /// <summary>Columns of the units of a product (Products.GetProducts_UnitsForBarCode).</summary>
    public static class Unit
    {
        public const string UQC_CONVERSIONFACTOR = "ConversionFactor";
    }
}

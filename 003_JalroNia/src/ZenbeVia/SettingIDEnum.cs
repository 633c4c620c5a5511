namespace ZenbeVia
{
    /// <summary>
    /// Settings read one at a time through General.GetSettings; each is looked up by its name.
    /// </summary>
    public enum SettingIDEnum
    {
        BarcodeLabelDefaultFormat,
        BarcodeFormatMaxColumn,
        BarcodeFormatDefaultQty,
        BarcodePrefix,
        BarcodeShowCurrency,
        VatPercentage
    }
}

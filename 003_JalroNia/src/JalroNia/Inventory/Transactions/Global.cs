namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// The folder the quantity factor files are kept in, and the number format of converted rates.
    /// </summary>
    public static class Global
    {
        public static string CONFIGPATH { get { return ZenbeVia.General.CONFIGPATH; } }
        public static string OverAllConvertedFormat { get { return ZenbeVia.General.GetFloatFormat(); } }
    }
}

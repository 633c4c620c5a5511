namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Where the inventory screens keep their per-computer options.
    /// </summary>
    public class FundamentalSettings
    {
        public static readonly FundamentalSettings Default = new FundamentalSettings();
        public string InventorySettingPath { get { return ZenbeVia.General.LOCALSYSTEMFOLDER; } }
    }
}

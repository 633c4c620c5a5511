namespace ZenbeVia
{
    /// <summary>
    /// One product picked in the item pop-up, handed back to the transaction screens through
    /// General.listItemSelected.
    /// </summary>
    public class TrnsactionGrid
    {
        public string AutoBarcode = "";
        public string ProductBatchID = "";
        public string WarehouseID = "";
        public string WarehouseName = "";
    }
}

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Columns of the stock transfer grid whose cells take numbers only.
    /// </summary>
    public static class prdInventoryCode
    {
        public const string Qty = Cols.Qty;
        public const string Rate = Cols.PurchaseLanding;
    }

    /// <summary>
    /// Names the stock transfer screen records its user actions under.
    /// </summary>
    public static class CommonForms
    {
        public const string frmGodownTransfer = "Godown Transfer ";
    }

    /// <summary>
    /// Database ids of the installations some screens behave differently for.
    /// </summary>
    public static class ET_DBMASTER
    {
        public static class DBMasterWise
        {
            public static class CALVOVIA
            {
                public const string DBID = "CALVOVIA";
            }
        }
    }
}

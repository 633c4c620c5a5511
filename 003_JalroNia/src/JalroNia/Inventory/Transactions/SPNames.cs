/*
 * Names of stored procedures the inventory transaction screens call, each value spelled exactly as
 * its constant. The string value is what reaches the database, so only editing it changes the
 * procedure called.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Stored procedures called by the inventory transaction screens.
    /// </summary>
    public static class SPNames
    {
        public const string ERP_SETPURCHASEINVTRANSMASTERAPPROVED = "ERP_SETPURCHASEINVTRANSMASTERAPPROVED";
        public const string INV_GetPartyNoBalance = "INV_GetPartyNoBalance";
        public const string INV_PartyNoEntry_SP_SAVE = "INV_PartyNoEntry_SP_SAVE";
        public const string INV_SALERECEIPT_NEW_SAVE = "INV_SALERECEIPT_NEW_SAVE";
        public const string LedgerSchemeDiscount_GET = "LedgerSchemeDiscount_GET";
    }
}

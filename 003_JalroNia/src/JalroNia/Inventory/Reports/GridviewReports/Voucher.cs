namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Voucher kinds the item-wise transaction report is run for; the report matches their names.
    /// </summary>
    public enum Voucher
    {
        CostingNote,
        CreditNote,
        Damaged,
        DebitNote,
        MemorandumIn,
        MemorandumOut,
        ProductionConverting,
        PurchaseInvoice,
        PurchaseOrder,
        PurchaseQuotation,
        PurchaseReturn,
        RequisitionforQuatation,
        SalesInvoice,
        SalesOrder,
        SalesQuotation,
        SalesReturn,
        StockIssue,
        StockReceive,
        StockTransfer
    }
}

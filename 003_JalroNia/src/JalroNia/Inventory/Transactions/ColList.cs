namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Column positions of the reservation grid, in the order the reservation form fills them.
    /// </summary>
    public enum ColList
    {
        Code,
        Description,
        PrefNo,
        VrNo,
        VrDate,
        TransactionId,
        ItemID,
        Variation,
        Size,
        Color,
        ItemHead,
        Rate,
        Qty,
        Amount,
        DiscAmount,
        DiscPer,
        ExpPer,
        ExpAmount,
        TaxRate,
        TaxAmount,
        GrossRate,
        GrossAmount,
        Remarks,
        BarcodePrefix,
        LocationWise,
        SerialNoWise
    }
}

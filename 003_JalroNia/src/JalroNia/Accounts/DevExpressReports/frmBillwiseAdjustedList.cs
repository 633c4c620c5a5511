namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// The bill-wise adjustments list, in the BillwiseAdjustedList layout. The bill key, its
    /// amount and voucher number go to the report as parameters. The query that lists the
    /// adjustments is not in the tree, so the report opens with no rows.
    /// </summary>
    public class frmBillwiseAdjustedList : frmReportViewer
    {
        public frmBillwiseAdjustedList() : base("BillwiseAdjustedList", null, "")
        {
        }

        public frmBillwiseAdjustedList(string BillKey, decimal Amount, long VoucherNumber) : this()
        {
            LedgerName = BillKey + " " + VoucherNumber;
            ClosingBalance = Amount.ToString();
            Load += (s, e) => ShowReport();
        }
    }
}

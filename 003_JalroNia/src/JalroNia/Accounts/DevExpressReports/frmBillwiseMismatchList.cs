namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// The list of wrong bill-wise adjustments, in the BillwiseMismatchList layout. The query that
    /// finds them is not in the tree, so the report opens with no rows.
    /// </summary>
    public class frmBillwiseMismatchList : frmReportViewer
    {
        public frmBillwiseMismatchList() : base("BillwiseMismatchList", null, "")
        {
        }
    }
}

using System.Data;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// The payment or receipt advice of one accounts voucher: its detail lines as
    /// CydaVo.Transactions.AccTransactionDetails loads them, in the layout named after the voucher.
    /// </summary>
    public class frmPaymentReceiptAdvice : frmReportViewer
    {
        public long AccTransactionMasterID;

        public frmPaymentReceiptAdvice(string ReportTitle, string Voucher) : base(Voucher, null, "")
        {
            Text = ReportTitle;
        }

        public override void ShowReport()
        {
            DataSet ds = new CydaVo.Transactions.AccTransactionDetails().LoadAccTransactionDetailsByMasterID(AccTransactionMasterID);
            dtReport = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            base.ShowReport();
        }
    }
}

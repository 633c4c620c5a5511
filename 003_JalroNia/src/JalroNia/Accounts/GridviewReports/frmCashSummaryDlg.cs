/*
 * A dialog for the cash summary's date range and ledger-wise option. The second constructor
 * pre-fills every control, so a caller can reopen the dialog with earlier choices.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCashSummaryDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmCashSummaryDlg()
        {
            InitializeComponent();
            dtpFrom.Value = General.SoftwareDate;
            dtpTo.Value = General.SoftwareDate;
        }

        public frmCashSummaryDlg(DateTime FromDate, DateTime ToDate, bool ShowLedgerWise)
        {
            InitializeComponent();
            dtpFrom.Value = FromDate;
            dtpTo.Value = ToDate;
            chkLedgerWise.Checked = ShowLedgerWise;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // .Date drops the time part of each picker. The report opens as a child of the main
            // MDI form before the dialog closes.
            frmCashSummaryReport Rpt = new frmCashSummaryReport(dtpFrom.Value.Date, dtpTo.Value.Date, chkLedgerWise.Checked);
            Rpt.MdiParent = General.objFrmMain;
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

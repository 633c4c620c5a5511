/*
 * Lets the user pick a date range, then opens the dashboard report under the main window with
 * those dates, the caller's VoucherType and the current branch, and closes itself.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Dashboard
{
    using General = ZenbeVia.General;
    public partial class frmDashBoardReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public string VoucherType;
        public DateTime FromDate, ToDate;

        public frmDashBoardReportDialog()
        {
            InitializeComponent();
            this.Load += (s, e) =>
            {
                // A FromDate or ToDate left at or before the picker's MinDate falls back to the
                // software date.
                dtpFrom.Value = FromDate > dtpFrom.MinDate ? FromDate : General.SoftwareDate;
                dtpTo.Value = ToDate > dtpTo.MinDate ? ToDate : General.SoftwareDate;
            };
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDashboardReports Rpt = new frmDashboardReports();
            Rpt.VoucherType = VoucherType;
            // .Date drops the time of day from both ends of the range.
            Rpt.FromDate = dtpFrom.Value.Date;
            Rpt.ToDate = dtpTo.Value.Date;
            Rpt.BranchID = General.BRANCHID;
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

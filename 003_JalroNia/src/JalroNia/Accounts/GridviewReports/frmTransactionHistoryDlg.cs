/*
 * Collects the filters for a transaction history report and hands them to a new
 * frmTransHistoryReport. Both date ranges start on General.SoftwareDate. Show copies the dates,
 * the two radio buttons and the edited and deleted flags into the report, opens it, then closes
 * this dialog.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmTransactionHistoryDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmTransactionHistoryDlg()
        {
            InitializeComponent();
            dtpFrom.Value = dtpTransDateFrom.Value = General.SoftwareDate;
            dtpTo.Value = dtpTransDateTo.Value = General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmTransHistoryReport Rpt = new frmTransHistoryReport();
            // Date drops the time part, so a picker value of 14:30 on a day reaches the report as
            // midnight of that day.
            Rpt.dtpFrom = dtpFrom.Value.Date;
            Rpt.dtpTo = dtpTo.Value.Date;
            Rpt.dtpTransDateFrom = dtpTransDateFrom.Value.Date;
            Rpt.dtpTransDateTo = dtpTransDateTo.Value.Date;
            Rpt.isAccTransactions = rbAccTransactions.Checked;
            Rpt.isInvTransactions = rbInvTransactions.Checked;
            Rpt.Edited = chkEdited.Checked;
            Rpt.Deleted = chkDeleted.Checked;
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

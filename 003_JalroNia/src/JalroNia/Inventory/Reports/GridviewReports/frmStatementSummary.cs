/*
 * Collects a date range and opens one of three daily statement reports chosen by ReportType,
 * passing the dates (and, for the voucher-type report, VoucherType) through public fields set
 * before Show. The caller must set ReportType, and VoucherType when needed, before the user
 * presses Show. The options form closes itself once a report is open.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the daily statement reports: ReportType "D" opens the summary, "Daily" the
    /// statement of all vouchers, anything else the statement of VoucherType.
    /// </summary>
    public partial class frmStatementSummary : ZenbeVia.Windows.Forms.Form
    {
        public string VoucherType = "";
        public string ReportType = "";

        public frmStatementSummary()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so "d" or an unset ReportType falls
            // through to the voucher-type report.
            if (ReportType == "D")
            {
                frmDailySatatementSumReport frm = new frmDailySatatementSumReport();
                frm.DateFrom = dtpDateFrom.Value.Date;
                frm.DateTo = dtpDateTo.Value.Date;
                frm.Show();
            }
            else if (ReportType == "Daily")
            {
                frmDailyStatementAllReport frm = new frmDailyStatementAllReport();
                frm.DateFrom = dtpDateFrom.Value.Date;
                frm.DateTo = dtpDateTo.Value.Date;
                frm.Show();
            }
            else
            {
                frmDailyStatementVTypeRpt frm = new frmDailyStatementVTypeRpt();
                frm.DateFrom = dtpDateFrom.Value.Date;
                frm.DateTo = dtpDateTo.Value.Date;
                frm.VoucherType = VoucherType;
                frm.Show();
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

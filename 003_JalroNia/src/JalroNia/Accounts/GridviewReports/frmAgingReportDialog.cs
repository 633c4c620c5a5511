/*
 * Collects a date range plus optional sales route and party filters, passes them to the bill-wise
 * outstanding report form, and closes itself; each filter applies only when its checkbox is
 * ticked.
 */
#pragma warning disable 168, 219

using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

using ZenleTo;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmAgingReportDialog : Form
    {
        public frmAgingReportDialog()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            RdlcReport.RdlcForms.OutStandingBillWise _frm = new RdlcReport.RdlcForms.OutStandingBillWise();
            // Only the date part is passed, so the time of day on the pickers is dropped.
            _frm.FromDate = dtpFrom.Value.Date;
            _frm.Todate = dtpTo.Value.Date;

            if (chkRoute.Checked) // if the route is checked
            {
                // A null SelectedValue converts to 0 here.
                _frm.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                _frm.SalesRouteName = cbSalesRoute.Text;
            }

            if (chkParties.Checked)
            {
                _frm.PartyLedgerID = Convert.ToInt64(cbParties.SelectedValue);
            }

            // Show is modeless, so the report stays open after this dialog closes.
            _frm.Show();
            this.Close();
        }
    }
}

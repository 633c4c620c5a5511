/*
 * Toolbar handlers for the dashboard reports form that close it, open the options dialog with the
 * current voucher type and date range, or reset TimerTime and rerun the load handler to rebuild
 * the view.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        private void tsbClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnOptions_Click(System.Object sender, System.EventArgs e)
        {
            frmDashBoardReportDialog objForm = new frmDashBoardReportDialog();
            objForm.VoucherType = VoucherType;
            objForm.FromDate = Convert.ToDateTime(FromDate);
            objForm.ToDate = Convert.ToDateTime(ToDate);
            // The dialog is modal, so this form waits until it closes.
            objForm.ShowDialog();
        }

        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            TimerTime = 0;
            // The load handler gets null sender and args here, so it must not rely on them.
            frmDashboardReports_Load(null, null);
        }

        private void ckbIsCommon_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            TimerTime = 0;

            frmDashboardReports_Load(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, and only when the designer
            // created any.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

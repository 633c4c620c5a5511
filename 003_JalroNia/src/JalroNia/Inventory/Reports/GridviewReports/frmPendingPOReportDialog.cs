/*
 * Loads the supplier list once in the constructor. On Show it copies the date range and each
 * ticked filter into a new pending order report, shows the report and closes the dialog.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the pending purchase order report: date range, supplier and voucher number.
    /// </summary>
    public partial class frmPendingPOReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmPendingPOReportDialog()
        {
            InitializeComponent();
            cbSupplier.refreshAccountLedgers();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPendingPOReport objreport = new frmPendingPOReport();
            objreport.dtFrom = dtpFrom.Value;
            objreport.dtTo = dtpTo.Value;
            // A supplier is passed only when its box is ticked and a ledger is selected. Otherwise
            // SupplierID and SupplierName keep whatever the report gives them.
            if (chkSupplier.Checked && cbSupplier.SelectedValue != null)
            {
                objreport.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue.ToString());
                objreport.SupplierName = cbSupplier.Text;
            }
            // The leading "0" lets blank input parse: "" becomes "0", which is 0, and " 42 " trims
            // to "042", which is 42.
            if (chkVoucherNo.Checked)
                objreport.VoucherNo = Convert.ToInt64("0" + txtVoucherNumber.Text.Trim());
            objreport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Gathers filter choices for a payment report and opens a separate view form with them. Each
 * optional filter pairs a check box with a combo, and the box's CheckedChanged handler enables or
 * disables that combo. When the report is shown, an unchecked filter passes -1 instead of its
 * combo's selected value. Load selects the first item in the ledger, group and payment-type combos
 * and brings the combos' enabled state in line with the boxes.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmPaymentReport : ZenbeVia.Windows.Forms.Form
    {
        public frmPaymentReport()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            cbAccGroup.SelectedText = "Cash & Bank";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Values are read at click time, and each click opens another view under this form's
            // MDI parent. The employee and route names are passed even when their boxes are
            // unchecked. If a checked combo has no selection, Convert.ToInt64 turns the null value
            // into 0, not -1.
            var frmpaymentrprtv = new frmPaymentReportView()
            {
                FromDate = dtpFromDate.Value.Date,
                ToDate = dtpToDate.Value.Date,
                AccLedgerID = chkAccLedger.Checked ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1,
                AccGroupID = chkAccGroup.Checked ? Convert.ToInt64(cbAccGroup.SelectedValue) : -1,
                SalesRouteID = chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1,
                EmployeeID = chkEmployee.Checked ? Convert.ToInt64(cbEmployee.SelectedValue) : -1,
                Employee = cbEmployee.Text,
                SalesRouteName = cbSalesRoute.Text,
                VoucherType = cbPaymentType.Text,
                CostCenterID = chkCostCenter.Checked ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1,
                IsIncludePI_CP = chkPIAmount.Checked,
                MdiParent = MdiParent
            };
            frmpaymentrprtv.Show();
        }

        private void chkAccLedger_CheckedChanged(object sender, EventArgs e)
        {
            cbAccLedger.Enabled = chkAccLedger.Checked;
        }

        private void frmPaymentReport_Load(object sender, EventArgs e)
        {
            cbAccLedger.SelectedIndex = 0;
            cbAccGroup.SelectedIndex = 0;
            cbPaymentType.SelectedIndex = 0;
            // The group box is checked before its handler is wired, so the handlers are run here
            // to match Enabled to each box; null arguments are fine because neither handler reads
            // them.
            chkAccLedger_CheckedChanged(null, null);
            chkAccGroup_CheckedChanged(null, null);

            // The sales route box and combo start hidden and appear only when this setting is on.
            if (MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
        }

        private void chkAccGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbAccGroup.Enabled = chkAccGroup.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked == true)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployee.Checked == true)
                cbEmployee.Enabled = true;
            else
                cbEmployee.Enabled = false;
        }

        private void chkCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCenter.Enabled = chkCostCenter.Checked;
        }
    }
}

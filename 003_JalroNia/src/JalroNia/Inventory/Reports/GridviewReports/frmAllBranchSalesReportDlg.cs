/*
 * Collects a date range and an optional branch, then opens the all-branch sales report as an MDI
 * child of the main form and closes itself.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the all-branch sales report: date range and, when ticked, one branch.
    /// </summary>
    public partial class frmAllBranchSalesReportDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmAllBranchSalesReportDlg()
        {
            InitializeComponent();
            cbBranch.RefreshBranch(1);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmAllBranchSalesReport frm = new frmAllBranchSalesReport(dtpFrom.Value.Date, dtpTo.Value.Date);
            // The branch is used only when the box is ticked and a branch is chosen. BranchID is
            // set before the report's refresh button is clicked.
            if (chkBranch.Checked && cbBranch.SelectedValue != null)
            {
                frm.BranchID = Convert.ToInt32(cbBranch.SelectedValue);
                frm.btnRefresh.PerformClick();
            }
            frm.MdiParent = ZenbeVia.General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Collects an as-on date and, only for the SA user type, an optional branch. It then opens the
 * inventory summary report with those values and closes itself.
 */
using System;
using System.Windows.Forms;

using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmInvSummaryRptDialog : Form
    {
        public frmInvSummaryRptDialog()
        {
            InitializeComponent();

            cbBranch.RefreshBranch(ZenbeVia.General.LANGUAGECODE);

            if(ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA)
            {
                this.chkBranch.Enabled = true;
                this.cbBranch.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmInventorySummaryReport objInvSmryDtlRep = new frmInventorySummaryReport();
            objInvSmryDtlRep.AsonDate = this.dtpAsOnDate.Value.Date;

            if (this.chkBranch.Checked)
                objInvSmryDtlRep.BranchID = Convert.ToInt64("0" + this.cbBranch.SelectedValue);
            else
                objInvSmryDtlRep.BranchID = 0;

            objInvSmryDtlRep.Show();

            this.Close();
        }
    }
}

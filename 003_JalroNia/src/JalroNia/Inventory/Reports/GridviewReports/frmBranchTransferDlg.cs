/*
 * Collects a date range and an optional branch, passes them together with VType to a new
 * frmBranchTransferReport, shows that report and then closes itself.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmBranchTransferDlg : Form
    {
        public string VType = "BT";

        public frmBranchTransferDlg()
        {
            InitializeComponent();
            this.cbBranch.RefreshBranchWithoutDeafult(1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Any exception here is swallowed, and the dialog stays open.
            try
            {
                frmBranchTransferReport frm = new frmBranchTransferReport();
                // Date drops the time part of each picker value.
                frm.DateFrom = this.dtpFrom.Value.Date;
                frm.DateTo = this.dtpTo.Value.Date;
                // When the box is unchecked, -1 is sent as ToBranchID; a null SelectedValue
                // becomes 0 through Convert.ToInt32.
                if (chkBranch.Checked)
                {
                    frm.ToBranchID = Convert.ToInt32(this.cbBranch.SelectedValue);
                }
                else
                {
                    frm.ToBranchID = -1;
                }
                frm.VType = VType;
                frm.Show();
                this.Close();
            }
            catch (Exception)
            {

            }
        }
    }
}

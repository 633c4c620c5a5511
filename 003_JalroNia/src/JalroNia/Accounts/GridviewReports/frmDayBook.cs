/*
 * Gathers a date range, a summary or detailed choice and an optional cost centre, then hands them
 * to a new day book report form and closes itself. The IsSummarized field chooses the radio button
 * checked at load, so callers must set it after construction but before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmDayBook : ZenbeVia.Windows.Forms.Form
    {
        #region Properties
        /// <summary>
        /// Read only in frmDayBook_Load, so changes made after the form has loaded have no effect.
        /// </summary>
        public bool IsSummarized;
        #endregion

        public frmDayBook()
        {
            InitializeComponent();
            IsSummarized = true;
            cbCostCenter.RefreshCostCentres();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDayBookReport frmReport = new frmDayBookReport();
            frmReport.FromDate = dtpFrom.Value;
            frmReport.ToDate = dtpTo.Value;
            frmReport.IsSummarized = rbtnSummary.Checked;
            if (chkCostcenter.Checked)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection gives
                // the same 0 as the unchecked branch below.
                frmReport.CostCenterID = Convert.ToInt32(cbCostCenter.SelectedValue);
            }
            else
            {
                frmReport.CostCenterID = 0;
            }
            frmReport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void frmDayBook_Load(object sender, EventArgs e)
        {
            if (IsSummarized) rbtnSummary.Checked = true;
            else rbtnDetailed.Checked = true;
        }

        private void chkCostcenter_CheckedChanged(object sender, EventArgs e)
        {
            // The combo starts disabled, so it can only be used while the box is ticked.
            if (chkCostcenter.Checked)
            {
                cbCostCenter.Enabled = true;
            }
            else
            {
                cbCostCenter.Enabled = false;
            }
        }
    }
}

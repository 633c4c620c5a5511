/*
 * A dialog for the group balance report: an as-on or start date, an optional period end, and one
 * of three groupings. It copies these onto a new frmGroupBalanceReport, shows it and closes.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmGroupBalanceDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmGroupBalanceDialog()
        {
            InitializeComponent();
            dtpAsOn.Value = General.SoftwareDate;
            dtpToDate.Value = General.SoftwareDate;
        }

        /// <summary>
        /// Group holds the same values that frmGroupBalanceReport compares when it preselects the
        /// employees and expenses options; an empty Group stands for the chosen account group.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmGroupBalanceReport Rpt = new frmGroupBalanceReport();
            Rpt.AsOnDate = dtpAsOn.Value.Date;
            // ToDate is passed even when period-wise is off, and IsPeriodWise tells the report
            // whether to use it.
            Rpt.ToDate = dtpToDate.Value.Date;
            Rpt.IsPeriodWise = ckbPeriodwise.Checked;
            // The options are checked in order: employees, expenses, then account group. If
            // account group is chosen with nothing selected, none of Group, AccGroupID or AccGroup
            // is set.
            if (rbEmployees.Checked)
                Rpt.Group = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818909673);
            else if (rbExpenses.Checked)
                Rpt.Group = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -12157291);
            else if (cbAccGroup.SelectedValue != null)
            {
                // The ID is read as a 64-bit integer.
                Rpt.AccGroupID = Convert.ToInt64(cbAccGroup.SelectedValue);
                Rpt.AccGroup = cbAccGroup.Text;
            }
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

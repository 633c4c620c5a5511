/*
 * Collects the options for a trial balance (account group, cost centre, as-on date and an optional
 * period end date) and opens frmTrialBalance with them. Both constructors set the fields to -1 and
 * the software date before intializeForm loads the combos. The five-argument constructor then
 * restores earlier choices onto the controls. btnShow_Click turns the control state back into
 * fields, hands them to a new report form and closes the dialog.
 */
using ZenleTo;
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmTrailBalanceDlg : ZenbeVia.Windows.Forms.Form
    {
        #region Properties
        public long AccGroupID;
        public long CostCentreID;
        public DateTime AsOnDate;
        #endregion

        #region Constructors
        public frmTrailBalanceDlg()
        {
            InitializeComponent();
            this.AccGroupID = -1;
            this.CostCentreID = -1;
            this.AsOnDate = General.SoftwareDate;
            this.intializeForm();
        }

        public frmTrailBalanceDlg(long GroupID, long CostCentreID, DateTime AsOnDate, DateTime ToDate, bool IsPeriodwise)
        {
            InitializeComponent();
            this.AccGroupID = -1;
            this.CostCentreID = -1;
            this.AsOnDate = General.SoftwareDate;
            this.intializeForm();
            // Only positive IDs are restored. Checking the box raises chkAccGroup_CheckedChanged,
            // which enables the group combo before its value is set.
            if (CostCentreID > 0)
            {
                this.chkCostCentre.Checked = true;
                this.cbCostCentre.SelectedValue = CostCentreID;
            }
            if (GroupID > 0)
            {
                this.chkAccGroup.Checked = true;
                this.cbAccGroup.SelectedValue = GroupID;
            }
            // Turning this on raises CkbPeriodwise_CheckedChanged, which shows the To Date picker
            // and relabels the first date "From Date".
            this.ckbPeriodwise.Checked = IsPeriodwise;
            this.dtpAsOn.Value = AsOnDate;
            this.dtpToDate.Value = ToDate;
        }
        #endregion

        #region Methods
        private void intializeForm()
        {
            // Runs after AccGroupID is reset, so the group combo starts with -1 as its selected
            // value.
            this.cbAccGroup.SelectedValue = this.AccGroupID;
            this.cbCostCentre.RefreshCostCentres();
        }
        #endregion

        #region Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // A blank group SelectedValue is treated the same as an unchecked group box.
            if (this.chkAccGroup.Checked && ("" + this.cbAccGroup.SelectedValue) != "")
                this.AccGroupID = Convert.ToInt64("" + this.cbAccGroup.SelectedValue);
            else this.AccGroupID = -1;

            // An unchecked cost centre yields 0, while an unchecked group yields -1.
            if (this.chkCostCentre.Checked)
                this.CostCentreID = Convert.ToInt64("" + this.cbCostCentre.SelectedValue);
            else this.CostCentreID = 0;

            frmTrialBalance frm = new frmTrialBalance();

            frm.AccGroupID = this.AccGroupID;
            // .Date drops the time of day, so 15/03 14:20 is passed as 15/03 00:00.
            frm.AsOnDate = this.dtpAsOn.Value.Date;
            // ToDate is passed even when Periodwise is off.
            frm.ToDate = this.dtpToDate.Value.Date;
            frm.CostCentreID = this.CostCentreID;
            frm.IsPeriodWise = ckbPeriodwise.Checked;
            frm.Show();
            this.Close();
        }
        #endregion

        private void chkAccGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The group combo is enabled only while its check box is ticked.
            if (this.chkAccGroup.Checked)
                cbAccGroup.Enabled = true;
            else cbAccGroup.Enabled = false;
        }

        private void CkbPeriodwise_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbPeriodwise.Checked)
            {
                lblToDate.Visible = dtpToDate.Visible = true;
                lblAsOnDate.Text = "From Date";
            }
            else
            {
                lblToDate.Visible = dtpToDate.Visible = false;
                lblAsOnDate.Text = "As On Date";
            }
        }
    }
}

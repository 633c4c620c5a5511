/*
 * Collects a date range and an employee, opens the salary slip report with them, then closes
 * itself.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmSalarySlipDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// -1 means no employee. A caller may set a positive ID before showing the form to
        /// preselect that employee.
        /// </summary>
        public long EmpID = -1;

        public frmSalarySlipDialog()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            dtpFrom.Value = General.SoftwareDate;
            dtpTo.Value = General.SoftwareDate;
            // Applied on Shown so a value set after construction still takes effect. Zero or
            // negative leaves the combo untouched.
            this.Shown += (s, e) => { if (EmpID > 0) cbEmployee.SelectedValue = EmpID; };
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            EmpID = cbEmployee.SelectedValue == null ? -1 : Convert.ToInt64(cbEmployee.SelectedValue);
            frmSalarySlip Rpt = new frmSalarySlip();
            Rpt.FromDate = dtpFrom.Value.Date;
            Rpt.ToDate = dtpTo.Value.Date;
            Rpt.EmpID = EmpID;
            // Labelled by the start date's month only, so a range spanning two months shows the
            // first.
            Rpt.MonthYear = dtpFrom.Value.ToString("MMM-yyyy");
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

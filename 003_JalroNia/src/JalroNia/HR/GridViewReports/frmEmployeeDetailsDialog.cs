/*
 * Lets the user pick an employee and open a details view for them. Load preselects EmpID in the
 * combo; Show passes the chosen ID to a new view and closes this dialog.
 */
using System;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.GridViewReports
{
    public partial class frmEmployeeDetailsDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// A caller sets this before showing the dialog. Load copies it into the combo's
        /// SelectedValue, and -1 is the default when none is given.
        /// </summary>
        public long EmpID = -1;

        public frmEmployeeDetailsDialog()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            // This runs after InitializeComponent, so it overrides the designer's SuggestAppend
            // setting.
            cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmEmployeeDetailsView frm = new frmEmployeeDetailsView();
            // If nothing is selected, SelectedValue is null and Convert.ToInt64 yields 0.
            frm.EmpID = Convert.ToInt64(cbEmployee.SelectedValue);
            // The view is shown modeless, so it stays open after this dialog closes.
            frm.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEmployeeDetailsDialog_Load(object sender, EventArgs e)
        {
            cbEmployee.RefreshEmployees();
            cbEmployee.SelectedValue = EmpID;
        }
    }
}

/*
 * Collects a date range and, when the check box is ticked, one employee, then opens a new loan
 * report form with these values and closes itself.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;

namespace JalroNia.HR.GridViewReports
{
    public partial class frmLoanProcessedReportDialog : Form
    {
        public frmLoanProcessedReportDialog()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();
            frm.FromDate = dtpFromDate.Value;
            frm.ToDate = dtpToDate.Value;
            if (chkEmployee.Checked)
            {
                // Only set when the box is ticked, so otherwise the report keeps its constructor
                // default of -1 and no employee is added to its title.
                frm.EMPID = Convert.ToInt64(cbEmployee.SelectedValue);
                frm.EMPName = cbEmployee.Text;
            }
            frm.Show();
            Close();
        }
    }
}

using System;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Job tracking list of the branch: the invoices assigned to employees (AssignedInvoices true)
    /// or the finished jobs (false), as PaJobTracker returns them in tables 0 and 1.
    /// </summary>
    public class frmJobTrackingReports : ZenbeVia.Windows.Forms.ReportForm
    {
        bool AssignedInvoices;

        public frmJobTrackingReports(bool AssignedInvoices)
        {
            this.AssignedInvoices = AssignedInvoices;
            this.Name = "frmJobTrackingReports";
            this.Text = AssignedInvoices ? "Assigned Invoices" : "Finished Jobs";
            btnRefresh.Click += delegate { ShowReport(); };
            ShowReport();
        }

        private void ShowReport()
        {
            object[,] param = { { "@BranchId", ZenbeVia.General.BRANCHID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("PaJobTracker", param);
            int table = AssignedInvoices ? 0 : 1;
            lblReportTitle.Text = this.Text;
            if (ds.Tables.Count > table)
                dgvReport.DataSource = ds.Tables[table];
        }
    }
}

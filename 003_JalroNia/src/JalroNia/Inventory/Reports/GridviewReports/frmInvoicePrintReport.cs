/*
 * Shows how often each invoice of the current branch was printed within a picked date range,
 * opening on the month to date. The constructor sets the pickers and loads once, and the Show
 * button reruns the same procedure with the picked dates.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// How often each invoice of the date range was printed.
    /// </summary>
    public partial class frmInvoicePrintReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmInvoicePrintReport()
        {
            InitializeComponent();
            // Subtracting Day - 1 days reaches the first of the month: on the 30th, AddDays(-29)
            // gives the 1st.
            dtpDateFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpTo.Value = DateTime.Today;
            ShowReport();
        }

        private void ShowReport()
        {
            // .Date removes any time of day, so the procedure receives whole days.
            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FromDate", dtpDateFrom.Value.Date }, { "@ToDate", dtpTo.Value.Date } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("rpt_InvoicePrintDetails", values);
            lblReportTitle.Text = "Invoice Print Details from " + dtpDateFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString();
            // A result without tables skips SetDataTable, so nothing new is bound.
            if (ds.Tables.Count > 0)
                SetDataTable(ds.Tables[0]);
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}

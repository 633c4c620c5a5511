/*
 * Shows items sold under a scheme for the current branch over a picked date range, opening on the
 * month to date. The constructor loads once, and the Show button reloads with the picked dates.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Items sold under a scheme in the date range.
    /// </summary>
    public partial class frmSchemItemSoldReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmSchemItemSoldReport()
        {
            InitializeComponent();
            // Subtracting Day - 1 days gives the first of the month: on the 9th, AddDays(-8) gives
            // the 1st.
            dtpDateFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpTo.Value = DateTime.Today;
            ShowReport();
        }

        private void ShowReport()
        {
            // .Date strips the pickers' time of day before the dates reach the procedure.
            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FromDate", dtpDateFrom.Value.Date }, { "@ToDate", dtpTo.Value.Date } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("rpt_SchemeItemsSold", values);
            lblReportTitle.Text = "Schemewise Sales Report from " + dtpDateFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString();
            // With no result table, SetDataTable is skipped and nothing new is bound.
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

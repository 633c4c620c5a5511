/*
 * Runs one stored procedure for the current branch and binds its first table to the grid. It does
 * this at construction and again on each Refresh click.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Lists the product descriptions of the branch.
    /// </summary>
    public class frmProductDescriptionReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmProductDescriptionReport()
        {
            this.Name = "frmProductDescriptionReport";
            this.Text = "Product Description Report";
            // Name must be set before this line because it is the value passed to CloseOpenedForm.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            btnRefresh.Click += delegate { ShowReport(); };
            ShowReport();
        }

        private void ShowReport()
        {
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("rspTouchSales_LoadProductDescriptions", param);
            lblReportTitle.Text = "Product Description Report";
            // If no table comes back, the grid keeps its previous data source.
            if (ds.Tables.Count > 0)
                dgvReport.DataSource = ds.Tables[0];
        }
    }
}

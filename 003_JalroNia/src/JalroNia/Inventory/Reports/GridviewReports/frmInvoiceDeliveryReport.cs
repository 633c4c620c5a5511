/*
 * Builds its report form in code, without a designer. Its grid is filled from the second result
 * table of PaJobTracker for the current branch, and the refresh button reloads that table.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Invoices whose jobs are finished and wait for delivery (table 1 of PaJobTracker).
    /// </summary>
    public class frmInvoiceDeliveryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmInvoiceDeliveryReport()
        {
            this.Name = "frmInvoiceDeliveryReport";
            this.Text = "Invoice Delivery Report";
            // Name is set first because this call finds an already open form by that name.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            btnRefresh.Click += delegate { ShowReport(); };
            ShowReport();
        }

        private void ShowReport()
        {
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("PaJobTracker", param);
            lblReportTitle.Text = "Invoice Delivery Report";
            // Table 1 is the one shown, so a result with fewer than two tables leaves the grid
            // unchanged.
            if (ds.Tables.Count > 1)
                dgvReport.DataSource = ds.Tables[1];
        }
    }
}

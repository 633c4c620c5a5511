/*
 * Shows one product's stock ledger in the inherited grid by querying the report library with the
 * product id and a date range. It runs the query on form load and again on each Refresh press.
 * Callers set ProductID, FromDate, ToDate and the title texts before showing the form.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Stock ledger of one product between FromDate and ToDate: every stock movement with its
    /// running balance, as the ledger stock report returns it.
    /// </summary>
    public class frmStockLedgerReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public long ProductID = -1;
        public long WarehouseID = -1;
        public string Warehouse = "";
        public string ProductName1 = "";
        public string Autobarcode = "";
        public bool ShowBatchwise = false;
        public bool ShowOpeningStock = true;
        public DateTime FromDate = DateTime.Today;
        public DateTime ToDate = DateTime.Today;

        public frmStockLedgerReport()
        {
            this.Name = "frmStockLedgerReport";
            this.Text = "Stock Ledger";
            btnRefresh.Click += delegate { ShowReport(); };
            this.Load += delegate { ShowReport(); };
        }

        private void ShowReport()
        {
            IxdeNex.Reports.Reports rpt = new IxdeNex.Reports.Reports();
            // Convert.ToInt32 throws OverflowException for ids beyond the int range; the default
            // -1 is passed on as it is.
            rpt.ProductId = Convert.ToInt32(ProductID);
            rpt.FromDate = FromDate.Date;
            rpt.ToDate = ToDate.Date;
            DataSet ds = rpt.getLedgerStockReport();
            lblReportTitle.Text = "Stock Ledger " + ProductName1 + (Warehouse != "" ? " - " + Warehouse : "")
                + " from " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();
            // With no table, the grid keeps what it showed before, while the title above has
            // already changed.
            if (ds.Tables.Count > 0)
                dgvReport.DataSource = ds.Tables[0];
        }
    }
}

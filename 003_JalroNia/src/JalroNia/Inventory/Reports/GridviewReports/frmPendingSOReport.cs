/*
 * Shows pending sales orders for one branch in a grid, with a totals row at the bottom. The caller
 * sets CustomerID, CustomerName, VType, dtFrom and dtTo before showing the form, and the Load
 * handler builds the title from them and runs the query. GetPendingSOReport passes these filters
 * to the stored procedure spPendingStockReport and binds the first result table. For a non-empty
 * result it appends a blank row that calculateSummary fills with column sums. Refresh repeats the
 * query, and Options reopens the filter dialog preset with the current dates and party.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPendingSOReport : ReportForm
    {
        /// <summary>
        /// -1, set in the constructor, stands for no party; it is passed to the query as is, and
        /// the Options dialog presets a party only for values above zero.
        /// </summary>
        public long CustomerID;
        public DateTime dtFrom,dtTo;
        public string CustomerName;
        DataSet ds;
       int gridRow;
        public string VType;

        public frmPendingSOReport()
        {
            CustomerID = -1;
            CustomerName = "";
            ds = new System.Data.DataSet();
            gridRow = 0;
            InitializeComponent();
            ReportCode = "StockReceivableSummaryReport";
            dgvReport.ControlCode = "StockReceivabelSummaryReportGridView";
            dgvReport.GridViewCode = "frmPendingSOReport";
            this.Text = "ROUTE WISE SALES TOTAL";

            if(CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click +=new EventHandler(btnRefresh_Click);
            btnOptions.Click+=new EventHandler(btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPendingSalesOrderReportDialog objdlg = new frmPendingSalesOrderReportDialog();
            // The dialog is filled and shown only when ActivateIfOpened returns false for its
            // name; its voucher type is not preset, so it is chosen again there.
            if (!ActivateIfOpened(objdlg.Name, ""))
            {
                objdlg.dtpFrom.Value = dtFrom;
                objdlg.dtpTo.Value = dtTo;
                if (CustomerID > 0)
                {
                    objdlg.cbParty.refreshAccountLedgers();
                    objdlg.cbParty.SelectedValue = CustomerID;
                    objdlg.chkParty.Checked = true;
                }
                objdlg.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetPendingSOReport();
        }

        private bool GetPendingSOReport()
        {
            try
            {
                object[,] args = {{ "@intBranchID",General.BRANCHID}
                                      ,{ "@intPartyID",CustomerID}
                                      ,{ "@strVoucherType",VType}
                                      ,{ "@dtFrom",dtFrom}
                                      ,{ "@dtTo",dtTo} };
                ds = DB.ExecuteQuery_SP("spPendingStockReport", args);
                // When no rows come back the grid is bound to the empty result and no
                // totals row is written.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    formatReport(ds.Tables[0]);
                
                    calculateSummary();
                }
                else
                {
                    dgvReport.DataSource = ds.Tables[0];
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, including a result with no tables, yields false; the shown callers
                // ignore the return value.
                return false;
            }
        }

        private void calculateSummary()
        {
           
            if (dgvReport.Rows.Count > 0)
            {
                int rownum = 0;
                rownum = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rownum].Cells["SNo"].Value = "TOTAL";
                // Format 0.## keeps at most two decimals and drops trailing zeros, so a sum of
                // 10.456 becomes "10.46" and 15.0 becomes "15".
                dgvReport.Rows[rownum].Cells["QTY"].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.##");
                dgvReport.Rows[rownum].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString("0.##");
                dgvReport.Rows[rownum].Cells["Profit"].Value = dgvReport.CalculateColumnSum("Profit").ToString("0.##");

                dgvReport.SetRowBold(rownum);
            }
        }

        private void formatReport(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Binding comes first; the empty row added to the bound table then shows as
                    // the last grid row, which calculateSummary overwrites with totals. Exceptions
                    // are caught here, so calculateSummary still runs if this step fails.
                    dgvReport.DataSource = dt;
                    DataRow dtroww = dt.NewRow();
                    dt.Rows.Add(dtroww);
                }
            }
            catch (Exception)
            {

            }
        }

        private void InitializeGrid()
        {
        }

        private void frmPendingSOReport_Load(object sender, EventArgs e)
        {
            // With no party chosen, CustomerName stays empty, so the title ends in ": ".
            lblReportTitle.Text = "Pending Sales Orders ( From " + dtFrom.ToString("dd-MMM-yyyy") + " to " + dtTo.ToString("dd-MMM-yyyy") + " ) : "  + CustomerName;
            GetPendingSOReport();
                InitializeGrid();
        }

        private void frmPendingPOReport_Load(object sender, EventArgs e)
        {
           
        }
    }
}

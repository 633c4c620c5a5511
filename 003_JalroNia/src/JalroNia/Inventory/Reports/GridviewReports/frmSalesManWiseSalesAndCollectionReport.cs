/*
 * Loads a salesman-wise sales and collection table for the current branch and a date range, and
 * shows it in the inherited report grid with a bold totals row. The constructor sets the range to
 * the first of this month through today and runs the report at once; the Show button runs it again
 * with the current dates and checkbox. ShowReport calls one of two stored procedures, route-wise
 * when Route Wise is checked, which it is by default. It binds the first result table, then
 * formats columns, fills the totals row and registers summary columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmSalesManWiseSalesAndCollectionReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        /// <summary>Voucher code of the report; the grid layout code is derived from it.</summary>
        public int VoucherCode;
        public frmSalesManWiseSalesAndCollectionReport()
        {

            InitializeComponent();
            // Subtracting one less than today's day number gives the first of the month: on the
            // 15th, AddDays(-14) lands on the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            // Runs before the constructor returns, so any VoucherCode set by the caller afterwards
            // is not seen until the next run.
            this.ShowReport();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Calls the route-wise procedure with the branch and the date part of both pickers; the
        /// range is passed as picked, with no check that From is before To.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();

            object[,] values = {{"@BranchCode", ZenbeVia.General.BRANCHID},
                                {"@DateFrom", dtpDateFrom.Value.Date},
                                {"@DateTo", dtpTo.Value.Date}};

            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetRouteWiseSalesmanWiseSalesAndCollectionAnalysisReport", values);

            return ds;
        }
        /// <summary>
        /// Same parameters as getReport, but calls the procedure without route grouping.
        /// </summary>
        private DataSet getReportWithoutRoot()
        {
            DataSet ds = new DataSet();

            object[,] values = {{"@BranchCode", ZenbeVia.General.BRANCHID},
                                {"@DateFrom", dtpDateFrom.Value.Date},
                                {"@DateTo", dtpTo.Value.Date}};

            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetSalesmanWiseSalesAndCollectionAnalysisReport", values);

            return ds;
        }
        private void ShowReport()
        {
            // VoucherCode is read on every run: a VoucherCode of 400 gives grid code "6", and the
            // default 0 gives "-394".
            dgvReport.GridViewCode = (this.VoucherCode - 394).ToString();

            this.ShowSummaryRow = true;
            this.dgvReport.RequiredColumnIndex = 1;

            DataSet ds = new DataSet();

            DateTime dateFrom = this.dtpDateFrom.Value.Date;
            DateTime dateTo = this.dtpTo.Value.Date;

            DataTable dtbl = new DataTable();

            this.lblReportTitle.Text = "";
            // Binds an empty table first so the grid is cleared before the query runs.
            this.dgvReport.DataSource = dtbl;

            if (this.chkRouteWise.Checked)
                ds = getReport();
            else
                ds = getReportWithoutRoot();

            // Only the first result table is used; any further tables are ignored.
            dtbl = ds.Tables[0];

            this.lblReportTitle.Text = "Salesman Wise Sales & Collection Report From " + dateFrom.Date.ToShortDateString() + " To " + dateTo.Date.ToShortDateString();

            // The appended blank row becomes the grid's last row, which gets the "Total" label and
            // the column sums below. It also means the count check always passes, so the block
            // runs even when the procedure returns no rows.
            dtbl.Rows.Add(dtbl.NewRow()); 
            if (dtbl.Rows.Count > 0)
            {
                ISFirsttime = true;

                this.SetDataTable(dtbl);
                this.dgvReport.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["SalesManCode"].Visible = false;
                this.dgvReport.Columns["RouteCode"].Visible = false;

                this.dgvReport.Columns["SalesMan"].Width = 150;
                this.dgvReport.Columns["SalesManType"].Width = 120;

                // Unless the database id is "QBIS", only the opening, closing and salesman columns
                // stay visible.
                if (ZenbeVia.General.DBID_VALUE != "QBIS")
                {
                    this.dgvReport.Columns["OnAccount"].Visible = false;
                    this.dgvReport.Columns["Sales"].Visible = false;
                    this.dgvReport.Columns["Return"].Visible = false;
                    this.dgvReport.Columns["Diff"].Visible = false;
                    this.dgvReport.Columns["Collection"].Visible = false;
                    this.dgvReport.Columns["Route"].Visible = false;
                    this.dgvReport.Columns["DiffCollection"].Visible = false;
                }

                this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SalesManType"].Value = "Total";

                // Numbers in the grid are formatted with en-US separators whatever the machine's
                // culture is.
                this.dgvReport.DefaultCellStyle.FormatProvider = System.Globalization.CultureInfo.GetCultureInfo("en-US");

                // If any named column is missing from the result, the exception is swallowed and
                // every step after it in this block is skipped, including the totals.
                try
                {
                    this.dgvReport.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Opening"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Closing"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["Sales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Sales"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["Route"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Route"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["Collection"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Collection"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["DiffCollection"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["DiffCollection"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["OnAccount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["OnAccount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    this.dgvReport.Columns["Diff"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    this.dgvReport.Columns["Return"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                    // Each sum is written into the appended last row. Diff and Return get
                    // alignment but no currency format and no total.
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Opening"].Value = this.dgvReport.CalculateColumnSum("Opening");
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Closing"].Value = this.dgvReport.CalculateColumnSum("Closing");
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Sales"].Value = this.dgvReport.CalculateColumnSum("Sales");
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Route"].Value = this.dgvReport.CalculateColumnSum("Route");
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Collection"].Value = this.dgvReport.CalculateColumnSum("Collection");
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OnAccount"].Value = this.dgvReport.CalculateColumnSum("OnAccount");
                    this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["DiffCollection"].Value = this.dgvReport.CalculateColumnSum("DiffCollection");
                }
                catch (Exception)
                {

                }

                // Bolds the totals row; the following calls register columns with the base form's
                // summary row, turned on at the start of this method.
                this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                this.AddSummaryCols("Opening");
                this.AddSummaryCols("Closing");
                this.AddSummaryCols("Sales");
                this.AddSummaryCols("OnAccount");
                this.AddSummaryCols("Collection");
                this.AddSummaryCols("Collection");
                this.AddSummaryCols("DiffCollection");
            }
            // Runs after binding so the saved layout for the grid code set at the start applies to
            // the new columns.
            this.dgvReport.LoadGridViewDesignSettings();
            this.SetupSearchBox();
        }
        /// <summary>
        /// Rebuilds the whole report from the current dates and checkbox; the previous data is
        /// cleared first.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }
    }
}

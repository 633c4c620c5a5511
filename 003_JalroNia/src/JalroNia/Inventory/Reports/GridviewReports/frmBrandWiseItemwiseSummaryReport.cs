/*
 * Builds a brand and item summary for a date range. The constructor sets the range from the first
 * of the current month to today and shows the report at once, and Show reruns it. ShowReport picks
 * a grid layout code from the warehouse-wise checkbox and calls getReport, which uses the same
 * checkbox to choose between two stored procedures. It then appends a blank row, fills that row
 * with column sums and marks it bold as a Grand Total.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBrandWiseItemwiseSummaryReport : ReportForm2
    {

        #region constructors

        public frmBrandWiseItemwiseSummaryReport()
        {
            InitializeComponent();

            // Day - 1 is the number of days since the first of the month. On the 15th it steps
            // back 14 days, which lands on the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            ShowReport();
        }

        #endregion
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        DataSet getReport()
        {
            DataSet ds = new DataSet();
            // Both procedures get these same parameters: the current branch, the two dates without
            // their time, a fixed key of "1", and Level set to the branch-wise checkbox's bool.
            object[,] parameters = {
                                   {"BRANCHID",General.BRANCHID},
                                   {"@FromDate", dtpDateFrom.Value.Date},
                                   {"@ToDate", dtpTo.Value.Date},
                                   {"@Key","1"},
                                   {"@Level",chkBranchwise.Checked}
                            };

            // The warehouse-wise box only decides which procedure runs.
            if (chkWarehousewise.Checked)
            {
                ds = DB.ExecuteQuery_SP("[InvRptTransitionBrandwiseItemWarehousewiseSummary]", parameters);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("[InvRptTransitionBrandwiseItemwiseSummary]", parameters);
            }
            return ds;
        }

        private void ShowReport()
        {

            // This reads the same checkbox as getReport, so the grid layout code matches the shape
            // of the result the procedure returns.
            if (chkWarehousewise.Checked)
            {
                dgvReport.GridViewCode = "PLBISISRHDWS";
            }
            else
                dgvReport.GridViewCode = "PLBISISRHD";

            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime fromDate = dtpDateFrom.Value.Date;
            DateTime toDate = dtpTo.Value.Date;
            DataTable dt = new DataTable();

            // The title is cleared and an empty table is bound before the query runs, so the
            // previous result is not left on screen.
            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;
            ISFirsttime = true;

            ds = getReport();
            dt = ds.Tables[0];

            lblReportTitle.Text = "BRAND - ITEM  " + fromDate.Date.ToShortDateString() + " To " + toDate.Date.ToShortDateString();
            // This empty row will hold the Grand Total. It makes Count at least 1, so the block
            // below runs even when the procedure returns no rows.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                
                this.SetDataTable(dt);
                // Every column named in this block must exist in the procedure's result.
                dgvReport.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["AltQuantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PurchaseAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["SalesAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PurchaseRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["SalesRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Difference"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Difference and WarehouseName are hidden, but both are still filled on the total
                // row below.
                dgvReport.Columns["Difference"].Visible = false;
                dgvReport.Columns["WarehouseName"].Visible = false;
                dgvReport.Columns["Quantity"].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns["AltQuantity"].DefaultCellStyle.Format = General.Currency_Format;
                // The last grid row is the blank row appended above. Cell 1 gets the label, and
                // each numeric column gets its plain sum in fixed-point format, so the rates are
                // added, not averaged: rates of 10.5 and 20 show 30.50.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = "Grand Total";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Quantity"].Value = dgvReport.CalculateColumnSum("Quantity").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AltQuantity"].Value = dgvReport.CalculateColumnSum("AltQuantity").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Quantity"].Value = dgvReport.CalculateColumnSum("Quantity").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PurchaseAmount"].Value = dgvReport.CalculateColumnSum("PurchaseAmount").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PurchaseRate"].Value = dgvReport.CalculateColumnSum("PurchaseRate").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SalesRate"].Value = dgvReport.CalculateColumnSum("SalesRate").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SalesAmount"].Value = dgvReport.CalculateColumnSum("SalesAmount").ToString("F");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Difference"].Value = dgvReport.CalculateColumnSum("Difference").ToString("F");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                // These columns are registered again each time ShowReport runs.
                AddSummaryCols("Quantity");
                AddSummaryCols("AltQuantity");
                AddSummaryCols("PurchaseAmount");
                AddSummaryCols("SalesAmount");
                AddSummaryCols("PurchaseRate");
                AddSummaryCols("SalesRate");
                AddSummaryCols("Difference");

            }

            // The saved layout and the search box are applied after the data and formats are in
            // place.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        /// <summary>
        /// Reruns the whole report with the current dates and checkbox states.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

    }
}

/*
 * Builds a periodwise AR report from a stored procedure and shows it in the inherited report grid
 * with a totals row. The constructor fills the sales route list and sets defaults. btnShow_Click
 * calls GetReport, which packs the filter controls into named parameters, then loads the returned
 * first table into the grid and formats it. Double-clicking a grid row opens a ledger report for
 * that row's ledger over the same date range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmPeriodwiseARReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmPeriodwiseARReport()
        {
            InitializeComponent();
            cbSalesRoute.RefreshSalesRoute();
            // Only the start date is moved: opened on 15 March, From begins at 15 February.
            this.dtpFrom.Value = DateTime.Today.AddMonths(-1);
            ShowSummaryRow = true;

            // Hooked here rather than in the designer because dgvReport comes from the ReportForm2
            // base class.
            dgvReport.MouseDoubleClick += DgvReport_MouseDoubleClick;           
        }

        private void DgvReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLedgerReport aFRM = new frmLedgerReport();
                // When ActivateIfOpened returns true, the newly built form is left unused and
                // nothing else happens.
                if (ActivateIfOpened(aFRM.Name))
                {
                }
                else
                {
                    aFRM.dtpFrom.Value = this.dtpFrom.Value.Date;
                    aFRM.dtpTo.Value = this.dtpTo.Value.Date;
                    // The ledger value is formed by putting the text "58" before the current row's
                    // Ledger_code text and parsing the result as Int64; if there is no current row
                    // or the text does not parse, the exception is caught below and no form opens.
                    aFRM.cbLedger.SelectedValue = Convert.ToInt64("58" + dgvReport.CurrentRow.Cells["Ledger_code"].Value.ToString());
                    aFRM.chkShowSummary.Checked = false;
                    aFRM.chkOpeningBal.Checked = true;
                    aFRM.chkIgnoreCashsales.Checked = false;
                    aFRM.chkShowPendingCheques.Checked = false;

                    // Shown modally, so this report waits until the ledger form closes.
                    aFRM.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DataSet dsResult = new DataSet();
            DataTable dtResult = new DataTable();
            dsResult = GetReport();
            dtResult = dsResult.Tables[0];

            lblReportTitle.Text = "Periodwise AR Report   " + dtpFrom.Value.Date.ToShortDateString() + " TO " + dtpTo.Value.Date.ToShortDateString();
            // This empty row ends up as the last grid row, which is then labelled GRAND TOTAL and
            // given the column sums.
            dtResult.Rows.Add(dtResult.NewRow());

            if (dtResult.Rows.Count > 0)
            {
                dgvReport.GridViewCode = "ARPeriodwiseReport";
                dgvReport.RequiredColumnIndex = 1;
                dgvReport.ShowSummaryRow = true;
                // Set before SetDataTable, which the base form uses when the grid is loaded.
                ISFirsttime = true;
                SetDataTable(dtResult);
                 

                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Ledger Name"].Value = "GRAND TOTAL";
                // Each sum is formatted with two decimals, so 1234.5 is shown as "1234.50". Only
                // Opening Balance and the three day ranges get totals; OverDue and Total Amount
                // are right-aligned but not summed.
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Opening Balance"].Value = dgvReport.CalculateColumnSum("Opening Balance").ToString("F2");
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["0 - 10"].Value = dgvReport.CalculateColumnSum("0 - 10").ToString("F2");
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["10-20"].Value = dgvReport.CalculateColumnSum("10-20").ToString("F2");
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["20-30"].Value = dgvReport.CalculateColumnSum("20-30").ToString("F2");

                dgvReport.Columns["DocumentDate"].Visible = false;
                dgvReport.Columns["Opening Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["0 - 10"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["10-20"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["20-30"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OverDue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Total Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Bolds the grand total row so it stands apart from the ledger rows.
                dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);

                // add into summary columns text boxes
                AddSummaryCols("Opening Balance");
                AddSummaryCols("0 - 10");
                AddSummaryCols("10-20");
                AddSummaryCols("20-30");



            }

            // Runs whether or not rows came back, so the saved layout and search box are applied
            // after every Show.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();


           

        }

        private DataSet GetReport()
        {
            DataSet dsResult = new DataSet();
            int salesRoute = 0;


            string ReportType = "AR";
            Boolean ShowAllCoustomers = true;
            // Checked sends true; unchecked sends false.
            ShowAllCoustomers = chkShowZeroBalance.Checked;

            if (chkSalesRoute.Checked)
            {
                // "58" is put before the selected route value, then the text is parsed as Int32;
                // with the box unchecked, 0 is sent.
                salesRoute = (Convert.ToInt32("58" + cbSalesRoute.SelectedValue));
            }
            else
            {
                salesRoute = 0;
            }

            // Each row pairs a parameter name in column 0 with its value in column 1, in the order
            // passed to the procedure.
            object[,] paraArray = new object[6, 2];
            paraArray[0, 0] = "BranchId";
            paraArray[0, 1] = ZenbeVia.General.BRANCHID;

            paraArray[1, 0] = "SalesRouteId";
            paraArray[1, 1] = salesRoute;

            paraArray[2, 0] = "txtDateFrom";
            paraArray[2, 1] = dtpFrom.Value.Date;

            paraArray[3, 0] = "txtDateTo";
            paraArray[3, 1] = dtpTo.Value.Date;

            paraArray[4, 0] = "ReportType";
            paraArray[4, 1] = ReportType;

            paraArray[5, 0] = "ShowAllCoustomers";
            paraArray[5, 1] = ShowAllCoustomers;

            dsResult = ZenbeVia.DB.ExecuteQuery_SP("[rptPeriodWiseARPO_1]", paraArray);

            return dsResult;


        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the route combo usable only while the route filter is turned on.
            this.cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }
    }
}

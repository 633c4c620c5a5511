/*
 * Builds a branch transfer summary for a date range and voucher type, shown in a grid with a bold
 * TOTAL row. The constructor sets defaults and runs the report at once. The Show button runs it
 * again. ShowReport reads the current filter controls through getReport, which calls the stored
 * procedure, then binds the first result table and fills in the total row.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferSummaryReport : ReportForm2
    {
        #region Class Variables

        private Panel panel1;
        private Button btnShow;
        private Label label4;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpDateFrom;
        private ZenleTo.BranchCombo cbToBranch;
        public CheckBox chkBranch;
        private Label label5;
        public string VoucherType = "";

        #endregion // Class Variables

        public frmBranchTransferSummaryReport(string VType)
        {
            InitializeComponent();
            // Goes back to the first day of the current month, so on the 15th it subtracts 14
            // days.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            cbToBranch.RefreshBranchWithoutDeafult(General.BRANCHID);
            // VoucherType must be set before ShowReport, because getReport reads it on the very
            // first run.
            VoucherType = VType;
            ShowReport();
        }

        #region Class Methods

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private DataSet getReport()
        {

            DataSet ds = new DataSet();

            object[,] Params = new object[5, 2];
            Params[0, 0] = "@BranchId";
            Params[0, 1] = General.BRANCHID;
            Params[1, 0] = "@DateFrom";
            Params[1, 1] = dtpDateFrom.Value.Date;
            Params[2, 0] = "@DateTo";
            Params[2, 1] = dtpTo.Value.Date;
            Params[3, 0] = "@VoucherType";
            Params[3, 1] = VoucherType;
            Params[4, 0] = "@ToBranchId";
            // When the checkbox is unchecked, -1 is sent instead of the combo's value.
            Params[4, 1] = chkBranch.Checked ? Convert.ToInt64(cbToBranch.SelectedValue) : -1;

            ds = DB.ExecuteQuery_SP("cb_BranchTransferSummaryReport", Params);

            return ds;
        }

        private void ShowReport()
        {
            dgvReport.GridViewCode = "BranchTransferSummaryReport";
            ShowSummaryRow = true;
            this.dgvReport.RequiredColumnIndex = 1;

            DataSet dsReport = new DataSet();
            DataTable dtReport;

            DateTime Sdate = this.dtpDateFrom.Value.Date;
            DateTime Edate = this.dtpTo.Value.Date;

            dtReport = new DataTable();

            this.lblReportTitle.Text = "";
            // Binds an empty table first, which clears the previous results before the new query
            // runs.
            dgvReport.DataSource = dtReport;

            dsReport = getReport();
            dtReport = dsReport.Tables[0];

            this.lblReportTitle.Text = "Transfer Summary Report - " + Sdate.Date.ToShortDateString() + " To " + Edate.Date.ToShortDateString();

            // This appended blank row becomes the TOTAL line written further down.
            DataRow row = dtReport.NewRow();
            dtReport.Rows.Add(row);

            if (dtReport.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dtReport);

                dgvReport.Columns["Branch"].Width = 250;

                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Branch"].Value = "TOTAL :";
                // Writes the sum formatted with two decimals, so 1234.5 shows as "1234.50".
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString("0.00");

                AddSummaryCols("Amount");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }

            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        #endregion // Class Methods

        #region Events

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        #endregion // Events

        /// <summary>
        /// The designer starts the branch combo disabled, and it is enabled only while this
        /// checkbox is checked.
        /// </summary>
        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBranch.Checked == true)
            {
                cbToBranch.Enabled = true;
            }
            else
            {
                cbToBranch.Enabled = false;
            }
        }
    }
}

/*
 * Shows each party's outstanding amounts as on a date in a grid, with a final total row. The
 * caller sets the public fields before the form opens. On Load the title is built and
 * generateReport runs: a stored procedure returns the rows, the receivable/payable flags filter
 * them, they are renumbered, and a blank row is added and filled with column totals. Options opens
 * a new options form prefilled from these fields, and Refresh reruns the query with the same
 * values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrinting;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmOutStandingReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Only the exact value "RECEIVABLE" selects receivables; any other value, including empty,
        /// gives payables in both the query and the title.
        /// </summary>
        public string ReportType = "";
        public string DuePeriod = "";
        public string SalesRoute = "";
        public string CostCentre = "";
        public DateTime AsOnDate;
        /// <summary>
        /// A value of 0 means no route or cost centre filter. Only positive IDs tick the matching
        /// checkbox on the options form.
        /// </summary>
        public long SalesRouteID = 0;
        public long CostCentreID = 0;
        public bool ShowZeroBalance = false;
        public bool ShowPayable = false;
        public bool ShowReceivable = false;
        public int Interval = 0;

        private System.ComponentModel.IContainer components = null;

        public frmOutStandingReportView()
        {
            InitializeComponent();
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmOutstandingReport f = new frmOutstandingReport(this);
            f.ReportType = ReportType;
            f.dtpAsOn.Value = AsOnDate;
            f.DuePeriod = DuePeriod;
            f.chkShowZeroBalance.Checked = ShowZeroBalance;
            f.chkShowPayable.Checked = ShowPayable;
            f.chkShowReceivable.Checked = ShowReceivable;

            if (SalesRouteID > 0)
            {
                f.chkSalesRoute.Checked = true;
                f.cbSalesRoute.SelectedValue = SalesRouteID;
            }

            if (CostCentreID > 0)
            {
                f.ckbCostCentre.Checked = true;
                f.cbCostCentre.SelectedValue = CostCentreID;
            }
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            DataSet ds = new DataSet();

            ds = getOutstandingReport();
            formatOutstandingReport(ds);
            calculateSummary();
        }

        private DataSet getOutstandingReport()
        {
            string ReportType = "";
            // This local shadows the field and holds the procedure's code, so "RECEIVABLE" becomes
            // "PARTY-RECEIVABLE" and everything else "PARTY-PAYABLE".
            if (this.ReportType == "RECEIVABLE") ReportType = "PARTY-RECEIVABLE";
            else ReportType = "PARTY-PAYABLE";

            DataSet ds = new DataSet();

            // Round-tripping through the short date string drops the time part, so 5:30 PM on a
            // day is sent as midnight of that day.
            object[,] Pass = { { "@BranchID", General.BRANCHID}, {"@SalesRouteID", SalesRouteID}, {"@AsOnDate", Convert.ToDateTime(AsOnDate.ToShortDateString())}, {"@ReportType", ReportType}, {"@ShowZeroBalance", ShowZeroBalance }, { "@CostCentreID", CostCentreID } };
                
            ds = DB.ExecuteQuery_SP("usp_rptOutstandingWithNewLogic", Pass);

            return ds;
        }

        private void formatOutstandingReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    DataView dv = new DataView();
                    DataTable tbl = new DataTable();
                    dv = ds.Tables[0].DefaultView;
                    // Receivable only keeps Amount > 0 with puramount <= 0. Neither flag keeps
                    // puramount >= 0. Payable only keeps Amount <= 0. With both flags set, no
                    // filter applies and every row stays.
                    if (ShowReceivable == true && ShowPayable == false)
                    {
                        dv.RowFilter = "Amount > 0 and puramount <= 0";
                    }
                    else if (ShowReceivable == false && ShowPayable == false)
                    {
                        dv.RowFilter = "puramount >= 0";
                    }
                    else if (ShowReceivable == false && ShowPayable == true)
                    {
                        dv.RowFilter = "Amount <= 0";
                    }

                    // ToTable copies only the rows the filter lets through, so the SlNo values
                    // below run 1..n over the visible list.
                    tbl = dv.ToTable();

                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        tbl.Rows[i]["SlNo"] = i + 1;
                    }
                    dgvReport.DataSource = tbl;
                    dgvReport.Columns["PURAmount"].Visible = false;
                    dgvReport.Columns["OrderNo"].Visible = false;
                    // This blank row is added after binding, so it shows as the last grid row,
                    // which calculateSummary labels TOTAL and fills.
                    DataRow dr = tbl.NewRow();
                    tbl.Rows.Add(dr);
                }
            }
            catch (Exception) { }
        }

        private void calculateSummary()
        {
            // Counts on the blank row from formatOutstandingReport being last; with five party
            // rows this gives index 5.
            int i = dgvReport.Rows.Count - 1;

            dgvReport.Rows[i].Cells["PartyCode"].Value = "TOTAL";

            // The en-IN culture sets how the grid groups digits and shows the formatted amounts.
            dgvReport.DefaultCellStyle.FormatProvider = System.Globalization.CultureInfo.GetCultureInfo("en-IN");

            dgvReport.Columns["BalanceValue"].DefaultCellStyle.Format = General.Currency_Format;

            // Column sums are rounded to MainSettings.decimalPoints and written into the total row
            // for the three amount columns.
            dgvReport.Rows[i].Cells["FirstDueAmount"].Value = dgvReport.CalculateColumnSum("FirstDueAmount", MainSettings.decimalPoints);

            dgvReport.Rows[i].Cells["UnDueAmount"].Value = dgvReport.CalculateColumnSum("UnDueAmount", MainSettings.decimalPoints);
            dgvReport.Rows[i].Cells["BalanceValue"].Value = dgvReport.CalculateColumnSum("BalanceValue", MainSettings.decimalPoints);

            dgvReport.LoadGridViewDesignSettings();
        }

        private void frmOutStandingReportView_Load(object sender, EventArgs e)
        {

            lblReportTitle.Text = "As On : " + AsOnDate.ToShortDateString() + " [ " + DuePeriod;
            if (SalesRouteID > 0) lblReportTitle.Text = lblReportTitle.Text + " / " + SalesRoute;
            if (ReportType == "RECEIVABLE") lblReportTitle.Text += " Receivables ]";
            else lblReportTitle.Text += " Payables ]";

            // These codes are set before generateReport, whose calculateSummary calls
            // LoadGridViewDesignSettings on the grid.
            ReportCode = "302";
            dgvReport.ControlCode = "63602";
            dgvReport.GridViewCode = "63603";

            generateReport();
        }

        private void frmOutStandingReportView_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after Load has filled the grid, so the last row, the total row,
            // exists to be bolded.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 434);
            this.FormCode = "";
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmOutStandingReportView_Load);
            this.Shown += new System.EventHandler(this.frmOutStandingReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows punch transactions in a grid for one branch, a date range and optionally one employee,
 * taken from a stored procedure. The caller sets the public filter fields before the form is
 * shown. The Load handler builds the title from those fields, then calls generateReport, which
 * fetches the data through getSummaryReport, binds the first result table and sizes its columns.
 * The Refresh button runs the same path again with the current field values. Further helpers set a
 * second column layout, add a blank row and fill that last row with column sums, which the Shown
 * handler makes bold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public class frmPunchTransactions : ReportForm
    {
        /// <summary>
        /// The date range goes to the procedure and into the title, so set it before the form loads
        /// because Load reads it.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// The constructor sets this to -1. Load adds the employee name to the title only when the
        /// value is above zero, and the procedure receives it unchanged.
        /// </summary>
        public Int64 EmployeeID;
        public Int64 BranchID;
        public string EmployeeName;

        public frmPunchTransactions()
        {
            InitializeComponent();
            // InitializeComponent has already set Name, so the lookup uses
            // "PUNCH_TRANSACTION_LIST". Calling this before InitializeComponent would pass an
            // empty or default name.
            if (this.CloseFormIfOpened) CloseOpenedForm(this.Name);
            
            this.MdiParent = General.objFrmMain;
            // Refresh is wired here because InitializeComponent wires only Load.
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);

            EmployeeID = -1;
            // The branch filter starts as the application's current branch, but the caller may
            // change it before Load.
            BranchID = General.BRANCHID;
            EmployeeName = "";
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Fills the options dialog with this form's current filter values before it is shown
            // modally.
            GridViewReports.frmPunchReportDialog frm = new GridViewReports.frmPunchReportDialog();
            frm.dtpFromDate.Value = FromDate;
            frm.dtpToDate.Value = ToDate;
            frm.BranchID = BranchID;
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // Clears the binding first so the grid drops the old table's columns before the new
            // table is bound.
            this.dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            // Only the first table is used. The width lines below look columns up by name, so the
            // result must contain each of these names.
            dgvReport.DataSource = ds.Tables[0];

            dgvReport.Columns["EmployeeCode"].Width = 50;
            dgvReport.Columns["EmployeeName"].Width = 120;
            dgvReport.Columns["Date"].Width = 50;
            dgvReport.Columns["Shift"].Width = 90;
            dgvReport.Columns["ShiftInTime"].Width = 80;
            dgvReport.Columns["ShiftOutTime"].Width = 70;
            dgvReport.Columns["ActualInTime"].Width = 70;
            dgvReport.Columns["ActualOutTime"].Width = 70;
            dgvReport.Columns["SITDifference"].Width = 70;
            dgvReport.Columns["SOTDifference"].Width = 70;
            dgvReport.Columns["ShiftHours"].Width = 70;
            dgvReport.Columns["ActualHours"].Width = 70;
            dgvReport.Columns["HDifference"].Width = 70;
            // The branch column is hidden because every row comes from the one branch passed as
            // the filter.
            dgvReport.Columns["BranchID"].Visible = false;
            dgvReport.Columns["Status"].Width = 70;
        }

        /// <summary>
        /// Runs the punch transaction procedure with the form's filters. Any exception is passed
        /// on to the caller.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet dsReport = new DataSet();
            try
            {
                // Each row pairs a procedure parameter name with its value, in the order the
                // database helper receives them.
                object[,] param ={
                    {"@intCompanyBranchID_PK", BranchID},
                     {"@dtFromDate", FromDate},
                     {"@dtToDate", ToDate},
                      {"@intEmployeeReferenceNo", EmployeeID}
                 };
                dsReport = DB.ExecuteQuery_SP("PR_POL_REP_PUNCH_TRANSACTION", param);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }

            return dsReport;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                // Binding and sizing happen only when the procedure returned a table, so an empty
                // DataSet leaves the grid as it was.
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];
                    dgvReport.Columns["EmployeeReferenceNo_PK"].Visible = false;
                    dgvReport.Columns["ShiftID"].Visible = false;
                    dgvReport.Columns["Employee Code"].Width = 80;
                    dgvReport.Columns["Employee Name"].Width = 100;
                    dgvReport.Columns["Shift"].Width = 100;
                    dgvReport.Columns["Date"].Width = 100;
                    dgvReport.Columns["Shift In"].Width = 50;
                    dgvReport.Columns["Shift Out"].Width = 80;
                    dgvReport.Columns["Punch In"].Width = 50;
                    dgvReport.Columns["Punch Out"].Width = 50;
                    dgvReport.Columns["Status"].Width = 100;
                    dgvReport.Columns["WeekOff"].Width = 80;
                    dgvReport.Columns["OT"].Width = 100;
                    dgvReport.Columns["Forenoon Time"].Width = 80;
                    dgvReport.Columns["Afternoon Time"].Width = 100;
                    dgvReport.Columns["Full Day Time"].Width = 80;
                    dgvReport.Columns["C-Off"].Width = 80;
                    dgvReport.Columns["Total Time"].Width = 80;
                    dgvReport.Columns["Regular Time"].Width = 80;
                    dgvReport.Columns["OT Hours"].Width = 80;
                    dgvReport.Columns["Late By"].Width = 80;
                    dgvReport.Columns["Early By"].Width = 100;
                    dgvReport.Columns["Remarks"].Width = 100;
                    // Adds an empty row to the end of the bound table, so calculateSummary has a
                    // last row to write totals into.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception)
            {
            }
        }

        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int row = 0;
                // The last grid row is the totals row that formatReport appended.
                row = dgvReport.Rows.Count - 1;
                dgvReport.Rows[row].Cells["Date"].Value = "1";
                // Each sum is formatted with one decimal place, so a sum of 16 shows as "16.0".
                dgvReport.Rows[row].Cells["Total Time"].Value = dgvReport.CalculateColumnSum("Total Time").ToString("0.0");
                dgvReport.Rows[row].Cells["Regular Time"].Value = dgvReport.CalculateColumnSum("Regular Time").ToString("0.0");
                dgvReport.Rows[row].Cells["OT Hours"].Value = dgvReport.CalculateColumnSum("OT Hours").ToString("0.0");
                dgvReport.Rows[row].Cells["Late By"].Value = dgvReport.CalculateColumnSum("Late By").ToString("0.0");
                dgvReport.Rows[row].Cells["Early By"].Value = dgvReport.CalculateColumnSum("Early By").ToString("0.0");
            }
        }

        private void frmInvRegisterReport_Shown(object sender, EventArgs e)
        {
            // Makes the last row bold to mark it as the totals row, and skips this when the grid
            // has no rows.
            if (this.dgvReport.Rows.Count > 0) this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
        }

        private void frmPunchTransactions_Load(object sender, EventArgs e)
        {
            // Both dates use the dd/MMM/yyyy pattern, so the month appears as its abbreviated
            // name.
            this.lblReportTitle.Text = this.lblReportTitle.Text = "From " + FromDate.ToString("dd/MMM/yyyy") + " To " + ToDate.ToString("dd/MMM/yyyy");
            if (EmployeeID > 0)
            {
                lblReportTitle.Text += " for " + EmployeeName;
            }
            // The grid is filled only after the title is set, and the filter fields are read here
            // at load time.
            this.generateReport();
        }

        #region - Tool Generated Code -
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // lblReportTitle
            //
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            //
            // frmPunchTransactions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 403);
            this.Name = "PUNCH_TRANSACTION_LIST";
            this.Text = "Punch Transactions";
            this.Load += new System.EventHandler(this.frmPunchTransactions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

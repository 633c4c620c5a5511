/*
 * Shows a punch summary grid for one branch and date range, optionally narrowed to one employee,
 * with data from the stored procedure spPunchSummaryReport. The caller sets the public FromDate,
 * ToDate, EmployeeID, BranchID and EmployeeName fields before the form loads. Load builds the
 * title and runs generateReport, which calls getSummaryReport and hands the resulting DataSet to
 * formatReport; Refresh reruns the same query with the current field values. Double-clicking a
 * row, or pressing Enter on the grid, opens a punch transactions window for that row's device ID,
 * carrying over the dates, branch and name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public class frmPunchSummary : ReportForm
    {
        #region Variable Declarations
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Defaults to -1 in the constructor; Load appends EmployeeName to the title only when this
        /// is above zero, and the value is always sent as pEmployeeId.
        /// </summary>
        public long EmployeeID;
        public long BranchID;
        public string EmployeeName;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors
        public frmPunchSummary()
        {
            InitializeComponent();
            // CloseOpenedForm receives this.Name, which InitializeComponent has just set, so that
            // call must come first.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);

            this.EmployeeID = -1;
            this.BranchID = General.BRANCHID;
            this.EmployeeName  = "";
        }
        #endregion

        #region Private Functions
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Reuses the double-click handler with null arguments; that handler reads only
            // dgvReport.CurrentRow, so the nulls are never touched.
            if (e.KeyCode == Keys.Enter)
                dgvReport_CellDoubleClick(null, null);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvReport.CurrentRow == null)
                return;
            // The row's value goes to the opened window only, so a later refresh keeps the form's
            // EmployeeID. The hidden "Device ID" cell must hold text that parses as a whole
            // number, or Convert.ToInt64 throws.
            long deviceID = Convert.ToInt64(dgvReport.CurrentRow.Cells["Device ID"].FormattedValue.ToString());

            JalroNia.HR.Transactions.frmPunchTransactions frm = new JalroNia.HR.Transactions.frmPunchTransactions();
            frm.FromDate = this.FromDate;
            frm.ToDate = this.ToDate;
            // The transactions window gets the row's device ID in its EmployeeID field, not the
            // value shown in this grid's EmployeeID column.
            frm.EmployeeID = deviceID;
            frm.EmployeeName = this.EmployeeName;
            frm.BranchID = this.BranchID;
            frm.Show();
        }

        /// <summary>
        /// Opens the report dialog modally, seeded with this form's dates and branch; nothing is
        /// read back from it here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPunchReportDialog frm = new frmPunchReportDialog();
            frm.dtpFromDate.Value = this.FromDate;
            frm.dtpToDate.Value = this.ToDate;
            frm.BranchID = this.BranchID;
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.generateReport();
        }

        private void generateReport()
        {
            this.dgvReport.DataSource = null;
            DataSet dsSummary = new DataSet();
            dsSummary = this.getSummaryReport();
            // The grid is cleared and rebuilt only when the first table has at least one row; with
            // no tables or no rows, existing rows are not touched.
            if (dsSummary.Tables.Count > 0 && dsSummary.Tables[0].Rows.Count > 0)
            {
                this.dgvReport.Rows.Clear();
                this.formatReport(dsSummary);
            }
        }

        private DataSet getSummaryReport()
        {
            // Any exception from the query is swallowed and this empty DataSet is returned, so
            // generateReport sees zero tables and does nothing more.
            DataSet ds = new DataSet();
            try
            {
                // Name/value pairs, one row per procedure parameter, four rows of two columns.
                object[,] parameters = new object[,] 
                {
                    { "pBranch", this.BranchID },
                    { "pFromDate", this.FromDate },
                    { "pToDate", this.ToDate}  ,
                    { "pEmployeeId", this.EmployeeID}  

                };
                ds = DB.ExecuteQuery_SP("spPunchSummaryReport", parameters);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                #region Summary Report Format
                // i indexes grid rows and j result rows; since the grid was just cleared, both
                // advance together, so three result rows fill grid rows 0, 1 and 2.
                int i = 0;
                // Setting ColumnCount creates eight unbound columns; their names are the keys
                // later used for the "Device ID" lookup on double-click and the "Date" and "Time"
                // alignment.
                dgvReport.ColumnCount = 8;
                dgvReport.Columns[0].Name = "EmployeeID";
                dgvReport.Columns[0].Width = 60;
                dgvReport.Columns[1].Name = "Employee Name";
                dgvReport.Columns[1].Width = 180;
                dgvReport.Columns[2].Name = "Employee Code";
                dgvReport.Columns[2].Width = 80;
                dgvReport.Columns[3].Name = "Pay Code";
                dgvReport.Columns[3].Width = 80;
                dgvReport.Columns[4].Name = "Device ID";
                dgvReport.Columns[4].Visible = false;
                dgvReport.Columns[5].Name = "Date";
                dgvReport.Columns[5].Width = 100;
                dgvReport.Columns[6].Name = "Time";
                dgvReport.Columns[6].Width = 100;
                dgvReport.Columns[7].Name = "User Name";
                dgvReport.Columns[7].Width = 100;
                

                if (ds.Tables.Count > 0)
                {
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        dgvReport.Rows.Add();
                        // Cells are filled by index out of column order: Employee Code also shows
                        // EmployeeID, and Pay Code shows the TimeStamp field.
                        dgvReport.Rows[i].Cells[0].Value = ds.Tables[0].Rows[j]["EmployeeID"].ToString();
                        dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[j]["description"].ToString();
                        dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[j]["EmployeeID"].ToString();
                        // The date goes through its string form and is shown as a two-digit day,
                        // three-letter month and four-digit year; a value that fails to convert
                        // throws, and the catch below leaves the rows added up to that point.
                        dgvReport.Rows[i].Cells[5].Value = Convert.ToDateTime(ds.Tables[0].Rows[j]["TDate"].ToString()).ToString("dd-MMM-yyyy");
                        dgvReport.Rows[i].Cells[6].Value = ds.Tables[0].Rows[j]["TTime"].ToString();
                        dgvReport.Rows[i].Cells[4].Value = ds.Tables[0].Rows[j]["AttendanceDeviceID"].ToString();
                        dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[j]["TimeStamp"].ToString();
                        dgvReport.Rows[i].Cells[7].Value = ds.Tables[0].Rows[j]["UserID"].ToString();

                        i = i + 1;
                    }

                    dgvReport.Columns["Date"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvReport.Columns["Time"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                }
                #endregion
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        private void frmPunchSummary_Load(object sender, EventArgs e)
        {
            // The title always carries both dates in the same day-month-year format as the grid.
            lblReportTitle.Text = lblReportTitle.Text = "PUNCH SUMMARY - " + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy");
            if (EmployeeID > 0)
                lblReportTitle.Text += "- " + EmployeeName;
            // Runs the query on load, so the caller's fields must already be set when the form is
            // shown.
            generateReport();
        }

        private void frmPunchSummary_Shown(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// lblReportTitle, dgvReport and btnRefresh are not declared in this class, so they come
        /// from ReportForm; only the title position, size, name and Load and Shown handlers are set
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmPunchSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 302);
            this.Name = "frmPunchSummary";
            this.Text = "Punch Summary";
            this.Load += new System.EventHandler(this.frmPunchSummary_Load);
            this.Shown += new System.EventHandler(this.frmPunchSummary_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

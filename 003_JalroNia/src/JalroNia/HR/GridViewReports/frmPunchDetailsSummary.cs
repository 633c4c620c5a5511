/*
 * Shows a per-employee punch summary grid for one branch and date range, loaded from the
 * GET_PUNCH_SUMMARY_EMP stored procedure. Callers set the public FromDate, ToDate and BranchID
 * fields before the form loads. Load then writes the title and calls generateReport, which fetches
 * the data set and, if it has rows, builds the columns and fills the grid in formatReport.
 * Double-clicking a row or pressing Enter opens frmPunchSummary for that employee with the same
 * branch and dates, and Refresh reruns the query with the current field values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Timers;


namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmPunchDetailsSummary : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Stays -1 until a row is chosen in dgvReport_CellDoubleClick, which overwrites it
        /// together with EmployeeName.
        /// </summary>
        public Int64 EmployeeID = -1;
        public Int64 BranchID = General.BRANCHID;
        public String EmployeeName = "";
        public frmPunchDetailsSummary()
        {
            InitializeComponent();
            if (this.CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // The handler reads only dgvReport.CurrentRow, so passing null for sender and
            // arguments works.
            if (e.KeyCode == Keys.Enter) dgvReport_CellDoubleClick(null,null);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvReport.CurrentRow == null) return;
            // The cell names are the ones set in formatReport, and Convert.ToInt64 throws if the
            // EmpID text is not a whole number.
            EmployeeID = Convert.ToInt64(dgvReport.CurrentRow.Cells["EmpID"].FormattedValue.ToString());
            EmployeeName = dgvReport.CurrentRow.Cells["EmpName"].FormattedValue.ToString();
            // The detail form gets this form's branch and date range, so it covers the same period
            // as the summary row.
            frmPunchSummary f = new frmPunchSummary();
            f.EmployeeID = EmployeeID;
            f.EmployeeName = EmployeeName;
            f.BranchID = BranchID;
            f.FromDate = FromDate;
            f.ToDate = ToDate;
            f.Show();

        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current range and branch and shown modally, and this
            // method reads nothing back from it.
            frmPunchReportDialog f = new frmPunchReportDialog();
            f.dtpFromDate.Value = FromDate;
            f.dtpToDate.Value = ToDate;
            f.BranchID = BranchID;
            f.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {

            // A DataGridView does not allow Rows.Clear while it is data-bound, so the binding is
            // dropped first.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            // With no table or no rows, nothing beyond the DataSource reset is done.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count >0)
            {
                dgvReport.Rows.Clear();
                formatReport(ds);
            }
        }
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            // Any query failure is swallowed, and the empty DataSet returned makes generateReport
            // skip formatting.
            try
            {
                // Each inner pair is a stored procedure parameter name and its value.
                object[,] SP_params = { 
           {"@BranchID",BranchID}
           ,{"@FromDate",FromDate}
           ,{"@ToDate",ToDate}
          
           };
                ds = DB.ExecuteQuery_SP("GET_PUNCH_SUMMARY_EMP", SP_params);
            }
            catch (Exception ex) { }
            return ds;

        }

        private void formatReport(DataSet ds)
        {
            try
            {
                int i = 0;
                // Setting ColumnCount to 7 creates the columns that are then named by index, and
                // SpellRule and OTRule are kept hidden.
                dgvReport.ColumnCount = 7;
                dgvReport.Columns[0].Name = "EmpID";
                dgvReport.Columns[0].Width = 60;
                dgvReport.Columns[1].Name = "EmpName";
                dgvReport.Columns[1].Width = 180;
                dgvReport.Columns[2].Name = "BranchID";
                dgvReport.Columns[2].Width = 60;
                dgvReport.Columns[3].Name = "SpellRule";
                dgvReport.Columns[3].Visible = false;
                dgvReport.Columns[4].Name = "OTRule";
                dgvReport.Columns[4].Visible = false;
                dgvReport.Columns[5].Name = "TotalPresent";
                dgvReport.Columns[5].Width = 120;
                dgvReport.Columns[6].Name = "Score";
                dgvReport.Columns[6].Width = 120;

                   
                if (ds.Tables.Count > 0)
                {
                    for (int option = 0; option < ds.Tables[0].Rows.Count; option++)
                    {
                        // Because the rows were cleared first, i follows option, so the second
                        // data row (option 1) is written to grid row 1. Cell values are stored as
                        // strings.
                        dgvReport.Rows.Add();
                        dgvReport.Rows[i].Cells["EmpID"].Value = ds.Tables[0].Rows[option]["EmpID"].ToString();
                        dgvReport.Rows[i].Cells["EmpName"].Value = ds.Tables[0].Rows[option]["EmpName"].ToString();
                        dgvReport.Rows[i].Cells["BranchID"].Value = ds.Tables[0].Rows[option]["BranchID"].ToString();
                        dgvReport.Rows[i].Cells["OTRule"].Value = ds.Tables[0].Rows[option]["OTRule"].ToString();
                        dgvReport.Rows[i].Cells["TotalPresent"].Value = ds.Tables[0].Rows[option]["TotalPresent"].ToString();
                        dgvReport.Rows[i].Cells["Score"].Value = ds.Tables[0].Rows[option]["Score"].ToString();

                        i = i + 1;
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }
        private void calculateSummary()
        {
            // The summary row is added only when the grid already has rows, so an empty report
            // gets no total line.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.Rows.Add(1);
                int i = 0;
                i = dgvReport.Rows.Count - 1;
                dgvReport.Rows[i].Cells["EmpName"].Value = "Summary";
                // The column total is shown with three decimals, so a sum of 12.5 is written as
                // "12.500".
                dgvReport.Rows[i].Cells["TotalPresent"].Value = dgvReport.CalculateColumnSum("TotalPresent").ToString("F03");
                dgvReport.SetRowBold(i);

            }
        }

        private void frmPunchDetailsSummary_Load(object sender, EventArgs e)
        {

            // Dates are written as day-month-year with dashes, taken from the FromDate and ToDate
            // fields set before the form loads.
            lblReportTitle.Text = lblReportTitle.Text = "From " + this.FromDate.ToString("dd-MM-yyyy") + " to " + this.ToDate.ToString("dd-MM-yyyy");
            generateReport();
        }

        private void frmPunchDetailsSummary_Shown(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Shows a grid of processed loans for the current branch over a date range, optionally for one
 * employee, filled from a stored procedure. The caller sets FromDate, ToDate and, for one
 * employee, EMPID and EMPName before showing the form. Load builds the title and runs the query,
 * and Refresh runs it again. A blank row is appended to the results and filled with bold column
 * totals. Pressing Enter on a row reads its transaction and loan cells and opens the matching
 * voucher form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using System.Data.SqlClient;

namespace JalroNia.HR.GridViewReports
{
    public partial class frmLoanReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// These are read on Load for the title and as query parameters, so they must be assigned
        /// before Show.
        /// </summary>
        public DateTime FromDate, ToDate;
        public string EMPName;
        public long EMPID;

        public frmLoanReport()
        {
            EMPName = "";
            // -1 is the no-employee value: Load only names an employee when EMPID > 0, though it
            // is still passed to the query.
            EMPID = -1;
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;
            //Registering methods to events
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            //settting codes
            ReportCode = "EF"; FormCode = "2A006"; dgvReport.ControlCode = "2A006_DGV"; dgvReport.GridViewCode = "2A006_DGV";
        }
        
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void InvokeTransaction()
        {
            try
            {
                string Pre, No, ntype, ntype_name;
                string str = "";
                // TRANSID holds a type code, then a space, then a name; for example "LP Loan
                // Payment" gives ntype "LP" and ntype_name "Loan Payment".
                str = dgvReport.CurrentRow.Cells["TRANSID"].FormattedValue.ToString();
                string[] stype_name = str.Split(' ');
                ntype = stype_name[0];
                ntype_name = str.Substring(str.IndexOf(' ') + 1);
                str = dgvReport.CurrentRow.Cells["LOANID"].FormattedValue.ToString();
                // LOANID holds a prefix and a number; "LN 42" gives Pre "LN" and No "42". On the
                // blank totals row there is no second part, so indexing throws, the catch swallows
                // it, and nothing opens.
                string[] stype_no = str.Split(' ');
                Pre = stype_no[0];
                No = stype_no[1];
                if (ZenbeVia.General.Val(No) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objTran = new JalroNia.General.Classes.TransactionInvoker();
                    objTran.VoucherForm = ntype_name;
                    objTran.VoucherPrefix = Pre;
                    objTran.VoucherType = ntype;
                    objTran.VoucherNumber = Convert.ToInt64(No);
                    objTran.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Starts from this report's range. The dialog opens a new report form of its own and
            // leaves this one unchanged.
            frmLoanProcessedReportDialog opt = new frmLoanProcessedReportDialog();
            opt.dtpFromDate.Value = FromDate;
            opt.dtpToDate.Value = ToDate;
            opt.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = geReport();
                // With no rows, the grid keeps whatever it showed before and no totals row is
                // added.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    FormatSalaryReport(ds.Tables[0]);
                    calculateSummary();
                }
            }
            catch (Exception) { }
        }

        private DataSet geReport()
        {
            DataSet ds = new DataSet();
            // Name/value pairs for the procedure's parameters, with the branch taken from the
            // shared setting.
            object[,] prm = new object[,] { { "@BRANCHID", ZenbeVia.General.BRANCHID }, 
                                            { "@FROMDATE", FromDate },
                                            { "@TODATE", ToDate }, { "@EMPLOYEEID", EMPID } };
            ds = DB.ExecuteQuery_SP("PR_BANKEMP_LOANPROCESSED", prm);
            return ds;
        }

        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int r = 0;
                // The last row is the blank one added by FormatSalaryReport, so the totals
                // overwrite its cells; a sum of 1500 is written as "1500.00".
                r = dgvReport.Rows.Count - 1;
                dgvReport.Rows[r].Cells["AMOUNT"].Value = dgvReport.CalculateColumnSum("AMOUNT").ToString("0.00");
                dgvReport.Rows[r].Cells["PRINTAMT"].Value = dgvReport.CalculateColumnSum("PRINTAMT").ToString("0.00");
                dgvReport.Rows[r].Cells["PENDINGAMT"].Value = dgvReport.CalculateColumnSum("PENDINGAMT").ToString("0.00");
                dgvReport.SetRowBold(r);
            }
        }
        private void frmSalaryReport_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Processed Loan List";
            lblReportTitle.Text += "From : " + FromDate.ToString("dd-MMM-yyyy") + " To : " + ToDate.ToString("dd-MMM-yyyy");
            if (EMPID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Employee : " + EMPName;
            }
            generateReport();
        }

        private void frmSalaryReport_Shown(object sender, EventArgs e)
        {
            // Bolds the totals row again once the form is displayed.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            BoldGrid();
        }

        private void FormatSalaryReport(DataTable dt)//Only to show the total value
        {
            // The empty row gives the grid a final line for calculateSummary to fill with totals.
            DataRow drNew = dt.NewRow();
            dt.Rows.Add(drNew);
            dgvReport.DataSource = dt;
        }

        private void BoldGrid()
        {
            try
            {
            }
            catch (Exception) { }
        }
    }
}

/*
 * Shows a maximized grid of recorded user actions. The caller sets the public filter fields, and
 * Load reads them, so they must be set before the form is shown. GenerateReport passes the filters
 * and the current branch ID to the stored procedure Reports.GetUserActions. FormatReports binds
 * the first returned table to the grid and sizes its columns. After that, the title label shows
 * the date range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmUserActionReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public int UserID = 0;
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// Defaults to -1 and is sent unchanged as counterID unless the caller overrides it.
        /// </summary>
        public int CounterID = -1;
        public string TransactionType;
        public string Action = "";

        public frmUserActionReport()
        {
            InitializeComponent();
           
            
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            // ReportCode and the grid codes are set in the constructor, before Load runs
            // GenerateReport.
            ReportCode = "BuiltIn.Report017";

            dgvReport.ControlCode = "Form.Gridview.Report_Window";
            dgvReport.GridViewCode = "Reports.UserAction";
            this.MdiParent = General.objFrmMain;
        }

        private void frmUserActionReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
            // Built after the grid is filled, from the same dtpFrom and dtpTo fields sent to the
            // query, using the dd-MMM-yyyy format.
            this.lblReportTitle.Text = "Invoices of (" + dtpFrom.ToString("dd-MMM-yyyy") + " to " + dtpTo.ToString("dd-MMM-yyyy") + ")";

        }
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetUserActions(UserID, dtpFrom, dtpTo);
            FormatReports(ds);
            this.WindowState = FormWindowState.Maximized;

        }



        private DataSet GetUserActions(int UserID , DateTime fromDate, DateTime toDate)
        {
            System.Data.DataSet ds = new DataSet();
            // Each row is a name/value pair. TransactionType stays null unless the caller set it,
            // while Action defaults to an empty string.
            object[,] parameters = {{"User",UserID},
                                    {
                                     "Transaction_FromDate", fromDate 
                                    },
                                    {"Transaction_ToDate",toDate},
                                     {"branchID",General.BRANCHID},
                                    {"counterID",CounterID},
                                    {"TransactionType",TransactionType},
                                    {"Action" ,Action}};
            ds = DB.ExecuteQuery_SP("Reports.GetUserActions", parameters);
            return ds;
        }
        private void FormatReports(DataSet ds) 
        {
            try 
            {
                // If there is no table or a named column is absent, the exception is swallowed.
                // Widths set before that point are kept.
                dgvReport.DataSource = ds.Tables[0];

                dgvReport.Columns["Date"].Width = 60;
                dgvReport.Columns["User"].Width = 90;
                dgvReport.Columns["Action"].Width = 300;
                dgvReport.Columns["SystemDateTime"].Width = 110;
                dgvReport.Columns["TransactionType"].Width = 55;
                dgvReport.Columns["VoucherID"].Width = 55;
                dgvReport.Columns["InvoiceNo"].Width = 90;
                dgvReport.Columns["ComputerName"].Width = 60;
                
            }
        catch(Exception ex)
            {
            }
        }
    }
}

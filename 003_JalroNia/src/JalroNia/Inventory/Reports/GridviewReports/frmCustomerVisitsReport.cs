/*
 * Shows a grid of customer visits for a branch, date range and sales route, grouped under each
 * user code. Callers set the public filter fields before the form loads. Load, and later the
 * Refresh button, call generateReport, which runs sp_CustomerVisits and hands the rows to
 * FormatCollectionReport. That method builds a new table with a header row for each user, records
 * the header row indices in Blue, and binds the table to dgvReport. Bolding from Blue is applied
 * after binding and again when the form is first shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmCustomerVisitsReport : ReportForm
    {
        private System.ComponentModel.IContainer components = null;

        public frmCustomerVisitsReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened == true) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.ReportCode = "0A36342F4B397E"; //Inventory.Reports.GridviewReports.frmCustomerVisitsReport
            this.FormCode = "";
            this.dgvReport.ControlCode = "50385E5F64285A"; // Inventory.Reports.GridviewReports.frmCustomerVisitsReport -> dgvReport

            this.dgvReport.GridViewCode = "5441514E394D38"; // Inventory.Reports.GridviewReports.frmCustomerVisitsReport -> dgvReport -> Stockgrid
        }

        /// <summary>
        /// Opens the options dialog modally, seeded with this form's current route, dates and
        /// main-route flag; nothing is read back from it after it closes, and ZeroVisit is not
        /// passed to it.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmNoOfCustomerVisits objOptions = new frmNoOfCustomerVisits();
            objOptions.SalesRouteID = this.SalesRouteID;
            objOptions.FromDate = this.FromDate;
            objOptions.ToDate = this.ToDate;
            objOptions.isMainRoute = this.isMainRoute;
            objOptions.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // The grid is unbound first so that it stays empty, rather than keeping the previous
            // result, when the procedure returns no rows.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();

            // Parameter order is branch, from date, to date, route ID (-1 unless the caller sets
            // it) and the zero-visit flag.
            object[,] Parameters ={
                                  {"@A01",General.BRANCHID},                                
                                  {"@A02",FromDate},
                                  {"@A03",ToDate},
                                  {"@A04",SalesRouteID},
                                  {"@A05",ZeroVisit},
                              };
            ds = DB.ExecuteQuery_SP("sp_CustomerVisits", Parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                FormatCollectionReport(ds.Tables[0]);
            }
        }
        /// <summary>
        /// Semicolon-terminated list of grid row indices to bold, such as "0;3;".
        /// FormatCollectionReport appends to it, and nothing in this class clears it.
        /// </summary>
        public string Blue="";
        /// <summary>
        /// These filters must be set by the caller before Show, because Load uses them for the
        /// title and the first query.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public Int64 SalesRouteID=-1;
        public string SalesRouteName="";
        public Boolean isMainRoute = false;

        public Boolean ZeroVisit = false;
        private void frmCustomerVisitsReport_Load(object sender, EventArgs e)
        {
            // SalesRouteName is appended straight after the caption with no separator, and both
            // dates use day/month/year.
            this.Text = lblReportTitle.Text = "Customer Visits" + SalesRouteName + " - " + FromDate.ToString("dd/MM/yyyy") + " to " + ToDate.ToString("dd/MM/yyyy");
            
            generateReport();
        }
        private void FormatCollectionReport(DataTable dt)
        {
            string ID = "";
            // Counted before the blank row is appended to dt below, so the loop visits only the
            // rows the procedure returned.
            int TotalRows = dt.Rows.Count;
            int CurrentRow = 0;
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("UserCode");
            dtReport.Columns.Add("Brand");
            dtReport.Columns.Add("UserName");
            dtReport.Columns.Add("CustCode");
            dtReport.Columns.Add("CustName");
            dtReport.Columns.Add("VisitedTime");
            dtReport.Columns.Add("GPS"); 
            dtReport.Columns.Add("Remark"); 
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);

            // j is the next dtReport row to fill, while new rows are always added ahead of it.
            int j = 0;
            // Each source row adds one blank row, and a new user code adds two more; j advances
            // once for a header and once for each detail. For two rows of user U1: i=0 adds three
            // rows, writes U1 into row 0, Blue becomes "0;", the detail goes to row 1, j=2; i=1
            // adds row 3, its detail goes to row 2, j=3, and row 3 stays empty.
            for (int i = 0; i < TotalRows; i++)
            {
                dr = dtReport.NewRow();
                dtReport.Rows.Add(dr);
                
                // Only the previous row's code is compared, so a user code that reappears after a
                // different one gets a second header.
                if (ID != dt.Rows[i]["UserCode"].ToString())
                {
                    dr = dtReport.NewRow();
                    dtReport.Rows.Add(dr);
                    ID = dt.Rows[i]["UserCode"].ToString();

                    dr = dtReport.NewRow();
                    dtReport.Rows.Add(dr);
                    dtReport.Rows[j]["UserCode"] = ID;
                    Blue += j + ";";
                    j++;
                }

                dtReport.Rows[j]["Brand"] = dt.Rows[i]["Brand"].ToString();
                dtReport.Rows[j]["UserName"] = dt.Rows[i]["Username"].ToString();
                dtReport.Rows[j]["CustCode"] = dt.Rows[i]["CustCode"].ToString();
                dtReport.Rows[j]["CustName"] = dt.Rows[i]["CustName"].ToString();
                dtReport.Rows[j]["VisitedTime"] = dt.Rows[i]["VisitedTime"].ToString();
                dtReport.Rows[j]["GPS"] = dt.Rows[i]["GPS"].ToString();
                dtReport.Rows[j]["Remark"] = dt.Rows[i]["Remark"].ToString();
                j++;


            }

            dgvReport.DataSource = dtReport;

            dgvReport.Columns["UserCode"].Width = 120;
            dgvReport.Columns["Brand"].Width = 70;
            dgvReport.Columns["UserName"].Width = 150;
            dgvReport.Columns["CustCode"].Width = 100;
            dgvReport.Columns["CustName"].Width = 100;
            dgvReport.Columns["VisitedTime"].Width = 90;
            dgvReport.Columns["GPS"].Width = 70;
            dgvReport.Columns["Remark"].Width = 70;

            // Row j is the first row past the last filled one.
            dgvReport.SetRowBold(j);
            try
            {
                // Split leaves an empty last element after the trailing semicolon, hence Length -
                // 1. An entry that fails to convert silently ends the bolding loop.
                string[] IDs = Blue.Split(';');
                for (int i = 0; i < IDs.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(IDs[i]));
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Repeats the header bolding from Blue once the form is first displayed.
        /// </summary>
        private void frmCustomerVisitsReport_Shown(object sender, EventArgs e)
        {
            try
            {
                string[] IDs = Blue.Split(';');
                for (int i = 0; i < IDs.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(IDs[i]));
                }
            }
            catch (Exception)
            {

            }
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
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 402);
            this.Name = "frmCustomerVisitsReport";
            this.Text = "frmCustomerVisitsReport";
            this.Load += new System.EventHandler(this.frmCustomerVisitsReport_Load);
            this.Shown += new System.EventHandler(this.frmCustomerVisitsReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

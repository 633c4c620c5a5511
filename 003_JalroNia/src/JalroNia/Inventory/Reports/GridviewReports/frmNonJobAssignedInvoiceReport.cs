/*
 * Loads a branch's rows for a date range into the inherited report grid, passing an extra form
 * type to the stored procedure. The constructor stores the form type, seeds the dates and loads
 * once, and the Show button reloads with the current range. A blank row is appended after the
 * data, but unlike the VAT statement no totals are written into it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmNonJobAssignedInvoiceReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        public string FORMTYPE = "";
        public frmNonJobAssignedInvoiceReport(string FormType="")
        {
            InitializeComponent();
            FORMTYPE = FormType;
            // Starts the range on the first of the current month; on the 17th, for example, it
            // goes back 16 days.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            ShowReport();
        }

        private DataSet getReport()
        {
            DataSet dsTemp = new DataSet();
            // Each entry pairs a parameter name with its value, and the dates are passed without
            // their time of day.
            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FROMDate", dtpDateFrom.Value.Date }, { "@TODate", dtpTo.Value.Date }, { "@FORMTYPE", FORMTYPE } };
            dsTemp = DB.ExecuteQuery_SP("Sp_JOBORDER_MASTER", values);
            return dsTemp;
        }
        private void ShowReport()
        {
            dgvReport.GridViewCode = "INVRKWL";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime FromDate = dtpDateFrom.Value.Date;
            DateTime ToDate = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            // Binding an empty table first leaves the grid empty if no table comes back.
            dgvReport.DataSource = dt;
            ISFirsttime = true;
            ds = getReport();
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                lblReportTitle.Text = "Non Job Assigned Invoice Report from " + FromDate.Date.ToShortDateString() + " to " + ToDate.Date.ToShortDateString();
                dt.Rows.Add(dt.NewRow());
                if (dt.Rows.Count > 0)
                {
                    SetDataTable(dt);
                    this.dgvReport.Columns["DATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["STATUS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dgvReport.Columns["TOTAL"].Width = 200;
                }
            }

            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}

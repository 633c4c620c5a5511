/*
 * Fetches a branch's rows for a date range from a stored procedure and shows them in the inherited
 * report grid, with a bold totals row at the bottom. The constructor seeds the two date pickers
 * and loads the report at once, and the Show button reloads it with whatever range is then picked.
 * getReport turns the picker values into named parameters, and ShowReport binds the first returned
 * table, formats its columns and fills in the totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmMonthlyVATSalesStatement : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmMonthlyVATSalesStatement()
        {
            InitializeComponent();
            // Subtracting (Day - 1) days lands on the first of the current month; on the 17th, for
            // example, it goes back 16 days to the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            // Loading here fills the grid as soon as the form opens, before any click.
            ShowReport();
        }

        private DataSet getReport()
        {
            DataSet dsTemp = new DataSet();
            // Each row of the array is a parameter name and its value; the empty slots are filled
            // in below, before the call.
            object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FROMDate", null }, { null, null } };
            // .Date drops the time of day, so the procedure receives midnight of each picked day.
            values[1, 1] = dtpDateFrom.Value.Date;
            values[2, 0] = "@TODate";
            values[2, 1] = dtpTo.Value.Date;
            dsTemp = DB.ExecuteQuery_SP("Sp_JOBORDER_MASTER", values);
            return dsTemp;
        }
        private void ShowReport()
        {
            dgvReport.GridViewCode = "INVJWCAF";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime FromDate = dtpDateFrom.Value.Date;
            DateTime ToDate = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            // Clearing the title and binding an empty table first leaves an empty grid if the
            // procedure returns no table.
            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;
            ISFirsttime = true;
            ds = getReport();
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                lblReportTitle.Text = "Monthly VAT Sales Statement from " + FromDate.Date.ToShortDateString() + " to " + ToDate.Date.ToShortDateString();
                // The blank row added here becomes the last grid row, which receives "SUM:" and
                // the column sums below.
                dt.Rows.Add(dt.NewRow());
                if (dt.Rows.Count > 0)
                {
                    SetDataTable(dt);
                    this.dgvReport.Columns["TOTALAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["VATAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["LPONO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["TOTAL"].Width = 200;
                    this.dgvReport.Columns["TOTAL"].DefaultCellStyle.Format = General.Currency_Format;
                    this.dgvReport.Columns["TOTALAMOUNT"].DefaultCellStyle.Format = General.Currency_Format;
                    this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["TOTAL"].Value = "SUM:";
                    // Sums are rounded to the number of decimal places set in the main settings.
                    this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["TOTALAMOUNT"].Value = this.dgvReport.CalculateColumnSum("TOTALAMOUNT", Settings.MainSettings.decimalPoints);
                    this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["LPONO"].Value = this.dgvReport.CalculateColumnSum("LPONO", 4);
                    this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["VATAMOUNT"].Value = this.dgvReport.CalculateColumnSum("VATAMOUNT", Settings.MainSettings.decimalPoints);
                    this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
                    AddSummaryCols("TOTALAMOUNT");
                    AddSummaryCols("LPONO");
                    AddSummaryCols("VATAMOUNT");
                }
            }

            // These run whether or not data came back, so the saved grid layout and the search box
            // are applied on every load.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}

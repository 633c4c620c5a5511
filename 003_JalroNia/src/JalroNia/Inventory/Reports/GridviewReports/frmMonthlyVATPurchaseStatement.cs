/*
 * Shows a monthly VAT purchase statement for the current branch, with a bold total row added at
 * the end. The constructor picks a default date range and loads the report at once, and the Show
 * button reloads it. Each load runs the stored procedure through getReport, binds its first result
 * table to the grid, and then writes the column sums into an extra blank row.
 */
using DevExpress.XtraGrid.Columns;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmMonthlyVATPurchaseStatement : ReportForm2
    {
        public frmMonthlyVATPurchaseStatement()
        {
            InitializeComponent();
            // Goes back (Day - 1) days from today, so the range starts on the first of the current
            // month. For example, on the 17th it subtracts 16 days.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            ShowReport();
        }

        /// <summary>
        /// Sends the branch and the two picker values, with their time parts removed, to the stored
        /// procedure and returns whatever DataSet it gives back.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            object[,] Params = { { "@branchID", General.BRANCHID },
                                  { "@FDate",dtpDateFrom.Value.Date},
                                 { "@Tdate",dtpTo.Value.Date },
                                 };
            ds = DB.ExecuteQuery_SP("ASP_rep_monthlyVatPurchaseStatement", Params);

            return ds;
        }

        private void ShowReport()
        {
            dgvReport.GridViewCode = "1257488";
            this.ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime fDate = dtpDateFrom.Value.Date;
            DateTime tDate = dtpTo.Value.Date;
            DataTable firstTable = new DataTable();
            // Clears the title and binds an empty table first, so the grid is blank if the
            // procedure returns no tables.
            this.lblReportTitle.Text = "";
            dgvReport.DataSource = firstTable;
            ISFirsttime = true;
            ds = getReport();
            if (ds.Tables.Count > 0)
            {
                firstTable = ds.Tables[0];
                lblReportTitle.Text = "Monthly Vat Purchase Statement" + " for Period " + fDate.Date.ToShortDateString() + " To " + tDate.Date.ToShortDateString();
                // Adds a blank row to the end of the result table, and the column totals are
                // written into it below.
                firstTable.Rows.Add(firstTable.NewRow());
                if (firstTable.Rows.Count > 0)
                {
                    SetDataTable(firstTable);
                    dgvReport.Columns["NetValueBeforeVat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["SupplierVatAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["PercentOFVat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["AuthorityVatAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["InvoiceCode"].Width = 200;
                    dgvReport.Columns["AuthorityVatAmount"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["NetValueBeforeVat"].DefaultCellStyle.Format = General.Currency_Format;
                    // The last grid row is the blank row added above, and it is labelled and
                    // filled with sums to act as the total row.
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["InvoiceCode"].Value = "Total";
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["NetValueBeforeVat"].Value = dgvReport.CalculateColumnSum("NetValueBeforeVat", ZenbeVia.Settings.MainSettings.decimalPoints);
                    // The VAT amount is summed with 4 as the second argument, while the other two
                    // sums use the configured decimal points.
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SupplierVatAmount"].Value = dgvReport.CalculateColumnSum("SupplierVatAmount", 4);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AuthorityVatAmount"].Value = dgvReport.CalculateColumnSum("AuthorityVatAmount", ZenbeVia.Settings.MainSettings.decimalPoints);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                    AddSummaryCols("NetValueBeforeVat");
                    AddSummaryCols("SupplierVatAmount");
                    AddSummaryCols("AuthorityVatAmount");
                }
            }
            // These calls run whether or not the procedure returned any data.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}

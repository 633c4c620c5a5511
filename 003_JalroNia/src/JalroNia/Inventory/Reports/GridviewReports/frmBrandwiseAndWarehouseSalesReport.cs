/*
 * Shows a sales report for a date range in the inherited report grid. The constructor sets the
 * range to the first of the current month through today and loads the report at once, and the Show
 * button reloads it. ShowReport calls getReport, which runs a stored procedure with the branch and
 * both dates. It then binds the first result table, writes a Grand Total row with the summed
 * closing stock value, and applies the saved grid settings and the search box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBrandwiseAndWarehouseSalesReport : ReportForm2
    {
        public frmBrandwiseAndWarehouseSalesReport()
        {
            InitializeComponent();

            // Going back Day minus one days lands on the first of the month; on the 17th, for
            // example, it goes back 16 days.
            this.dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            this.dtpTo.Value = DateTime.Today.Date;

            this.ShowReport();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

     


        private DataSet getReport()
        {
            DataSet DS = new DataSet();


            // Only the date parts of the pickers are sent, so any time of day is dropped.
            object[,] Params = { { "@BranchID", General.BRANCHID },

                                    {"@FromDate",  dtpDateFrom.Value.Date},
                                    { "@ToDTK",    dtpTo.Value.Date}
                                   

                                   
                               };

            DS = DB.ExecuteQuery_SP("SpBrandwiseAndWarehouseSalesReport", Params);



            return DS;
        }

        private void ShowReport()
        {
            this.dgvReport.GridViewCode = "BrmWrmWsrp";
           
            this.ShowSummaryRow = true;          
            this.dgvReport.RequiredColumnIndex  = 1;
            DataSet DSMasterGird = new DataSet();
            DateTime dtDate = dtpDateFrom.Value.Date;
            DateTime dtDateTo = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            this.lblReportTitle.Text = "";
            this.dgvReport.DataSource = dt;

            DSMasterGird = this.getReport();
            dt = DSMasterGird.Tables[0];
            this.lblReportTitle.Text = "Market " + dtDate.Date.ToShortDateString() + "  to  " + dtDateTo.Date.ToShortDateString();
            // After this empty row is added, Rows.Count is at least 1, so the block below always
            // runs; the total is then written into the grid's last row.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                this.ISFirsttime = true;
                this.SetDataTable(dt);
                this.dgvReport.Columns["Opening Stock Value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["Brand Name"].Width = 150;

                this.dgvReport.Columns["PurChase Value"].Width = 120;
                this.dgvReport.Columns["Closing Stock Value"].Width = 120;

                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Brand Name"].Value = "Grand Total";
                // The sum is shown as text with four decimal places.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Closing Stock Value"].Value = this.dgvReport.CalculateColumnSum("Closing Stock Value").ToString("0.0000");

                this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                this.AddSummaryCols("Closing Stock Value");

            }

            this.dgvReport.LoadGridViewDesignSettings();
            this.SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {

            this.ShowReport();
        }



    }
}

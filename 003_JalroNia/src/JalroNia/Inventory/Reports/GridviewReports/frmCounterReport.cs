/*
 * Shows a branch's counter master list as of a chosen date in a grid report form. generateReport
 * calls the SP_COUNTER_ADV stored procedure with the branch id and AsOnDate, copies the first
 * result table into eight fixed grid columns, then calculateSummary writes a bold summary into the
 * last row. The report is built on load and rebuilt by Refresh and by the Previous and Next
 * buttons, which move AsOnDate back or forward one day first. AsOnDate must be set before the form
 * loads, because loading runs the first query.
 */
using System;
using System.Data;
using System.Windows.Forms;


using ZenbeVia; //For General.
using ValvoLio;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCounterReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Globals For Functionality

        public DateTime AsOnDate;        
        #endregion

        #region Globals For DataGridView

        /// <summary>
        /// Index of the grid row that calculateSummary fills with totals, kept from the last report
        /// build.
        /// </summary>
        private int lastRow = 0;
        #endregion

        #region Functions Corners the Created

        #region Link btn Click 

        

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count - 1 != e.RowIndex)
                {
                }
            }
            catch (Exception) { }
        }

        #endregion

        void btnOptions_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the report for the current AsOnDate without changing it.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Clears the grid, reloads it from the database and rewrites the summary row and title, so
        /// it can run again at any time.
        /// </summary>
        private void generateReport()
        {
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();  
            dgvReport.DataSource = null;
            // Parameters are name and value pairs in a two-column array, passed in this form to
            // ExecuteQuery_SP.
            object[,] oParam = {{"@intBranchId", General.BRANCHID},
                                {"@dtAsonDate",Convert.ToDateTime(AsOnDate)}};
            DataSet dsresult = new DataSet();
            dsresult = ZenbeVia.DB.ExecuteQuery_SP("SP_COUNTER_ADV",oParam);
            if (dsresult.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Two blank rows are appended so the grid ends with one spare row and then a
                    // row that calculateSummary overwrites. With 5 result rows the grid gets 7:
                    // indexes 0 to 4 hold data, 5 stays blank and 6 becomes the summary.
                    DataRow drow = dsresult.Tables[0].NewRow();                  
                    dsresult.Tables[0].Rows.Add(drow);

                    drow = dsresult.Tables[0].NewRow();                   
                    dsresult.Tables[0].Rows.Add(drow);

                    int i = 0;                 
                    // The header names set here are the keys calculateSummary passes to
                    // CalculateColumnSum, so renaming a column means changing both places.
                    dgvReport.ColumnCount = 8;
                    dgvReport.Columns[0].Name = "GROUP NAME";
                    dgvReport.Columns[0].Width = 100;
                    dgvReport.Columns[1].Name = "COUNTER NAME";
                    dgvReport.Columns[1].Width = 200;

                    dgvReport.Columns[2].Name = "CUST_ID";
                    dgvReport.Columns[2].Width = 100;
                    dgvReport.Columns[3].Name = "OB DATE";
                    dgvReport.Columns[3].Width = 100;

                    dgvReport.Columns[4].Name = "CASH/CREDIT";
                    dgvReport.Columns[4].Width = 100;

                    dgvReport.Columns[5].Name = "CUST_SINCE";
                    dgvReport.Columns[5].Width = 100;

                    dgvReport.Columns[6].Name = "PROPRIETOR";
                    dgvReport.Columns[6].Width = 100;

                    dgvReport.Columns[7].Name = "PREV_CONT";
                    dgvReport.Columns[7].Width = 30;

                    if (dsresult.Tables.Count > 0)
                    {

                        for (int iRow = 0; iRow < dsresult.Tables[0].Rows.Count; iRow++)
                        {
                            // The grid is empty after the clear above, so counter i follows iRow
                            // and each new row sits at index i. Database names differ from header
                            // names, for example CUST_NAME goes into COUNTER NAME.
                            dgvReport.Rows.Add();
                                dgvReport.Rows[i].Cells[0].Value = dsresult.Tables[0].Rows[iRow]["GROUP_NAME"].ToString();
                                dgvReport.Rows[i].Cells[1].Value = dsresult.Tables[0].Rows[iRow]["CUST_NAME"].ToString();
                                dgvReport.Rows[i].Cells[2].Value = dsresult.Tables[0].Rows[iRow]["CUST_ID"].ToString();
                                dgvReport.Rows[i].Cells[3].Value = dsresult.Tables[0].Rows[iRow]["CUST_CREATION_DATE"].ToString();
                                dgvReport.Rows[i].Cells[4].Value = dsresult.Tables[0].Rows[iRow]["CASH_CREDIT"].ToString();
                                dgvReport.Rows[i].Cells[5].Value = dsresult.Tables[0].Rows[iRow]["CUST_DATE"].ToString();
                                dgvReport.Rows[i].Cells[6].Value = dsresult.Tables[0].Rows[iRow]["PROPRIETOR_NAME"].ToString();
                                dgvReport.Rows[i].Cells[7].Value = dsresult.Tables[0].Rows[iRow]["SYS_IS_UPDATE"].ToString();
                                i++;
                        }
                       
                    }
                }
                catch (Exception) { }
            }
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Column 7 holds SYS_IS_UPDATE, which stays in the grid but is hidden and left out of
            // the summary.
            dgvReport.Columns[7].Visible = false;
            // Must follow the row loop, because the summary goes into whatever row is last at this
            // point.
            calculateSummary();
            // Form caption and report label both get the date in day-month-year form, for example
            // 05-03-2024.
            this.Text = lblReportTitle.Text = "COUNTER MASTER REPORT : As on :" + AsOnDate.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Writes "SUMMARY :" and two-decimal totals from CalculateColumnSum for columns 2 to 6
        /// into the last grid row, then bolds it.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                lastRow = dgvReport.Rows.Count - 1;
                dgvReport.Rows[lastRow].Cells[1].Value = "SUMMARY :";
                dgvReport.Rows[lastRow].Cells[2].Value = dgvReport.CalculateColumnSum("CUST_ID").ToString("f2");
                dgvReport.Rows[lastRow].Cells[3].Value = dgvReport.CalculateColumnSum("OB DATE").ToString("f2");
                dgvReport.Rows[lastRow].Cells[4].Value = dgvReport.CalculateColumnSum("CASH/CREDIT").ToString("f2");
                dgvReport.Rows[lastRow].Cells[5].Value = dgvReport.CalculateColumnSum("CUST_SINCE").ToString("f2");
                dgvReport.Rows[lastRow].Cells[6].Value = dgvReport.CalculateColumnSum("PROPRIETOR").ToString("f2");
                dgvReport.SetRowBold(lastRow);
            }
        }

        #endregion 

        /// <summary>
        /// Wires Refresh, Options and double-click in code, while the designer wires Load, Shown
        /// and the day buttons. The form also opens inside the main MDI window.
        /// </summary>
        public frmCounterReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(Name);
            MdiParent = General.objFrmMain;
            #region Click Buttons Events
            // Binding Clcik
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

            #endregion
        }

        /// <summary>
        /// The first report is built here, using the AsOnDate the caller set.
        /// </summary>
        private void frmCounterReport_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Bolds the last row again once the form is visible, the same row calculateSummary marks.
        /// </summary>
        private void frmCounterReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Moves the report date one day earlier and rebuilds the whole report.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            AsOnDate = AsOnDate.AddDays(-1);
            generateReport();
        }

        /// <summary>
        /// Moves the report date one day later and rebuilds the whole report.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            AsOnDate = AsOnDate.AddDays(1);
            generateReport();
        }
    }
}

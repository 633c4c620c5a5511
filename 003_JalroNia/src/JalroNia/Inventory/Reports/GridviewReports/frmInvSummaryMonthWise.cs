/*
 * Shows one branch's inventory amounts month by month up to an as-on date, and lets a month row
 * open that month's summary report. The caller sets the public parameter fields before showing the
 * form. Load then builds the five grid columns, fills one row per month from a stored procedure,
 * and appends a blank spacer row and a bold grand-total row. The hidden MonthCode column, read
 * together with Year, is what the double-click handler uses to pick the month's date range.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmInvSummaryMonthWise : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Parameters

        /// <summary>
        /// VType and FormType go to the stored procedure as voucher and form type codes, and are
        /// passed on to the month report; VTypeName and BranchName only appear in the title.
        /// </summary>
        public string VType = "";
        public string FormType = "";
        public string VTypeName = "";
        public string BranchName = "";
        /// <summary>
        /// BranchID and AsonDate must be set before the form loads, because Load queries with them
        /// at once; AsonDate also caps the range opened for the last month.
        /// </summary>
        public Int32 BranchID = 0;
        public DateTime AsonDate;
        #endregion
        public frmInvSummaryMonthWise()
        {
            InitializeComponent();

            // Initial Required Values
            this.ReportCode = ((int)FormControlCode.Reports_Inventory_BranchWiseSummaryMonthWise).ToString();
            this.dgvReport.ControlCode = ((int)FormControlCode.Reports_Inventory_BranchWiseSummaryMonthWise).ToString();
            this.dgvReport.GridViewCode = ((int)GridViewControl.Reports_Inventory_BranchWiseSummaryMonthWise).ToString();

            // This is required if user close the form from X key
            if (CloseFormIfOpened) this.CloseOpenedForm(this.Name);

            // Setting the MdiParent as frmMain
            // so that form will be docked in frmMain
            this.MdiParent = ZenbeVia.General.objFrmMain;

            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        

        /// <summary>
        /// A double-click on a month row opens the branch's summary of that month, up to the as-on
        /// date; the header, the spacer and the total row hold no MonthCode and open nothing.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header. Convert.ToString turns an unset MonthCode
            // cell (null) into "", so the blank spacer and total rows stop here.
            if (e.RowIndex < 0 || Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["MonthCode"].Value) == "") return;
            // Year and MonthCode must parse as integers, with MonthCode from 1 to 12, or the
            // conversion or the DateTime constructor throws.
            DateTime MonthFrom = new DateTime(Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["Year"].Value), Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["MonthCode"].Value), 1);
            frmSummaryReport objMonthSmryDtlRep = new frmSummaryReport();
            objMonthSmryDtlRep.VoucherForm = FormType;
            objMonthSmryDtlRep.VoucherType = VType;
            objMonthSmryDtlRep.BranchID = BranchID;
            objMonthSmryDtlRep.FromDate = MonthFrom;
            // Adding one month and taking away one day gives the month's last day: month 2 of a
            // leap year gives the 29th. If AsonDate falls on the 15th of that month, the 15th is
            // used instead.
            objMonthSmryDtlRep.ToDate = MonthFrom.AddMonths(1).AddDays(-1) < AsonDate ? MonthFrom.AddMonths(1).AddDays(-1) : AsonDate;
            objMonthSmryDtlRep.Show();
        }

        #region Methods
        private void InitializeReportView()
        {
            // Other methods address the columns by Name, so renaming one here breaks the loaders
            // and the double-click handler.
            dgvReport.ColumnCount = 5;

            dgvReport.Columns[0].Name = "Sr.No";
            dgvReport.Columns[0].Width = 70;

            dgvReport.Columns[1].Name = "Year";
            dgvReport.Columns[1].Width = 70;

            dgvReport.Columns[2].Name = "Month";
            dgvReport.Columns[2].Width = 90;

            dgvReport.Columns[3].Name = "Amount";
            dgvReport.Columns[3].Width = 110;

            dgvReport.Columns[4].Name = "MonthCode";
            dgvReport.Columns[4].Visible = false;

            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion

        #region Events
        private void frmInvSummaryMonthWise_Load(object sender, EventArgs e)
        {
            // Columns must exist before rows are added, and the total must come last because it
            // sums the month rows and takes the final row.
            InitializeReportView();

            LoadMonthViewReport();
                        
            LoadGrandTotal();
        }
        #endregion

        #region DataBase Operation

        private DataSet LoadMonthWiseInvTransaction()
        {
            DataSet ds = new DataSet();

            try
            {
                // Each pair is a parameter name and its value for the stored procedure.
                Object[,] speparam ={
                                        {"BranchID", BranchID},
                                        {"AsonDate",AsonDate},
                                        {"VoucherTypeCode",VType},
                                        {"FormTypeCode",FormType}                                       
                                    };

                ds = ZenbeVia.DB.ExecuteQuery_SP("Summary_sp_GetMonthWiseInventoryTransactions", speparam);

                return ds;
            }
            catch (Exception)
            {
                // On any database failure the exception is passed on to the caller, which reports it.
                throw;
            }
        }
        #endregion

        #region Load View Grid

        private void LoadMonthViewReport()
        {
            this.lblReportTitle.Text = "Branch Wise Stock Summary  Vtype: " + VTypeName  + " Branch: " + BranchName + " As On  (" + AsonDate.Date.ToString("dd-MMM-yyyy") + ")";

            try
            {
                DataSet ds = new DataSet();
                
                ds = LoadMonthWiseInvTransaction();

                // Every result row needs Year, Month, Amount and MonthCode columns; a missing one
                // throws and ends up in the message box below.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells["Sr.No"].Value = (i + 1);
                    dgvReport.Rows[i].Cells["Year"].Value = ds.Tables[0].Rows[i]["Year"].ToString();
                    dgvReport.Rows[i].Cells["Month"].Value = ds.Tables[0].Rows[i]["Month"].ToString();
                    dgvReport.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                    dgvReport.Rows[i].Cells["MonthCode"].Value = ds.Tables[0].Rows[i]["MonthCode"].ToString();
                }
            }
            catch (Exception ex)
            {
                // After a failure Load still goes on to LoadGrandTotal, so the total row appears
                // under whatever rows were added.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion       

        #region Grand Total

        private void LoadGrandTotal()
        {
            try
            {
                // Of the two rows added, the first stays blank as a spacer and the last holds the
                // total.
                dgvReport.Rows.Add(2);

                dgvReport.Rows[(dgvReport.Rows.Count - 1)].Cells["Month"].Value = "Grand Total";
                // The sum is taken before this cell is set, so the total does not count itself.
                dgvReport.Rows[(dgvReport.Rows.Count - 1)].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString(ZenbeVia.General.GetNumericFormat());

                dgvReport.SetRowBold(dgvReport.Rows.Count -1);
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}

/*
 * Lists one row per month, from the month the financial period starts up to the current month,
 * fills each row with that month's debit and credit totals, and ends with a red grand-total row.
 * The load handler builds the grid in a fixed order: columns, month rows, amounts, then totals.
 * Month rows keep the year in column 2, the month-name text in column 3 and the month number in
 * hidden column 7. The totals and the double-click handler rely on these cells. Double-clicking a
 * month opens a detailed view or a summary view for that year and month.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCashFlowMonthWiseViewRpt : ReportForm
    {
        /// <summary>
        /// Running totals added up by LoadCashFlowToMonthView and written out by SetGrandTotal.
        /// They are never reset, so they are only correct for one load.
        /// </summary>
        double TotDebit = 0;
        double TotCredit = 0;
        /// <summary>
        /// Set by the caller before the form is shown. "Bank" picks the bank query and title; any
        /// other value gives the cash view.
        /// </summary>
        public string Type = "";

        
        #region Constructor

        public frmCashFlowMonthWiseViewRpt()
        {
            InitializeComponent();
            // Whether rows open the detailed view by default depends on these two setting codes;
            // the user can still toggle the box.
            if (General.PRODUCTSERIAL == "1001" || General.DBID_VALUE == "MS") { chkShowDetails.Checked = false; }
            else { chkShowDetails.Checked = true; }
            if (this.CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.ReportCode = "2110";
            this.dgvReport.ControlCode = "4005";
            this.dgvReport.GridViewCode = "4002";
            this.MdiParent = General.objFrmMain;
            // The handler is attached here rather than in the designer file; it only acts on rows
            // whose hidden month cell is above zero.
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        

        #endregion
        
        #region Events

        /// <summary>
        /// The order matters: the month rows must exist before amounts can be matched to them, and
        /// the totals row must come last so the fill loop never reads it.
        /// </summary>
        private void frmCashFlowMonthWiseViewRpt_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            SetMonthView();
            LoadCashFlowToMonthView();
            SetGrandTotal();
        }

        void SetMonthView()
        {
            DateTime datFinancialFrom = General.FINANCIALPERIODFROM;
            DateTime datTodayDate = System.DateTime.Today.Date;
            DateTime datMonthStartDate;
            int month = 0; int year = 0;
            month = datFinancialFrom.Month;
            year = datFinancialFrom.Year;
            // Counts whole months from the period start to today. Example: start in month 4 and
            // today in month 2 of the next year gives (1*12+2)-4 = 10, so the loop below adds 11
            // rows. If today is before the start, the count is negative and no rows are added.
            int TotalMonth = (((datTodayDate.Year - datFinancialFrom.Year) * 12) + datTodayDate.Month) - datFinancialFrom.Month;
            
            for (int i = 0; i <= TotalMonth; i++)
            {
                this.dgvReport.Rows.Add();
                this.dgvReport.Rows[i].Cells[1].Value = i + 1;
                
                // Passing December moves the month back to 1 and the year on by one, so a period
                // that crosses a year end keeps the correct year in column 2.
                if (month > 12)
                {
                    month = 1;
                    year++;
                }

                // The first day of the month is built from its parts, so the month name shown
                // does not depend on the current culture's date order.
                datMonthStartDate = new DateTime(year, month, 1);
                this.dgvReport.Rows[i].Cells[2].Value = year;
                this.dgvReport.Rows[i].Cells[3].Value = datMonthStartDate.ToString("MMMM yyyy");
                this.dgvReport.Rows[i].Cells[7].Value = month;
                month++;
            }
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The blank row and the total row have no value in column 7; Convert.ToInt32 turns
            // null into 0, so double-clicks on them are ignored.
            if (Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells[7].Value) > 0)
            {
                if (chkShowDetails.Checked)
                {
                    frmCashFlowDetailedViewRpt oView = new frmCashFlowDetailedViewRpt();
                    oView.Type = this.Type;
                    oView.LedgerID = 0;
                    oView.Year = Convert.ToInt32("" + dgvReport.Rows[e.RowIndex].Cells[2].Value);
                    oView.Month = Convert.ToInt32("" + dgvReport.Rows[e.RowIndex].Cells[7].Value);
                    oView.Show();
                }
                else 
                {
                    frmCashBankFlowSummaryReport oView = new frmCashBankFlowSummaryReport();
                    oView.ReportTYpe = Type;
                    // An empty Type means the cash view, matching the default used for the title
                    // and query.
                    if (oView.ReportTYpe == "") oView.ReportTYpe = "Cash";
                    // Builds "<month name text>,<year>" from columns 3 and 2.
                    oView.strMonth_Year = dgvReport.Rows[e.RowIndex].Cells[3].Value + ",";
                    oView.strMonth_Year = oView.strMonth_Year + dgvReport.Rows[e.RowIndex].Cells[2].Value;
                    oView._year = Convert.ToInt32("" + dgvReport.Rows[e.RowIndex].Cells[2].Value);
                    oView._month = Convert.ToInt32("" + dgvReport.Rows[e.RowIndex].Cells[7].Value);
                    if (General.PRODUCTSERIAL == "1001")
                    {
                        oView.ShowLedgers = false;
                    }
                    oView.Show();
                }
            }
        }
        #endregion

        #region Methods

        void InitializeReportView()
        {
            // The header names of columns 2 and 3 do not match their content: SetMonthView puts
            // the year in column 2 and the month-name text in column 3. Column 7 holds the month
            // number used for filtering and drill-down.
            this.dgvReport.ColumnCount = 8;
            this.dgvReport.Columns[0].Name = "LedgerID";
            this.dgvReport.Columns[0].Visible = false;

            this.dgvReport.Columns[1].Name = "S.No.";
            this.dgvReport.Columns[1].Width = 70;
            this.dgvReport.Columns[2].Name = "Month";
            this.dgvReport.Columns[2].Width = 70;
            this.dgvReport.Columns[3].Name = "Year";
            this.dgvReport.Columns[3].Width = 150;
            this.dgvReport.Columns[4].Name = "Debit";
            this.dgvReport.Columns[4].Width = 100;
            this.dgvReport.Columns[5].Name = "Credit";
            this.dgvReport.Columns[5].Width = 100;
            this.dgvReport.Columns[6].Name = "Balance";
            this.dgvReport.Columns[6].Width = 120;
            this.dgvReport.Columns[7].Name = "M";
            this.dgvReport.Columns[7].Visible = false;


            this.dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        void SetGrandTotal()
        {
            // Adds two rows, so one blank row separates the months from the total, which always
            // goes in the last row.
            this.dgvReport.Rows.Add(2);
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells[3].Value = "Total";
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells[4].Value = TotDebit.ToString(General.GetNumericFormat());
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells[5].Value = TotCredit.ToString(General.GetNumericFormat());
            // Here the balance is total debit minus total credit; each month's balance is worked
            // out on its own, not carried forward.
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells[6].Value = (TotDebit - TotCredit).ToString(General.GetNumericFormat());
        }

        DataSet SelectCashFlowMonthWise()
        {
            DataSet ds = new DataSet();
            try
            {
                // "M" is sent for cash and "Q" for bank as the stored procedure's @nType.
                string strType = "M";
                if (this.Type == "Bank")
                {
                    strType = "Q";
                }

                object[,] Parameters ={
                        {"@nType", strType},
                        {"@BranchID",General.BRANCHID},
                        {"@datToDate", General.FINANCIALPERIODTO.Date}
                                      };
                
                // If the call throws, the empty DataSet created above is returned. It has no
                // tables, so LoadCashFlowToMonthView's Tables[0] throws, that method's catch
                // absorbs it, and the month rows stay without amounts.
                ds = DB.ExecuteQuery_SP("SpAccCashFlowReport", Parameters);
            }
            catch (Exception)
            {
            }
            return ds;
        }

        void LoadCashFlowToMonthView()
        {
            if (this.Type == "Bank")
            {
                this.lblReportTitle.Text = "Bank Transaction View Report  " + General.FINANCIALPERIODTO.Date.ToString("dd MMMM yyyy");

            }
            else this.lblReportTitle.Text = "Cash Transaction View Report  " + General.FINANCIALPERIODTO.Date.ToString("dd MMMM yyyy");
            
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                double debit = 0;
                double credit = 0;
                ds = SelectCashFlowMonthWise();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // At this point the grid holds only month rows, so column 2 and column 7 have
                    // values on every row read here.
                    for (int i = 0; i < this.dgvReport.Rows.Count; i++)
                    {
                        DataView dv = new DataView();
                        dt = ds.Tables[0];
                        dv = dt.DefaultView;
                        string strWhere = " and Year=" + Convert.ToInt64(dgvReport.Rows[i].Cells[2].Value.ToString());
                        // The filter reads "MonthNo=<month> and Year=<year>". Only the first
                        // matching result row is used for that month's amounts.
                        dv.RowFilter = "MonthNo=" + Convert.ToInt32(dgvReport.Rows[i].Cells[7].Value.ToString()) + strWhere;
                        dt = dv.ToTable();
                        // Months with no result row keep empty amount cells and add nothing to the
                        // totals.
                        if (dt.Rows.Count > 0)
                        {
                            debit = General.Val(dt.Rows[0]["TotalDebit"]);
                            credit = General.Val(dt.Rows[0]["TotalCredit"]);
                            TotDebit += debit;
                            TotCredit += credit;
                            this.dgvReport.Rows[i].Cells[4].Value = debit.ToString(General.GetNumericFormat());
                            this.dgvReport.Rows[i].Cells[5].Value = credit.ToString(General.GetNumericFormat());
                            this.dgvReport.Rows[i].Cells[6].Value = (debit - credit).ToString(General.GetNumericFormat());
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
        #endregion
    }
}

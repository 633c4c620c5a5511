/*
 * Loads a cash summary for a branch and date range from the stored procedure PROC_RPT_CASHSUMMARY
 * and shows it in the inherited report grid, in one of three layouts. The constructor stores the
 * dates and the ledger-wise flag, and the Load event runs generateReport. When the flag is off,
 * the first result table is reduced to four fixed rows. When it is on, the result is kept in
 * dsSumamry, and the checkbox switches between a per-ledger view (table 0) and a per-day view
 * (table 2). Both of those views take their opening figure from table 1. Both views append blank
 * rows to the fetched tables, so the data is fetched again before each switch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmCashSummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Start and end of the report period; only their Date part is sent to the procedure.
        /// </summary>
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// Chooses the layout: false gives the four-row summary, true gives the ledger-wise and
        /// datewise views.
        /// </summary>
        public bool ShowLedgerWiseSumamry=false;
        /// <summary>
        /// Holds the most recent procedure result; getReport replaces it on each call.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds the same DataSet object as ds after a fetch made with ShowLedgerWiseSumamry on; it
        /// is not reassigned when the flag is off.
        /// </summary>
        DataSet dsSumamry = new DataSet();
        /// <summary>
        /// Takes the period and the layout flag, sets the report codes and title, and prepares the
        /// grid before the Load event fetches data.
        /// </summary>
        public frmCashSummaryReport(DateTime dtpFrom1,DateTime dtpTo1,bool ShowLedgerWise)
        {
            InitializeComponent();
            dtpFrom = dtpFrom1;
            dtpTo = dtpTo1;
            ShowLedgerWiseSumamry = ShowLedgerWise;
            // When the base form's CloseFormIfOpened is set, CloseOpenedForm is called with this
            // form's Name before the new form is used.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            // These codes apply to the four-row summary; the ledger-wise views overwrite all three
            // with their own values.
            ReportCode = "2140102";
            dgvReport.ControlCode = "2040302";
            dgvReport.GridViewCode = "2040401";
            this.Text = "Cash Summary Report";
            lblReportTitle.Text = "Cash Summary Report From " + dtpFrom.ToString("dd/MM/yyyy") + " To " + dtpTo.ToString("dd/MM/yyyy");
            btnOptions.Click += BtnOptions_Click;
            // Must run after ShowLedgerWiseSumamry is assigned, because InitializeGrid reads that
            // flag to decide whether to create fixed columns.
            InitializeGrid();
        }

        /// <summary>
        /// Opens the options dialog pre-filled with this report's period and flag. Any exception
        /// raised while opening it is caught and ignored.
        /// </summary>
        private void BtnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                frmCashSummaryDlg frm = new frmCashSummaryDlg(dtpFrom, dtpTo,ShowLedgerWiseSumamry);
                // The dialog is created and shown only when ActivateIfOpened returns false; it
                // then becomes a child of this form's MDI parent.
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fetches data, then renders one layout. The four-row summary is shown only when table 0
        /// has rows, so an empty result leaves the grid with its two columns and no rows.
        /// </summary>
        void generateReport()
        {
            getReport();
            if (ds.Tables[0].Rows.Count > 0 && !ShowLedgerWiseSumamry)
                ShowReport();

            if (ShowLedgerWiseSumamry)
                showLedgerwiseSummaryReport();

        }
        /// <summary>
        /// Runs the cash summary procedure with the branch ID and the dates (time parts dropped)
        /// and stores the result in ds. In ledger-wise mode it also points dsSumamry at the same
        /// object, which is what the two ledger-wise views read.
        /// </summary>
        DataSet getReport()
        {
            object[,] param = { { "0", ZenbeVia.General.BRANCHID },
                                { "@from", dtpFrom.Date },
                                { "@to", dtpTo.Date } };
            if (ShowLedgerWiseSumamry)
            {
                // Builds the same three parameters again, so both branches call the procedure with
                // identical arguments.
                param = new object[,]{ { "0", ZenbeVia.General.BRANCHID },
                                        { "@from", dtpFrom.Date },
                                        { "@to", dtpTo.Date } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("PROC_RPT_CASHSUMMARY", param);
                dsSumamry = ds;
            }
            else
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PROC_RPT_CASHSUMMARY", param);
            }
            return ds;
        }
        /// <summary>
        /// Gives the four-row summary a fixed Particulars and AMOUNT column. In ledger-wise mode it
        /// returns early, because those views get their columns from the bound DataTable.
        /// </summary>
        void InitializeGrid()
        {
            if (ShowLedgerWiseSumamry)
                return;

            dgvReport.ColumnCount = 2;
            dgvReport.Columns[0].Name = "Particulars";
            dgvReport.Columns[0].Width = 250;
            dgvReport.Columns[1].Name = "AMOUNT";
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[1].Width = 150;
        }
        /// <summary>
        /// Scans table 0 for rows whose first column equals one of four marker labels and copies
        /// the second column through Val. It then writes the values as four grid rows: opening,
        /// contra credit, contra debit, closing.
        /// </summary>
        void ShowReport()
        {
            double OpeningCash = 0;
            double CashContraCredit = 0;
            double ServiceInward = 0;
            double ServiceDelivery = 0;
            double ServiceCashReceive = 0;
            double ServiceCashPay = 0;
            double CashContraDebit = 0;
            double Opening = 0;
            // A label that never appears leaves its value at 0, and if a label repeats, the last
            // occurrence wins.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The variables are matched by label, not by name: the closing value goes into
                // ServiceCashReceive, contra credit into ServiceInward and contra debit into
                // ServiceDelivery.
                if (ds.Tables[0].Rows[i][0].ToString() == "~~ CASH IN HAND OPENING")
                    Opening = ZenbeVia.General.Val(ds.Tables[0].Rows[i][1]);
                else if (ds.Tables[0].Rows[i][0].ToString() == "~~ CASH IN HAND CLOSING")
                    ServiceCashReceive = ZenbeVia.General.Val(ds.Tables[0].Rows[i][1]);
                else if (ds.Tables[0].Rows[i][0].ToString() == "~~ CASH CONTRA CREDIT")
                    ServiceInward = ZenbeVia.General.Val(ds.Tables[0].Rows[i][1]);
                else if (ds.Tables[0].Rows[i][0].ToString() == "~~ CASH CONTRA DEBIT")
                    ServiceDelivery = ZenbeVia.General.Val(ds.Tables[0].Rows[i][1]);
            }
            // Rows are addressed as indexes 0 to 3 right after each Add, so the grid is expected
            // to start with no rows.
            dgvReport.Rows.Add();
            dgvReport.Rows[0].Cells[0].Value = "CASH IN HAND OPENING";
            dgvReport.Rows[0].Cells[1].Value = Opening.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows.Add();
            dgvReport.Rows[1].Cells[0].Value = "CASH CONTRA CREDIT";
            dgvReport.Rows[1].Cells[1].Value = ServiceInward.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows.Add();
            dgvReport.Rows[2].Cells[0].Value = "CASH CONTRA DEBIT";
            dgvReport.Rows[2].Cells[1].Value = ServiceDelivery.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows.Add();
            dgvReport.Rows[3].Cells[0].Value = "CASH IN HAND CLOSING";
            dgvReport.Rows[3].Cells[1].Value = ServiceCashReceive.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void frmCashSummaryReport_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// With the four-row summary, Count - 1 is row 3 (closing) and Count - 3 is row 1 (contra
        /// credit); together with row 0 (opening), these three rows are made bold.
        /// </summary>
        private void frmCashSummaryReport_Shown(object sender, EventArgs e)
        {
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
            dgvReport.SetRowBold(0);
        }

        /// <summary>
        /// Fetches again before re-rendering, because both ledger-wise views add blank rows to the
        /// shared tables. Without a fresh fetch, the padding would pile up on each toggle. The
        /// fetch refreshes dsSumamry only when ShowLedgerWiseSumamry is true.
        /// </summary>
        private void chkShowDatewiseSummary_CheckedChanged(object sender, EventArgs e)
        {
            getReport();
            if(chkShowDatewiseSummary.Checked)
            {
                showDatewiseLedgerwiseSummaryReport();
            }
            else
            {
                showLedgerwiseSummaryReport();
            }
        }

        /// <summary>
        /// Binds table 2, one row per day, and fills in a running balance: each row's opening
        /// amount (DBAMOUNT) is the previous row's closing amount. Three blank rows are appended,
        /// and the middle one becomes the totals row.
        /// </summary>
        void showDatewiseLedgerwiseSummaryReport()
        {
            DataSet ds2 = new DataSet();
            // ds2 is the same object as dsSumamry, so the rows added below change the fetched data
            // itself.
            ds2 = dsSumamry;
            ReportCode = "6110102";
            dgvReport.ControlCode = "5090100";
            dgvReport.GridViewCode = "5060401";
            this.Text = "Cash Summary";
            lblReportTitle.Text = "Cash Summary Of " + dtpFrom.ToString("dd/MM/yyyy") + " To " + dtpTo.ToString("dd/MM/yyyy");
            double OpeningBalance = 0;

            ds2.Tables[2].Rows.Add(ds2.Tables[2].NewRow());
            ds2.Tables[2].Rows.Add(ds2.Tables[2].NewRow());
            ds2.Tables[2].Rows.Add(ds2.Tables[2].NewRow());
            dgvReport.DataSource = ds2.Tables[2];
            if (ds2.Tables[1].Rows.Count > 0)
            {
                // The opening balance is the CLOSINGBALANCE of the first row of table 1, or 0 when
                // that table is empty.
                OpeningBalance = ZenbeVia.General.Val(ds2.Tables[1].Rows[0]["CLOSINGBALANCE"].ToString());
            }

            dgvReport.Rows[0].Cells["DBAMOUNT"].Value = OpeningBalance.ToString(ZenbeVia.General.GetNumericFormat());
            // Example: opening 1000 with DEBIT 500 and CREDIT 200 gives a closing of 1300 for the
            // first day.
            dgvReport.Rows[0].Cells["CLOSINGBALANCE"].Value = ((OpeningBalance + ZenbeVia.General.Val(dgvReport.Rows[0].Cells["DEBIT"].FormattedValue) - ZenbeVia.General.Val(dgvReport.Rows[0].Cells["CREDIT"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()));
            double balance = 0;
            double dailyBalance = 0;

            balance = ZenbeVia.General.Val(dgvReport.Rows[0].Cells["CLOSINGBALANCE"].FormattedValue);
            // The bound Count - 3 leaves out the last three rows, the appended blanks. Continuing
            // the example, a second day with CREDIT 300 gets DBAMOUNT 1300 and CLOSINGBALANCE
            // 1000.
            for (int i = 1; i < dgvReport.Rows.Count - 3; i++)
            {
                // Reads the previous row while it is still a plain number. The DR/CR suffixes are
                // added only in later loops, so Val can still parse each value here.
                dgvReport.Rows[i].Cells["DBAMOUNT"].Value = dgvReport.Rows[i - 1].Cells["CLOSINGBALANCE"].Value;
                dgvReport.Rows[i].Cells["CLOSINGBALANCE"].Value = (ZenbeVia.General.Val(dgvReport.Rows[i].Cells["DBAMOUNT"].FormattedValue) + ZenbeVia.General.Val(dgvReport.Rows[i].Cells["DEBIT"].FormattedValue) - ZenbeVia.General.Val(dgvReport.Rows[i].Cells["CREDIT"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat());
                dailyBalance = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["CLOSINGBALANCE"].FormattedValue);
                balance += dailyBalance;
                dgvReport.Rows[i].Cells["DEBIT"].Value = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["DEBIT"].Value).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["CREDIT"].Value = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["CREDIT"].Value).ToString(ZenbeVia.General.GetNumericFormat());
            }
            dgvReport.Columns["OPENINGBALANCE"].Visible = false;
            dgvReport.Columns["DALEDGERID"].Visible = false;
            dgvReport.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["DBAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CLOSINGBALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            double Credit = 0;
            double Debit = 0;
            // Column sums are taken after the DEBIT and CREDIT cells have been reformatted, and
            // they are used for the totals row and the period closing balance.
            Credit = dgvReport.CalculateColumnSum("CREDIT");
            Debit = dgvReport.CalculateColumnSum("DEBIT");

            // The period closing is computed from the totals, not from the last running row.
            // Example: 1000 + 500 - 500 = 1000.
            double closingBalance = OpeningBalance + Debit - Credit;
            dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["CREDIT"].Value = Credit.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["DEBIT"].Value = Debit.ToString(ZenbeVia.General.GetNumericFormat());
            double drAmount = 0;
            // Converts signed amounts for display: zero or positive becomes the amount plus " DR",
            // and negative becomes the absolute value plus " CR". For example, -250 is shown as
            // 250 CR.
            for (int i = 0; i < dgvReport.Rows.Count - 3; i++)
            {
                drAmount = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["DBAMOUNT"].Value);
                if (drAmount >= 0)
                {
                    dgvReport.Rows[i].Cells["DBAMOUNT"].Value = (drAmount.ToString(ZenbeVia.General.GetNumericFormat()) + " DR");
                }
                else
                {
                    dgvReport.Rows[i].Cells["DBAMOUNT"].Value = (Math.Abs(drAmount).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");
                }
            }
            for (int i = 0; i < dgvReport.Rows.Count - 3; i++)
            {
                drAmount = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["CLOSINGBALANCE"].Value);
                if (drAmount >= 0)
                {
                    dgvReport.Rows[i].Cells["CLOSINGBALANCE"].Value = (drAmount.ToString(ZenbeVia.General.GetNumericFormat()) + " DR");
                }
                else
                {
                    dgvReport.Rows[i].Cells["CLOSINGBALANCE"].Value = (Math.Abs(drAmount).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");
                }
            }

            // The totals row (Count - 2) shows the period opening in DBAMOUNT and the computed
            // closing in CLOSINGBALANCE, each with its DR/CR suffix.
            if (OpeningBalance >= 0)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["DBAMOUNT"].Value = (OpeningBalance.ToString(ZenbeVia.General.GetNumericFormat()) + " DR");
            }
            else
            {
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["DBAMOUNT"].Value = (Math.Abs(OpeningBalance).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");

            }
            if (closingBalance >= 0)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["CLOSINGBALANCE"].Value = (closingBalance.ToString(ZenbeVia.General.GetNumericFormat()) + " DR");
            }
            else
            {
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["CLOSINGBALANCE"].Value = (Math.Abs(closingBalance).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");

            }
            // Design settings are loaded after all values are written, and then the totals row is
            // made bold.
            dgvReport.LoadGridViewDesignSettings();
            dgvReport.SetRowBold(dgvReport.Rows.Count - 2);

        }
        /// <summary>
        /// Binds table 0, one row per ledger, with one blank row inserted at the top for the
        /// opening balance and three appended at the bottom. It then turns each row's
        /// CLOSINGBALANCE into a cumulative balance. The bottom rows become TOTAL, a blank
        /// separator and CLOSING BALANCE.
        /// </summary>
        void showLedgerwiseSummaryReport()
        {
            DataSet ds2 = new DataSet();
            ds2 = dsSumamry;
            ReportCode = "6110102";
            dgvReport.ControlCode = "5090100";
            dgvReport.GridViewCode = "5060301";
            this.Text = "Cash Summary";
            lblReportTitle.Text = "Cash Summary Of " + dtpFrom.ToString("dd/MM/yyyy") + " To " + dtpTo.ToString("dd/MM/yyyy");
            double OpeningBalance = 0;
            double closingBalance = 0;
            ds2.Tables[0].Rows.Add(ds2.Tables[0].NewRow());
            ds2.Tables[0].Rows.Add(ds2.Tables[0].NewRow());
            ds2.Tables[0].Rows.Add(ds2.Tables[0].NewRow());
            // Inserting at index 0 shifts every ledger row down by one, so ledger rows run from
            // index 1 to Count - 4.
            ds2.Tables[0].Rows.InsertAt(ds2.Tables[0].NewRow(),0);
            dgvReport.DataSource = ds2.Tables[0];
            if (ds2.Tables[1].Rows.Count > 0)
            {
                OpeningBalance =ZenbeVia.General.Val(ds2.Tables[1].Rows[0]["CLOSINGBALANCE"].ToString());
            }
            dgvReport.Rows[0].Cells["LEDGERNAME"].Value = "OPENING BALANCE";
            // A non-negative opening is placed in DEBIT and a negative one in CREDIT (sign kept);
            // CLOSINGBALANCE carries it either way so the loop below can start from it.
            if (OpeningBalance >= 0)
            {
                dgvReport.Rows[0].Cells["DEBIT"].Value = OpeningBalance.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[0].Cells["CLOSINGBALANCE"].Value = OpeningBalance.ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                dgvReport.Rows[0].Cells["CREDIT"].Value = OpeningBalance.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[0].Cells["CLOSINGBALANCE"].Value = OpeningBalance.ToString(ZenbeVia.General.GetNumericFormat());
            }
            dgvReport.Columns["ACLEDGERID"].Visible = false;
            dgvReport.Columns["OPENINGBALANCE"].Visible = false;
            dgvReport.Columns["DALEDGERID"].Visible = false;
            dgvReport.Columns["LEDGERNAME"].Width = 400;
            dgvReport.Columns["DEBIT"].Width = 100;
            dgvReport.Columns["CREDIT"].Width = 100;
            dgvReport.Columns["CLOSINGBALANCE"].Width = 100;
            dgvReport.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CLOSINGBALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            double balance=0;
            // Each pass adds row i-1's own CLOSINGBALANCE to the total and then overwrites that
            // cell with the suffixed total. A cell is always read before it is replaced. Example:
            // opening 1000, then ledgers at 300 and -200, become 1000 DR, 1300 DR and 1100 DR.
            for (int i = 1; i < dgvReport.Rows.Count - 2; i++)
            {
                balance += ZenbeVia.General.Val(dgvReport.Rows[i - 1].Cells["CLOSINGBALANCE"].FormattedValue);
                // The last pass, at i = Count - 3, reformats the DEBIT and CREDIT of the first
                // appended row, which TOTAL later overwrites.
                dgvReport.Rows[i].Cells["DEBIT"].Value = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["DEBIT"].Value).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["CREDIT"].Value = ZenbeVia.General.Val(dgvReport.Rows[i].Cells["CREDIT"].Value).ToString(ZenbeVia.General.GetNumericFormat());
                if (balance >= 0)
                {
                    dgvReport.Rows[i - 1].Cells["CLOSINGBALANCE"].Value = (balance.ToString(ZenbeVia.General.GetNumericFormat())+" DR");
                }
                else
                {
                    dgvReport.Rows[i - 1].Cells["CLOSINGBALANCE"].Value = (Math.Abs(balance).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");
                }
            }
            closingBalance = balance;
            // TOTAL sits in the first appended row; the sums are taken while the opening row's
            // amount is still in DEBIT or CREDIT.
            dgvReport.Rows[dgvReport.Rows.Count-3].Cells["LEDGERNAME"].Value = "TOTAL";
            dgvReport.Rows[dgvReport.Rows.Count-3].Cells["DEBIT"].Value = dgvReport.CalculateColumnSum("DEBIT").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count-3].Cells["CREDIT"].Value = dgvReport.CalculateColumnSum("CREDIT").ToString(ZenbeVia.General.GetNumericFormat());
            if (balance >= 0)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CLOSINGBALANCE"].Value = (balance.ToString(ZenbeVia.General.GetNumericFormat()) + " DR");
            }
            else
            {
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CLOSINGBALANCE"].Value = (Math.Abs(balance).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");
            }
            // The last row repeats the final cumulative balance, placed in DEBIT with " DR" when
            // it is zero or more, otherwise in CREDIT with " CR".
            dgvReport.Rows[dgvReport.Rows.Count-1].Cells["LEDGERNAME"].Value = "CLOSING BALANCE";
            if(closingBalance>=0)
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["DEBIT"].Value = (closingBalance.ToString(ZenbeVia.General.GetNumericFormat()) + " DR");
            }
            else
            {
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CREDIT"].Value = (Math.Abs(closingBalance).ToString(ZenbeVia.General.GetNumericFormat()) + " CR");
            }
            dgvReport.LoadGridViewDesignSettings();
        }
    }
}

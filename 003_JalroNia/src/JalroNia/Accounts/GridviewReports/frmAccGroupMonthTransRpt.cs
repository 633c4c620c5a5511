/*
 * Shows one ledger's transactions for a month in the report grid, grouped by voucher date with
 * running balances, and opens the voucher behind a row when it is double-clicked. The constructor
 * sets the report and grid codes and hooks the double-click handler. Load builds the 13 columns
 * first, then fills rows from a stored procedure, writing each cell by column index. The public
 * fields feed the query and the title. A BranchID left at 0 is replaced with the current branch
 * during the query, and the double-click check later compares against that stored value.
 */
using System;
// ReSharper disable All

using System.Data;

using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

using JalroNia.General.Classes;


namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    public partial class frmAccGroupMonthTransRpt : ReportForm
    {
        public long ledgerID;
        public String LedgerName;
        public int Year;
        public int Month;
        public System.DateTime asonDate;
        public System.DateTime FromDate;
        /// <summary>
        /// When false, the loader drops the first returned row instead of seeding the running
        /// balance from its DebitBal.
        /// </summary>
        public bool ShowOpeningBal = true;
        /// <summary>
        /// A value of 0 means the current branch; the query step overwrites the field with
        /// General.BRANCHID, so after loading it holds either the caller's branch or the current
        /// one.
        /// </summary>
        public long BranchID = 0;
        public frmAccGroupMonthTransRpt()
        {
                        
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.ReportCode = "ACC_005";
            this.dgvReport.ControlCode = "ACC_005_D";
            this.dgvReport.GridViewCode = "ACC_005_D_GRV"; ;
            this.MdiParent = ZenbeVia.General.objFrmMain;

            // Double-clicking any cell acts on the grid's current row, not on the clicked cell.
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        private void frmAccGroupMonthTransRpt_Load(object sender, EventArgs e)
        {
            // Columns must exist before the loader writes cells 1 to 12 by index.
            InitializeReportView();
            LoadLedgerMonthViewReport();
        }
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only a branch that was given explicitly and differs from the current one blocks
            // opening; 0 or the current branch passes.
            if (BranchID > 0)
            {
                
                if (BranchID != General.BRANCHID)
                {
                    General.ShowMessageBox("Invalid Transaction! You have selected report of different branch.", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }

            InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            // Any parse or invoke failure is swallowed and nothing opens; this includes blank or
            // summary rows whose cell 3 has no space.
            try
            {
                string vPrefix, vNumber, vType, vForm;
                string tmpstr = "";
                // Cell 4 is split at its first space, so "A B C" gives type "A" and form "B C";
                // with no space IndexOf returns -1, and type and form both become the whole text.
                tmpstr =
                    dgvReport.CurrentRow.Cells[4].FormattedValue.ToString();

                string[] fLetters = tmpstr.Split(' ');

                vType = fLetters[0];
                vForm = tmpstr.Substring(tmpstr.IndexOf(' ') + 1);


                // Cell 3 must hold a prefix and a number separated by a space; a single word makes
                // txtLetters[1] throw into the catch.
                tmpstr =
                        dgvReport.CurrentRow.Cells[3].FormattedValue.ToString();

                string[] txtLetters = tmpstr.Split(' ');
                vPrefix = txtLetters[0];
                vNumber = txtLetters[1];

                // The hidden cell 10 text is appended to "1" and parsed, so "23" gives 123 and an
                // empty cell gives 1.
                long finid = Convert.ToInt64("1" +
                    dgvReport.CurrentRow.Cells[10].FormattedValue.ToString());


                // Only a number part that General.Val reads as above zero opens the transaction
                // form.
                if (General.Val(vNumber) > 0)
                {
                    TransactionInvoker objTransInvoker = new TransactionInvoker();
                    objTransInvoker.VoucherForm = vForm;
                    objTransInvoker.VoucherPrefix = vPrefix;
                    objTransInvoker.VoucherType = vType;
                    objTransInvoker.FinancialYearID = finid;
                    objTransInvoker.VoucherNumber = Convert.ToInt64(vNumber);
                    objTransInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
                
            }
        }


        /// <summary>
        /// Columns 0, 10 and 11 are hidden, but column 10 still feeds the financial year id used on
        /// double-click.
        /// </summary>
        private void InitializeReportView()
        {
            dgvReport.ColumnCount = 13;
            dgvReport.Columns[0].Name = "SNO";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "Particulars";
            dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = "Vch No";
            dgvReport.Columns[2].Width = 85;
            dgvReport.Columns[3].Name = "Date";
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = "TDate";
            dgvReport.Columns[4].Width = 75;
            dgvReport.Columns[5].Name = "Ledger";
            dgvReport.Columns[5].Width = 150;
            dgvReport.Columns[6].Name = "Cost Centre";
            dgvReport.Columns[6].Width = 90;
            dgvReport.Columns[7].Name = "Manual No";
            dgvReport.Columns[7].Width = 90;
            dgvReport.Columns[8].Name = "Debit";
            dgvReport.Columns[8].Width = 120;
            dgvReport.Columns[9].Name = "Credit";
            dgvReport.Columns[9].Width = 100;
            dgvReport.Columns[10].Name = "FinYearPrefix";
            dgvReport.Columns[10].Visible = false;
            dgvReport.Columns[11].Name = "FinYearCode";
            dgvReport.Columns[11].Visible = false;
            dgvReport.Columns[12].Name = "Narration";

            // Columns 6, 7 and 8 receive the loader's debit, credit and running-balance figures.
            dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// On any exception this returns the empty DataSet; its missing Tables[0] then fails in the
        /// loader, where the error is swallowed and the grid stays empty under the title.
        /// </summary>
        private DataSet SelectAccLedgerMonthWiseBalance()
        {
            DataSet ds = new DataSet();
            try
            {
                if (BranchID == 0)
                    BranchID = General.BRANCHID;
                object[,] vParam = {
                            {"@BranchID",BranchID},
                            {"@pYear",Year},
                            {"@pMonth",Month},
                            {"@pCode",ledgerID},
                            {"@pfdate",Convert.ToDateTime(FromDate)},
                            {"@ptdate", Convert.ToDateTime(asonDate)}
                           };

                ds = DB.ExecuteQuery_SP(DB.SP.LDGR_SEL_LEDGER_MTHWSE_TRANS, vParam);
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }

        }

        private void LoadLedgerMonthViewReport()
        {
            System.DateTime dt = new System.DateTime(this.Year, this.Month, 1);
            string fMDate = dt.ToString("dd-MMM-yyyy");
            string prevLedgerName = "";
            double OB = 0, PrvCB = 0;
            double tDebit = 0, tCredit = 0;

            this.lblReportTitle.Text = "Ledger Month Wise Transactions - A/c : " + this.LedgerName + " - For the Month Of : " + fMDate;

            try
            {
                DataSet ds = new DataSet();
                double xDebitBal = 0.00;
                double xCreditBal = 0.00;
                double Balance = 0.00;
                ds = SelectAccLedgerMonthWiseBalance();
                DataTable tbl = new DataTable();
                // tbl and ds.Tables[0] are the same table, so removing the first row below also
                // shortens tbl before tot is read.
                tbl = ds.Tables[0];

                if (ShowOpeningBal == false)
                { ds.Tables[0].Rows.RemoveAt(0); }
                else
                {
                    Balance = General.Val(ds.Tables[0].Rows[0]["DebitBal"]);
                    OB = Balance;
                    PrvCB = Balance;
                    
                }

                // tot grows with every inserted row, so it never ends the loop; the check against
                // tbl.Rows.Count does.
                int tot = tbl.Rows.Count;

                // i walks source rows and rowCounter walks grid rows, and each pass adds one grid
                // row. A date change consumes no source row: it writes the summary rows, leaves
                // the current grid row blank as a separator, and the same source row is written on
                // the next pass.
                for (int i = 0, rowCounter = 0; i < tot; )
                {
                    if (i >= tbl.Rows.Count)
                        break;
                    dgvReport.Rows.Add();
                    // prevLedgerName holds the VT_VoucherDate text of the current group; only
                    // consecutive rows with equal text group together, so the procedure's row
                    // order decides the grouping.
                    if (prevLedgerName != tbl.Rows[i]["VT_VoucherDate"].ToString())
                    {

                        // After the first group, four rows are written: a "Grand Totals :" label,
                        // the debit and credit totals, "Closing Balance :" with OB (the balance
                        // carried into the group just ended), and "Clearing Balance :" with PrvCB
                        // (the running balance after it). Each Rows.Add keeps one spare row ahead
                        // of rowCounter, and that spare row becomes the blank separator.
                        if (prevLedgerName != "")
                        {
                            dgvReport.Rows.Add();

                            dgvReport.Rows[rowCounter].Cells[6].Value = "Grand Totals :";
                            dgvReport.Rows[rowCounter].Cells[7].Value = "";
                            dgvReport.SetRowBold(rowCounter);
                            tot++;
                            rowCounter++;

                            dgvReport.Rows.Add();

                            dgvReport.Rows[rowCounter].Cells[6].Value = tDebit.ToString(General.GetNumericFormat());
                            dgvReport.Rows[rowCounter].Cells[7].Value = tCredit.ToString(General.GetNumericFormat());
                            dgvReport.SetRowBold(rowCounter);
                            tot++;
                            rowCounter++;


                            dgvReport.Rows.Add();
                            dgvReport.Rows[rowCounter].Cells[5].Value = "Closing Balance :";

                            // Positive values go to cell 6 with "Dr"; zero or negative values go
                            // to cell 7 as an absolute value with "Cr".
                            if (OB > 0)
                            { dgvReport.Rows[rowCounter].Cells[6].Value = OB.ToString(General.GetNumericFormat()) + " Dr"; }
                            else
                            { dgvReport.Rows[rowCounter].Cells[7].Value = Math.Abs(OB).ToString(General.GetNumericFormat()) + " Cr"; }

                            dgvReport.Rows[rowCounter].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            dgvReport.SetRowBold(rowCounter);
                            tot++;
                            rowCounter++;

                            dgvReport.Rows.Add();
                            dgvReport.Rows[rowCounter].Cells[5].Value = "Clearing Balance :";

                            if (PrvCB > 0)
                            { dgvReport.Rows[rowCounter].Cells[6].Value = PrvCB.ToString(General.GetNumericFormat()) + " Dr"; }
                            else
                            { dgvReport.Rows[rowCounter].Cells[7].Value = Math.Abs(PrvCB).ToString(General.GetNumericFormat()) + " Cr"; }


                            dgvReport.Rows[rowCounter].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            dgvReport.SetRowBold(rowCounter);
                            tot++;
                            rowCounter++;

                            // The next group carries PrvCB in and restarts its totals at zero.
                            // Balance is never reset, so column 8 runs across the whole month.
                            OB = PrvCB;
                            tCredit = 0;
                            tDebit = 0;
                        }

                        prevLedgerName = tbl.Rows[i]["VT_VoucherDate"].ToString();
                        tot++;
                        rowCounter++;
                    }
                    else
                    {
                        // Cell 1 counts grid positions, including separator and summary rows, so
                        // the first data row, which follows the opening separator, shows 2.
                        dgvReport.Rows[rowCounter].Cells[1].Value = (rowCounter + 1);
                        dgvReport.Rows[rowCounter].Cells[2].Value = Convert.ToDateTime(tbl.Rows[i]["VT_VoucherDate"]).ToString("dd-MMM-yyyy");
                        dgvReport.Rows[rowCounter].Cells[3].Value = tbl.Rows[i]["Particulars"].ToString();
                        dgvReport.Rows[rowCounter].Cells[4].Value = tbl.Rows[i]["VT_Voucherno"].ToString();
                        dgvReport.Rows[rowCounter].Cells[5].Value = tbl.Rows[i]["LH_Ledger"].ToString();
                        dgvReport.Rows[rowCounter].Cells[9].Value = tbl.Rows[i]["CC_Ledger"].ToString();
                        dgvReport.Rows[rowCounter].Cells[10].Value = tbl.Rows[i]["FinYearPrefix"].ToString();
                        dgvReport.Rows[rowCounter].Cells[11].Value = tbl.Rows[i]["FinYearCode"].ToString();
                        dgvReport.Rows[rowCounter].Cells[12].Value = tbl.Rows[i]["TranNarration"].ToString();

                        // xCreditBal takes the row's Debit amount and xDebitBal its Credit amount;
                        // tDebit therefore sums Debit and tCredit sums Credit.
                        xCreditBal = General.Val(tbl.Rows[i]["Debit"]);
                        xDebitBal = General.Val(tbl.Rows[i]["Credit"]);

                        tCredit = tCredit + xDebitBal;
                        tDebit = tDebit + xCreditBal;
                        // Debit minus Credit goes to cell 6 when positive, to cell 7 as a positive
                        // figure when negative, and to neither when equal. For example, Debit 500
                        // and Credit 200 put 300 in cell 6 and add 300 to Balance and PrvCB, while
                        // Debit 100 and Credit 400 put 300 in cell 7 and subtract 300.
                        if (xCreditBal - xDebitBal > 0)
                        {
                            dgvReport.Rows[rowCounter].Cells[6].Value = (xCreditBal - xDebitBal).ToString(General.GetNumericFormat());
                            dgvReport.Rows[rowCounter].Cells[7].Value = "";
                            Balance = Balance + (xCreditBal - xDebitBal);
                            PrvCB = PrvCB + (xCreditBal - xDebitBal);
                        }

                        else if (xDebitBal - xCreditBal > 0)
                        {
                            dgvReport.Rows[rowCounter].Cells[7].Value = (xDebitBal - xCreditBal).ToString(General.GetNumericFormat());
                            dgvReport.Rows[rowCounter].Cells[6].Value = "";
                            Balance = Balance + (xCreditBal - xDebitBal);
                            PrvCB = PrvCB + (xCreditBal - xDebitBal);
                        }

                        // A zero balance falls to the Cr branch.
                        if (Balance > 0)
                        {
                            dgvReport.Rows[rowCounter].Cells[8].Value = Balance.ToString(General.GetNumericFormat()) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[rowCounter].Cells[8].Value = Math.Abs(Balance).ToString(General.GetNumericFormat()) + " Cr";
                        }

                        i++;
                        rowCounter++;
                    }
                }

                // Of the two added rows, the first stays blank as a spacer and the last shows the
                // closing Balance in red bold. Summary blocks are written only at a date change,
                // so the final group ends with this row instead.
                dgvReport.Rows.Add(2);
                dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font =
                    new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = "Closing Balance :";
                if (Balance > 0)
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[8].Value = Balance.ToString(General.GetNumericFormat()) + " Dr";
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[8].Value = Math.Abs(Balance).ToString(General.GetNumericFormat()) + " Cr";
            }
            catch (Exception)
            {
            }

        }
        
    }
}

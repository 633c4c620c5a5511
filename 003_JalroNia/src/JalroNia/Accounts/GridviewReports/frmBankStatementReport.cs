/*
 * Shows a bank ledger's statement for a date range in the base report form's grid, and opens the
 * source voucher when a row is double-clicked or Enter is pressed. On Load or Refresh,
 * GenerateReport calls GetBankStatment, which runs the stored procedure and rewrites its first
 * table into running balances with DR/CR suffixes. FormatAccLedgerReport then appends blank rows,
 * binds the table and fills summary rows near the end. The Shown handler bolds those summary rows
 * by the same end-relative offsets, so the two methods must keep matching positions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General.Classes;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmBankStatementReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region "Declaration"
        /// <summary>
        /// Public so callers and the options dialog's preload can use them; the stored procedure
        /// gets FromDate, ToDate and BankLedgerID as parameters on every Load or Refresh.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public int BankLedgerID;
        public string BankLedgerName;
        /// <summary>
        /// Private and set only to true in the constructor; it, not the ShowOpeningBalance
        /// argument, decides how GetBankStatment and FormatAccLedgerReport treat the first row.
        /// </summary>
        bool ShowOpeningBal;
        #endregion

        #region "FormEvents"
        

        public frmBankStatementReport()
        {
            
            InitializeComponent();
            if (CloseFormIfOpened == true)
                CloseOpenedForm(this.Name);
            // The same code is given to the report and its grid.
            this.ReportCode= "ACCBankStatement";
            this.dgvReport.ControlCode = "ACCBankStatement";
            this.dgvReport.GridViewCode = "ACCBankStatement"; 
            this.MdiParent = ZenbeVia.General.objFrmMain;
            BankLedgerID = 0;
            BankLedgerName = "";
            ShowOpeningBal = true;
            // Load and Shown are wired in the designer file; the grid and button handlers are
            // wired here.
            this.btnRefresh.Click += btnRefresh_Click;
            this.btnOptions.Click += btnOptions_Click;
            this.dgvReport.KeyDown += dgvReport_KeyDown;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                InvokeTransaction();
            }
        }
        /// <summary>
        /// Builds the voucher identity from the current row's text cells. Summary and padding rows
        /// have blank cells, so a conversion or index fails and the catch leaves the form as it is.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                String Prefix, VNo, VoucherType, VoucherForm;
                string s = "";
                long fyID = 0;
                fyID = Convert.ToInt64(dgvReport.CurrentRow.Cells["VNoId"].FormattedValue.ToString());
                s = dgvReport.CurrentRow.Cells["Vc_No"].FormattedValue.ToString();
                // Vc_No text is split at its first space: "PV Payment Voucher" gives type "PV" and
                // form "Payment Voucher". With no space, IndexOf returns -1, so the form becomes
                // the whole text.
                string[] v1 =s.Split(' ');
                VoucherType = v1[0];
                VoucherForm = s.Substring(s.IndexOf(' ') + 1);
                s = dgvReport.CurrentRow.Cells["Vc_Prefix"].FormattedValue.ToString();
                // Vc_Prefix must hold at least two space-separated parts; a single part makes v[1]
                // throw.
                string[] v = s.Split(' ');
                Prefix = v[0];
                VNo = v[1];
                // The "0" prefix turns an empty Invoice_No into 0 instead of failing.
                long invoiceNo = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["Invoice_No"].FormattedValue.ToString());
                // Only a voucher number that reads as greater than zero opens a transaction form.
                if (ZenbeVia.General.Val(VNo) > 0)
                {
                    General.Classes.TransactionInvoker transInvoker = new General.Classes.TransactionInvoker();
                    transInvoker.VoucherForm = VoucherForm;
                    transInvoker.VoucherPrefix = Prefix;
                    transInvoker.VoucherType = VoucherType;
                    transInvoker.FinancialYearID = invoiceNo;
                    transInvoker.VoucherNumber = Convert.ToInt64(VNo);
                    transInvoker.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmBankStatmentDlg frmBankStatementDlg = new frmBankStatmentDlg();
            // The dialog is only built and shown modally if no form of that name is already open;
            // it starts with the current dates and ledger.
            if (ActivateIfOpened(frmBankStatementDlg.Name, "") == false)
            {
                frmBankStatementDlg.dtpFrom.Value = FromDate;
                frmBankStatementDlg.dtpTo.Value = ToDate;
                frmBankStatementDlg.cbBankLedger.SelectedValue = BankLedgerID;
                frmBankStatementDlg.ShowDialog();
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
            // Grid design settings are reloaded after GenerateReport rebinds the grid.
            dgvReport.LoadGridViewDesignSettings();
        }
        private void GenerateReport()
        {
            DataSet dst = new DataSet();
                dst = GetBankStatment(BankLedgerID, FromDate, ToDate, true);

                FormatAccLedgerReport(dst.Tables[0]);
                   WindowState = FormWindowState.Maximized;
            // Scrolls to the last row so the summary rows are in view.
            this.dgvReport.FirstDisplayedScrollingRowIndex = this.dgvReport.Rows.Count - 1;
        }

        /// <summary>
        /// Returns the procedure's result with table 0 rewritten. If the procedure returns no rows,
        /// the lookup of row 0 throws, the catch skips the rest and the dataset comes back
        /// unchanged.
        /// </summary>
        private DataSet GetBankStatment(Int64 ledgerId, DateTime fromDate, DateTime ToDate, bool ShowOpeningBalance = true)
        {
            DataSet dst = new DataSet();
            DataTable dt = new DataTable();

            object[,] param =  {   {"@BankLedgerID",ledgerId},
                                   {"@FromDate",fromDate},
                                   {"@ToDate",ToDate},
                                   {"@BranchID",ZenbeVia.General.BRANCHID}};

            dst = DB.ExecuteQuery_SP("sp_Acc_Report_BankStatement", param);
            this.lblReportTitle.Text = "Bank Statement -" + BankLedgerName + " " + fromDate.ToShortDateString() + " - " + ToDate.ToShortDateString();
            String strAmount;
            double amount = 0;
            try
            {

                // The first row is dropped only when another row remains.
                if (dst.Tables[0].Rows.Count > 1)
                {
                    if (ShowOpeningBal == false)
                    {
                        dst.Tables[0].Rows.RemoveAt(0);
                    }
                }
                // Moves the opening balance into a column by its sign: 1000 goes to DEBIT, and
                // -2500 puts 2500 in CREDIT; the other column is blanked.
                if (ShowOpeningBal == true)
                {
                    if (ZenbeVia.General.Val(dst.Tables[0].Rows[0]["RUNNINGBALANCE"]) >= 0)
                    {
                        dst.Tables[0].Rows[0]["DEBIT"] = dst.Tables[0].Rows[0]["RUNNINGBALANCE"];
                        dst.Tables[0].Rows[0]["CREDIT"] = "";
                    }
                    else
                    {
                        dst.Tables[0].Rows[0]["CREDIT"] = Math.Abs(Convert.ToDouble(dst.Tables[0].Rows[0]["RUNNINGBALANCE"]));
                        dst.Tables[0].Rows[0]["DEBIT"] = "";
                    }
                }
                dt = dst.Tables[0];
                // Turns each row's RUNNINGBALANCE into a running total by adding the previous
                // row's already accumulated value: 1000, -200, 500 become 1000, 800, 1300. If
                // reading fails, amount keeps the value from the previous pass.
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        amount = ZenbeVia.General.Val(dt.Rows[i]["RUNNINGBALANCE"]);
                        amount = amount + ZenbeVia.General.Val(dt.Rows[i - 1]["RUNNINGBALANCE"]);
                    }
                    catch (Exception ex)
                    {
                    }
                    dt.Rows[i]["RUNNINGBALANCE"] = amount.ToString(ZenbeVia.General.GetNumericFormat());
                    // The "0" prefix lets an empty cell read as zero; zero amounts are shown
                    // blank.
                    if (Convert.ToDouble("0" + dt.Rows[i]["DEBIT"]) == 0)
                        dt.Rows[i]["DEBIT"] = "";
                    if (Convert.ToDouble("0" + dt.Rows[i]["CREDIT"]) == 0)
                        dt.Rows[i]["CREDIT"] = "";
                }
                // Second pass over every row, row 0 included: a negative total shows as its
                // absolute value with " DR", and zero or positive with " CR", so -300 becomes 300
                // followed by " DR".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    amount = ZenbeVia.General.Val(dt.Rows[i]["RUNNINGBALANCE"]);
                    if (amount < 0)
                    {
                        strAmount = Math.Abs(amount).ToString(ZenbeVia.General.GetNumericFormat())+" DR";
                    }
                    else
                    {
                        strAmount = amount.ToString(ZenbeVia.General.GetNumericFormat()) + " CR";
                    }
                    dt.Rows[i]["RUNNINGBALANCE"] = strAmount;
                }
                // The same table is removed and added back.
                dst.Tables.Remove(dst.Tables[0]);
                dst.Tables.Add(dt);
            }
            catch (Exception ex)
            {
            }
            return dst;
        }

        private void FormatAccLedgerReport(DataTable dt)
        {
            try
            {
                DataRow dr;
                // Five blank rows are appended before binding; the summary values below are placed
                // into them by offsets from Rows.Count.
                for (int i = 0; i < 5; i++)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                dgvReport.DataSource = dt;
                dgvReport.Columns["LEDGERID"].Visible = false;
                dgvReport.Columns["VOUCHERNO"].Visible = false;
                dgvReport.Columns["Invoice_No"].Visible = false;
                dgvReport.Columns ["VNoId"].Visible = false;
                dgvReport.Columns["DEBIT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["CREDIT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["RUNNINGBALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["RUNNINGBALANCE"].DefaultCellStyle.ForeColor = Color.Red;
                
                dgvReport.Columns["Vc_Prefix"].Width =60;
                dgvReport.Columns["Vc_No"].Width = 60;
                dgvReport.Columns["VOUCHERNO"].Width = 90;
                dgvReport.Columns["PARTICULARS"].Width = 150;
                dgvReport.Columns["DEBIT"].Width = 100;
                dgvReport.Columns["CREDIT"].Width = 100;
                dgvReport.Columns["RUNNINGBALANCE"].Width = 100;
                dgvReport.Columns["VNoId"].Width = 100;

                dgvReport.Columns["VOUCHERNO"].Visible = false;
                dgvReport.Columns["differencein_BS"].Visible = false;
                dgvReport.Columns["Invoice_No"].Visible = false;
                dgvReport.Columns["Vc_Prefix"].Visible = false;
                dgvReport.Columns["Invoice_No"].Width = 70;
                dgvReport.Columns["VNoId"].Width = 100;
                dgvReport.Columns["LEDGERID"].Visible = false;
                int rowsEmpty = 6;
                // Count-5 is the first appended row; Count-6 is the last statement row, whose
                // running balance becomes the closing balance. DEBIT and CREDIT get the column
                // sums.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["PARTICULARS"].Value = "Closing Balance";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DEBIT"].Value = dgvReport.CalculateColumnSum("DEBIT").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["CREDIT"].Value = dgvReport.CalculateColumnSum("CREDIT").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["RUNNINGBALANCE"].Value = dgvReport.Rows[dgvReport.Rows.Count - rowsEmpty].Cells["RUNNINGBALANCE"].Value;
                // Count-4 stays blank as a spacer. This row takes row 0's running balance when the
                // opening row is kept, and "0.00" otherwise.
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["PARTICULARS"].Value = "Balance in Bank A/c";
                if (ShowOpeningBal == true)
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["DEBIT"].Value = dgvReport.Rows[0].Cells["RUNNINGBALANCE"].Value;
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["DEBIT"].Value = "0.00";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["PARTICULARS"].Value = "Difference in Bank Hand";
                // The last statement row's running balance is repeated here; Count-1 stays blank.
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["DEBIT"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["RUNNINGBALANCE"].Value;
                // Called directly so the bolding is applied again after every regeneration, not
                // only on the first Shown event.
                frmBankStatementReport_Shown(null, null);
            }
            catch (Exception ex)
            { 
            }
        }
        private void frmBankStatementReport_Shown(object sender, EventArgs e)
        {
            // Bolds the three filled summary rows by the same offsets FormatAccLedgerReport used,
            // then puts the current cell on the last row at the first visible column.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                this.dgvReport.FirstDisplayedScrollingRowIndex = this.dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        private void frmBankStatementReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        #endregion
    }
}

/*
 * Shows a ledger's open bills in a grid and lets the user decide how much of one amount to set
 * against each bill. The grid is filled by a stored procedure, and any earlier allocation string
 * is then laid back onto the AmountToSet column. Which constructor built the form decides where
 * Save sends the result. For the accounting and cash tender callers, it becomes a "detail
 * id^amount|" string plus bill numbers written into the caller's text boxes. Otherwise it is
 * written through AccTransactionMaster under AccTransactionDetailID. Ticking a row, AutoPost and
 * the net adjustment label all work on the same AmountToSet cells that Validate and Save read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using JalroNia.General.Classes;


namespace JalroNia.Accounts.Transactions
{
    public partial class frmBillwise : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set true only at the end of Load, so the dirty-state handler leaves AmountToSet alone
        /// while the constructors are still filling the grid.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// Caller whose txtBillWiseDetails, txtAmount and txtRemarks receive the result when
        /// IsFromAccTrans is true.
        /// </summary>
        frmAccTransaction frmAccTrans;
        /// <summary>
        /// Caller whose txtBillWiseDetails, txtCashReceived and txtRemarks receive the result on
        /// the cash tender path.
        /// </summary>
        Inventory.Transactions.frmCashCounterTender frmCashTender;
        /// <summary>
        /// Amount passed in to be adjusted; AutoPost spreads it over the rows and checks the column
        /// total against it.
        /// </summary>
        double amt = 0;
        /// <summary>
        /// Picks the first Save branch; the parameterless constructor leaves it at this default of
        /// true.
        /// </summary>
        bool IsFromAccTrans = true;
        bool IsFromCashTender = false;
        /// <summary>
        /// Side of the entry being adjusted, "DR" or "CR"; rows whose DrCrCol matches it are on the
        /// same side and are shown in red, skipped by AutoPost and subtracted in the net total.
        /// </summary>
        string DRCR = "";
        /// <summary>
        /// Detail row being adjusted; sent to the stored procedure when loading and used as the key
        /// when saving. The cash tender constructor sets it to 0.
        /// </summary>
        long AccTransactionDetailID = 0;
        frmTaxOnExpensesTransaction frmTOEAccTrans;
        public string Remark = "";
        public string VoucherNo = String.Empty;
        public string Header = "";
        bool IsPDCTrans = false;
        bool IsTOEPDCTrans = false;
        bool IsTOETrans = false;
        public DateTime TrnsDate;
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();

        DataTable dgvData;

        /// <summary>
        /// Only wires the double-click; no rows are loaded and no caller is set.
        /// </summary>
        public frmBillwise()
        {
            InitializeComponent();

            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
        }

        /// <summary>
        /// Opens the voucher behind the current row, then disposes this form, so allocations not
        /// yet saved are dropped.
        /// </summary>
        void dgvBillwise_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
            this.Dispose();
        }
         /// <summary>
         /// Order matters: rows are loaded, then a prior allocation string overwrites their
         /// AmountToSet, then rows are styled, and only then is the net computed.
         /// </summary>
         public frmBillwise(frmAccTransaction objAccTrans, string BillwiseString, double Amount, string LedgerID, string DrCr,string LedgerName,long AccTransactionDetailID)
         {
            InitializeComponent();
            IsFromAccTrans = true;
            this.AccTransactionDetailID = AccTransactionDetailID;
            amt = Amount;
            DRCR = DrCr;
            frmAccTrans = objAccTrans;
            // The text of this label is parsed again in Save to decide whether the caller's amount
            // must be raised.
            lblAmtToAdjust.Text = Amount.ToString();

            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            // A non-empty string is one GetBillwiseString produced earlier, so reopening the form
            // restores the earlier amounts.
            if (!(BillwiseString == ""))
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
            FormatDebitCreditTransactions();
            // The designer starts the box checked, so unchecking it here raises its CheckedChanged
            // handler, which keeps same-side rows visible and recalculates the summary.
            if (AccTransactionDetailID == 0 && BillwiseString == "")
                chkDebitCreditTransactions.Checked = false;
            this.ShowNetAdjustment();
        }
        /// <summary>
        /// Cash tender entry point: the detail id is fixed at 0, and no net adjustment is shown
        /// until the first dirty-state change.
        /// </summary>
        public frmBillwise(JalroNia.Inventory.Transactions.frmCashCounterTender objCashtender, string BillwiseString, double Amount, string LedgerID, string DrCr, string LedgerName)
        {
            InitializeComponent();
            IsFromAccTrans = false;
            IsFromCashTender = true;
            AccTransactionDetailID = 0;
            DRCR = DrCr;
            amt = Amount;
            frmCashTender = objCashtender;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;      
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (!(BillwiseString == ""))
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
            // Unchecking raises the CheckedChanged handler, which styles the rows, since this
            // constructor does not call FormatDebitCreditTransactions itself.
            chkDebitCreditTransactions.Checked = false;
        }
        
        /// <summary>
        /// Neither caller flag is set, so Save takes the branch that writes allocations under
        /// AccTransactionDetailID.
        /// </summary>
        public frmBillwise(string BillwiseString, double Amount, string LedgerID, string DrCr, string LedgerName, long AccTransactionDetailID)
        {
            InitializeComponent();
            IsFromAccTrans = false;
            amt = Amount;
            DRCR = DrCr;
            this.AccTransactionDetailID = AccTransactionDetailID;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (!(BillwiseString == ""))
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
            FormatDebitCreditTransactions();
            this.ShowNetAdjustment();
        }
        /// <summary>
        /// Paints every row whose DrCrCol equals DRCR red and shows or hides it per VisibleRow,
        /// then renumbers SINo over visible rows only. For example, with rows DR, CR, DR, DRCR "CR"
        /// and VisibleRow false, the middle row is hidden and the others become 1 and 2. The
        /// comparison is case-sensitive on the formatted value. Any exception ends the pass
        /// silently.
        /// </summary>
        private void FormatDebitCreditTransactions(bool VisibleRow=true)
        {
            try
            {
                if (DRCR == "CR")
                    chkDebitCreditTransactions.Text = "Hide Cr Tran.";
                else
                    chkDebitCreditTransactions.Text = "Hide Dr Tran.";

                int SlNo = 0;
                for (int i = 0; i < dgvBillwise.Rows.Count; i++)
                {
                    if (DRCR == dgvBillwise.Rows[i].Cells["DrCrCol"].FormattedValue.ToString())
                    {
                        dgvBillwise.Rows[i].DefaultCellStyle.BackColor = Color.Red;

                        dgvBillwise.Rows[i].Visible = VisibleRow;
                    }
                    if (dgvBillwise.Rows[i].Visible)
                    {
                        SlNo += 1;
                        dgvBillwise.Rows[i].Cells["SINo"].Value = SlNo.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sets only the TOE flag, so Save falls through to SaveBillwiseDetails. Rows are neither
        /// styled nor netted here until the dirty-state or checkbox handlers run.
        /// </summary>
        public frmBillwise(frmTaxOnExpensesTransaction objPDCAccTrans, string BillwiseString, double Amount, string LedgerID, string DrCr, string LedgerName, long AccTransactionDetailID,String headr="")
        {
            InitializeComponent();
            IsFromAccTrans = false;
            IsTOETrans = true;
            IsTOEPDCTrans = false;
            IsPDCTrans = false;
            DRCR = DrCr;
            this.AccTransactionDetailID = AccTransactionDetailID;
            Header = headr;
            amt = Amount;
            frmTOEAccTrans = objPDCAccTrans;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (!(BillwiseString == ""))
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
        }

        /// <summary>
        /// Reads the hidden key columns of the current row and opens that voucher through
        /// TransactionInvoker. Nothing happens unless the bill number's numeric value is above 0.
        /// Any conversion or lookup error is swallowed.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VType = "", VPrefix = "", VNumber = "";
                long FinYearId = 0;
                string FormType = "";
                VNumber = dgvBillwise.CurrentRow.Cells["BillNo"].FormattedValue.ToString();
                VPrefix = dgvBillwise.CurrentRow.Cells["VoucherPrefix"].FormattedValue.ToString();
                VType = dgvBillwise.CurrentRow.Cells["VrType"].FormattedValue.ToString();
                FormType = dgvBillwise.CurrentRow.Cells["FormType"].FormattedValue.ToString();
                // Prefixing "0" turns an empty cell into "0" and leaves a number's value
                // unchanged, e.g. "12" becomes "012", which is 12.
                FinYearId = Convert.ToInt64("0" + dgvBillwise.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());
                if (ZenbeVia.General.Val(VNumber) > 0)
                {
                    TransactionInvoker objTrnInvoker = new TransactionInvoker();
                    objTrnInvoker.VoucherForm = FormType;
                    objTrnInvoker.VoucherPrefix = VPrefix;
                    objTrnInvoker.VoucherType = VType;
                    objTrnInvoker.FinancialYearID = FinYearId;
                    objTrnInvoker.VoucherNumber = Convert.ToInt64(VNumber);
                    objTrnInvoker.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Calls the stored procedure for this ledger, branch, side and detail and copies each
        /// result column into the grid cell of the same name. With no rows, or on an error after a
        /// message, the form disposes itself, and the calling constructor still carries on
        /// afterwards.
        /// </summary>
        private void LoadBillwiseTransactions(string LedgerID, string DrCr, long AccTransactionDetailID)
        {
            DataSet objDset = new DataSet();
            object[,] spParams ={
                                    {"@LedgerID",LedgerID}
                                    ,{"@BranchID", ZenbeVia.General.BRANCHID}
                                    ,{ "@DRCR" , DrCr }
                                    ,{ "@AccTransactionDetailID" ,AccTransactionDetailID}
                                      };
            try
            {
                objDset = ZenbeVia.DB.ExecuteQuery_SP("_USP_getLedgerBillwiseTransactions", spParams);
                if (objDset.Tables[0].Rows.Count == 0)
                {
                    this.Dispose();
                    return;
                }
                if (objDset.Tables.Count > 0)
                {
                    // Adds all rows in one call and fills them by index, which assumes the grid
                    // was empty; AllowUserToAddRows is false, so there is no trailing new row.
                    dgvBillwise.Rows.Add(objDset.Tables[0].Rows.Count);
                    for (int i = 0; i < objDset.Tables[0].Rows.Count; i++)
                    {
                        dgvBillwise.Rows[i].Cells["SINo"].Value = (i + 1).ToString();
                        dgvBillwise.Rows[i].Cells["AccTransDetailID"].Value = objDset.Tables[0].Rows[i]["AccTransDetailID"].ToString();
                        dgvBillwise.Rows[i].Cells["VrType"].Value = objDset.Tables[0].Rows[i]["VrType"].ToString();
                        dgvBillwise.Rows[i].Cells["BillNo"].Value = objDset.Tables[0].Rows[i]["VrNumber"].ToString();
                        dgvBillwise.Rows[i].Cells["Amount"].Value = objDset.Tables[0].Rows[i]["Amount"].ToString();
                        dgvBillwise.Rows[i].Cells["AdjustAmt"].Value = objDset.Tables[0].Rows[i]["AdjustAmt"].ToString();
                        dgvBillwise.Rows[i].Cells["Balance"].Value = objDset.Tables[0].Rows[i]["Balance"].ToString();
                        dgvBillwise.Rows[i].Cells["AmountToSet"].Value = objDset.Tables[0].Rows[i]["AmountToSet"].ToString();
                        // RefNo, TDate and RefDate keep their raw values rather than strings, so
                        // RefDate's "d" cell format can apply to a date.
                        dgvBillwise.Rows[i].Cells["RefNo"].Value = objDset.Tables[0].Rows[i]["RefNo"];
                        dgvBillwise.Rows[i].Cells["PartyName"].Value = objDset.Tables[0].Rows[i]["PartyName"].ToString();
                        dgvBillwise.Rows[i].Cells["FormType"].Value = objDset.Tables[0].Rows[i]["FormType"].ToString();
                        dgvBillwise.Rows[i].Cells["DrCrCol"].Value = objDset.Tables[0].Rows[i]["DRCRCol"].ToString();
                        dgvBillwise.Rows[i].Cells["TDate"].Value = objDset.Tables[0].Rows[i]["TDate"];
                        dgvBillwise.Rows[i].Cells["FinancialYearID"].Value = objDset.Tables[0].Rows[i]["FinancialYearID"].ToString();
                        dgvBillwise.Rows[i].Cells["VoucherPrefix"].Value = objDset.Tables[0].Rows[i]["VoucherPrefix"].ToString();
                        dgvBillwise.Rows[i].Cells["RefDate"].Value = objDset.Tables[0].Rows[i]["RefDate"];
                        // Balance After starts equal to Balance; only AutoPost changes it later.
                        dgvBillwise.Rows[i].Cells["balanceAfter"].Value = objDset.Tables[0].Rows[i]["Balance"].ToString(); 
                    }
                    dgvBillwise.LoadGridViewDesignSettings();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Could not load billwise transactions. " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.Dispose();
            }

        }

        /// <summary>
        /// Turns on the summary row for the amount columns, then marks the form loaded so checkbox
        /// ticks begin to set amounts.
        /// </summary>
        private void frmBillwise_Load(object sender, EventArgs e)
        {
            dgvBillwise.Parent = this;
            dgvBillwise.ShowSummaryRow = true;
            dgvBillwise.RequiredColumnIndex = 0;
            dgvBillwise.ShowAutoSummary = true;
            dgvBillwise.AddSummaryColumns("Amount");
            dgvBillwise.AddSummaryColumns("AdjustAmt");
            dgvBillwise.AddSummaryColumns("Balance");
            dgvBillwise.AddSummaryColumns("AmountToSet");
            dgvBillwise.AddSummaryColumns("BalanceAfter");
            isLoaded = true;
            dgvBillwise.CalculateAutoSummary();
        }

        private void dgvBillwise_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvBillwise_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void closeButton1_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to the caller or the database.
            this.Dispose();
        }

        /// <summary>
        /// Checks every row, hidden ones included, that AmountToSet does not exceed Balance, and
        /// reports the first failing row by its 1-based position.
        /// </summary>
        private bool Validate()
        {            
            for (int i = 0; i < dgvBillwise.Rows.Count; i++)
            {
                if (ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["Balance"].Value.ToString()) < ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["AmountToSet"].Value.ToString()))
                {
                    ZenbeVia.General.ShowMessageBox("Amount to set cannot be greater than balance at Row " + (i + 1).ToString(), "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sums AmountToSet separately for CR rows and for all others, then returns the opposite
        /// side minus the same side. For example, with DRCR "DR", CR rows of 500 and 200 and a DR
        /// row of 100, the result is 700 - 100 = 600. An exception while summing leaves the result
        /// at 0.
        /// </summary>
        private decimal GetTotalAmountToSet()
        {
            decimal netTotal = 0;
            decimal cr = 0;
            decimal dr = 0;
            try
            {
                for (int i = 0; i < dgvBillwise.Rows.Count; i++)
                {                    
                    if (dgvBillwise.Rows[i].Cells["DrCrCol"].Value.ToString().ToUpper() == "CR")
                        cr += ZenbeVia.General.ValDecimal(dgvBillwise.Rows[i].Cells["AmountToSet"].Value.ToString());
                    else
                        dr += ZenbeVia.General.ValDecimal(dgvBillwise.Rows[i].Cells["AmountToSet"].Value.ToString());
                }

                if (DRCR.ToUpper() == "DR")
                {
                    netTotal= cr - dr;
                }
                else
                {
                    netTotal = dr - cr;
                }
            }
            catch (Exception ex)
            {              
            }
            return netTotal;
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            string VrNumbers="";
            
            if (IsFromAccTrans == true)
            {
                if (!Validate())
                    return;
                // The string is written to the caller before the sign check; a negative net clears
                // it again and keeps this form open.
                frmAccTrans.txtBillWiseDetails.Text = GetBillwiseString(ref VrNumbers);
                decimal AmountToSet = GetTotalAmountToSet();
                if (AmountToSet < 0)
                {
                    frmAccTrans.txtBillWiseDetails.Text = "";
                    ZenbeVia.General.ShowMessageBox("Invalid Net Adjust..Adjust amount will be negative", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // The caller's amount is only raised, never lowered. For example, with 1000 to
                    // adjust and a net of 1200, txtAmount becomes "1200".
                    if (ZenbeVia.General.ValDecimal(lblAmtToAdjust.Text) < AmountToSet)
                    {
                        frmAccTrans.txtAmount.Text = AmountToSet.ToString();
                    }
                    // Every save appends "#" and the bill list, which ends in a comma, so saving
                    // twice repeats the text.
                    frmAccTrans.txtRemarks.Text += "#" + VrNumbers;
                    dgvBillwise.ClearGridView();
                    this.Close();
                }
            }
            else if (IsFromCashTender == true)
            {
                if (!Validate())
                    return;
                // Unlike the accounting path, a negative net is not rejected here.
                frmCashTender.txtBillWiseDetails.Text = GetBillwiseString(ref VrNumbers);
                decimal AmountToSet = GetTotalAmountToSet();
                if (ZenbeVia.General.ValDecimal(lblAmtToAdjust.Text) < AmountToSet)
                {
                    frmCashTender.txtCashReceived.Text = AmountToSet.ToString();
                }
                frmCashTender.txtRemarks.Text += "#" + VrNumbers;
                dgvBillwise.ClearGridView();
                this.Close();
            }
            else
            {
                if (!Validate())
                    return;
                // Writes straight to the database instead of handing a string back to a caller.
                SaveBillwiseDetails();
                this.Close();
            }
        }

        /// <summary>
        /// Runs the rollback call for this detail before any row is saved, then saves one record
        /// per row, including rows whose AmountToSet is zero.
        /// </summary>
        private void SaveBillwiseDetails()
        {
            AccTransactionMaster objAccTransMaster = new AccTransactionMaster();
            objAccTransMaster.RollBackOldBillwiseMasterForAdjustment(AccTransactionDetailID);
            if (dgvBillwise.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBillwise.Rows.Count; i++)
                {       
                    objAccTransMaster.SaveBillwiseDetails(AccTransactionDetailID, Convert.ToInt64(dgvBillwise.Rows[i].Cells["AccTransDetailID"].Value.ToString()), ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["AmountToSet"].Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds "id^amount|" for every row, zero and hidden rows included, so the string always
        /// ends with "|". VrNumbers is appended to, not reset, and gains "BillNo," only for rows
        /// above zero. For example, ids 11 and 12 with 50 and 0 give "11^50|12^0|".
        /// </summary>
        private string GetBillwiseString(ref string VrNumbers)
        {
            string str = "";
            for (int i = 0; i < dgvBillwise.Rows.Count; i++)
            {
                str = str + dgvBillwise.Rows[i].Cells["AccTransDetailID"].Value + "^" + dgvBillwise.Rows[i].Cells["AmountToSet"].Value;
                if (ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["AmountToSet"].FormattedValue.ToString()) > 0)
                {
                    VrNumbers = VrNumbers + dgvBillwise.Rows[i].Cells["BillNo"].Value + ",";
                }
                str += "|";
            }
            return str;
        }
        /// <summary>
        /// Reverses GetBillwiseString by setting AmountToSet on the first row whose detail id
        /// matches numerically; ids not in the grid are ignored.
        /// </summary>
        private void GenerateGridFromBillwiseString(string Billwisestring)
        {
            try
            {

                string[] ArrBillwiseStringM;
                ArrBillwiseStringM = Billwisestring.Split('|');
                int intBillwiseStringlines;
                intBillwiseStringlines = ArrBillwiseStringM.Length;
                // Splitting on the trailing "|" leaves an empty last element, which Length - 1
                // skips; "11^50|12^0|" gives three parts and two passes.
                for (int k = 0; k < intBillwiseStringlines - 1; k++)
                {
                    string[] billwiseStringDetails;
                    // A part without "^" makes index 1 fail, and the catch then ends all further
                    // parsing.
                    billwiseStringDetails = ArrBillwiseStringM[k].Split('^');
                    for (int i = 0; i < dgvBillwise.Rows.Count; i++)
                    {
                        if (ZenbeVia.General.Val(billwiseStringDetails[0].ToString()) == ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["AccTransDetailID"].Value.ToString()))
                        {
                            dgvBillwise.Rows[i].Cells["AmountToSet"].Value = billwiseStringDetails[1].ToString();
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void TxtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, moves to the Select cell of the first row whose BillNo or RefNo equals the
        /// search text or whose Amount contains it ignoring case. The search box is then cleared.
        /// The scan stops at the first row with an empty bill number.
        /// </summary>
        private void TxtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    for (int i = 0; i < dgvBillwise.Rows.Count; i++)
                    {
                        if (dgvBillwise.Rows[i].Cells["BillNo"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        if (dgvBillwise.Rows[i].Cells["BillNo"].Value.ToString() == txtSearch.Text || dgvBillwise.Rows[i].Cells["RefNo"].Value.ToString() == txtSearch.Text || dgvBillwise.Rows[i].Cells["Amount"].FormattedValue.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                        {
                            DataGridViewCell cell = dgvBillwise.Rows[i].Cells[dgvBillwise.Columns["SelectCol"].Index];
                            dgvBillwise.CurrentCell = cell;
                            txtSearch.Text = "";
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Checked means hide, so the flag is inverted before restyling; the summary row is then
        /// recalculated.
        /// </summary>
        private void chkDebitCreditTransactions_CheckedChanged(object sender, EventArgs e)
        {
            FormatDebitCreditTransactions(!chkDebitCreditTransactions.Checked);
            dgvBillwise.CalculateAutoSummary();
        }

        private void dgvBillwise_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Puts the cursor on the first row's amount; an empty grid throws here and the error is
        /// ignored.
        /// </summary>
        private void frmBillwise_Shown(object sender, EventArgs e)
        {
            try
            {
                dgvBillwise.CurrentCell = dgvBillwise["AmountToSet", 0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Ticking Select copies Balance into AmountToSet; unticking sets "0.00". The net label is
        /// refreshed on every dirty change in any column.
        /// </summary>
        private void dgvBillwise_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (isLoaded && dgvBillwise.CurrentCell.ColumnIndex == dgvBillwise.Columns["SelectCol"].Index)
            {
                //save dirty state   
                dgvBillwise.EndEdit();

                if ((Convert.ToBoolean(dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells[dgvBillwise.CurrentCell.ColumnIndex].Value) == true))
                {
                    dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells["AmountToSet"].Value = dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells["Balance"].Value;
                }
                else
                {
                    dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells["AmountToSet"].Value = "0.00";
                }
            }

            try
            {
                ShowNetAdjustment();
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// Shows GetTotalAmountToSet in the library's numeric format, so it follows the same side
        /// rule as Save.
        /// </summary>
        private void ShowNetAdjustment()
        {            
            decimal netAmt = GetTotalAmountToSet();
            lblNetAdjustment.Text = netAmt.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void dgvBillwise_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Fills rows from the top, skipping same-side rows. A row whose balance fits in the
        /// pending amount gets its full balance; otherwise it gets what is left and pending drops
        /// to 0. For example, 1000 over balances of 600 and 700 sets 600, then 400 with 300 left
        /// after. Rows after the stop keep their earlier amounts.
        /// </summary>
        private void btnAutoPost_Click(object sender, EventArgs e)
        {
            double PendingAmount = amt;
            int i = 0;
            do
            {
                if (dgvBillwise.Rows[i].Cells["DrCrCol"].FormattedValue.ToString().ToUpper() == DRCR.ToUpper())
                {
                    // In a do-while, continue jumps to the loop condition, so a skipped row still
                    // ends the loop once the rows run out.
                    i++;
                    continue;
                }
                if (ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["Balance"].FormattedValue.ToString()) <= PendingAmount)
                {
                    dgvBillwise.Rows[i].Cells["AmountToSet"].Value = dgvBillwise.Rows[i].Cells["Balance"].Value;
                    PendingAmount -= ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["Balance"].FormattedValue.ToString());
                    dgvBillwise.Rows[i].Cells["balanceAfter"].Value = 0;
                }
                else
                {
                    dgvBillwise.Rows[i].Cells["AmountToSet"].Value = PendingAmount;
                    dgvBillwise.Rows[i].Cells["balanceAfter"].Value = ZenbeVia.General.Val(dgvBillwise.Rows[i].Cells["Balance"].Value) - PendingAmount;
                    PendingAmount = 0;
                }
                i++;
            } while (PendingAmount > 0 && i < dgvBillwise.Rows.Count);
            // The total covers every row, including amounts left from earlier edits, so it can
            // exceed amt even after the greedy fill.
            double amtSet=dgvBillwise.CalculateColumnSum("AmountToSet");
            if (ZenbeVia.General.Round(amtSet) > ZenbeVia.General.Round(amt))
            {
                ZenbeVia.General.ShowMessageBox("Invalid amount to set in Billwise. Amount net total is above payment amount ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Answering Yes runs the normal Save handler, with its validation and caller-specific
            // branch.
            if (ZenbeVia.General.ShowMessageBox("Do you want to save the adjustment now?", "Select", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                saveButton1_Click(null, null);
                        }

        /// <summary>
        /// Disposes the designer component container when there is one, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns. The hidden columns hold the keys that Save, the
        /// allocation string and InvokeTransaction read by name. Because the checkbox starts
        /// checked here, constructors that uncheck it raise its handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillwise));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblAmtToAdjust = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerName = new ZenbeVia.Windows.Forms.Label();
            this.dgvBillwise = new ZenbeVia.Windows.Forms.DataGridView();
            SINo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AccTransDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SelectCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            VrType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AdjustAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AmountToSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BalanceAfter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FormType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FinancialYearID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            VoucherPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DrCrCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnAutoPost = new ZenbeVia.Windows.Forms.Button();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.lblNetAdjustment = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.chkDebitCreditTransactions = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillwise)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(519, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Amount to Adjust:";
            // 
            // lblAmtToAdjust
            // 
            this.lblAmtToAdjust.AutoSize = true;
            this.lblAmtToAdjust.ControlCode = null;
            this.lblAmtToAdjust.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmtToAdjust.ForeColor = System.Drawing.Color.Blue;
            this.lblAmtToAdjust.Location = new System.Drawing.Point(640, 27);
            this.lblAmtToAdjust.Name = "lblAmtToAdjust";
            this.lblAmtToAdjust.Size = new System.Drawing.Size(36, 16);
            this.lblAmtToAdjust.TabIndex = 2;
            this.lblAmtToAdjust.Text = "0.00";
            // 
            // lblLedgerName
            // 
            this.lblLedgerName.AutoSize = true;
            this.lblLedgerName.ControlCode = null;
            this.lblLedgerName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerName.ForeColor = System.Drawing.Color.Blue;
            this.lblLedgerName.Location = new System.Drawing.Point(12, 9);
            this.lblLedgerName.Name = "lblLedgerName";
            this.lblLedgerName.Size = new System.Drawing.Size(102, 16);
            this.lblLedgerName.TabIndex = 3;
            this.lblLedgerName.Text = "SAMPLE LEDGER";
            // 
            // dgvBillwise
            // 
            this.dgvBillwise.AllowUserToAddRows = false;
            this.dgvBillwise.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBillwise.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBillwise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillwise.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            SINo,
            AccTransDetailID,
            SelectCol,
            VrType,
            BillNo,
            TDate,
            Amount,
            RefNo,
            AdjustAmt,
            Balance,
            AmountToSet,
            BalanceAfter,
            FormType,
            FinancialYearID,
            VoucherPrefix,
            PartyName,
            RefDate,
            DrCrCol});
            this.dgvBillwise.ControlCode = null;
            this.dgvBillwise.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillwise.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBillwise.FirstVisibleWritableColumnIndex = 0;
            this.dgvBillwise.GridViewCode = "";
            this.dgvBillwise.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBillwise.Location = new System.Drawing.Point(4, 45);
            this.dgvBillwise.MoveToNextOnEnterKey = true;
            this.dgvBillwise.Name = "dgvBillwise";
            this.dgvBillwise.RequiredColumnIndex = 0;
            this.dgvBillwise.ShowAutoSummary = true;
            this.dgvBillwise.ShowSummaryRow = false;
            this.dgvBillwise.Size = new System.Drawing.Size(775, 280);
            this.dgvBillwise.TabIndex = 4;
            this.dgvBillwise.UserNavigation = false;
            this.dgvBillwise.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillwise_CellContentClick_1);
            this.dgvBillwise.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillwise_CellEnter);
            this.dgvBillwise.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvBillwise_CurrentCellDirtyStateChanged);
            // 
            // SINo
            // 
            this.SINo.HeaderText = "S.No.";
            this.SINo.Name = "SINo";
            this.SINo.ReadOnly = true;
            this.SINo.Width = 40;
            // 
            // AccTransDetailID
            // 
            this.AccTransDetailID.HeaderText = "AccTransDetailID";
            this.AccTransDetailID.Name = "AccTransDetailID";
            this.AccTransDetailID.Visible = false;
            // 
            // SelectCol
            // 
            this.SelectCol.HeaderText = "Select";
            this.SelectCol.Name = "SelectCol";
            this.SelectCol.Width = 50;
            // 
            // VrType
            // 
            this.VrType.HeaderText = "Vr Type";
            this.VrType.Name = "VrType";
            this.VrType.ReadOnly = true;
            this.VrType.Width = 60;
            // 
            // BillNo
            // 
            this.BillNo.HeaderText = "Bill No";
            this.BillNo.Name = "BillNo";
            this.BillNo.ReadOnly = true;
            this.BillNo.Width = 60;
            // 
            // TDate
            // 
            this.TDate.HeaderText = "Date";
            this.TDate.Name = "TDate";
            this.TDate.ReadOnly = true;
            this.TDate.Width = 82;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 82;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "RefNo";
            this.RefNo.Name = "RefNo";
            this.RefNo.Visible = false;
            // 
            // AdjustAmt
            // 
            this.AdjustAmt.HeaderText = "Adjust";
            this.AdjustAmt.Name = "AdjustAmt";
            this.AdjustAmt.ReadOnly = true;
            this.AdjustAmt.Width = 80;
            // 
            // Balance
            // 
            this.Balance.HeaderText = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            this.Balance.Width = 80;
            // 
            // AmountToSet
            // 
            this.AmountToSet.HeaderText = "Amt. To Set";
            this.AmountToSet.Name = "AmountToSet";
            this.AmountToSet.Width = 80;
            // 
            // BalanceAfter
            // 
            this.BalanceAfter.HeaderText = "Balance After";
            this.BalanceAfter.Name = "BalanceAfter";
            this.BalanceAfter.ReadOnly = true;
            this.BalanceAfter.Width = 80;
            // 
            // FormType
            // 
            this.FormType.HeaderText = String.Empty;
            this.FormType.Name = "FormType";
            this.FormType.Visible = false;
            // 
            // FinancialYearID
            // 
            this.FinancialYearID.HeaderText = "";
            this.FinancialYearID.Name = "FinancialYearID";
            this.FinancialYearID.Visible = false;
            // 
            // VoucherPrefix
            // 
            this.VoucherPrefix.HeaderText = String.Empty;
            this.VoucherPrefix.Name = "VoucherPrefix";
            this.VoucherPrefix.Visible = false;
            // 
            // PartyName
            // 
            this.PartyName.HeaderText = "Party ";
            this.PartyName.Name = "PartyName";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            RefDate.DefaultCellStyle = dataGridViewCellStyle3;
            RefDate.HeaderText = "Ref date";
            RefDate.Name = "RefDate";
            // 
            // DrCrCol
            // 
            this.DrCrCol.HeaderText = "DRCR";
            this.DrCrCol.Name = "DrCrCol";
            this.DrCrCol.ReadOnly = true;
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(678, 355);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 6;
            this.closeButton1.Tag = "M25";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(592, 355);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 5;
            this.saveButton1.Tag = "M24";
            this.saveButton1.Text = "&Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // btnAutoPost
            // 
            this.btnAutoPost.ButtonValue = null;
            this.btnAutoPost.ControlCode = null;
            this.btnAutoPost.Location = new System.Drawing.Point(344, 355);
            this.btnAutoPost.Name = "btnAutoPost";
            this.btnAutoPost.Size = new System.Drawing.Size(97, 26);
            this.btnAutoPost.TabIndex = 7;
            this.btnAutoPost.Text = "&AutoPost";
            this.btnAutoPost.UseVisualStyleBackColor = true;
            this.btnAutoPost.Click += new System.EventHandler(this.btnAutoPost_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = false;
            this.txtSearch.AutoFoucsToNextControl = false;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.HideSelection = false;
            this.txtSearch.Location = new System.Drawing.Point(368, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(82, 20);
            this.txtSearch.TabIndex = 1184;
            this.txtSearch.TextChanged += new System.EventHandler(this.TxtFindBarcode_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(365, 6);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(40, 13);
            this.lblFindBarcode.TabIndex = 1183;
            this.lblFindBarcode.Text = "Search";
            // 
            // lblNetAdjustment
            // 
            this.lblNetAdjustment.AutoSize = true;
            this.lblNetAdjustment.ControlCode = null;
            this.lblNetAdjustment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetAdjustment.ForeColor = System.Drawing.Color.Blue;
            this.lblNetAdjustment.Location = new System.Drawing.Point(126, 370);
            this.lblNetAdjustment.Name = "lblNetAdjustment";
            this.lblNetAdjustment.Size = new System.Drawing.Size(36, 16);
            this.lblNetAdjustment.TabIndex = 1186;
            this.lblNetAdjustment.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(1, 369);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 17);
            this.label3.TabIndex = 1185;
            this.label3.Text = "Net Adjustment:";
            // 
            // chkDebitCreditTransactions
            // 
            this.chkDebitCreditTransactions.AutoFoucsToNextControl = true;
            this.chkDebitCreditTransactions.AutoSize = true;
            this.chkDebitCreditTransactions.Checked = true;
            this.chkDebitCreditTransactions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDebitCreditTransactions.ControlCode = null;
            this.chkDebitCreditTransactions.ControlValue = null;
            this.chkDebitCreditTransactions.Location = new System.Drawing.Point(505, 5);
            this.chkDebitCreditTransactions.Name = "chkDebitCreditTransactions";
            this.chkDebitCreditTransactions.Size = new System.Drawing.Size(177, 17);
            this.chkDebitCreditTransactions.TabIndex = 1187;
            this.chkDebitCreditTransactions.Text = "Hide Credit  Transactions";
            this.chkDebitCreditTransactions.UseVisualStyleBackColor = true;
            this.chkDebitCreditTransactions.CheckedChanged += new System.EventHandler(this.chkDebitCreditTransactions_CheckedChanged);
            // 
            // frmBillwise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 395);
            this.CloseOnEscape = false;
            this.Controls.Add(this.chkDebitCreditTransactions);
            this.Controls.Add(this.lblNetAdjustment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblFindBarcode);
            this.Controls.Add(this.btnAutoPost);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.dgvBillwise);
            this.Controls.Add(this.lblLedgerName);
            this.Controls.Add(this.lblAmtToAdjust);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmBillwise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Billwise Details";
            this.Load += new System.EventHandler(this.frmBillwise_Load);
            this.Shown += new System.EventHandler(this.frmBillwise_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillwise)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Cells are looked up elsewhere by these columns' Name strings, so renaming a column means
        /// changing those strings as well.
        /// </summary>
        private DataGridViewTextBoxColumn SINo;
        private DataGridViewTextBoxColumn AccTransDetailID;
        private DataGridViewCheckBoxColumn SelectCol;
        private DataGridViewTextBoxColumn VrType;
        private DataGridViewTextBoxColumn BillNo;
        private DataGridViewTextBoxColumn TDate;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn RefNo;
        private DataGridViewTextBoxColumn AdjustAmt;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn AmountToSet;
        private DataGridViewTextBoxColumn BalanceAfter;
        private DataGridViewTextBoxColumn FormType;
        private DataGridViewTextBoxColumn FinancialYearID;
        private DataGridViewTextBoxColumn VoucherPrefix;
        private DataGridViewTextBoxColumn PartyName;
        private DataGridViewTextBoxColumn RefDate;
        private DataGridViewTextBoxColumn DrCrCol;
        private ZenbeVia.Windows.Forms.Label lblNetAdjustment;
        private ZenbeVia.Windows.Forms.Label label3;

        /// <summary>
        /// Only assigned a value elsewhere, if at all; Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblAmtToAdjust;
        private ZenbeVia.Windows.Forms.Label lblLedgerName;
        private ZenbeVia.Windows.Forms.DataGridView dgvBillwise;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.Button btnAutoPost;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkDebitCreditTransactions;


    }
}

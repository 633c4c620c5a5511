/*
 * Loads the summary rows of one sales receipt through SP_RPTSalesReceipts, shows their net and
 * return totals, and lets the operator change bill discount, return amount and cash received by
 * keyboard or an on-screen keypad. Each edit fires a TextChanged handler that ends in
 * calculateTotal, which rebuilds total, round-off, grand total and balance in that order. Saving
 * runs inside a database transaction: Save posts the receipt-level edit, then saveInvTransMaster
 * walks every loaded row and, for each, switches the shared General branch, counter, year and user
 * to that row's values, rewrites the inventory master, the accounting entries and the invoice
 * master, then restores them. The dataset filled in Load is reused by every save step, so the
 * caller must set SalesReceiptMasterID, TransactionDate and frmParent before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmEditSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        #region Declarations

        /// <summary>
        /// Set by the caller; btnSave_Click calls its RefreshCollectionReport after a commit, so it
        /// must be non-null before Save is pressed.
        /// </summary>
        public frmSalesReceipt frmParent;

        /// <summary>
        /// Both are passed to SP_RPTSalesReceipts in Load and to the print routine, so they must be
        /// set before the form is shown.
        /// </summary>
        public Int64 SalesReceiptMasterID;
        public DateTime TransactionDate;

        Int64 SalesReceiptDetailID;

        /// <summary>
        /// Set per loaded row inside saveInvTransMaster and read by SaveAccMaster, so the
        /// accounting calls always act on the row currently being processed.
        /// </summary>
        Int64 InvTransactionMasterID;
        Int64 AccTransactionMasterID;
        Int64 VoucherNumber;

        Int64 tempBranchID;
        Int64 tempCounterID;
        Int64 tempFinancialYearID;
        Int64 tempUserID;

        /// <summary>
        /// Filled by SaveAccMaster with the id of the existing accounting master; SaveAccDetails
        /// uses it to fetch the old detail lines, so SaveAccMaster must run first.
        /// </summary>
        Int64 OldAccTransactionMasterID;

        String VoucherType;

        /// <summary>
        /// 0, 1, 5 or 10 from the Discount Mode radio buttons; the grand total is pushed down to a
        /// multiple of this value by raising the bill discount.
        /// </summary>
        public int DiscountMode;
        /// <summary>
        /// The box that keypad buttons write into; only the Enter handlers of the four editable
        /// boxes set it, and while it is null the keypad shows a warning instead of typing.
        /// </summary>
        public TextBox ActiveTextbox;

        /// <summary>
        /// Holds the rows from SP_RPTSalesReceipts; Save reads row 0 and saveInvTransMaster reads
        /// every row, so a failed Load leaves nothing to save.
        /// </summary>
        DataSet ds;

        double RoundPerc;
        double DiscPerc;
        /// <summary>
        /// Per-row values computed in saveInvTransMaster and passed to SaveAccMaster and
        /// SavePartyAccountDetails through these fields rather than as arguments.
        /// </summary>
        double TransBillDiscount;
        double TransRoundAmount;
        double TransGrandTotal;
        double CashReceived;
        double CashReturned;
        int TransBranchID;

        #endregion

        #region Fn : Form Initialization

        public frmEditSalesReceipt()
        {
            InitializeComponent();
            this.frmParent = null;

            SalesReceiptMasterID = 0;
            SalesReceiptDetailID = 0;

            InvTransactionMasterID = 0;
            AccTransactionMasterID = 0;
            VoucherNumber = 0;

            tempBranchID = 0;
            tempCounterID = 0;
            tempFinancialYearID = 0;
            tempUserID = 0;

            OldAccTransactionMasterID = 0;

            VoucherType = "";

            DiscountMode = 0;
            ActiveTextbox = null;

            this.ds = new DataSet();

            RoundPerc = 0;
            DiscPerc = 0;
            TransBillDiscount = 0;
            TransRoundAmount = 0;
            TransGrandTotal = 0;
            CashReceived = 0;
            CashReturned = 0;
            TransBranchID = 0;
        }

        private void frmEditSalesReceipt_Load(object sender, EventArgs e)
        {
            // Printing on save is on by default each time the form opens.
            chkPrintReceiptWhileSaving.Checked = true;

            double NetTotal = 0;
            double ReturnTotal = 0;

            try
            {
                object[,] param = 
                {
				    {"@pi_salesreceiptmasterid", SalesReceiptMasterID},
				    {"@pi_transactiondate", TransactionDate},
				    {"@pi_branchid", General.BRANCHID}
	    	    };

                ds = DB.ExecuteQuery_SP("SP_RPTSalesReceipts", param);

                // Only NETSUMMARY and RETSUMMARY rows add to the totals; other RecType values are
                // skipped. Example: NETSUMMARY rows of 120 and 80 plus a RETSUMMARY of 30 give net
                // 200.00 and return 30.00.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (ds.Tables[0].Rows[i]["RecType"].ToString() == "NETSUMMARY")
                                NetTotal += Convert.ToDouble(ds.Tables[0].Rows[i]["NetTotal"].ToString());
                            else if (ds.Tables[0].Rows[i]["RecType"].ToString() == "RETSUMMARY")
                                ReturnTotal += Convert.ToDouble(ds.Tables[0].Rows[i]["ReturnT"].ToString());
                        }

                        // Net total is written before the discount so that the calculateTotal run
                        // fired by the discount change already sees the new net.
                        txtNetTotal.Text = NetTotal.ToString("0.00");
                        // The stored bill discount is read from the first row only, whatever its
                        // RecType.
                        txtBillDisc.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["TransBillDiscount"].ToString()).ToString("0.00");
                        // The percentage is derived from the shown discount, e.g. 10 on a net of
                        // 200 gives 5. Writing it fires txtBillDiscPerc_TextChanged, which
                        // rewrites the discount as net times percent in 0.00 format; the division
                        // is skipped when net is zero.
                        if (NetTotal != 0)
                            txtBillDiscPerc.Text = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text) * 100).ToString();
                        // Written last; its TextChanged runs calculateTotal again with the loaded
                        // return amount.
                        txtReturnAmount.Text = ReturnTotal.ToString("0.00");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Fn : Form Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        /// <summary>
        /// Save and its follow-up steps share one transaction, committed only when Save returns
        /// true and rolled back when it returns false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DB.BeginTrans("");

                if (Save())
                {
                    DB.CommitTrans();

                    General.ShowMessageBox("Sales Receipt Saved Successfully", "Sales Receipts",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    // After commit the parent's report is refreshed, then the receipt is printed
                    // if the checkbox is ticked, before the form closes.
                    frmParent.RefreshCollectionReport();
                    if (chkPrintReceiptWhileSaving.Checked) PrintReceipt();
                    this.Close();
                }
                else
                {
                    DB.RollbackTrans();

                    General.ShowMessageBox("An error occured whilte saving Sales Receipt", "Sales Receipt",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Fn : Save Functions

        private bool Save()
        {
            try
            {
                double BillDiscount = Convert.ToDouble(txtBillDisc.Text);
                double ReturnAmount = Convert.ToDouble(txtReturnAmount.Text);
                double GrandTotal = Convert.ToDouble(txtGrandTotal.Text);
                double CashReceived = Convert.ToDouble(txtCashRcvd.Text);
                double BalanceToPay = Convert.ToDouble(txtBalanceToPay.Text);

                // The receipt-level edit uses the first loaded row's master id and date; the
                // balance shown to the operator is sent as the cash returned.
                object[,] Params = 
                {
                    {"@pi_invtransactionmasterid", Convert.ToInt64(ds.Tables[0].Rows[0]["TransMasterID"].ToString())},
                    {"@pi_transactiondate", Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString())},
                    {"@pi_transbilldiscount", BillDiscount},
                    {"@pi_transreturnamount", ReturnAmount},
                    {"@pi_transgrandtotal", GrandTotal},
                    {"@pi_transcashreceived", CashReceived},
                    {"@pi_transcashreturned", BalanceToPay},
                    {"@pi_branchid", General.BRANCHID}
                };

                DataSet ds1 = new DataSet();
                ds1 = DB.ExecuteQuery_SP("SP_INVEditSalesReceipt", Params);

                // The procedure reports success as 1 in its first cell; only then are the per-row
                // transaction edits made, and their result becomes Save's result.
                if (Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString()) == 1)
                {
                    if (saveInvTransMaster())
                        return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Builds a PrintTrans for this receipt's master id and transaction date; any error while
        /// printing is ignored so it cannot undo a save.
        /// </summary>
        private void PrintReceipt()
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans FormToPrint = new JalroNia.Accounts.Transactions.PrintTrans(SalesReceiptMasterID, "SALES RECEIPT BOUNCED", "", false, true, TransactionDate.Date.ToString(), false, 1, false, "", false, false, false, 0);
            }
            catch (Exception)
            {
            }
        }

        private bool updateSalesReceiptDetails()
        {
            bool Success = true;

            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                }

            }
            catch (Exception)
            {
                Success = false;
            }

            return Success;
        }


        #endregion

        #region Fn : Totals and Keypad Functions

        /// <summary>
        /// Above 100 the percentage is reset to "0", which re-enters this handler and clears the
        /// discount; zero clears the discount; otherwise discount is net times percent, e.g. net
        /// 250 at 4 gives 10.00.
        /// </summary>
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDiscPerc.Text != "")
            {
                if (Convert.ToDouble(txtBillDiscPerc.Text) > 100)
                    txtBillDiscPerc.Text = "0";
                else if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDisc.Text = "";
                else
                    txtBillDisc.Text = (Convert.ToDouble(txtNetTotal.Text) * (Convert.ToDouble(txtBillDiscPerc.Text) / 100)).ToString("0.00");
            }
        }

        /// <summary>
        /// Makes this box the keypad target and blanks a zero value so typed digits replace it.
        /// </summary>
        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            try
            {
                this.ActiveTextbox = txtBillDiscPerc;
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDiscPerc.Text = "";
            }
            catch (Exception)
            {
            }
        }

        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            this.ActiveTextbox = txtBillDisc;
            if (txtBillDisc.Text != "" && Convert.ToDouble(txtBillDisc.Text) == 0)
                txtBillDisc.Text = "";
        }

        /// <summary>
        /// Clearing the amount also clears the percentage; the empty percentage text is ignored by
        /// its own handler, so the two handlers do not loop.
        /// </summary>
        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDisc.Text == "")
            {
                txtBillDiscPerc.Text = "";    
            }
            
            calculateTotal();
        }

        void txtReturnAmount_TextChanged(object sender, EventArgs e)
        {
            calculateTotal();
        }

        void txtReturnAmount_Enter(object sender, EventArgs e)
        {
            this.ActiveTextbox = txtReturnAmount;
            if (txtReturnAmount.Text != "" && Convert.ToDouble(txtReturnAmount.Text) == 0)
                txtReturnAmount.Text = "";
        }

        /// <summary>
        /// When a rounding mode is active and the grand total is not a multiple of it, the
        /// remainder is added to the discount. Example: mode 5, grand 123 adds 3, recalculation
        /// gives 120, and 120 % 5 is 0 so it stops.
        /// </summary>
        private void txtGrandTotal_TextChanged(object sender, EventArgs e)
        {
            if (this.DiscountMode != 0 && Convert.ToDouble(txtGrandTotal.Text) > 0)
            {
                if (Convert.ToDouble(txtGrandTotal.Text) % this.DiscountMode > 0)
                    getDiscountMode();
            }
        }

        /// <summary>
        /// Copying the grand total into cash received fires its TextChanged, which sets the balance
        /// to 0.00.
        /// </summary>
        void txtGrandTotal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.txtCashRcvd.Text = this.txtGrandTotal.Text;
        }
        
        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            this.ActiveTextbox = txtCashRcvd; 
        }

        /// <summary>
        /// Enter leaves the cash box for the button panel, letting Save be reached next.
        /// </summary>
        private void txtCashRcvd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.pnlButtons.Focus();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calculateTotal();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Total = net minus discount; round-off = Total rounded to whole units minus Total, to 2
        /// places; grand = Total + round-off minus return; balance = cash minus grand. Example: net
        /// 200, discount 7.40 gives 192.60, round-off 0.40, grand 193.00, and cash 200 gives
        /// balance 7.00.
        /// </summary>
        private void calculateTotal()
        {
            try
            {
                if (txtBillDisc.Text != "")
                    txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString("0.00");
                else
                    txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text)).ToString("0.00");

                // Math.Round with no mode rounds halves to even, so 192.50 rounds to 192
                // (round-off -0.50) while 193.50 rounds to 194.
                txtRoundAmount.Text = Math.Round(Math.Round(Convert.ToDouble(txtTotal.Text), 0) - Convert.ToDouble(txtTotal.Text), 2).ToString();

                if (txtReturnAmount.Text != "")
                    txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtRoundAmount.Text) - Convert.ToDouble(txtReturnAmount.Text)).ToString("0.00");
                else
                    txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtRoundAmount.Text)).ToString("0.00");

                // A negative balance means cash received is short of the grand total;
                // btnAddToDiscount turns that shortfall into discount.
                if (txtCashRcvd.Text != "")
                    txtBalanceToPay.Text = (Convert.ToDouble(txtCashRcvd.Text) - Convert.ToDouble(txtGrandTotal.Text)).ToString("0.00");
                else
                    txtBalanceToPay.Text = "0.00";
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Each radio handler acts only when its button becomes checked, so the unchecking event of
        /// the previous choice does nothing.
        /// </summary>
        private void rbtnDiscMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode1.Checked)
            {
                this.DiscountMode = 1;
                getDiscountMode();
            }
        }

        private void rbtnDiscMode10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode10.Checked)
            {
                this.DiscountMode = 10;
                getDiscountMode();
            }
        }

        private void rbtnDiscMode5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode5.Checked)
            {
                this.DiscountMode = 5;
                getDiscountMode();
            }
        }

        private void rbtnNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNone.Checked)
            {
                this.DiscountMode = 0;
                getDiscountMode();
            }
        }

        /// <summary>
        /// Adds grand total modulo the mode to the discount, e.g. grand 193 in mode 10 adds 3 and
        /// the grand total drops to 190. Mode 0 changes nothing, so choosing None keeps any
        /// discount already added.
        /// </summary>
        private void getDiscountMode()
        {
            try
            {
                if (this.DiscountMode != 0)
                {
                    if (txtBillDisc.Text == "")
                        txtBillDisc.Text = (Convert.ToDouble(txtGrandTotal.Text) % this.DiscountMode).ToString("0.00");
                    else
                        txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + (Convert.ToDouble(txtGrandTotal.Text) % this.DiscountMode)).ToString("0.00");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When cash is short, the shortfall is added to the discount so grand equals cash.
        /// Example: grand 193, cash 190, balance -3.00, discount 4.00 becomes 7.00 and the balance
        /// returns to 0.00.
        /// </summary>
        private void btnAddToDiscount_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtBalanceToPay.Text) < 0)
            {
                if (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)) > 0)
                {
                    if (txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0)
                            txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("0.00");
                        else
                            txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("0.00");
                    }
                    else
                        txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("0.00");
                }
            }
        }

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("0");
        }

        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(".");
        }

        private void btnKeypad1_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("1");
        }

        private void btnKeypad2_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("2");
        }

        private void btnKeypad3_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("3");
        }

        private void btnKeypad4_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("4");
        }

        private void btnKeypad5_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("5");
        }

        private void btnKeypad6_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("6");
        }

        private void btnKeypad7_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("7");
        }

        private void btnKeypad8_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("8");
        }

        private void btnKeypad9_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("9");
        }

        /// <summary>
        /// Rules per key: a dot is added once and never to the percentage box, with "0" put in
        /// front when the box is empty or zero; "0" is added only after a non-zero value or a dot,
        /// so no leading zeros; other digits replace a zero value. Example: "12" then "." then "0"
        /// gives "12.0".
        /// </summary>
        private void keypadBtnPressed(String value)
        {
            if (this.ActiveTextbox != null)
            {
                if (value == ".")
                {
                    if (!this.ActiveTextbox.Text.Contains(".") && this.ActiveTextbox.Name != "txtBillDiscPerc" && this.ActiveTextbox.Name != "txtGrandTotal" && this.ActiveTextbox.Name != "txtTotal" && this.ActiveTextbox.Name != "txtRoundAmount" && this.ActiveTextbox.Name != "txtBalanceToPay")
                    {
                        if (this.ActiveTextbox.Text == "" || Convert.ToDouble(this.ActiveTextbox.Text) == 0)
                            this.ActiveTextbox.Text = "0";

                        this.ActiveTextbox.Text += value;
                    }
                }
                else if (value == "0")
                {
                    if (((this.ActiveTextbox.Text != "") && Convert.ToDouble(this.ActiveTextbox.Text) != 0) || this.ActiveTextbox.Text.Contains("."))
                        this.ActiveTextbox.Text += value;
                }
                else if (this.ActiveTextbox.Name == "txtBillDiscPerc" || this.ActiveTextbox.Name == "txtGrandTotal" || this.ActiveTextbox.Name == "txtTotal" || this.ActiveTextbox.Name == "txtRoundAmount")
                    this.ActiveTextbox.Text += value;
                else
                {
                    if (this.ActiveTextbox.Text != "")
                    {
                        if (Convert.ToDouble(this.ActiveTextbox.Text) == 0)
                            this.ActiveTextbox.Text = "";
                    }
                    this.ActiveTextbox.Text += value;
                }
            }
            else
                General.ShowMessageBox("Select Text-box", "Text-Box", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        
        /// <summary>
        /// Enter steps focus through percentage, discount, return amount and cash, then back to
        /// percentage; with no active box it starts at percentage.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {
            if (this.ActiveTextbox != null)
            {
                if (this.ActiveTextbox.Name == "txtBillDiscPerc")
                    this.txtBillDisc.Focus();
                else if (this.ActiveTextbox.Name == "txtBillDisc")
                    this.txtReturnAmount.Focus();
                else if (this.ActiveTextbox.Name == "txtReturnAmount")
                    this.txtCashRcvd.Focus();
                else
                    this.txtBillDiscPerc.Focus();
            }
            else
                this.txtBillDiscPerc.Focus();
        }

        private void btnKeypadComma_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing the text fires that box's TextChanged, so totals recalculate at once.
        /// </summary>
        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (this.ActiveTextbox != null)
                this.ActiveTextbox.Text = "";
        }

        /// <summary>
        /// Removes the last character; Delete below removes the first.
        /// </summary>
        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            if (this.ActiveTextbox != null)
            {
                if (this.ActiveTextbox.Text != "")
                    this.ActiveTextbox.Text = this.ActiveTextbox.Text.Remove(this.ActiveTextbox.Text.Length - 1);
            }
        }

        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            if (this.ActiveTextbox != null)
            {
                if (this.ActiveTextbox.Text != "")
                    this.ActiveTextbox.Text = this.ActiveTextbox.Text.Remove(0, 1);
            }
        }
        #endregion

        #region Save Functions

        /// <summary>
        /// Spreads the form's discount and round-off over each underlying transaction as
        /// percentages. Example: net 200, discount 10, round-off 0.40 give 5% and 0.2%; a row with
        /// a net of 120 then gets a discount of 6.
        /// </summary>
        private bool saveInvTransMaster()
        {
            bool Success = true;
            // Captured before the loop so the finally block can restore the shared values even if
            // the first row fails.
            tempBranchID = General.BRANCHID;
            tempCounterID = General.COUNTERID;
            tempFinancialYearID = General.FINANCIALYEARID;
            tempUserID = General.USERID;

            try
            {
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                }
                else
                {
                    // With a zero net total the percentages are taken against the return amount
                    // instead.
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                }

                InvTransactionMasterID = 0;
                TransBranchID = 0;

                // Each loaded row is one stored transaction; the ids and amounts below come from
                // that row.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    InvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[i]["TransMasterID"].ToString());
                    TransBranchID = Convert.ToInt32(ds.Tables[0].Rows[i]["TransBranchID"].ToString());

                    object[,] param = { { "@pi_invtransactionmasterid", InvTransactionMasterID }, { "@pi_branchid", TransBranchID } };

                    DataSet dt = new DataSet();
                    // Reads the transaction's stored amounts, which the discount and round-off
                    // percentages are applied to.
                    dt = DB.ExecuteQuery_SP("SP_INVTransactionMasterGetBranch", param);

                    // The current shared values are saved and replaced by the row's own branch,
                    // counter, financial year and user so the calls for this row run under them;
                    // they are put back at the end of the iteration.
                    tempBranchID = General.BRANCHID;
                    General.BRANCHID = TransBranchID;
                    tempCounterID = General.COUNTERID;
                    General.COUNTERID = Convert.ToInt64(ds.Tables[0].Rows[i]["TransCounterID"].ToString());
                    tempFinancialYearID = General.FINANCIALYEARID;
                    General.FINANCIALYEARID = Convert.ToInt64(ds.Tables[0].Rows[i]["TransFinYearID"].ToString());
                    tempUserID = General.USERID;
                    General.USERID = Convert.ToInt64(ds.Tables[0].Rows[i]["TransUserID"].ToString());

                    // A SALES RECEIPT row gets a share of the discount, based on its grand total,
                    // only when it is the only row; other types use their net total.
                    if (ds.Tables[0].Rows[i]["TransType"].ToString() == "SALES RECEIPT")
                    {
                        if (ds.Tables[0].Rows.Count == 1)
                            TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(dt.Tables[0].Rows[0]["TransGrandTotal"].ToString()) : 0;
                        else
                            TransBillDiscount = 0;
                    }
                    else
                        TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(dt.Tables[0].Rows[0]["TransNetTotal"].ToString()) : 0;

                    // The sign of the round-off percentage is dropped, e.g. -0.2% on a total of
                    // 150 gives 0.30.
                    TransRoundAmount = Math.Abs(RoundPerc) > 0 ? (Math.Abs(RoundPerc) / 100) * Convert.ToDouble(dt.Tables[0].Rows[0]["TransTotalAmount"].ToString()) : 0;

                    TransGrandTotal = Convert.ToDouble(ds.Tables[0].Rows[i]["TransGrandTotal"].ToString());
                    // With several rows each is treated as paid exactly, cash received equal to
                    // its grand total and nothing returned; a single row takes the form's cash and
                    // balance.
                    CashReceived = ds.Tables[0].Rows.Count > 1 ? TransGrandTotal : Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = ds.Tables[0].Rows.Count > 1 ? 0 : Convert.ToDouble(txtBalanceToPay.Text);

                    object[,] param1 = 
                    {
                        {"@pi_invtransactionmasterid", InvTransactionMasterID},
                        {"@pi_branchid", General.BRANCHID},
                        {"@pi_transbilldiscount", TransBillDiscount},
                        {"@pi_transroundamount", TransRoundAmount},
                        {"@pi_transgrandtotal", TransGrandTotal},
                        {"@pi_transcashreceived", CashReceived},
                        {"@pi_transcashreturned", CashReturned}
                   };

                    dt = DB.ExecuteQuery_SP("SP_INVEditTransactionMaster", param1);

                    // The procedure returns 0 on failure; the loop stops and the finally block
                    // restores the shared values.
                    if (Convert.ToDouble(dt.Tables[0].Rows[0][0].ToString()) == 0)
                    {
                        Success = false;
                        break;
                    }

                    // The accounting result is kept in Success but only acted on after the invoice
                    // master edit and the restore below.
                    Success = SaveAccounts();
                    object[,] param2 = 
                    {
                        {"@pi_invtransactionmasterid", Convert.ToInt64(ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString())},
                        {"@pi_acctransactionmasterid", Convert.ToInt64(ds.Tables[0].Rows[i]["AccTransactionMasterID"].ToString())},
                        {"@pi_transactiondate", Convert.ToDateTime(ds.Tables[0].Rows[i]["TransDate"].ToString())},
                        {"@pi_transbilldiscount", Convert.ToDouble(TransBillDiscount)},
                        {"@pi_branchid", Convert.ToInt32(ds.Tables[0].Rows[i]["TransBranchID"].ToString())}
                    };

                    // This edit must report 1; anything else stops the loop as a failure.
                    dt = DB.ExecuteQuery_SP("SP_INVEditSalesInvoiceTransactionMaster", param2);

                    if (Convert.ToDouble(dt.Tables[0].Rows[0][0].ToString()) != 1)
                    {
                        Success = false;
                        break;
                    }

                    General.BRANCHID = tempBranchID;
                    General.COUNTERID = tempCounterID;
                    General.FINANCIALYEARID = tempFinancialYearID;
                    General.USERID = tempUserID;

                    if (!Success)
                        break;
                }
            }
            catch (Exception)
            {
                Success = false;
            }
            finally
            {
                // Runs after a break or exception too, so the shared branch, counter, year and
                // user never stay switched to a row's values.
                General.BRANCHID = tempBranchID;
                General.COUNTERID = tempCounterID;
                General.FINANCIALYEARID = tempFinancialYearID;
                General.USERID = tempUserID;
            }

            return Success;
        }

        #endregion

        #region Save Account Functions

        /// <summary>
        /// True only if both the accounting master and its detail lines save with positive ids.
        /// </summary>
        private bool SaveAccounts()
        {
            try
            {
                // SaveAccMaster also stores the new id in the field of the same name, which
                // SaveAccDetails reads; this local only tests it.
                Int64 AccTransactionMasterID = SaveAccMaster();

                if (AccTransactionMasterID > 0)
                {
                    if (SaveAccDetails() > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Looks up the accounting master linked to the current inventory transaction, copies its
        /// fields into a new entry marked as an edit, and saves it; returns 0 when the lookup is
        /// empty or anything throws.
        /// </summary>
        private Int64 SaveAccMaster()
        {
            DataSet dt = new DataSet();
            CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();
            object[,] param = { { "@pi_invtransactionmasterid", InvTransactionMasterID }, { "@pi_branchid", General.BRANCHID } };
            dt = DB.ExecuteQuery_SP("SP_ACCTransactionMasterGetInvMasterID", param);

            if (dt.Tables.Count == 0) return 0;
            if (dt.Tables[0].Rows.Count == 0) return 0;

            try
            {
                AM.AccTransactionMasterID = Convert.ToInt64(dt.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());
                // Kept so SaveAccDetails can read the detail lines of this existing master.
                OldAccTransactionMasterID = AM.AccTransactionMasterID;
                AM.InvTransactionID = InvTransactionMasterID;
                AM.BankDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["BankDate"].ToString());
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["RefDate"].ToString());
                AM.EmpIncentive = 0;
                AM.EmployeeID = Convert.ToInt64(dt.Tables[0].Rows[0]["EmployeeID"].ToString());
                AM.FormType = dt.Tables[0].Rows[0]["FormType"].ToString();
                AM.isEdit = true;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = dt.Tables[0].Rows[0]["Party"].ToString();
                AM.ReferenceDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["RefDate"].ToString());
                AM.ReferenceNumber = dt.Tables[0].Rows[0]["RefPrefix"].ToString();
                AM.Remarks = "";

                string TransactionType = dt.Tables[0].Rows[0]["TransactionType"].ToString();
                // Invoice-type transactions are debits and SALES RECEIPT a credit, both for grand
                // total minus discount; any other type leaves DrCr and the totals unset.
                if ((TransactionType == "POS INVOICE") || (TransactionType == "SALES INVOICE") || (TransactionType == "RETURN REPLACEMENT") || (TransactionType == "LEDGERENTRY"))
                {
                    AM.DrCr = "DR";
                    AM.TotalDebit = General.Val(this.TransGrandTotal - this.TransBillDiscount);
                    AM.TotalCredit = 0;
                }
                else if (TransactionType == "SALES RECEIPT")
                {
                    AM.DrCr = "CR";
                    AM.TotalCredit = General.Val(this.TransGrandTotal - this.TransBillDiscount);
                    AM.TotalDebit = 0;
                }

                AM.TotDiscount = TransBillDiscount;
                AM.TransactionDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["TransDate"].ToString());
                AM.VoucherNumber = Convert.ToInt64(dt.Tables[0].Rows[0]["VoucherNumber"].ToString());
                AM.VoucherPrefix = dt.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                AM.VoucherType = dt.Tables[0].Rows[0]["VoucherType"].ToString();
                AccTransactionMasterID = AM.Save();
            }
            catch (Exception)
            {
                AccTransactionMasterID = 0;
            }

            return AccTransactionMasterID;
        }

        /// <summary>
        /// Reads the old master's detail lines and writes new ones under the new master: a party
        /// line from row 0, and when more than two rows exist a tax line from row 2. Row 1 is not
        /// read, and only the last saved line's id is returned.
        /// </summary>
        private Int64 SaveAccDetails()
        {
            DataSet dt = new DataSet();
            Int64 SrlNo = 0;
            Int64 AccTransactionDetailID = 0;
            Int64 ReturnStatus = 0;

            object[,] param = { { "@pi_acctransactionmasterid", OldAccTransactionMasterID }, { "@pi_branchid", General.BRANCHID } };
            dt = DB.ExecuteQuery_SP("SP_ACCTransactiondetailsGetAccMasterID", param);

            if (dt.Tables.Count == 0) return 0;
            if (dt.Tables[0].Rows.Count == 0) return 0;

            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();

            TD.AccTransactionMasterID = AccTransactionMasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["BankDate"].ToString());
            TD.CheckBouncedDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["CheckBouncedDate"].ToString());
            TD.CheckStatus = dt.Tables[0].Rows[0]["CheckStatus"].ToString();
            TD.ChequeNumber = dt.Tables[0].Rows[0]["ChequeNumber"].ToString();
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = dt.Tables[0].Rows[0]["Narration"].ToString();
            TD.ProjectSiteID = 0;

            ReturnStatus = SavePartyAccountDetails(ref TD, dt);

            if (dt.Tables[0].Rows.Count > 2)
                ReturnStatus = SaveTaxAccountDetails(ref TD, dt);

            return ReturnStatus;
        }

        /// <summary>
        /// The party amount equals the master's total, grand total minus discount, so the entry's
        /// two sides match.
        /// </summary>
        private Int64 SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet ds)
        {
            Int64 AccTransactionDetailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["RelatedLedgerID"].ToString());
            TD.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["RefLedgerID"].ToString());
            TD.Amount = General.Val(this.TransGrandTotal - this.TransBillDiscount);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.BillwiseDetails = ds.Tables[0].Rows[0]["BillWiseDetails"].ToString();
            AccTransactionDetailID = TD.Save();

            return AccTransactionDetailID;
        }

        /// <summary>
        /// Reuses the object filled for the party line, so fields not set here, such as dates and
        /// cheque data, carry over from it.
        /// </summary>
        private Int64 SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet ds)
        {
            Int64 AccTransactionDetailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[2]["RelatedLedgerID"].ToString());
            TD.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[2]["RefLedgerID"].ToString());

            TD.Narration = ds.Tables[0].Rows[0]["Narration"].ToString();
            TD.Amount = General.Val(ds.Tables[0].Rows[2]["TaxAmount"].ToString());

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccTransactionDetailID = TD.Save();

            return AccTransactionDetailID;
        }

        #endregion

        /// <summary>
        /// Prints the receipt for the given master id and date without saving the edits.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReceipt();
        }
    }
}

/*
 * Runs a touch-screen form for taking receipts against sales vouchers. Controls in pnlVouchers are
 * treated as voucher buttons and are picked into dgvSelectedVouchers, and the discount, rounding
 * and cash boxes are edited with an on-screen keypad that writes into ActiveTextbox.
 * btnRefresh_Click is the central reset: it clears the grid and boxes, empties and reloads the
 * voucher panel, and is called from the constructor, after a committed save and when the credit
 * option or salesman changes. The user type code in General decides which voucher-type radio
 * buttons stay usable. Saving runs ValidateControls then Save, and commits or rolls back the
 * shared DB transaction depending on the returned ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Voucher button last matched in txtCustomerName_KeyPress. The first line of its text is
        /// compared with the grid's ID column when rows are removed again.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton = null;
        /// <summary>
        /// Target of the keypad and of the Enter-key search, set by each text box's Enter handler.
        /// It stays null until one of those boxes has been entered.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox = null;
        int BtnWidth = 150;
        int BtnHeight = 90;
        int BtnGap = 5;

        public long InvTransactionMasterID = 0;
        public long AccTransactionMasterID = 0;
        public long tempBranchID = 0;
        public long tempCounterID = 0;
        public long tempUserID = 0;
        public long tempFinancialYearID = 0;
        public long VoucherNumber = 0;
        public long SalesMasterID = 0;
        public long OldAccTransactionMasterID = 0;
        public string VoucherForm = "";
        public string VoucherType = "";
        public string CurrentSalesIDs = "";
        public string TempSalesIDs = "";
        public string CurrentReturnIDs = "";
        public string TempReturnIDs = "";
        public string CurrentSalesIDsOtherBranches = "";
        public string TempSalesIDsOtherBranches = "";
        public string CurrentReturnIDsOtherBranches = "";
        public string TempReturnIDsOtherBranches = "";
        public double DiscPerc = 0;
        public double RoundPerc = 0;
        public double ReturnPerc = 0;
        public double TransReturnAmount = 0;
        public double TransBillDiscount = 0;
        public double TransRoundAmount = 0;
        public double TransGrandTotal = 0;
        public double CashReceived = 0;
        public double CashReturned = 0;
        public double TotalVAT = 0;
        public int TransBranchID = 0;
        public int SalesViewControlsCount = 0;
        /// <summary>
        /// Reset to 0 after each committed save, so the next receipt starts without a party ledger.
        /// </summary>
        public long PartyLedgerID = 0;
        bool IsBilltoBillOrPrint = false;
        long PartyAccTransDetailID = 0;
        public string SelectedInvoices = "";
        /// <summary>
        /// Reset to 0 by clearControls on every refresh.
        /// </summary>
        public double OldBillAmount = 0;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlControls;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.Button btnDiscMinus;
        private ZenbeVia.Windows.Forms.Button cmdDiscAdd;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.TextBox txtParty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBillDiscPerc;
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.DataGridView dgvSelectedVouchers;
        private ZenbeVia.Windows.Forms.Panel pnlKeyPad;
        private ZenbeVia.Windows.Forms.Button btnKeypadComma;
        private ZenbeVia.Windows.Forms.Button btnKeypad0;
        private ZenbeVia.Windows.Forms.Button btnKeypadClear;
        private ZenbeVia.Windows.Forms.Button btnKeypadEnter;
        private ZenbeVia.Windows.Forms.Button btnKeypad7;
        private ZenbeVia.Windows.Forms.Button btnKeypad4;
        private ZenbeVia.Windows.Forms.Button btnKeypad1;
        private ZenbeVia.Windows.Forms.Button btnAddToDiscount;
        private ZenbeVia.Windows.Forms.Button btnKeypadBackSpace;
        private ZenbeVia.Windows.Forms.Button btnKeypad9;
        private ZenbeVia.Windows.Forms.Button btnKeypad6;
        private ZenbeVia.Windows.Forms.Button btnKeypad3;
        private ZenbeVia.Windows.Forms.Button btnKeypadDelete;
        private ZenbeVia.Windows.Forms.Button btnKeypadDot;
        private ZenbeVia.Windows.Forms.Button btnKeypad8;
        private ZenbeVia.Windows.Forms.Button btnKeypad5;
        private ZenbeVia.Windows.Forms.Button btnKeypad2;
        private ZenbeVia.Windows.Forms.Panel pnlVouchers;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.RadioButton rbCredit;
        private ZenbeVia.Windows.Forms.RadioButton rbCash;
        private ZenbeVia.Windows.Forms.Label label2;
        private TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.GroupBox groupBox3;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkTotalCashAsReceived;
        private ZenbeVia.Windows.Forms.TextBox txtCustomerName;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesMan;
        private EmployeeCombo cbSalesMan;
        private ZenbeVia.Windows.Forms.RadioButton rbDeliveryCust;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnSalesReturn;
        private ZenbeVia.Windows.Forms.Button btnPrintInvoice;
        private ZenbeVia.Windows.Forms.Button btnPayments;
        private ZenbeVia.Windows.Forms.Button btnReceipt;
        private ZenbeVia.Windows.Forms.RadioButton rbBillToBill;
        private ZenbeVia.Windows.Forms.Label lblLogedBy;
        private EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblLedgerBalance;
        private ZenbeVia.Windows.Forms.Button btnOnlyPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounterID;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrandTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoundAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Counter;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinancialYearID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Party;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldAmount;
        private ZenbeVia.Windows.Forms.RadioButton rbEditedInvoices;
        private ZenbeVia.Windows.Forms.RadioButton rbReprint;
        #endregion

        /// <summary>
        /// The order matters: controls must exist before the employee combos are filled. The
        /// voucher panel is loaded by btnRefresh_Click before the logged-in employee is selected.
        /// </summary>
        public frmSalesReceiptsGarrirel()
        {
            InitializeComponent();
            cbSalesMan.RefreshEmployees();
            btnRefresh_Click(null, null);
            cbEmployee.RefreshEmployees();
            // The logged-in employee is preselected only for a positive ID. Any exception from
            // setting the selection is ignored, so the form still opens.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ex) { }
            }
            // Admins keep the radio buttons as the designer left them. Delivery users are locked
            // to rbDeliveryCust and cashiers to rbReprint, and every other user type gets all
            // options except reprint.
            if (General.USERTYPECODE != "ADMIN")
            {
                if (General.USERTYPECODE == "DELIVERYBOY")
                {
                    // All options are disabled first, and then the single allowed one is
                    // re-enabled and checked.
                    DisableControls();
                    rbDeliveryCust.Enabled = true;
                    rbDeliveryCust.Checked = true;
                }
                else if (General.USERTYPECODE == "CASHIER")
                {
                    DisableControls();
                    rbReprint.Enabled = true;
                    rbReprint.Checked = true;
                }
                else
                {
                    // EnableControls turns rbReprint on, so it must run before rbReprint is
                    // disabled again.
                    EnableControls();
                    rbReprint.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Turns on all six voucher-type radio buttons. Its counterpart, DisableControls, turns off
        /// the same six.
        /// </summary>
        private void EnableControls()
        {
            rbCash.Enabled = true;
            rbCredit.Enabled = true;
            rbBillToBill.Enabled = true;
            rbEditedInvoices.Enabled = true;
            rbDeliveryCust.Enabled = true;
            rbReprint.Enabled = true;
        }
        private void DisableControls()
        {
            rbCash.Enabled = false;
            rbCredit.Enabled = false;
            rbBillToBill.Enabled = false;
            rbEditedInvoices.Enabled = false;
            rbDeliveryCust.Enabled = false;
            rbReprint.Enabled = false;
        }
        #region Controls Events

        /// <summary>
        /// The order of the steps matters. The panel is cleared before loadDetailsToPanels so
        /// voucher buttons do not pile up across refreshes. The text boxes are reset again after
        /// loading, so every amount shows 0.00 and the invoice number is empty.
        /// </summary>
        public void btnRefresh_Click(object sender, EventArgs e)
        {
            clearControls();
            TempSalesIDs = "";
            pnlVouchers.Controls.Clear();
            loadDetailsToPanels();
            clearTextBoxControls();
        }
        #endregion

        private void frmSalesReceiptsGarrirel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Non-numeric or empty text is ignored. A value above 100 is rewritten to "100", which
        /// raises this handler again and then stops. Zero sets the amount to "0.00", which runs
        /// txtBillDisc_TextChanged and calculateTotal.
        /// </summary>
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            double discPerc;
            if (txtBillDiscPerc.Text != "" && double.TryParse(txtBillDiscPerc.Text, out discPerc))
            {
                if (Convert.ToDouble(txtBillDiscPerc.Text) > 100)
                    txtBillDiscPerc.Text = "100";
                else if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDisc.Text = "0.00";
            }
        }


        /// <summary>
        /// Clearing the amount also clears the percentage. calculateTotal runs on every change,
        /// including when the box is empty.
        /// </summary>
        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDisc.Text == "")
            {
                txtBillDiscPerc.Text = "";
            }


            calculateTotal();


        }

        /// <summary>
        /// Adds one whole unit to the amount; for example, 12.5 becomes 13.5. The text change then
        /// recalculates the totals.
        /// </summary>
        private void cmdDiscAdd_Click(object sender, EventArgs e)
        {
            txtBillDisc.Text = (General.Val(txtBillDisc.Text) + 1).ToString();
        }

        /// <summary>
        /// Subtracts one only when the amount is at least 1, so this button never makes the
        /// discount negative; an amount of 0.5 is left unchanged.
        /// </summary>
        private void btnDiscMinus_Click(object sender, EventArgs e)
        {
            if (General.Val(txtBillDisc.Text) >= 1)
            {
                txtBillDisc.Text = (General.Val(txtBillDisc.Text) - 1).ToString();
            }
        }

        /// <summary>
        /// Any exception from calculateTotal is ignored here, so partial keypad input such as "."
        /// does not interrupt typing.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calculateTotal();
            }
            catch (Exception ex)
            {

            }

        }

        private void txtBalanceToPay_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only when the balance is negative, and moves its absolute value into the discount.
        /// For example, a balance of -3.50 with a discount of 10 gives 13.50. An empty discount, or
        /// one of zero or less, is replaced by 3.50.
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



        /// <summary>
        /// A zero amount is blanked on entry so keypad digits start fresh. The blanking raises
        /// txtBillDisc_TextChanged, which also empties the percentage and recalculates.
        /// </summary>
        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
            if (txtBillDisc.Text != "" && Convert.ToDouble(txtBillDisc.Text) == 0)
                txtBillDisc.Text = "";
        }

        /// <summary>
        /// ActiveTextbox is set first, so the keypad still targets this box if the conversion below
        /// throws on empty text.
        /// </summary>
        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveTextbox = txtBillDiscPerc;
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDiscPerc.Text = "";
            }
            catch (Exception ex)
            {

            }

        }



        /// <summary>
        /// Double-clicking copies the grand total text into cash received, which triggers
        /// calculateTotal through the TextChanged handler.
        /// </summary>
        private void txtCashRcvd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtCashRcvd.Text = txtGrandTotal.Text;
        }

        #region General Functions
        /// <summary>
        /// Each assignment raises that box's TextChanged handler, so calculateTotal runs several
        /// times while resetting. Setting the percentage to "0.00" also forces the amount to "0.00"
        /// before it is set directly.
        /// </summary>
        private void clearTextBoxControls()
        {
            txtParty.Text = "";
            txtNetTotal.Text = "0.00";
            txtBillDiscPerc.Text = "0.00";
            txtBillDisc.Text = "0.00";
            txtRoundAmount.Text = "0.00";
            txtGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "0.00";
            txtBalanceToPay.Text = "0.00";
            txtTotal.Text = "0.00";
            txtInvoiceNumber.Text = "";
            lblLedgerBalance.Text = "";
        }
        /// <summary>
        /// Grid rows are removed before the boxes are reset, so the totals are recalculated against
        /// an empty selection. Focus returns to the invoice number box.
        /// </summary>
        private void clearControls()
        {
            dgvSelectedVouchers.Rows.Clear();
            clearTextBoxControls();
            OldBillAmount = 0;
            txtInvoiceNumber.Focus();
        }
        #endregion

        #region KeyPad Functions
        /// <summary>
        /// Each digit button passes its character to keypadBtnPressed, which writes into
        /// ActiveTextbox.
        /// </summary>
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

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("0");
        }
        #endregion



        /// <summary>
        /// Runs once for each selected grid row, reading its ID, voucher number and grand total.
        /// The ID, VouchNumber and GrandTotal cells must hold values, because a null value makes
        /// ToString throw.
        /// </summary>
        private void SaveJobTrackPrintDetails(long conv_inv_mid)
        {
            long SO_ID = 0;
            double So_Amt = 0;
            string Invoice_No = "";
            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
            {
                SO_ID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["ID"].Value.ToString());
                Invoice_No = dgvSelectedVouchers.Rows[i].Cells["VouchNumber"].Value.ToString();
                So_Amt = General.Val(dgvSelectedVouchers.Rows[i].Cells["GrandTotal"].Value.ToString());
                // The job-track row for this order is marked as received in the office, not
                // printed and not delivered, with the row's grand total as its amount.
                object[,] args = new object[,]{
                        { "EditedID", 0}
                        , { "SO_BranchID", General.BRANCHID }
                        , { "SO_ID", SO_ID }
                        , { "ISPrinted", false}
                        , { "ISDeliveredtoCust", false }
                        , { "ISReceivedinOffice", true}
                        , { "SO_AMT", So_Amt}
                };
                DB.ExecuteQuery_SP("SP_POS_UPD_JOBTRACK", args);
                // Links the sales order ID to the invoice master ID passed in. The true/false
                // result is not checked here.
                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SO_ID, conv_inv_mid);
            }
            // PrintVoucher is called once after the loop, when at least one row was processed.
            if (dgvSelectedVouchers.Rows.Count > 0)
                PrintVoucher(conv_inv_mid, false, "");
        }

        /// <summary>
        /// Returns the success flag of the stored procedure call for this branch's order and
        /// invoice.
        /// </summary>
        private bool UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(long SO_ID, long SI_ID)
        {
            object[,] args = new object[,]{
                { "SO_ID", SO_ID},
                { "Branch_ID", General.BRANCHID },
                { "SI_ID", SI_ID }
            };
            if (DB.ExecuteNonQuery_SP("SP_UPD_POS_JOBTRACK_WITH_SALES_INVOICE", args))
                return true;
            else
                return false;
        }
        #region Button Events
        /// <summary>
        /// Nothing happens when validation fails. A positive ID from Save commits the open
        /// transaction and reloads the screen. Zero or less rolls back and reports the failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (ValidateControls())
                {
                    ID = Save();
                    if (ID > 0)
                    {
                        PartyLedgerID = 0;
                        ZenbeVia.DB.CommitTrans();
                        
                        btnRefresh_Click(null, null);
                        txtInvoiceNumber.Focus();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        General.ShowMessageBox("Save Failed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from validation, save or commit ends here with an error box.
                General.ShowMessageBox("Save Error.. OOPs", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Reloads on both check and uncheck, so a switch between radio buttons can refresh the
        /// screen more than once.
        /// </summary>
        private void rbCredit_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh_Click(null, null);
        }

        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCashRcvd;
        }

        private void txtRoundAmount_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtRoundAmount;
        }



        /// <summary>
        /// The grand total is copied only when the box is checked while in cash mode. Any other
        /// combination, including unchecking, empties cash received and puts focus there for manual
        /// entry.
        /// </summary>
        private void chkTotalCashAsReceived_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTotalCashAsReceived.Checked && rbCash.Checked)
            {
                txtCashRcvd.Text = txtGrandTotal.Text;
            }
            else
            {
                txtCashRcvd.Text = "";
                txtCashRcvd.Focus();
            }
        }

        private void txtCustomerName_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCustomerName;
        }

        /// <summary>
        /// Reacts only to the Enter key, and only while the active text box is txtCustomerName. If
        /// another box was entered last, pressing Enter here does nothing.
        /// </summary>
        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (ActiveTextbox == null)
                        ActiveTextbox = txtCustomerName;
                    if (ActiveTextbox.Name == "txtCustomerName")
                    {
                        if (ActiveTextbox.Text != "")
                        {
                            // The search key is the text after the last comma of "Inv No" plus the
                            // typed text. Typing 12 searches for "INV NO12", while typing 5,12
                            // searches for just "12".
                            string strRemarks = "Inv No" + ActiveTextbox.Text;
                            // Every control in the panel is cast to a button. Any other control
                            // type throws, and the empty catch below ends the search.
                            foreach (Control c in pnlVouchers.Controls)
                            {
                                ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)c;
                                if (!rbBillToBill.Checked)
                                {
                                    if (btn.Text.Length > 3)
                                    {
                                        // The search term is fixed before the loop, so clearing
                                        // the box after a match does not stop later buttons from
                                        // matching. Every matching button is loaded into the grid
                                        // in turn.
                                        if ((btn.Text.ToUpper().Contains(strRemarks.ToUpper().Split(',').Last())))
                                        {
                                            ActiveButton = btn;
                                            loadVoucherToGridView();
                                            ActiveTextbox.Text = "";
                                        }
                                    }
                                    else
                                    {
                                        // For short button texts of three characters or fewer,
                                        // grid rows whose ID equals the first line of
                                        // ActiveButton's text are removed. ActiveButton's colour
                                        // is then reset.
                                        for (int j = 0; j < dgvSelectedVouchers.Rows.Count; j++)
                                        {
                                            if (dgvSelectedVouchers.Rows[j].Cells["ID"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                            {
                                                dgvSelectedVouchers.Rows.RemoveAt(j);
                                                updateControls();
                                                ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // In bill-to-bill mode a matching button is only coloured as
                                    // selected and is not loaded into the grid.
                                    if (btn.Text.Length > 3)
                                    {
                                        if ((btn.Text.ToUpper().Contains(strRemarks.ToUpper().Split(',').Last())))
                                        {
                                            ActiveButton = btn;
                                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                                            ActiveTextbox.Text = "";
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Pressing Enter with an empty box removes the rows belonging to
                            // ActiveButton, which undoes the last selection.
                            for (int j = 0; j < dgvSelectedVouchers.Rows.Count; j++)
                            {
                                if (dgvSelectedVouchers.Rows[j].Cells["ID"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(j);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }

                    }

                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The salesman combo is usable only while the check box is ticked.
        /// </summary>
        private void chkSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesMan.Checked)
                cbSalesMan.Enabled = true;
            else
                cbSalesMan.Enabled = false;
        }

        /// <summary>
        /// The screen reloads only for a real selection made while the combo is enabled. Selection
        /// changes while it is disabled do not trigger a refresh.
        /// </summary>
        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSalesMan.SelectedIndex != -1 && cbSalesMan.Enabled)
                {
                    btnRefresh_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends the decimal point to keypadBtnPressed, just as the digit buttons send their
        /// characters.
        /// </summary>
        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(".");
        }
    }
}

/*
 * Settles sales vouchers at a counter: it loads vouchers into a panel, keeps the selected ones in
 * dgvSelectedVouchers, and works out discount, rounding, grand total and balance as the amount
 * boxes change. The constructor loads the employee lists, runs a full refresh, sets which
 * payment-mode radio buttons a user type may use, and sets the date. Refresh clears the grid,
 * amounts and voucher panel and then reloads the panel. Editing the discount or cash boxes ends in
 * calculateTotal. Saving goes through ValidateControls and Save, then commits or rolls back
 * through ZenbeVia.DB and refreshes again.
 */
using Microsoft.SqlServer.Management.Smo;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Enter handlers below store the text box that last took focus in ActiveTextbox, so other
        /// code can tell which amount box is current.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton = null;
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox = null;
        int BtnWidth = 150, BtnHeight = 90, BtnGap = 5;

        public long InvTransactionMasterID = 0;
        public long AccTransactionMasterID = 0;
        public long tempBranchID = 0;
        public long tempCounterID = 0;
        public long tempUserID = 0;
        public long tempFinancialYearID = 0;
        public long VoucherNumber = 0;
        public long SalesMasterID = 0;
        public long OldAccTransactionMasterID = 0;

        public string VoucherForm = "", VoucherType = "";

        /// <summary>
        /// The Current lists start from values returned by VSb8aYHvXo and the Temp lists start
        /// empty; btnRefresh_Click resets only TempSalesIDs, so the other Temp lists keep their
        /// contents across refreshes.
        /// </summary>
        public string CurrentSalesIDs = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548255301), TempSalesIDs = "", //Main Ids
        CurrentReturnIDs = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407385209), TempReturnIDs = "",
        CurrentSalesIDsOtherBranches = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37550618), TempSalesIDsOtherBranches = "", //IDs except the main branch
        CurrentReturnIDsOtherBranches = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23451286), TempReturnIDsOtherBranches = "";

        /// <summary>
        /// Percentages and transaction amounts for the current receipt; all start at zero.
        /// </summary>
        public double DiscPerc = 0, RoundPerc = 0, ReturnPerc = 0,
        TransReturnAmount = 0, TransBillDiscount = 0, TransRoundAmount = 0, TransGrandTotal = 0,
        CashReceived = 0, CashReturned = 0;
        public double TotalVAT = 0;

        public int TransBranchID = 0;
        public int SalesViewControlsCount = 0;
        public long PartyLedgerID = 0;

        private bool IsBilltoBillOrPrint = false;
        private long PartyAccTransDetailID = 0;
        public string SelectedInvoices = "";
        public double OldBillAmount = 0;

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
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenbeVia.Windows.Forms.RadioButton rbDeliveryCust;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnSalesReturn;
        private ZenbeVia.Windows.Forms.Button btnPrintInvoice;
        private ZenbeVia.Windows.Forms.Button btnPayments;
        private ZenbeVia.Windows.Forms.Button btnReceipt;
        private ZenbeVia.Windows.Forms.RadioButton rbBillToBill;
        private ZenbeVia.Windows.Forms.Label lblLogedBy;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblLedgerBalance;
        private ZenbeVia.Windows.Forms.Button btnOnlyPrint;
        private ZenbeVia.Windows.Forms.RadioButton rbEditedInvoices;
        private ZenbeVia.Windows.Forms.RadioButton rbReprint;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReceivedAmt;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBankAmount;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkMarkAsCredit;
        private ZenbeVia.Windows.Forms.Button btnReport;
        private ZenbeVia.Windows.Forms.CheckBox chkOpenCashDrawer;
        private ZenbeVia.Windows.Forms.Button btnBankReceipt;
        private ZenbeVia.Windows.Forms.Button btnRefresh2;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceivedAmount;

        #region FORM CONSTRUCTOR ----------------------------------------------------

        /// <summary>
        /// The employee combos are filled before anything selects from them, and the refresh runs
        /// after InitializeComponent so every control it clears already exists.
        /// </summary>
        public frmSalesReceiptsNew()
        {
            InitializeComponent();

            cbSalesMan.RefreshEmployees();
            btnRefresh_Click(null, null);

            cbEmployee.RefreshEmployees();

            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                // If assigning the logged-in employee's ID throws, the exception is swallowed,
                // cbEmployee keeps its previous selection, and the form still opens.
                try
                {
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception ex)
                {

                }
            }

            // For the user type code matched here, none of the radio-button logic below runs, so
            // the payment-mode buttons keep their designer state.
            if (ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474942224))
            {
                // All six mode buttons are disabled first and then only rbDeliveryCust is
                // re-enabled and checked, so this user type is locked to that one mode.
                if (ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834556418))
                {//DELIVERY CUST
                    DisableControls();
                    rbDeliveryCust.Enabled = true;
                    rbDeliveryCust.Checked = true;
                }
                else if (ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543485317))
                {//REPRINT
                    // Same locking pattern as above, leaving rbReprint as the only enabled and
                    // checked mode.
                    DisableControls();
                    rbReprint.Enabled = true;
                    rbReprint.Checked = true;
                }
                else
                {
                    // Any other user type gets all six modes enabled, with reprint then turned off
                    // again.
                    EnableControls();
                    rbReprint.Enabled = false;
                }
            }

            // When the database ID differs from the value tested here, bill-to-bill, edited
            // invoices, delivery customer and the print-invoice button are hidden.
            if (ZenbeVia.General.DBID_VALUE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163774114))
            {
                rbBillToBill.Visible = rbEditedInvoices.Visible = rbDeliveryCust.Visible = btnPrintInvoice.Visible = false;
            }

            // The date comes from the application's SoftwareDate setting, not from the machine
            // clock.
            dtpTransactionDate.Value = ZenbeVia.General.SoftwareDate;
        }

        /// <summary>
        /// Turns on the same six payment-mode radio buttons that DisableControls turns off; the
        /// constructor calls one of the two and then adjusts single buttons.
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
        #endregion

        #region FORM METHODS----------------------------------------------------
        /// <summary>
        /// Public and called with null arguments from the constructor, after a successful save, and
        /// when the credit mode changes. clearControls already resets the text boxes, and
        /// clearTextBoxControls runs again after loadDetailsToPanels, so the boxes finish in their
        /// reset state whatever the load wrote to them.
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



        #region COMMON PROCEDURES-------------------------------------------------
        private void frmSalesReceiptsGarrirel_Load(object sender, EventArgs e)
        {

        }

        #region GENERAL DISCOUNT-------------------------
        /// <summary>
        /// Acts only when the text parses as a number. A value above 100 is replaced, and that
        /// assignment raises this handler again. A value of exactly zero sets txtBillDisc, which
        /// raises txtBillDisc_TextChanged and recalculates. Values between 0 and 100, negative
        /// values and unparsable text such as "abc" leave the discount amount untouched here.
        /// </summary>
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            double perc;
            if (txtBillDiscPerc.Text != "" && double.TryParse(txtBillDiscPerc.Text, out perc)) //Check whether it is empty or not
            {
                if (perc > 100)
                    txtBillDiscPerc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994913700); //Make value 100 if it exceeded 100
                else if (perc == 0) // Make Bill Discount zero when input is zero
                    txtBillDisc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799208384);
            }
        }

        /// <summary>
        /// Runs calculateTotal on every change, including changes made from code such as the
        /// keypad, the plus and minus buttons, or clearTextBoxControls.
        /// </summary>
        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDisc.Text == "") //Clear Bill Discount percentage when it is Empty
            {
                txtBillDiscPerc.Text = "";
            }

            calculateTotal();
        }


        /// <summary>
        /// The step is 1 and applies only while the grand total is above 1. For example, a discount
        /// of 5 becomes 6, and the text change recalculates the totals.
        /// </summary>
        private void cmdDiscAdd_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtGrandTotal.Text) > 1)
                txtBillDisc.Text = (ZenbeVia.General.Val(txtBillDisc.Text) + 1).ToString();
        }

        /// <summary>
        /// Decrements only from 1 or more, so this button never takes the discount below zero; a
        /// discount of 0.5 stays 0.5.
        /// </summary>
        private void btnDiscMinus_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtBillDisc.Text) >= 1)
            {
                txtBillDisc.Text = (ZenbeVia.General.Val(txtBillDisc.Text) - 1).ToString();
            }
        }
        #endregion


        /// <summary>
        /// Any exception from calculateTotal is swallowed, so a bad or half-typed cash entry raises
        /// no error dialog while the user types.
        /// </summary>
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

        private void txtBalanceToPay_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnAddToDiscount_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtBalanceToPay.Text) < 0)
            {
                if (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)) > 0)
                {
                    if (txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0)
                            txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString(ZenbeVia.General.GetNumericFormat());
                        else
                            txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                        txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
        }

        /// <summary>
        /// A zero discount is cleared on entry so typing starts from blank. Clearing raises
        /// txtBillDisc_TextChanged, which also empties the percentage and recalculates.
        /// </summary>
        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
            if (txtBillDisc.Text != "" && Convert.ToDouble(txtBillDisc.Text) == 0) txtBillDisc.Text = "";
        }

        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveTextbox = txtBillDiscPerc;
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0) txtBillDiscPerc.Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills cash received with what remains to be paid: grand total 250 with 100 already
        /// received gives 150. The text change then recalculates through txtCashRcvd_TextChanged.
        /// </summary>
        private void txtCashRcvd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtCashRcvd.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat());
        }
        #endregion

        #region FUNCTIONAL PROCEDURES/FUNCTIONS---------------------------------





        /// <summary>
        /// Each assignment raises the box's TextChanged handler, so for example resetting
        /// txtBillDisc calls calculateTotal. The percentage box is reset before the discount
        /// amount. txtParty, txtInvoiceNumber and lblLedgerBalance become empty, and the numeric
        /// boxes take values from VSb8aYHvXo.
        /// </summary>
        private void clearTextBoxControls()
        {
            txtParty.Text = "";
            txtNetTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293588224);
            txtBillDiscPerc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583993521);
            txtBillDisc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751882910);
            txtBankAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731947984);
            txtRoundAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572357514);
            txtGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215155592);
            txtReceivedAmt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464174534);
            txtBalanceToPay.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075075130);
            txtTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641912880);
            txtInvoiceNumber.Text = "";
            lblLedgerBalance.Text = "";
        }


        /// <summary>
        /// Empties the selected-voucher grid before the text boxes are reset, clears OldBillAmount,
        /// and returns focus to the invoice-number box for the next entry.
        /// </summary>
        private void clearControls()
        {
            dgvSelectedVouchers.Rows.Clear();

            clearTextBoxControls();
            OldBillAmount = 0;
            txtInvoiceNumber.Focus();
        }
        #endregion


        #region KEY PAD BUTTONS----------------------------------------------------------



        /// <summary>
        /// Each digit button passes the string returned by VSb8aYHvXo to keypadBtnPressed; all ten
        /// digit handlers follow this same pattern.
        /// </summary>
        private void btnKeypad7_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648120524));
        }

        private void btnKeypad8_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075075242));
        }

        private void btnKeypad9_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23451138));
        }

        private void btnKeypad4_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271918585));
        }

        private void btnKeypad5_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335724660));
        }

        private void btnKeypad6_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662961785));
        }

        private void btnKeypad1_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335724572));
        }

        private void btnKeypad2_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709479198));
        }

        private void btnKeypad3_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584709900));
        }

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005706828));
        }
        #endregion

        #region PRINTING INVOICE------------------------------------------------------
        /// <summary>
        /// For each row of dgvSelectedVouchers, it reads an ID, a value and a rate from three named
        /// cells. A row with a null cell in any of them throws on ToString. It then runs a stored
        /// procedure with the current branch, that ID, three flags and the rate, relinks the ID to
        /// conv_inv_mid, and prints conv_inv_mid. Printing therefore happens once per row, always
        /// for the same conv_inv_mid.
        /// </summary>
        private void SaveJobTrackPrintDetails(long conv_inv_mid)
        {
            long SOam_id = 0;
            double rate;

            string job_siz = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1556088731 + 1129744468) ^ 506730432);

            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
            {
                SOam_id = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315657114)].Value.ToString());
                job_siz = dgvSelectedVouchers.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124600122)].Value.ToString();
                rate = ZenbeVia.General.Val(dgvSelectedVouchers.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -886005266)].Value.ToString());

                ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994549438), new object[,] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799387103), 0 }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11652913), ZenbeVia.General.BRANCHID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828099915), SOam_id }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799387013), false }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 257273572), false }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641571560), true   }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513352952), rate   } });

                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SOam_id, conv_inv_mid);
                PrintVoucher(conv_inv_mid, false, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1041903722 ^ -566242913), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160189474));
            }
        }

        /// <summary>
        /// Runs a stored procedure with SO_ID, the current branch and SI_ID, and returns exactly
        /// what ExecuteNonQuery_SP reports.
        /// </summary>
        private bool UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(long SO_ID, long SI_ID)
        {
            if (ZenbeVia.DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19922630), new object[,] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810313357), SO_ID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579117745), ZenbeVia.General.BRANCHID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -885994806), SI_ID } }))
                return true;
            else
                return false;
        }
        #endregion


        #region BUTTON CONTROLS--------------------------------------------------
        /// <summary>
        /// The commit or rollback outcome depends on what Save returns: a positive ID commits, zero
        /// or less rolls back. Any exception during validation, save or commit ends in an error
        /// message box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) //New Bil Save Button
        {
            try
            {
                long AccMID = 0;
                if (ValidateControls())
                {
                    AccMID = Save();

                    if (AccMID > 0)
                    {
                        // The party ledger is cleared before the commit so the next receipt starts
                        // without one.
                        PartyLedgerID = 0;
                        ZenbeVia.DB.CommitTrans();

                        // The cash drawer opens only after the commit, and only when the box is
                        // ticked.
                        if (chkOpenCashDrawer.Checked) new ZenbeVia.CashDrawer().OpenCashDrawer();

                        // Refreshing reloads the voucher panel and resets all amounts for the next
                        // receipt.
                        btnRefresh_Click(null, null);
                        txtInvoiceNumber.Focus();
                    }
                    else
                    {
                        // A non-positive result from Save is rolled back and reported with an
                        // information message.
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414685066), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994571142), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799393073), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709291058), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }




        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// CheckedChanged is raised both when rbCredit becomes checked and when it is cleared.
        /// Moving into or out of credit mode therefore reloads the voucher panel and wipes any
        /// amounts already entered.
        /// </summary>
        private void rbCredit_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh_Click(null, null);
        }
        #endregion

        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCashRcvd;
        }

        private void txtRoundAmount_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtRoundAmount;
        }

        /// <summary>
        /// Only when the box is ticked in cash mode is cash received set to grand total minus the
        /// amount already received. Unticking it, or ticking it in any other mode, empties cash
        /// received and puts focus there for manual entry. Each text change recalculates the
        /// totals.
        /// </summary>
        private void chkTotalCashAsReceived_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTotalCashAsReceived.Checked && rbCash.Checked)
            {
                txtCashRcvd.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                txtCashRcvd.Text = "";
                txtCashRcvd.Focus();
            }
        }

        /// <summary>
        /// Records the customer-name box as the current text box, the same way the amount boxes do.
        /// </summary>
        private void txtCustomerName_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCustomerName;
        }
    }
}

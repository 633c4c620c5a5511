/*
 * Drives a form that enters, loads and checks one accounting voucher. The constructor arguments
 * fix the voucher kind (Payment, Receipt, Contra, JV or another), its prefix, its form type and
 * its debit/credit side, and the form stores them in upper-case fields. Those fields then decide
 * which cheque and bank controls are shown, the grid's layout code and which rules Validate
 * applies. Every constructor runs InitializeComponent first. The voucher-number constructor also
 * fills the number, calls LoadAccTransMaster and then applies user rights. Validate must pass
 * before a save; the Enable/Disable helpers switch the panel, grid and header fields between
 * editable and locked.
 */
using DevExpress.XtraReports.UI;
using CydaVo;
using IxdeNex;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher settings copied from the constructor arguments; the parameterless constructor
        /// leaves them all as empty strings.
        /// </summary>
        string FORMCODE = "";
        string VOUCHERTYPE = ""; string VOUCHERPREFIX = ""; string FORMTYPE = ""; string DRCR = "";
        /// <summary>
        /// The voucher's date before editing. Validate compares it with the closed date when isEdit
        /// is true; it is not assigned in the code shown here.
        /// </summary>
        DateTime PrevTransDate;

        /// <summary>
        /// isEdit switches Validate into edit mode, which adds the edit confirmation and the check
        /// on the voucher's previous date.
        /// </summary>
        bool isEdit = false, IsRowEdit = false; long AccTransMasterID = 0;
        DataTable DtLedgerCodes = new DataTable(); string BillwiseStrings = "";
        long AccTransDetailsID = 0; long AccTransDetailsIDCr = 0;
        string ChequeStatus = "Open";

        bool IsInvoker = false;
        bool CostCenterVisible = false;
        bool blnDetailsNotCleared = false;
        DataSet dsLedgerDetails = new DataSet();
        bool isLocked = false;
        string Online_Trans = "";

        /// <summary>
        /// Filled by Validate for Receipt vouchers only while each is still 0, so values found on
        /// an earlier call stay in place on later calls.
        /// </summary>
        long FirstDebitLedgerID = 0; long FirstCreditLedgerid = 0;
        bool IsGarvitorPOSReceipt = false;
        int BillwiseFailedRow = 0;
        string PreviousNarration = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblTitle;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccounts;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenleTo.AccLedgerCombo cbMasterAccount;
        private ZenleTo.AccLedgerCombo cbLedger;
        private System.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblMasterAccount;
        private ZenbeVia.Windows.Forms.Label lblNarration;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.Label lblAmountInWords;
        private ZenbeVia.Windows.Forms.TextBox txtChequeNo;
        private ZenbeVia.Windows.Forms.Label lblChequeNo;
        private ZenbeVia.Windows.Forms.Label lblMasterLedgerBal;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpChequeDate;
        private ZenbeVia.Windows.Forms.ComboBox cbDebitCredit;
        private ZenbeVia.Windows.Forms.Label lblDrCr;
        private ZenbeVia.Windows.Forms.Label lblJVDebitCredit;
        private ZenbeVia.Windows.Forms.ComboBox cbJVDebitCredit;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.LinkLabel lnkEdit;
        private System.Windows.Forms.Button btnBillWise;
        public ZenbeVia.Windows.Forms.TextBox txtBillWiseDetails;
        public ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscount;
        public ZenbeVia.Windows.Forms.NumericTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Button btnLoadAccTransByRefNo;
        public ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.TextBox txtCommonNarration;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotAmount;
        private ZenbeVia.Windows.Forms.Label lblTot;
        private System.Windows.Forms.ToolStripButton btnCreateNewVoucher;
        private ZenbeVia.Windows.Forms.Panel pnlFC;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.CheckBox chkFC;
        private ZenbeVia.Windows.Forms.Label lblNameOnCheque;
        public ZenbeVia.Windows.Forms.TextBox txtNameOnCheque;
        public ZenbeVia.Windows.Forms.TextBox txtNarration;
        private ZenbeVia.Windows.Forms.Label lblGroupName;
        private ZenbeVia.Windows.Forms.CheckBox chkKeepNarrationForJV;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuClearDetailsAfterSave;
        private System.Windows.Forms.ToolStripMenuItem mnuShowConfirmationForEdit;
        private ZenbeVia.Windows.Forms.ComboBox cbBankNames;
        private ZenbeVia.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPaymentReceiptAdvice;
        private System.Windows.Forms.ToolStripMenuItem mnuUnlockVoucher;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SlNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerIDCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerCodeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerCol;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn AmountCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrCrCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn NarrationCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillwiseDetailsCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameOnCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;

        /// <summary>
        /// Builds the controls and clears the cost centre only, so the voucher kind, prefix and
        /// form code all stay empty.
        /// </summary>
        public frmAccTransaction()
        {
            InitializeComponent();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;
        }

        /// <summary>
        /// Sets up a form for a new voucher of the given kind; the toolbar buttons start disabled.
        /// </summary>
        public frmAccTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr)
        {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;

            // Only Payment vouchers keep the cheque printing, name-on-cheque and bank-name
            // controls visible.
            if (VoucherType != "Payment")
            {
                chkPrintCheque.Visible = btnPrintCheque.Visible = false;
                lblNameOnCheque.Visible = txtNameOnCheque.Visible = false;
                lblBankName.Visible = cbBankNames.Visible = false;
            }

            // A blank form type gives just the title; for example Title "Payment" with FormType
            // "Cash" gives "Payment - Cash Form".
            if (FormType.Trim() == "")
                lblTitle.Text = this.Text = Title;
            else
                lblTitle.Text = this.Text = Title + " - " + FormType + " Form";
            // Ledger details are loaded before the voucher fields are set, since the call does not
            // depend on them.
            RefreshLedgerDetails();

            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.DRCR = DrCr;
            this.FORMTYPE = FormType;
            // Grid layout key built from kind plus form type; for example "Receipt" and "Bank"
            // give "ReceiptBank".
            dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;

            txtLedgerCode.Select();
            // All four toolbar actions start disabled, and nothing in this constructor enables
            // them again.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

            setupSummaryRow();
            lblGroupName.Text = "";
            this.FormCode = FormCode;
            // A preset cost centre is selected and the combo is locked, so every row in this form
            // uses that centre.
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher by number, loading it right away and applying the user's
        /// rights afterwards.
        /// </summary>
        public frmAccTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, long VoucherNo)
        {
            InitializeComponent();
            // On non-Payment vouchers the name-on-cheque controls are not hidden here, unlike in
            // the new-voucher constructor.
            if (VoucherType != "Payment")
            {
                chkPrintCheque.Visible = btnPrintCheque.Visible = false;
                lblBankName.Visible = cbBankNames.Visible = false;
            }
            else
            {
                // Payment vouchers keep cheque printing only when PRODUCTVERSION is exactly
                // "Basic"; any other value hides it.
                if (General.PRODUCTVERSION != "Basic")
                    chkPrintCheque.Visible = btnPrintCheque.Visible = false;
            }
            Initialize();

            cbEmployee.RefreshEmployees();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;

            if (FormType.Trim() == "")
                lblTitle.Text = this.Text = Title;
            else
                lblTitle.Text = this.Text = Title + " - " + FormType + " Form";

            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.DRCR = DrCr;
            this.FORMTYPE = FormType;
            // The number goes into the text box before LoadAccTransMaster runs, so it is already
            // there when loading starts.
            txtVrNumber.Text = VoucherNo.ToString();
            InitializeFormControls();

            // The load runs before SetUserRights, so the rights decide the final state of the
            // toolbar buttons after loading.
            LoadAccTransMaster(false);
            dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
            SetUserRights();
            txtLedgerCode.Select();
            // IsInvoker marks a form that was opened for a given voucher number.
            IsInvoker = true;
            // Here ledger details are refreshed after loading, whereas the new-voucher constructor
            // refreshes them before setting its fields.
            RefreshLedgerDetails();
            setupSummaryRow();
        }


        /// <summary>
        /// Makes the grid keep totals for the amount, foreign-currency amount, discount, debit and
        /// credit columns, which are named by column name. Validate later relies on the Debit and
        /// Credit totals through CalculateAutoSummary and CalculateColumnSum.
        /// </summary>
        private void setupSummaryRow()
        {
            dgvAccounts.RequiredColumnIndex = 1;
            dgvAccounts.AddSummaryColumns("dgvTxtAmount");
            dgvAccounts.AddSummaryColumns("AmountFC");
            dgvAccounts.AddSummaryColumns("Discount");
            dgvAccounts.AddSummaryColumns("Debit");
            dgvAccounts.AddSummaryColumns("Credit");
        }

        /// <summary>
        /// Replaces dsLedgerDetails with a freshly queried set on each call instead of merging into
        /// the old one.
        /// </summary>
        private void RefreshLedgerDetails()
        {
            DataSet dSet = new CydaVo.Masters.AccountLedgers().SelectLedgerDetails();
            dsLedgerDetails = dSet;
        }

        /// <summary>
        /// Starts with the four toolbar buttons disabled and turns on only Edit, Delete and Print,
        /// each by its own right. Save is never enabled here.
        /// </summary>
        private void SetUserRights()
        {
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            // A closed financial year also disables Add and returns early, so no rights are
            // applied at all.
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                return;
            }

            if (UserRights.HasEditRight(FORMCODE)) btnEdit.Enabled = true;
            if (UserRights.HasDeleteRight(FORMCODE)) btnDelete.Enabled = true;
            if (UserRights.HasPrintRight(FORMCODE)) btnPrint.Enabled = true;
        }

        /// <summary>
        /// Runs its checks in a fixed order and returns false at the first failure. All checks show
        /// a message except the date-helper result 2. The edit confirmation comes before the date
        /// checks, so a user who answers Yes can still be rejected afterwards.
        /// </summary>
        private bool Validate()
        {
            // In demo mode, for example, a transaction date 3 days after the expiry date gives -3
            // days and is blocked. A date 31 days after the software date gives 31 and is blocked
            // too. Both cases also disable the date, Save and Add for the rest of the session.
            if (General.IsDemoVersion)
            {
                if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) < 0 ||
                    Convert.ToInt32(Convert.ToDateTime(dtpTransDate.Value.Date).Subtract(General.SoftwareDate).TotalDays) > 30)
                {
                    dtpTransDate.Enabled = false;
                    btnSave.Enabled = false;
                    btnAdd.Enabled = false;
                    General.ShowMessageBox("Application in Demo Mode or Date set is a holiday. Contact Vendorsoft Support", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // For Receipt vouchers, finds the first debit ledger and the first credit ledger among
            // the filled rows. A row whose Debit is not above 0 counts as credit.
            if (VOUCHERTYPE == "Receipt")
            {
                dgvAccounts.CalculateAutoSummary();

                for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
                {
                    if (General.Val(dgvAccounts.Rows[i].Cells["Debit"].FormattedValue) > 0)
                    {
                        if (FirstDebitLedgerID == 0)
                            FirstDebitLedgerID = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["dgvCmbAccounts"].FormattedValue);
                    }
                    else
                    {
                        if (FirstCreditLedgerid == 0)
                            FirstCreditLedgerid = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["dgvCmbAccounts"].FormattedValue);
                    }
                    // Stops scanning as soon as both ids are known.
                    if (FirstCreditLedgerid > 0 && FirstDebitLedgerID > 0)
                        break;
                }
            }

            if (isEdit && mnuShowConfirmationForEdit.Checked)
            {
                if (General.ShowMessageBox("", "Do you want to edit this Voucher?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }

            // The date helper is called up to twice. A result of 0 shows the out-of-range message,
            // 2 rejects without a message here, and any other value passes.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Date given does not fall within settings date", "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }


            DateTime ClosedDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("");
            // Uses >=, so a transaction dated on the closed date itself is also rejected.
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Trasaction date is less than the Date upto which the transactions are closed", "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            if (isEdit)
            {
                // When editing, the voucher's original date is checked as well, so a voucher on or
                // before the closed date cannot be moved to a later open date.
                if (ClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Opening or Last Closed Voucher cannot be edited", "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

            }

            // The total is read as text through General.Val; a zero total rejects the voucher even
            // if the grid has rows.
            if (General.Val(txtTotAmount.Text) == 0)
            {
                General.ShowMessageBox("Nothing to Save. Please enter atleast one transaction before adding.", "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Receipt, Contra and any other type except Journal (JV, as the save names it) and Payment must not list the
            // master account as a row ledger, because it would then sit on both sides. The ids are
            // compared as text, so an unselected master account compares as "0".
            if (VOUCHERTYPE != "JV" && VOUCHERTYPE != "Payment")
            {
                // Checks every grid row by Rows.Count, not only those before FirstFreeRow.
                for (int i = 0; i < dgvAccounts.Rows.Count; i++)
                {
                    // For example, a master account id of 12 gives "12", which matches a row whose
                    // ledger cell shows "12".
                    if (Convert.ToInt64("0" + cbMasterAccount.SelectedValue).ToString() == dgvAccounts.Rows[i].Cells["dgvCmbAccounts"].FormattedValue.ToString())
                    {
                        General.ShowMessageBox("You Can not select Both Debit and Credit Account as the Master Account. Row : " + (i + 1).ToString(), "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // A JV must name the side that the reference account is on, so an empty debit/credit
            // choice is rejected.
            if (VOUCHERTYPE == "JV")
            {
                if (cbJVDebitCredit.Text == "")
                {
                    General.ShowMessageBox("Please Select Debir or Credit to referece this Account", "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // A Contra voucher must balance. Both sums are rounded to the configured decimal
            // places before being compared; for example, with 2 places, 100.004 and 100.001 both
            // become 100.00 and pass.
            if (VOUCHERTYPE == "Contra")
            {
                double DebitTot = 0, CreditTot = 0;
                DebitTot = Math.Round(dgvAccounts.CalculateColumnSum("Debit"), ZenbeVia.Settings.MainSettings.decimalPoints);
                CreditTot = Math.Round(dgvAccounts.CalculateColumnSum("Credit"), ZenbeVia.Settings.MainSettings.decimalPoints);

                if (DebitTot != CreditTot)
                {
                    General.ShowMessageBox("DebitTot and CreditTot not equal. Please Check ", "Validation Errors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// The header panel and the grid are always switched together; DisableControls reverses
        /// this.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvAccounts.Enabled = true;
        }
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvAccounts.Enabled = false;
        }

        /// <summary>
        /// Locks the header fields that identify the voucher and shows the edit link. EnableCombo
        /// undoes exactly these changes and hides the link again.
        /// </summary>
        private void DisableCombo()
        {
            cbEmployee.Enabled = false;
            cbJVDebitCredit.Enabled = false;
            cbMasterAccount.Enabled = false;
            dtpRefDate.Enabled = false;
            dtpTransDate.Enabled = false;
            lnkEdit.Visible = true;
        }
        private void EnableCombo()
        {
            cbEmployee.Enabled = true;
            cbJVDebitCredit.Enabled = true;
            cbMasterAccount.Enabled = true;
            dtpRefDate.Enabled = true;
            dtpTransDate.Enabled = true;
            lnkEdit.Visible = false;
        }
    }
}

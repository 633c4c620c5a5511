/*
 * Sets up a Windows Forms voucher entry screen and checks it before saving. Each constructor that
 * takes arguments stores the voucher type, prefix, form type, form code, title and debit/credit
 * marker, then fills the ledger and cost-centre combos and sets the toolbar through SetUserRights.
 * The methods share state through private fields. VOUCHERTYPE decides which controls are shown and
 * which checks Validate runs, FORMCODE is the key for the rights checks, and isEdit with
 * PrevTransDate adds a second closed-date check. Validate runs its checks in a fixed order and
 * stops at the first one that fails. EnableControls turns the master panel and the grid back on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using IxdeNex.Transaction;

namespace JalroNia.Accounts.Transactions {
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form {
        #region Private Parameters
        /// <summary>
        /// Set from the FormCode argument; SetUserRights passes it to each UserRights check, so it
        /// decides which of Edit, Delete and Print can be turned on.
        /// </summary>
        private string FORMCODE;
        /// <summary>
        /// Compared in the constructors and in Validate with strings returned by VSb8aYHvXo to
        /// choose what is visible and which checks run; joined with FORMTYPE it also becomes the
        /// grid's GridViewCode.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Always set together with txtVrPrefix.Text, so the field and the box hold the same prefix
        /// after construction.
        /// </summary>
        private string VOUCHERPREFIX;
        /// <summary>
        /// Read by Validate only while isEdit is true: a date on or before the closed date stops
        /// the save even when the new transaction date would pass.
        /// </summary>
        private DateTime PrevTransDate;
        /// <summary>
        /// A blank or all-space value leaves the title as Title alone and makes GridViewCode equal
        /// to VOUCHERTYPE.
        /// </summary>
        private string FORMTYPE;
        private string DRCR;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private Int64 AccTransMasterID = 0;
        private DataTable DtLedgerCodes = new DataTable();
        private string BillwiseStrings = "";
        private Int64 AccTransDetailsID = 0;

        private Int64 AccTransDetailsIDCr = 0;
        /// <summary>
        /// Only the constructor that opens a voucher by number sets this to true, and it does so as
        /// its last step before the discount and ledger refresh; the other constructors leave it
        /// false.
        /// </summary>
        private bool IsInvoker = false;
        /// <summary>
        /// Starts at -1 and is replaced by CashLedgerID only in the constructor that takes a cash
        /// ledger and amount; the other constructors keep -1.
        /// </summary>
        private Int64 LedgerID = -1;
        /// <summary>
        /// Filled only by the cash-ledger constructor, which must write this.Amount because its
        /// parameter has the same name; elsewhere it stays 0.
        /// </summary>
        private double Amount = 0;
        private string BillWiseRemarks = "";
        private DataSet dsLedgerDetails = new DataSet();
        private bool CostCenterVisible = false;
        /// <summary>
        /// Evaluated once as a field initializer, before InitializeComponent runs in any
        /// constructor.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblTitle;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccounts;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotAmount;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenleTo.AccLedgerCombo cbMasterAccount;
        private ZenleTo.AccLedgerCombo cbLedger;
        private System.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblMasterAccount;
        private ZenbeVia.Windows.Forms.TextBox txtNarration;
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
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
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
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkRdlcPrint;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblPaymentDays;
        private ZenbeVia.Windows.Forms.Button btnLedgerSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkSyncClient;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscount;
        public ZenbeVia.Windows.Forms.NumericTextBox txtDiscount;
        private System.Windows.Forms.Button btnPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintCheque;
        public ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintWithBillwise;
        public ZenbeVia.Windows.Forms.TextBox txtTAXInvoiceNo;
        public ZenbeVia.Windows.Forms.TextBox txtTaxNo;
        public ZenbeVia.Windows.Forms.TextBox txtPartyName;
        public ZenbeVia.Windows.Forms.NumericTextBox txtTaxAmt;
        public ZenbeVia.Windows.Forms.NumericTextBox txtTaxPerc;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpInvoiceDate;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.NumericTextBox txtTaxableAmt;
        private ZenbeVia.Windows.Forms.Label label16;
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
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn chequePayableTo;
        private System.Windows.Forms.DataGridViewButtonColumn Billwise;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxableAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds only the designer layout and an empty cost-centre choice, so VOUCHERTYPE,
        /// FORMCODE, FORMTYPE and the prefix stay null and SetUserRights is not called.
        /// </summary>
        public frmTaxOnExpensesTransaction() {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            // Reloading the list and then setting SelectedIndex to -1 leaves the combo filled but
            // with nothing chosen, so no cost centre is picked unless the preset below applies.
            cbCostCentre.SelectedIndex = -1;
        }
        /// <summary>
        /// Opens a new voucher with a cash ledger and an amount given by the caller. It differs
        /// from the six-argument form in two ways: it stores CashLedgerID and Amount, and its
        /// discount check compares against five strings where that form compares six.
        /// </summary>
        public frmTaxOnExpensesTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, Int64 CashLedgerID, double Amount) {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;

            // Only a voucher type equal to this string keeps the cheque-printing check box and
            // button visible; any other type hides both.
            if (VoucherType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2025694804 - -154890712 ^ -1870898384)) {
                chkPrintCheque.Visible = btnPrintCheque.Visible = false;
            }
            cbMasterAccount.refreshAccountLedgers();
            // Trim means a FormType made only of spaces counts as blank, and FormType must not be
            // null or this line throws.
            if (FormType.Trim() == "") {
                Text = lblTitle.Text = Title;
            } else {
                // The title is built from Title, a fixed string, FormType and a second fixed
                // string, and the window caption gets the same text.
                Text = lblTitle.Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720162642) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365153644);
            }
            FORMCODE = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            DRCR = DrCr;
            FORMTYPE = FormType;
            // The code is a plain concatenation; for example, type "X" with form type "Y" gives
            // "XY", and a blank form type gives "X".
            dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
            SetUserRights();
            // SetUserRights may have turned on Edit, Delete and Print, but this line turns all
            // four off again, so a new voucher always starts with these toolbar buttons disabled,
            // whatever the rights.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            txtLedgerCode.Select();
            LedgerID = CashLedgerID;
            this.Amount = Amount;
            // The discount check box and box are shown only when VOUCHERTYPE equals one of these
            // strings; otherwise they keep the visibility InitializeComponent gave them.
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175854664) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211104521) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2025694804 - -154890712 ^ -1870898384) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356044367) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727194913)) {
                chkDiscount.Visible = txtDiscount.Visible = true;
            }

            // Called after every voucher field and the cash ledger values are stored, so it runs
            // with the full state of this form.
            RefreshLedgerDetails();
            // A preset id above zero is selected and the combo is locked so the user cannot change
            // it; zero or less keeps the empty selection set at the top.
            if (General.PRESET_COSTCENTER_ID > 0) {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }
        /// <summary>
        /// Opens a new, blank voucher with the same steps as the cash-ledger form, except that
        /// LedgerID and Amount are not set and keep -1 and 0.
        /// </summary>
        public frmTaxOnExpensesTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr) {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;

            if (VoucherType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220434586)) {
                chkPrintCheque.Visible = btnPrintCheque.Visible = false;
            }
            cbMasterAccount.refreshAccountLedgers();
            if (FormType.Trim() == "") {
                Text = lblTitle.Text = Title;
            } else {
                Text = lblTitle.Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-742741042 ^ -742751216) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926275922);
            }

            FORMCODE = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            DRCR = DrCr;
            FORMTYPE = FormType;

            dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
            SetUserRights();
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            txtLedgerCode.Select();

            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771841568) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192285168) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488680619) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222172671) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805634291) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932675602)) {
                chkDiscount.Visible = txtDiscount.Visible = true;
            }
            RefreshLedgerDetails();
            if (General.PRESET_COSTCENTER_ID > 0) {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }
        /// <summary>
        /// Opens an existing voucher by number. Unlike the other two forms, it refreshes the
        /// employee list and calls Initialize and LoadAccTransMaster. It also leaves the toolbar as
        /// SetUserRights sets it and does not apply the preset cost centre.
        /// </summary>
        public frmTaxOnExpensesTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, Int64 VoucherNo) {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;

            if (VoucherType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819042447)) {
                chkPrintCheque.Visible = btnPrintCheque.Visible = false;
            }
            cbMasterAccount.refreshAccountLedgers();
            // No other constructor calls RefreshEmployees, so cbEmployee is filled here only, when
            // a voucher is opened by number.
            cbEmployee.RefreshEmployees();
            if (FormType.Trim() == "") {
                Text = lblTitle.Text = Title;
            } else {
                Text = lblTitle.Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731937988) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256909502);
            }

            FORMCODE = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            DRCR = DrCr;
            FORMTYPE = FormType;

            // The order is fixed: Initialize runs after the voucher fields are stored, then the
            // number goes into txtVrNumber, then LoadAccTransMaster runs.
            Initialize();
            txtVrNumber.Text = VoucherNo.ToString();
            LoadAccTransMaster();

            dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
            // Nothing after this call disables the toolbar, so Edit, Delete and Print stay on for
            // an opened voucher when the user has those rights.
            SetUserRights();
            txtLedgerCode.Select();
            IsInvoker = true;

            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1229278081 ^ -1229018759) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467638631) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835454527) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431544189) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570770928) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534060050)) {
                chkDiscount.Visible = txtDiscount.Visible = true;
            }
            RefreshLedgerDetails();
        }
        #endregion

        #region User Privileges
        /// <summary>
        /// Disables all four toolbar buttons first, then turns each of Edit, Delete and Print back
        /// on only if UserRights grants it for FORMCODE. Save is never turned on here in either
        /// branch. When FINACIALYEARSTATUS equals the compared string, Add is disabled too and no
        /// rights are read.
        /// </summary>
        private void SetUserRights() {
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;

            if (ZenbeVia.General.FINACIALYEARSTATUS == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163737242)) {
                btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnSave.Enabled = false;
            } else {
                if (ZenbeVia.UserRights.HasEditRight(FORMCODE)) btnEdit.Enabled = true;
                if (ZenbeVia.UserRights.HasDeleteRight(FORMCODE)) btnDelete.Enabled = true;
                if (ZenbeVia.UserRights.HasPrintRight(FORMCODE)) btnPrint.Enabled = true;
            }
        }
        #endregion
        #region Validation
        /// <summary>
        /// Returns true only when every check passes. The checks run in this order: counter shift,
        /// closed date against the new date, then against the previous date when editing,
        /// ValiddateTransactionDate, a non-zero total, the master account not matching any grid
        /// row, and per-type checks. The first failure returns false, so later checks and their
        /// messages never run.
        /// </summary>
        private bool Validate() {
            #region Counter Shift
            // With userwise counters switched on, a COUNTERSHIFTID of 0 refuses the save before
            // any date is checked.
            if (ZenbeVia.Settings.AccountsSettings.AllowUserwiseCounter && General.COUNTERSHIFTID == 0) {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135042494), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1709493327 ^ -1994455993 ^ -306111292), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            #endregion

            DateTime closeDate;
            // The closed date is fetched once per call and reused by both comparisons below.
            closeDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369004687));

            // Equal dates fail as well: with a closed date of the 31st, a transaction dated the
            // 31st is refused and one dated the 1st of the next month passes.
            if (closeDate.Date >= dtpTransDate.Value.Date) {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751863906), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671097210), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (isEdit) {
                // PrevTransDate is compared by .Date, so any time part it carries is ignored
                // here. For example, a closed date of the 31st and a PrevTransDate of the 31st at
                // 10:00 still fail, because the closed date is the 31st at 00:00 or later by date
                // only.
                if (closeDate.Date >= PrevTransDate.Date) {
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -828165566), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1025599959 - 712121620 ^ 313463225), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // A result of 0 shows a message and fails, a result of 2 fails with no message from
            // this method, and any other value lets the checks go on. The second call happens only
            // when the first result was not 0.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319621738), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476111274), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            } else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2) {
                return false;
            }

            // General.Val turns the total text into a number, and only a total of exactly 0 is
            // refused by this check.
            if (General.Val(txtTotAmount.Text) == 0) {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551865682), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428472234), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // For each voucher type but the one compared here, every grid row is checked so that
            // the master account does not also appear as a detail line.
            if (VOUCHERTYPE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589428342)) {
                for (int i = 0; i < dgvAccounts.Rows.Count; i++) {
                    // The master id has a fixed string put in front of it, goes through
                    // Convert.ToInt64 and is turned back into text before it is compared with the
                    // cell's FormattedValue. The message reports the row as i + 1, so a match at
                    // index 2 reads as row 3.
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932487368) + cbMasterAccount.SelectedValue).ToString() == dgvAccounts.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46954659)].FormattedValue.ToString()) {
                        General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1475407104) + (i + 1).ToString(), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -551403156), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // Only for the voucher type matched here, an empty cbJVDebitCredit text refuses the
            // save; other types skip this check.
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504936881) && cbJVDebitCredit.Text == "") {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1388678256), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1420993334 ^ 1421459388), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Each of these two voucher types needs its own tax account in InventorySettings, and
            // an id of 0 refuses the save for that type only.
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272014689) && ZenbeVia.Settings.InventorySettings.ExpensesTaxAccount == 0) {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135361536), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436219948), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810459611) && ZenbeVia.Settings.InventorySettings.IncomeTaxAccount == 0) {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1156615221), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -828196102), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Turns the master panel and the grid back on; the toolbar buttons are left as
        /// SetUserRights and the constructors set them.
        /// </summary>
        private void EnableControls() {
            pnlMasters.Enabled = true;
            dgvAccounts.Enabled = true;
        }

        #endregion
    }
}

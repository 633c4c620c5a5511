/*
 * Lists one day's sales bookings for the current branch, lets the user pick one, adjust the bill
 * discount and cash received, and turns it into a sales invoice. Clicking a grid row copies its
 * IDs into fields and its amounts into the detail boxes, and the text-change handlers recompute
 * grand total, round-off and balance. Save passes the picked booking ID, discount, cash and party
 * to frmSalesInvoices.SaveSalesBookingToSalesInvoice, then commits or rolls back through DB,
 * optionally prints, and reloads the list. The row fields are shared between the grid click, Save
 * and Print, so a row must be clicked first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public class frmSalesView : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Filled from the clicked row in dgvSalesView_CellClick and zero until then;
        /// InvTransactionMasterID is the booking handed to the save, and VoucherNumber only appears
        /// in the logged action text.
        /// </summary>
        long InvTransactionMasterID, VoucherNumber;
        /// <summary>
        /// VoucherForm is passed to PrintTrans when printing.
        /// </summary>
        string VoucherType, VoucherForm;
        /// <summary>
        /// ID returned by the last save and the one printReceipt prints, so Print before any
        /// successful save passes 0.
        /// </summary>
        long SIInvtransMasterID;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesView;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintReceiptWhileSaving;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.TextBox txtSalesMan;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVouchNo;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblSalesMan;
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblBillDiscount;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblVoucherNo;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.TitleLabel tlblSalesView;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.PrintButton btnPrint;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.Button btnView;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintInvoice;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.Panel pnlClickBtn;

        public frmSalesView()
        {
            InitializeComponent();
            InvTransactionMasterID = 0;
            VoucherNumber = 0;
            VoucherType = "";
            VoucherForm = "";
            SIInvtransMasterID = 0;
        }
        /// <summary>
        /// Only clears the detail boxes; the grid stays empty until View is pressed.
        /// </summary>
        private void frmSalesView_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Loaded Sales View", "Load", this.FormCode, "");
            clearControls();
        }
        /// <summary>
        /// Column names must match the result set of RSP_FILL_SALESVIEW; a missing one throws, the
        /// catch swallows it, and every setting after that line is skipped.
        /// </summary>
        private void formatSalesViewList()
        {
            try
            {
                dgvSalesView.Columns["tmInvTransactionMasterID"].Visible = false;
                dgvSalesView.Columns["tmVoucherNoPrefix"].Visible = false;
                dgvSalesView.Columns["tmEmployeeName"].Visible = false;
                dgvSalesView.Columns["tmFINYEARID"].Visible = false;
                dgvSalesView.Columns["Narration"].Visible = false;
                dgvSalesView.Columns["tmBRANCHID"].Visible = false;
                dgvSalesView.Columns["RoundOff"].Visible = false;
                dgvSalesView.Columns["tmTransactionType"].Visible = false;
                dgvSalesView.Columns["tmVoucherForm"].Visible = false;

                dgvSalesView.Columns["tmTransactionMasterID"].Width = 80;
                dgvSalesView.Columns["tmVoucherNo"].Width = 60;
                dgvSalesView.Columns["TransactionDate"].Width = 100;
                dgvSalesView.Columns["tmSalespersonName"].Width = 170;
                dgvSalesView.Columns["BillAmount"].Width = 80;
                dgvSalesView.Columns["Discount"].Width = 80;
                dgvSalesView.Columns["tmPartyAccountID"].Visible = false;
            }
            catch (Exception) { }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Closed Form", "Closed", this.FormCode, "");
            this.Dispose();
            this.Close();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearControls();
        }
        /// <summary>
        /// Order matters: txtNetTotal becomes 0.00 before txtBillDisc changes, so the
        /// calculateTotal fired by that change yields a grand total of 0.00, and clearing
        /// txtCashRcvd fires its handler, which sets the balance to 0.00.
        /// </summary>
        private void clearControls()
        {
            txtVouchNo.Text = "";
            txtSalesMan.Text = "";
            txtNetTotal.Text = "0.00";
            txtBillDisc.Text = "";
            txtRoundOff.Text = "0.00";
            txtGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "";
            txtBalanceToPay.Text = "0.00";
        }
        private void refreshSalesViewList()
        {
            try
            {
                // The selected row index is kept so the same position can be reselected after the
                // grid is rebound.
                int rowindex = 0;

                if (dgvSalesView.Rows.Count > 0)
                    rowindex = dgvSalesView.SelectedRows[0].Index;

                object[,] prm = new object[2, 2];
                prm[0, 0] = "TransDate";
                // The date is sent as text in the same dd/MMM/yyyy pattern the picker displays.
                prm[0, 1] = dtpTransactionDate.Value.ToString("dd/MMM/yyyy");

                prm[1, 0] = "argBranchID";
                prm[1, 1] = General.BRANCHID;

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("RSP_FILL_SALESVIEW", prm);
                if (ds.Tables.Count > 0)
                    dgvSalesView.DataSource = ds.Tables[0];

                // The old selection is restored only if it still exists; for example, if row 7 was
                // selected and the new list has 5 rows, the grid keeps its default selection.
                if (rowindex < dgvSalesView.Rows.Count)
                    dgvSalesView.Rows[rowindex].Selected = true;
            }
            catch (Exception) { }
        }
        private void dtpTransactionDate_ValueChanged(object sender, EventArgs e)
        {
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool inTrans = false;
            try
            {
                if (System.Convert.ToDouble(txtBalanceToPay.Text) >= 0 && System.Convert.ToDouble(txtCashRcvd.Text) >= System.Convert.ToDouble(txtGrandTotal.Text) && System.Convert.ToDouble(txtGrandTotal.Text) > 0)
                {
                    Int64 cbPartyID = System.Convert.ToInt64(cbParty.SelectedValue);

                    frmSalesInvoices frm = new frmSalesInvoices("CR", "", "", "CR", "Sales");
                    // Set before the save call so an exception thrown inside it still reaches the
                    // rollback in the catch.
                    inTrans = true;
                    SIInvtransMasterID = frm.SaveSalesBookingToSalesInvoice(InvTransactionMasterID, System.Convert.ToDouble(txtBillDisc.Text), System.Convert.ToDouble(txtCashRcvd.Text), cbPartyID);

                    if (SIInvtransMasterID > 0)
                    {
                        General.SaveUserActions("Sales Invoices Saved with voucher number " + VoucherNumber, "Save", this.FormCode, "");
                        // The invoice prints before the commit, using the ID just returned.
                        if (chkPrintInvoice.Checked)
                            printReceipt();

                        DB.CommitTrans();
                        inTrans = false;

                        clearControls();
                        refreshSalesViewList();
                        dgvSalesView.Focus();
                    }
                    else
                    {
                        DB.RollbackTrans();
                        inTrans = false;
                        General.SaveUserActions("Failed to Save Sales Invoices with voucher number " + VoucherNumber, "Save", this.FormCode, "");
                        General.ShowMessageBox("Save Sales Invoices", "Sales Invoices could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only failures after the save has started roll back and show the error; earlier
                // parse failures end silently.
                if (inTrans)
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Save Sales Invoices", "Sales Invoices could not be saved: " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            calculateTotal();
        }
        /// <summary>
        /// Balance = cash − grand total to two decimals; for example, 300 − 249.00 gives 51.00.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (txtCashRcvd.Text != "")
                txtBalanceToPay.Text = (System.Convert.ToDouble(txtCashRcvd.Text) - System.Convert.ToDouble(txtGrandTotal.Text)).ToString("F");
            else
                txtBalanceToPay.Text = "0.00";
        }
        /// <summary>
        /// Grand total = net − discount, then rounded to a whole amount, and the difference is
        /// shown as round-off. For example, 1000.00 − 12.40 = 987.60, which rounds to 988, so
        /// round-off is 0.40 and the grand total is 988.00; 987.40 gives −0.40 and 987.00.
        /// Math.Round uses banker's rounding by default, so 986.50 rounds to 986.
        /// </summary>
        private void calculateTotal()
        {
            try
            {
                if (txtBillDisc.Text != "")
                    txtGrandTotal.Text = (System.Convert.ToDouble(txtNetTotal.Text) - System.Convert.ToDouble(txtBillDisc.Text)).ToString("F");
                else
                    txtGrandTotal.Text = System.Convert.ToDouble(txtNetTotal.Text).ToString("F");

                // Plain ToString rather than "F", so the round-off shows as 0.4 or 0, not 0.40 or
                // 0.00.
                txtRoundOff.Text = (System.Math.Round(System.Math.Round(System.Convert.ToDouble(txtGrandTotal.Text), 0) - System.Convert.ToDouble(txtGrandTotal.Text), 2)).ToString();

                if (txtRoundOff.Text != "")
                    txtGrandTotal.Text = (System.Convert.ToDouble(txtGrandTotal.Text) + System.Convert.ToDouble(txtRoundOff.Text)).ToString("F");

                // The cash text has not changed, so its handler is called directly to recompute
                // the balance against the new grand total.
                txtCashRcvd_TextChanged(txtCashRcvd, EventArgs.Empty);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Pressing Enter on a row jumps to the discount box, which is the first editable field.
        /// </summary>
        private void dgvSalesView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBillDisc.Focus();
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            printReceipt();
        }
        /// <summary>
        /// Prints the saved invoice using the voucher form of the last clicked row; the PrintTrans
        /// constructor does the work.
        /// </summary>
        private void printReceipt()
        {
            new PrintTrans(SIInvtransMasterID, "CR", VoucherForm, true, false, "", false, 1,false,"",false,false,false,0);
        }
        private void txtCashRcvd_Leave(object sender, EventArgs e)
        {
            if (txtCashRcvd.Text == "")
                txtCashRcvd.Text = "0.00";
        }
        private void txtBillDisc_Leave(object sender, EventArgs e)
        {
            if (txtBillDisc.Text == "")
                txtBillDisc.Text = "0.00";
        }
        /// <summary>
        /// Formatting has to follow the reload because the columns come from the bound table.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                clearControls();
                refreshSalesViewList();
                formatSalesViewList();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The ledger balance of the chosen party is shown except when the business type is "S".
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "S")
                {
                    lblLedgerBal.Text = (new AccountLedgers()).GetLedgerBalanceString(System.Convert.ToInt64(cbParty.SelectedValue));
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Reads SelectedRows rather than e.RowIndex; with full-row selection and MultiSelect off,
        /// a click selects that row. A null cell throws, and the remaining fields keep their old
        /// values.
        /// </summary>
        private void dgvSalesView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                InvTransactionMasterID = System.Convert.ToInt64(dgvSalesView.SelectedRows[0].Cells["tmInvTransactionMasterID"].Value.ToString());
                VoucherNumber = System.Convert.ToInt64(dgvSalesView.SelectedRows[0].Cells["tmVoucherNo"].Value.ToString());
                VoucherForm = dgvSalesView.SelectedRows[0].Cells["tmVoucherForm"].Value.ToString();
                VoucherType = dgvSalesView.SelectedRows[0].Cells["tmTransactionType"].Value.ToString();
                txtVouchNo.Text = dgvSalesView.SelectedRows[0].Cells["tmVoucherNo"].Value.ToString();
                txtSalesMan.Text = dgvSalesView.SelectedRows[0].Cells["tmEmployeeName"].Value.ToString();
                txtNetTotal.Text = dgvSalesView.Rows[dgvSalesView.SelectedRows[0].Index].Cells["tmNetTotal"].Value.ToString();
                // This assignment fires calculateTotal using the net total set just before it; the
                // next two lines then overwrite the round-off and grand total it computed with the
                // row's stored values, and the balance is not recomputed from them.
                txtBillDisc.Text = dgvSalesView.Rows[dgvSalesView.SelectedRows[0].Index].Cells["Discount"].Value.ToString();
                txtRoundOff.Text = dgvSalesView.Rows[dgvSalesView.SelectedRows[0].Index].Cells["RoundOff"].Value.ToString();
                txtGrandTotal.Text = dgvSalesView.Rows[dgvSalesView.SelectedRows[0].Index].Cells["BillAmount"].Value.ToString();
                // The party ID is assigned as a string to SelectedValue, which also fires
                // cbParty_SelectedIndexChanged to refresh the ledger balance.
                cbParty.SelectedValue = dgvSalesView.SelectedRows[0].Cells["tmPartyAccountID"].Value.ToString();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The grid fills the space between the top separator and the bottom button panel, the
        /// details group sits to its right, and the title and buttons stay near the grid's centre.
        /// </summary>
        private void frmSalesView_Resize(object sender, EventArgs e)
        {
            dgvSalesView.Height = pnlButtons.Top - lineSeprator2.Bottom - 30;
            dgvSalesView.Top = lineSeprator2.Bottom + 5;
            dgvSalesView.Width = this.Width-grpDetails.Width-50;
            grpDetails.Left = dgvSalesView.Right+5;

            lineSeprator2.Width = this.Width - 20;

            lineSeprator1.Width = this.Width - 20;

            tlblSalesView.Left = dgvSalesView.Width / 2 - 40;

            pnlClickBtn.Left = dgvSalesView.Width / 2 - 160;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this is where every event handler in the form is wired up, including
        /// Load, Resize, the grid click and the text-change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesView));
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesView = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkPrintReceiptWhileSaving = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtBalanceToPay = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtGrandTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtRoundOff = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesMan = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVouchNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblBalanceToPay = new ZenbeVia.Windows.Forms.Label();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesMan = new ZenbeVia.Windows.Forms.Label();
            this.lblCashReceived = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundOff = new ZenbeVia.Windows.Forms.Label();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.lblBillDiscount = new ZenbeVia.Windows.Forms.Label();
            this.lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherNo = new ZenbeVia.Windows.Forms.Label();
            this.grpDetails = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.chkPrintInvoice = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.btnView = new ZenbeVia.Windows.Forms.Button();
            this.tlblSalesView = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnPrint = new ZenbeVia.Windows.Forms.PrintButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.pnlClickBtn = new ZenbeVia.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesView)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlClickBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(70, 19);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(89, 20);
            this.dtpTransactionDate.TabIndex = 8;
            this.dtpTransactionDate.ValueChanged += new System.EventHandler(this.dtpTransactionDate_ValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(3, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "Date";
            // 
            // dgvSalesView
            // 
            this.dgvSalesView.AllowUserToAddRows = false;
            this.dgvSalesView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSalesView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesView.ControlCode = null;
            this.dgvSalesView.CustomeErrorText = "";
            this.dgvSalesView.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesView.GridViewCode = "SALESVIEWGRID";
            this.dgvSalesView.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesView.Location = new System.Drawing.Point(7, 60);
            this.dgvSalesView.MoveToNextOnEnterKey = true;
            this.dgvSalesView.MultiSelect = false;
            this.dgvSalesView.Name = "dgvSalesView";
            this.dgvSalesView.ReadOnly = true;
            this.dgvSalesView.RequiredColumnIndex = 0;
            this.dgvSalesView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesView.ShowAutoSummary = false;
            this.dgvSalesView.ShowSummaryRow = false;
            this.dgvSalesView.Size = new System.Drawing.Size(688, 402);
            this.dgvSalesView.TabIndex = 0;
            this.dgvSalesView.UserNavigation = false;
            this.dgvSalesView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesView_CellClick);
            this.dgvSalesView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSalesView_KeyDown);
            // 
            // chkPrintReceiptWhileSaving
            // 
            this.chkPrintReceiptWhileSaving.AutoFoucsToNextControl = true;
            this.chkPrintReceiptWhileSaving.AutoSize = true;
            this.chkPrintReceiptWhileSaving.ControlCode = null;
            this.chkPrintReceiptWhileSaving.ControlValue = null;
            this.chkPrintReceiptWhileSaving.Location = new System.Drawing.Point(7, 380);
            this.chkPrintReceiptWhileSaving.Name = "chkPrintReceiptWhileSaving";
            this.chkPrintReceiptWhileSaving.Size = new System.Drawing.Size(87, 17);
            this.chkPrintReceiptWhileSaving.TabIndex = 10;
            this.chkPrintReceiptWhileSaving.Text = "Print Receipt";
            this.chkPrintReceiptWhileSaving.UseVisualStyleBackColor = true;
            // 
            // txtBalanceToPay
            // 
            this.txtBalanceToPay.AllowEmptyString = true;
            this.txtBalanceToPay.AutoFocusToPreviousControl = true;
            this.txtBalanceToPay.AutoFoucsToNextControl = true;
            this.txtBalanceToPay.BackColor = System.Drawing.SystemColors.Window;
            this.txtBalanceToPay.ControlCode = null;
            this.txtBalanceToPay.ControlValue = null;
            this.txtBalanceToPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceToPay.ForeColor = System.Drawing.Color.Red;
            this.txtBalanceToPay.HideSelection = false;
            this.txtBalanceToPay.Location = new System.Drawing.Point(160, 288);
            this.txtBalanceToPay.Multiline = true;
            this.txtBalanceToPay.Name = "txtBalanceToPay";
            this.txtBalanceToPay.ReadOnly = true;
            this.txtBalanceToPay.Size = new System.Drawing.Size(87, 26);
            this.txtBalanceToPay.TabIndex = 26;
            this.txtBalanceToPay.Text = "0.00";
            this.txtBalanceToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(160, 257);
            this.txtCashRcvd.Multiline = true;
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(87, 26);
            this.txtCashRcvd.TabIndex = 3;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.txtCashRcvd.Leave += new System.EventHandler(this.txtCashRcvd_Leave);
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.AllowEmptyString = true;
            this.txtGrandTotal.AutoFocusToPreviousControl = true;
            this.txtGrandTotal.AutoFoucsToNextControl = true;
            this.txtGrandTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrandTotal.ControlCode = null;
            this.txtGrandTotal.ControlValue = null;
            this.txtGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrandTotal.HideSelection = false;
            this.txtGrandTotal.Location = new System.Drawing.Point(160, 226);
            this.txtGrandTotal.Multiline = true;
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(87, 26);
            this.txtGrandTotal.TabIndex = 23;
            this.txtGrandTotal.Text = "0.00";
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.AllowEmptyString = true;
            this.txtRoundOff.AutoFocusToPreviousControl = true;
            this.txtRoundOff.AutoFoucsToNextControl = true;
            this.txtRoundOff.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundOff.ControlCode = null;
            this.txtRoundOff.ControlValue = null;
            this.txtRoundOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundOff.HideSelection = false;
            this.txtRoundOff.Location = new System.Drawing.Point(160, 195);
            this.txtRoundOff.Multiline = true;
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.ReadOnly = true;
            this.txtRoundOff.Size = new System.Drawing.Size(87, 26);
            this.txtRoundOff.TabIndex = 50;
            this.txtRoundOff.Text = "0.00";
            this.txtRoundOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.Location = new System.Drawing.Point(160, 164);
            this.txtBillDisc.Multiline = true;
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.Size = new System.Drawing.Size(87, 26);
            this.txtBillDisc.TabIndex = 1;
            this.txtBillDisc.Text = "0.00";
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDisc.TextChanged += new System.EventHandler(this.txtBillDisc_TextChanged);
            this.txtBillDisc.Leave += new System.EventHandler(this.txtBillDisc_Leave);
            // 
            // txtNetTotal
            // 
            this.txtNetTotal.AllowEmptyString = true;
            this.txtNetTotal.AutoFocusToPreviousControl = true;
            this.txtNetTotal.AutoFoucsToNextControl = true;
            this.txtNetTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNetTotal.ControlCode = null;
            this.txtNetTotal.ControlValue = null;
            this.txtNetTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetTotal.HideSelection = false;
            this.txtNetTotal.Location = new System.Drawing.Point(160, 133);
            this.txtNetTotal.Multiline = true;
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.ReadOnly = true;
            this.txtNetTotal.Size = new System.Drawing.Size(87, 26);
            this.txtNetTotal.TabIndex = 19;
            this.txtNetTotal.Text = "0.00";
            this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalesMan
            // 
            this.txtSalesMan.AllowEmptyString = true;
            this.txtSalesMan.AutoFocusToPreviousControl = true;
            this.txtSalesMan.AutoFoucsToNextControl = true;
            this.txtSalesMan.BackColor = System.Drawing.SystemColors.Window;
            this.txtSalesMan.ControlCode = null;
            this.txtSalesMan.ControlValue = null;
            this.txtSalesMan.HideSelection = false;
            this.txtSalesMan.Location = new System.Drawing.Point(70, 107);
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.ReadOnly = true;
            this.txtSalesMan.Size = new System.Drawing.Size(178, 20);
            this.txtSalesMan.TabIndex = 17;
            // 
            // txtVouchNo
            // 
            this.txtVouchNo.AllowEmptyString = true;
            this.txtVouchNo.AutoFocusToPreviousControl = true;
            this.txtVouchNo.AutoFoucsToNextControl = true;
            this.txtVouchNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtVouchNo.ControlCode = null;
            this.txtVouchNo.ControlValue = null;
            this.txtVouchNo.HideSelection = false;
            this.txtVouchNo.Location = new System.Drawing.Point(70, 43);
            this.txtVouchNo.Name = "txtVouchNo";
            this.txtVouchNo.ReadOnly = true;
            this.txtVouchNo.Size = new System.Drawing.Size(89, 20);
            this.txtVouchNo.TabIndex = 13;
            this.txtVouchNo.Text = "0";
            this.txtVouchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBalanceToPay
            // 
            this.lblBalanceToPay.AutoSize = true;
            this.lblBalanceToPay.ControlCode = null;
            this.lblBalanceToPay.Location = new System.Drawing.Point(3, 292);
            this.lblBalanceToPay.Name = "lblBalanceToPay";
            this.lblBalanceToPay.Size = new System.Drawing.Size(79, 13);
            this.lblBalanceToPay.TabIndex = 25;
            this.lblBalanceToPay.Text = "Balance To Pay";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(3, 231);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(95, 13);
            this.lblGrandTotal.TabIndex = 22;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.ControlCode = null;
            this.lblSalesMan.Location = new System.Drawing.Point(3, 111);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(54, 13);
            this.lblSalesMan.TabIndex = 16;
            this.lblSalesMan.Text = "Salesman";
            // 
            // lblCashReceived
            // 
            this.lblCashReceived.AutoSize = true;
            this.lblCashReceived.ControlCode = null;
            this.lblCashReceived.Location = new System.Drawing.Point(3, 261);
            this.lblCashReceived.Name = "lblCashReceived";
            this.lblCashReceived.Size = new System.Drawing.Size(80, 13);
            this.lblCashReceived.TabIndex = 24;
            this.lblCashReceived.Text = "Cash Received";
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.ControlCode = null;
            this.lblRoundOff.Location = new System.Drawing.Point(3, 199);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(56, 13);
            this.lblRoundOff.TabIndex = 21;
            this.lblRoundOff.Text = "Round Off";
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Location = new System.Drawing.Point(3, 85);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(31, 13);
            this.lblParty.TabIndex = 14;
            this.lblParty.Text = "Party";
            // 
            // lblBillDiscount
            // 
            this.lblBillDiscount.AutoSize = true;
            this.lblBillDiscount.ControlCode = null;
            this.lblBillDiscount.Location = new System.Drawing.Point(3, 168);
            this.lblBillDiscount.Name = "lblBillDiscount";
            this.lblBillDiscount.Size = new System.Drawing.Size(65, 13);
            this.lblBillDiscount.TabIndex = 20;
            this.lblBillDiscount.Text = "Bill Discount";
            // 
            // lblNetTotal
            // 
            this.lblNetTotal.AutoSize = true;
            this.lblNetTotal.ControlCode = null;
            this.lblNetTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetTotal.Location = new System.Drawing.Point(3, 137);
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.Size = new System.Drawing.Size(51, 13);
            this.lblNetTotal.TabIndex = 18;
            this.lblNetTotal.Text = "Net Total";
            // 
            // lblVoucherNo
            // 
            this.lblVoucherNo.AutoSize = true;
            this.lblVoucherNo.ControlCode = null;
            this.lblVoucherNo.Location = new System.Drawing.Point(3, 47);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Size = new System.Drawing.Size(64, 13);
            this.lblVoucherNo.TabIndex = 12;
            this.lblVoucherNo.Text = "Voucher No";
            // 
            // grpDetails
            // 
            this.grpDetails.ControlCode = null;
            this.grpDetails.Controls.Add(this.lblLedgerBal);
            this.grpDetails.Controls.Add(this.chkPrintInvoice);
            this.grpDetails.Controls.Add(this.cbParty);
            this.grpDetails.Controls.Add(this.btnView);
            this.grpDetails.Controls.Add(this.lblDate);
            this.grpDetails.Controls.Add(this.lblVoucherNo);
            this.grpDetails.Controls.Add(this.dtpTransactionDate);
            this.grpDetails.Controls.Add(this.chkPrintReceiptWhileSaving);
            this.grpDetails.Controls.Add(this.lblNetTotal);
            this.grpDetails.Controls.Add(this.txtBalanceToPay);
            this.grpDetails.Controls.Add(this.txtCashRcvd);
            this.grpDetails.Controls.Add(this.lblBillDiscount);
            this.grpDetails.Controls.Add(this.txtGrandTotal);
            this.grpDetails.Controls.Add(this.lblParty);
            this.grpDetails.Controls.Add(this.txtRoundOff);
            this.grpDetails.Controls.Add(this.txtBillDisc);
            this.grpDetails.Controls.Add(this.lblRoundOff);
            this.grpDetails.Controls.Add(this.lblCashReceived);
            this.grpDetails.Controls.Add(this.lblSalesMan);
            this.grpDetails.Controls.Add(this.txtNetTotal);
            this.grpDetails.Controls.Add(this.lblGrandTotal);
            this.grpDetails.Controls.Add(this.txtSalesMan);
            this.grpDetails.Controls.Add(this.lblBalanceToPay);
            this.grpDetails.Controls.Add(this.txtVouchNo);
            this.grpDetails.Location = new System.Drawing.Point(701, 54);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(255, 404);
            this.grpDetails.TabIndex = 67;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details";
            // 
            // lblLedgerBal
            // 
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLedgerBal.Location = new System.Drawing.Point(123, 64);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 111;
            this.lblLedgerBal.Text = "Balance";
            this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPrintInvoice
            // 
            this.chkPrintInvoice.AutoFoucsToNextControl = true;
            this.chkPrintInvoice.AutoSize = true;
            this.chkPrintInvoice.ControlCode = null;
            this.chkPrintInvoice.ControlValue = null;
            this.chkPrintInvoice.Location = new System.Drawing.Point(6, 356);
            this.chkPrintInvoice.Name = "chkPrintInvoice";
            this.chkPrintInvoice.Size = new System.Drawing.Size(114, 17);
            this.chkPrintInvoice.TabIndex = 53;
            this.chkPrintInvoice.Text = "Print Invoice";
            this.chkPrintInvoice.UseVisualStyleBackColor = true;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(70, 81);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(178, 21);
            this.cbParty.TabIndex = 52;
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // btnView
            // 
            this.btnView.ButtonValue = null;
            this.btnView.ControlCode = null;
            this.btnView.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnView.Location = new System.Drawing.Point(162, 18);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(87, 45);
            this.btnView.TabIndex = 51;
            this.btnView.Text = "View";
            this.btnView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // tlblSalesView
            // 
            this.tlblSalesView.AutoSize = true;
            this.tlblSalesView.ControlCode = null;
            this.tlblSalesView.Font = new System.Drawing.Font("Tahoma", 16F);
            this.tlblSalesView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tlblSalesView.Location = new System.Drawing.Point(305, 9);
            this.tlblSalesView.Name = "tlblSalesView";
            this.tlblSalesView.Size = new System.Drawing.Size(139, 25);
            this.tlblSalesView.TabIndex = 68;
            this.tlblSalesView.Text = "Sales View";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(1, 37);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(963, 11);
            this.lineSeprator2.TabIndex = 4;
            this.lineSeprator2.TabStop = false;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(8, 7);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 69;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(6, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "SAVE";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(2, -3);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(959, 11);
            this.lineSeprator1.TabIndex = 4;
            this.lineSeprator1.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(92, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Tag = "PRINT";
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(264, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "CLOSE";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(178, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "CLEAR";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.pnlClickBtn);
            this.pnlButtons.Controls.Add(this.lineSeprator1);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 467);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(963, 60);
            this.pnlButtons.TabIndex = 70;
            // 
            // pnlClickBtn
            // 
            this.pnlClickBtn.ControlCode = null;
            this.pnlClickBtn.Controls.Add(this.btnPrint);
            this.pnlClickBtn.Controls.Add(this.btnClear);
            this.pnlClickBtn.Controls.Add(this.btnClose);
            this.pnlClickBtn.Controls.Add(this.btnSave);
            this.pnlClickBtn.Location = new System.Drawing.Point(176, 16);
            this.pnlClickBtn.Name = "pnlClickBtn";
            this.pnlClickBtn.Size = new System.Drawing.Size(349, 31);
            this.pnlClickBtn.TabIndex = 5;
            // 
            // frmSalesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 527);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.tlblSalesView);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dgvSalesView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "SALESVIEW";
            this.KeyPreview = true;
            this.Name = "frmSalesView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales View";
            this.Load += new System.EventHandler(this.frmSalesView_Load);
            this.Resize += new System.EventHandler(this.frmSalesView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesView)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlClickBtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

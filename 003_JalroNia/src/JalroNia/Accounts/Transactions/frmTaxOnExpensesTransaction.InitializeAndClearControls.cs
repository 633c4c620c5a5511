/*
 * Sets up and resets a voucher-entry form whose layout and defaults depend on the current
 * VOUCHERTYPE. On load, Initialize fills the dates, adds grid rows, calls InitializeFormControls
 * to relabel and move controls for the voucher type, then picks default ledgers and fetches the
 * next voucher number through GetNextVrNo. ClearControls returns the form to a blank new-entry
 * state and calls UndoEditMode before the master ID is zeroed. It can also fetch a fresh voucher
 * number. PrintVoucher passes a saved master ID to PrintTrans and logs the print as a user action.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace JalroNia.Accounts.Transactions
{
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods

        private bool Delete()
        {
            return true;
        }

        private void CalculateSum()
        {
        }
        
        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Builds a PrintTrans for the given master ID with today's short date text and the preview
        /// checkbox state, and fixed values for the other arguments. The log entry joins the prefix
        /// and number text boxes with no separator, so prefix "CP" and number 15 log as "CP15".
        /// </summary>
        private void PrintVoucher( long AccTransMasterID)
        {
            new PrintTrans(AccTransMasterID, VOUCHERTYPE, FORMTYPE, false, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            ZenbeVia.General.SaveUserActions("Print " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", FormCode,"");
        }
        #endregion

        #region Events
        /// <summary>
        /// Initialize runs before the view is logged, so the per-type layout and defaults are in
        /// place before the rest of this handler adjusts visibility and focus.
        /// </summary>
        private void frmAccTransaction_Load(object sender, EventArgs e)
        {
            Initialize();

            ZenbeVia.General.SaveUserActions("View", "VIEW", FormCode, "");

            // The print-with-billwise option follows the bill-wise setting directly, both showing
            // and hiding it.
            chkPrintWithBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
            txtRefNo.Select();

            // Only cash payment and bank payment grids get a light gray background; every other
            // voucher type keeps the grid's default colour.
            if (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.CASHPAYMENT)
            {
                dgvAccounts.DefaultCellStyle.BackColor = Color.LightGray;
            }
            else if (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.BANKPAYMENT)
            {
                dgvAccounts.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }
        /// <summary>
        /// The whole body is skipped when IsInvoker is true, so a form opened that way keeps its
        /// designer values, no grid rows are added and no voucher number is fetched.
        /// </summary>
        private void Initialize()
        {


            if (!IsInvoker)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // The 100 blank rows guarantee that row 0 exists. The CurrentCell assignment on
                // the next step and the one in ClearControls both depend on it.
                dgvAccounts.Rows.Add(100); //Adding 100 rows


                dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];

                //Initialise the Voucher Type Severals Control
                InitializeFormControls();                

                if (!IsInvoker)
                {
                    cbEmployee.RefreshEmployees();
                    // LedgerID and Amount preselect the ledger and fill the amount box. An Amount
                    // of 0 shows as "0".
                    cbLedger.SelectedValue = LedgerID;
                    txtAmount.Text = Amount.ToString();

                    GetNextVrNo();

                    // Cash voucher types default the master account to the counter-wise cash
                    // ledger. Bank payment and bank receipt default it to the configured credit
                    // card account. Other types leave it unset.
                    if ((VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.CASHPAYMENT)
                      ||(VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.CASHRECEIPT)
                      || (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.CASHCONTRA))
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    }
                    else if ((VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.BANKPAYMENT)
                      || (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.BANKRECEIPT))
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                    }

                }


                // With project sites off, the grid grows by the project combo's height and moves
                // up by the same amount, and the masters panel shrinks to match. For example, a 21
                // px combo turns Top 120, Height 300 into Top 99, Height 321, so the grid's bottom
                // stays at 420.
                if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
                {
                    lblProject.Visible = cbProject.Visible = true;
                }
                else
                {
                    dgvAccounts.Height += cbProject.Height;
                    dgvAccounts.Top -= cbProject.Height;

                    pnlMasters.Height -= cbProject.Height;
                }

                
                chkPrintAfterSave.Checked = ZenbeVia.Settings.AccountsSettings.PrintAccAftersave;

                if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                {
                    btnBillWise.Visible = true;
                }
              
                // This check comes after the setting check above, so adjustment JVs hide the
                // bill-wise button even when bill-wise accounts are maintained.
                if (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.AdjustmentJV)
                   btnBillWise.Visible = false;
                
                // Non-administrator users with a positive employee ID are locked to their own
                // employee. Any exception here is swallowed, which leaves the combo as it was.
                try
                {
                    if (ZenbeVia.General.USERTYPECODE != ZenbeVia.Constants.USERTYPECODE.ADMINISTRATOR
                        && ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID;
                        cbEmployee.Enabled = false;
                    }
                }
                catch (Exception ex)
                {

                }

            }
            
        }
        private void GetNextVrNo()
        {
            string LastVrPrefix = "";
            Int64 LastvrNo = 1;

            // LastvrNo starts at 1, so the text box gets that value only when the lookup leaves it
            // unchanged. The current prefix text is passed
            // in, so a prefix must be in place before this call.
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref LastVrPrefix, ref LastvrNo);
            // The number text is replaced with the value from the lookup, with any leading zeros
            // dropped by ToString.
            txtVrNumber.Text = LastvrNo.ToString();
        }

        /// <summary>
        /// The layout changes are relative (-= and +=), so this must run once per form. Initialize
        /// calls it once. Voucher types without a case keep the designer layout but still get the
        /// ledger refresh below.
        /// </summary>
        private void InitializeFormControls()
        {
            try
            {
                switch (VOUCHERTYPE)
                {
                    case ZenbeVia.Constants.VOUCHERTYPE.CASHPAYMENT:

                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "Cash/Bank Ledger";
                        lblEmployee.Text = "Sales Person";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        // Moving the narration left by the debit/credit combo's width and widening
                        // it by the same amount keeps its right edge fixed. For example, Left 200
                        // and Width 300 with an 80 px combo become Left 120 and Width 380, still
                        // ending at 500.
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;

                        chkDiscount.Visible =txtDiscount.Visible= true;

                        break;

                    case ZenbeVia.Constants.VOUCHERTYPE.CASHRECEIPT:

                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
                        // The label text here is shorter than the cash payment one, though the
                        // ledger filter is the same.
                        lblMasterAccount.Text = "Cash/Bank Ledg";

                        // The payment days label appears only when sales route areas are shown.
                        // Its text is cleared in ClearControls.
                        if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
                            lblPaymentDays.Visible = true;

                        lblEmployee.Text = "Sales Person";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;

                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;

                    case ZenbeVia.Constants.VOUCHERTYPE.CREDITCARDPAYMENT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
                        lblMasterAccount.Text = "Cash/Bank Ledger";

                        if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
                            lblPaymentDays.Visible = true;

                        lblEmployee.Text = "Sales Person";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;

                        chkDiscount.Visible = txtDiscount.Visible = true;

                        break;

                    // Bank vouchers show both the debit and credit grid columns plus the cheque
                    // number and date controls, which the cash cases leave at their designer
                    // visibility.
                    case ZenbeVia.Constants.VOUCHERTYPE.BANKPAYMENT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "Credit Card Ledger";
                        lblEmployee.Text = "Sales Person";
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        dgvAccounts.Columns["dgvDebit"].Visible = true;
                        dgvAccounts.Columns["dgvCredit"].Visible = true;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;

                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    case ZenbeVia.Constants.VOUCHERTYPE.BANKRECEIPT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "Credit Card Ledger";
                        lblEmployee.Text = "Sales Person";
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        dgvAccounts.Columns["dgvDebit"].Visible = true;
                        dgvAccounts.Columns["dgvCredit"].Visible = true;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;

                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;

                    case ZenbeVia.Constants.VOUCHERTYPE.CUSTOMERRECEIPT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "Customer Ledger";
                        lblEmployee.Text = "Sales Person";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        break;
                    case ZenbeVia.Constants.VOUCHERTYPE.SUPPLIERPAYMENT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "Supplier Ledger";
                        lblEmployee.Text = "Sales Person";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        break;

                    // Adjustment JVs set the narration position absolutely to the debit/credit
                    // combo's Left instead of shifting it. They filter ledgers to all types and
                    // show the JV debit/credit selector.
                    case ZenbeVia.Constants.VOUCHERTYPE.AdjustmentJV:                        
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "Ledger";
                        lblEmployee.Text = "Sales Person";
                        lblNarration.Left = txtNarration.Left = cbDebitCredit.Left;

                        lblJVDebitCredit.Visible = cbJVDebitCredit.Visible = true;
                        cbJVDebitCredit.Visible = true;
                        break;

                    // Credit notes hide the master account controls and its balance label. The
                    // employee controls move to the master label's old position, and the debit
                    // column and Dr/Cr combo are shown.
                    case ZenbeVia.Constants.VOUCHERTYPE.CreditNote:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "Sales Return Ledger";
                        dgvAccounts.Columns["dgvDebit"].Visible = true;
                        lblDrCr.Visible = cbDebitCredit.Visible = true;
                        lblEmployee.Text = "Sales Person";
                        lblMasterAccount.Visible= lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                        break;
                }

            }
            catch (Exception ex)
            {

            }

            // The ledger list is reloaded after AccLedgerType is set so that it reflects this
            // voucher type's filter. It runs even if the switch threw partway.
            cbMasterAccount.refreshAccountLedgers();

            // Payment vouchers start with no master account selected and focus on it, so the user
            // picks the cash or bank ledger.
            if (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.CASHPAYMENT
                || VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.BANKPAYMENT)
            {
                cbMasterAccount.SelectedIndex = -1;
                cbMasterAccount.Focus();
            }

        }

        /// <summary>
        /// Uses the current AccTransMasterID, so it must run before that ID is reset, as
        /// ClearControls does. Nothing happens when the form is not in edit mode.
        /// </summary>
        private void UndoEditMode()
        {            
            if (isEdit)
            {
                //Undo Edit Mode
                IxdeNex.Transaction.InventoryTransactionMaster o2 = new IxdeNex.Transaction.InventoryTransactionMaster();
                o2.TType = ZenbeVia.Constants.VOUCHERTYPE.CASHPAYMENT;
                o2.InvTransactionMasterID = AccTransMasterID;
                o2.EditRemarks = "";
                o2.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// LoadNextVrNo defaults to true. Passing false keeps the voucher number currently shown.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo=true)
        {
            // The default cost centre is set first, and a positive preset then overrides it and
            // disables the combo so the user cannot change it.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            if (VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.CASHPAYMENT
                 || VOUCHERTYPE == ZenbeVia.Constants.VOUCHERTYPE.BANKPAYMENT)
            {
                cbMasterAccount.SelectedIndex = -1;
                cbMasterAccount.Focus();
            }

            BillWiseRemarks = "";

            txtRemarks.Text = "";
            // All four tax and discount boxes reset to "0.00", while the amount box is cleared to
            // empty text below.
            txtDiscount.Text = txtTaxAmt.Text = txtTaxableAmt.Text = txtTaxPerc.Text = "0.00";
            // Called while isEdit and AccTransMasterID still hold the edited transaction's values.
            // Both are reset only after this step.
            UndoEditMode();

            AccTransMasterID = 0;
            txtLedgerCode.Text = "";
            cbLedger.SelectedIndex = -1;
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            txtRefNo.Text = "";
            dtpChequeDate.Value = DateTime.Today;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
          
            txtNarration.Text = "";
            txtAmount.Text = "";
            lblPaymentDays.Text = "";
            btnAdd.Text = "&Save";
            txtTotAmount.Text = "0.00";
            
            if (LoadNextVrNo)
                GetNextVrNo();


            // The selection-changed handler is called directly with null arguments so the
            // master-account-dependent display updates for the cleared selection, since setting
            // the index above may not raise the event.
            cbMasterAccount_SelectedIndexChanged(null,null);

            
            // The grid is cleared before focusing row 0, which relies on the rows added in
            // Initialize still being present.
            dgvAccounts.ClearGridView();
            dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
            // Save, edit, delete and print stay disabled until an entry is worked on again. isEdit
            // and IsRowEdit are reset to return the form to new-entry mode.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            EnableControls();                    
            txtLedgerCode.Select();
            isEdit = false;
            IsRowEdit = false;
            EnableCombo();

            // Repeats the employee lock from Initialize so a cleared form still ties
            // non-administrators to their own employee. Failures are ignored.
            try
            {
                if (ZenbeVia.General.USERTYPECODE != ZenbeVia.Constants.USERTYPECODE.ADMINISTRATOR
               && ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID;
                    cbEmployee.Enabled = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
       
    }
}

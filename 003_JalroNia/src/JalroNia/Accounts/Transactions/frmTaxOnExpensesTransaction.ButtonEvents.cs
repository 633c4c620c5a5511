/*
 * Handles the button, key and grid events of a voucher entry form for tax on expenses, covering
 * save, edit, delete, printing and bill-wise entry of an accounting transaction. Save and delete
 * open a DB transaction around their helper, commit only when it succeeds and roll back otherwise,
 * then log the user action and reset the form. Edit and delete first ask an
 * InventoryTransactionMaster record whether someone else holds the transaction in edit mode. Edit
 * claims that hold by writing machine, user and time, and closing the form releases it through
 * UndoEditMode. The isEdit flag that edit sets chooses which branch save takes and which log
 * message it writes.
 */
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while General.SYNCSTATUS holds any non-empty text; only an empty
            // string lets it through.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Please Wait till Sync Gets Over", "Dr Care Software", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (Validate())
            {
                // Save runs inside this transaction: a positive ID commits it, while zero or a
                // negative ID rolls everything back and leaves the form as it was.
                DB.BeginTrans("");
                if (!isEdit)
                {
                    long ID = Save();
                    if (ID > 0)
                    {
                        DB.CommitTrans();
                        // For a new voucher the log quotes the ID that Save returned, whereas the
                        // edit branch quotes the prefix and number text from the form.
                        General.SaveUserActions("Added A " + VOUCHERTYPE + " Voucher Of " + FORMTYPE + " Voucher No " + ID.ToString(), "Save", FormCode, "");
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(ID);
                        ClearControls(true);
                        // Resetting isEdit returns the form to add mode, so the next save takes
                        // the new-voucher branch.
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    long ID = Save();
                    if (ID > 0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions("Changed A " + VOUCHERTYPE + " Voucher Of " + FORMTYPE + " Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, "Edit", FormCode, "");
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(ID);
                        ClearControls(true);
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A result of 0 from the date check ends the click before the edit hold is read or
            // written.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                return;
            InventoryTransactionMaster I = new InventoryTransactionMaster();
            I.TType = "TRANSACTION";
            I.InvTransactionMasterID = AccTransMasterID;
            string EditStatus = "";
            // An empty string means nobody holds the transaction; otherwise the text is split on
            // ';' and read as user, transaction number and source at indexes 0, 1 and 2.
            EditStatus = I.SelectTransactionEditMode();
            if (EditStatus == "")
            {
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FORMCODE))
                    btnSave.Enabled = true;
                // Save is enabled only when the user has the add right, and delete, print and edit
                // are switched off so the open voucher cannot be deleted or edited a second time.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                //--- Update Edit mode
                I.EditRemarks = Environment.MachineName + " / " + General.LOGGED_USERNAME + " / " + DateTime.Now.ToString();
                // Records the edit hold on the transaction; the FormClosing handler calls
                // UndoEditMode when the form closes.
                I.UpdateTransactionEditMode();
            }
            else
            {
                // The status text must split into at least three parts; for example "A;12;PC1"
                // produces "Transaction No 12 is being Edited By A From PC1".
                string[] co = EditStatus.Split(new char[] { ';' });
                General.ShowMessageBox("Transaction No " + co[1] + " is being Edited By " + co[0]+" From "+co[2], "Dr Care Software", MessageBoxButtons.OK, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster I = new InventoryTransactionMaster();
            I.TType = "TRANSACTION";
            I.InvTransactionMasterID = AccTransMasterID;
            string EditStatus = "";
            EditStatus = I.SelectTransactionEditMode();
            if (EditStatus == "")
            {
                InvAccTransactions transactions = new InvAccTransactions();
                // Deletion is blocked when the closed date is on or after PrevTransDate, so a
                // closed date of 31 March blocks a voucher dated 31 March but not one dated 1
                // April.
                if (transactions.GetClosedDate("").Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Date Is Closed for Transactions !", "Dr Care Software", MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                    return;
                }
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DB.BeginTrans("");
                    if (DeleteAccTransaction())
                    {
                        // Unlike save, the action is logged before the commit runs.
                        General.SaveUserActions("Deleted A " + VOUCHERTYPE + " Voucher Of " + FORMTYPE + " Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", FormCode, "");
                        DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            else
            {
                string[] co = EditStatus.Split(new char[] { ';' });
                General.ShowMessageBox("Transaction No " + co[1] + " is being Edited By " + co[0] + " From " + co[2], "Dr Care Software", MessageBoxButtons.OK, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(AccTransMasterID);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Dispose();
            // This log call sits outside the if, so it runs whether or not the user confirms
            // closing.
            General.SaveUserActions("Closed A " + VOUCHERTYPE + " Voucher Of " + FORMTYPE, "Close", FormCode, "");
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        {
            EnableCombo();
        }

        private void btnBillWise_Click(object sender, EventArgs e)
        {
            try
            {
                string BillwiseMethod="";
                // Chooses the bill-wise sign: "-" for receipt-style types and two purchase
                // variants, "+" for purchase, payment, contra and journal, and the Debit/Credit
                // combo for cheque payment to others. Any other type leaves the sign empty.
                switch (VOUCHERTYPE)
                {
                    case "RECEIPT":
                    case "RECEIPTOTHER":
                    case "CHQSALEREC":
                    case "PREPARED SALE RECEIPT":
                    case "PURCHASEOTHER":
                    case "PREPAREDPURCHASE":
                        BillwiseMethod = "-";
                        break;
                    case "PURCHASE":
                        BillwiseMethod = "+";
                        break;
                    case "PAYMENT":
                    case "CONTRA":
						BillwiseMethod = "+";
                        break;
                    case "JOURNAL":
                        BillwiseMethod = "+";
                        break;
					case "CHQPAYMENTOTHERS":
                        if (cbDebitCredit.Text == "Credit")
                            BillwiseMethod = "-";
                        else
                            BillwiseMethod = "+";
						break;
                }
                // Purchase vouchers check bill-wise applicability on the master account, while
                // every other type checks the line ledger.
                if (VOUCHERTYPE == "PURCHASE" || VOUCHERTYPE == "PREPAREDPURCHASE")
                {
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbMasterAccount.SelectedValue.ToString()))
                    {
                        // The amount passed on is amount plus discount, so 1000 with a discount of
                        // 50 gives 1050.
                        frmBillwise f = new frmBillwise(this, txtBillWiseDetails.Text, General.Val(txtAmount.Text) + General.Val(txtDiscount.Text), cbMasterAccount.SelectedValue.ToString(), BillwiseMethod, cbLedger.Text, AccTransDetailsID, lblTitle.Text);
                        f.TrnsDate = dtpTransDate.Value.Date;
                        f.VoucherNo = txtVrPrefix.Text + "-" + txtVrNumber.Text;
                        f.ShowDialog();
                        try
                        {
                            // The remark gets a leading comma before btnAdd_Click adds the line.
                            // Exceptions raised here are swallowed, so focus still moves back to
                            // the ledger code.
                            BillWiseRemarks = "," + f.Remark;
                            btnAdd_Click(null, null);
                        }
                        catch (Exception o)
                        {

                        }
                        txtLedgerCode.Focus();
                    }
                    else
                    {
                        btnAdd_Click(null, null);
                        txtLedgerCode.Focus();
                    }
                }
                else
                {
                    // SelectedValue.ToString throws when no ledger is selected, and the outer
                    // catch then sends focus to btnAdd.
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbLedger.SelectedValue.ToString()))
                    {
                        frmBillwise f = new frmBillwise(this, txtBillWiseDetails.Text, General.Val(txtAmount.Text) + General.Val(txtDiscount.Text), cbLedger.SelectedValue.ToString(), BillwiseMethod, cbLedger.Text, AccTransDetailsID, lblTitle.Text);
                        f.TrnsDate = dtpTransDate.Value.Date;
                        f.VoucherNo = txtVrPrefix.Text + "-" + txtVrNumber.Text;
                        f.ShowDialog();
                        try
                        {
                            BillWiseRemarks = "," + f.Remark;
                            btnAdd_Click(null, null);
                        }
                        catch (Exception o)
                        {

                        }

                        txtLedgerCode.Focus();
                    }
                    else
                    {
                        btnAdd_Click(null, null);
                        txtLedgerCode.Focus();
                    }
                }
                    
            }
            catch (Exception ev)
            {
                // Any failure in the bill-wise flow leaves focus on the add button and shows no
                // message.
                btnAdd.Focus();
            }
        }

        private void dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a column index of -1, so they are ignored here.
            if (e.ColumnIndex > -1)
            {
                if (dgvAccounts.Columns[e.ColumnIndex].Name == "DeleteButtonColumn")
                {
                    DeleteRow(e.RowIndex);
                }
            }
            
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the narration starts the bill-wise flow only when bill-wise
                // accounts are maintained and the button is visible; otherwise the key does
                // nothing.
                if (AccountsSettings.MaintainBillwiseAccount && btnBillWise.Visible)
                {
                    btnBillWise_Click(null, null);
                }
            }
        }


        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // The panel's size and position are set again on every open.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void txtVrNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the voucher number field loads that transaction into the form.
                LoadAccTransMaster();
            }
        }


        private void btnLedgerSearch_Click(object sender, EventArgs e)
        {
            frmLedgerList ledgerList = new frmLedgerList(ref cbLedger);
            ledgerList.ShowDialog();
            // Once the ledger list dialog closes, focus moves to the amount field.
            txtAmount.Focus();
        }

        private void frmAccTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the edit hold on every close, including closes that did not come from
            // btnClose.
            UndoEditMode();
        }

        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscount.Enabled = chkDiscount.Checked;
        }

        private void frmAccTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // The F5 shortcut saves only while the Save button is enabled, so it honours the
                // same state that the rights and edit checks set.
                if (btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }
            }
        }

        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
           
            PrintTrans PT = new PrintTrans();
            string ChequeDate = "";
            for (int j = 0; j < dgvAccounts.Rows.Count; j++)
            {
                // The loop stops at the first row with an empty DebitCr cell and treats it as the
                // end of the entered rows.
                if (dgvAccounts.Rows[j].Cells["DebitCr"].FormattedValue.ToString() == "")
                    break;
                ChequeDate = dgvAccounts.Rows[j].Cells["ChequeDate"].FormattedValue.ToString();
                if (ChequeDate == "")
                    ChequeDate = dgvAccounts.Rows[j].Cells["TransDate"].FormattedValue.ToString();
                PT.PrintCheque(cbMasterAccount.Text, ChequeDate, Convert.ToDouble(dgvAccounts.Rows[j].Cells["Amount"].FormattedValue.ToString()), dgvAccounts.Rows[j].Cells["Particulars"].FormattedValue.ToString(), dgvAccounts.Rows[j].Cells["Ledger"].FormattedValue.ToString(), chkPrintPreview.Checked);
                // One log entry is written for each cheque printed.
                General.SaveUserActions("Printed A " + VOUCHERTYPE + " Voucher Of " + FORMTYPE + " Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, "Print", FormCode, "");
            }
            // After the cheques are printed, the voucher is saved whenever Save is enabled.
            if (btnSave.Enabled)
                btnSave_Click(null, null);
        }

        #endregion

        private void txtTaxPerc_TextChanged(object sender, EventArgs e)
        {
            // Tax amount is taxable amount times percentage divided by 100, so 2000 at 5 gives
            // 100, formatted with the general numeric format. It is recalculated only when the
            // percentage text changes.
            txtTaxAmt.Text = (General.Val(txtTaxableAmt.Text) * (General.Val(txtTaxPerc.Text)/100)).ToString(General.GetNumericFormat());
        }

        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The current IDs are kept so that each combo's selection can be restored after
                // its list is reloaded.
                long ledgerID = 0;
                ledgerID = Convert.ToInt64(cbLedger.SelectedValue);
                cbLedger.refreshAccountLedgers();
                cbLedger.SelectedValue = ledgerID;

                ledgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                cbMasterAccount.refreshAccountLedgers();
                cbMasterAccount.SelectedValue = ledgerID;

                // Reloads the ledger details dataset that dsLedgerDetails holds.
                RefreshLedgerDetails();
                cbCostCentre.RefreshCostCentres();
                // The cost centre selection is cleared after its refresh rather than restored.
                cbCostCentre.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }

        private void RefreshLedgerDetails()
        {
            AccountLedgers accountLedgers = new AccountLedgers();
            // Replaces dsLedgerDetails with a freshly loaded set.
            dsLedgerDetails = accountLedgers.SelectLedgerDetails();
        }

        private void txtTaxAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTaxAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the tax amount moves focus to the add button.
            if (e.KeyCode == Keys.Enter)
                btnAdd.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components only on an explicit dispose, then passes the call to
            // the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

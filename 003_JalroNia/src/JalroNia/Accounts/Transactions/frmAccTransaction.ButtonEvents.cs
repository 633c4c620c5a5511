/*
 * Handles the voucher form's button, key and grid events: stepping through voucher numbers, saving
 * or deleting a voucher inside a database transaction, switching to edit mode, printing vouchers
 * and cheques, and opening the bill-wise dialog. Save and delete follow the same order: checks,
 * DB.BeginTrans, the data call (Save or DeleteAccTransaction), then CommitTrans or RollbackTrans,
 * with an audit entry written through SaveUserActions. Edit and delete first call
 * InventoryTransactionMaster.SelectTransactionEditMode for the current record and go ahead only
 * when it returns an empty string. Otherwise they show its semicolon-separated answer in a
 * message. Shared form state (isEdit, isLocked, AccTransMasterID, VOUCHERTYPE and the dgvAccounts
 * grid) decides which branch runs. The up/down button and the arrow keys both end in
 * txtVrNumber_KeyUp, which reloads through LoadAccTransMaster.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using ZenbeVia;
using CydaVo.Transactions;
using CydaVo.Masters;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using static ZenbeVia.General;
using JalroNia.General;
using DevExpress.XtraReports.Parameters;
using Microsoft.SqlServer.Server;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Web.Services.Description;
using System.Web.UI.WebControls;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Up and Down step the number in txtVrNumber by one and load that voucher, and Return
        /// loads the number as typed; any other key does nothing.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:
                    {
                        // Val turns the box text into a number; for example "12" gives 12, and
                        // Down then writes "11" and loads it.
                        double VrNumber = ZenbeVia.General.Val(txtVrNumber.Text);
                        // Down stops at 1: with a value of 1 or less, the text and the loaded
                        // voucher stay as they are.
                        if (VrNumber > 1)
                        {
                            VrNumber = VrNumber - 1;
                            txtVrNumber.Text = VrNumber.ToString();
                            try
                            {
                                // Load errors are swallowed, so stepping onto a number that fails
                                // to load still leaves the new number shown in the box.
                                LoadAccTransMaster(false);
                            }
                            catch (Exception)
                            {

                            }

                        }
                        return;
                    }
                case System.Windows.Forms.Keys.Up:
                    {
                        double VrNumber = ZenbeVia.General.Val(txtVrNumber.Text);

                        // Up has no upper limit; 12 becomes 13 whether or not such a voucher
                        // exists.
                        VrNumber = VrNumber + 1;
                        txtVrNumber.Text = VrNumber.ToString();
                        try
                        {
                            LoadAccTransMaster(false);
                        }
                        catch (Exception)
                        {

                        }
                        return;
                    }
                case System.Windows.Forms.Keys.Return:
                    {
                        // Unlike the arrow cases, Return has no try block, so an exception from
                        // LoadAccTransMaster reaches the caller.
                        LoadAccTransMaster(false);
                        return;
                    }
            }
        }



        /// <summary>
        /// The spin button raises a synthetic Up key through the key handler, so stepping logic
        /// lives only in txtVrNumber_KeyUp; any exception is swallowed here.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Up));

            }
            catch (Exception)
            {


            }

        }
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Down));

            }
            catch (Exception)
            {


            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {



        }



        /// <summary>
        /// Passes the same VOUCHERTYPE, FORMTYPE and grid reference that btnAdd_Click hands to
        /// SaveTransactionTemporary after each line.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty SYNCSTATUS blocks saving before validation runs or a transaction is
            // opened.
            if (SYNCSTATUS != "")
            {
                ShowMessageBox(LCDA.DecryptString("电台浏览虏"), LCDA.DecryptString("电台浏览官"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                return;
            }
            // When Validate() returns false the click ends silently and nothing is written.
            if (Validate() == true)
            {
                // No transaction could be opened, so the click stops with a message and before any
                // data call.
                if (DB.BeginTrans("") == false)
                {
                    ShowMessageBox(LCDA.DecryptString("电台浏览赂"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                    return;
                }
                else
                {
                    // New and edited vouchers take the same Save, commit and rollback path. The
                    // branches differ only in the audit text and the print condition.
                    if (isEdit == false)
                    {
                        // Save returns the record ID. Zero or less is treated as failure and
                        // rolled back. The commit happens here, after Save returns.
                        long AccTransID = Save();
                        if (AccTransID > 0)
                        {

                            // If CommitTrans returns false, the transaction is rolled back and the
                            // form stays as it was, with no audit entry and no printing.
                            if (DB.CommitTrans() == true)
                            {
                                //User Track

                                //AUDIT TRAIL
                                ZenbeVia.General.SaveUserActions(LCDA.DecryptString("电台浏览陆") + VOUCHERTYPE + LCDA.DecryptString("电台浏览怕") + FORMTYPE + LCDA.DecryptString("电台浏览拍") + txtVrPrefix.Text + txtVrNumber.Text, LCDA.DecryptString("电台浏览炉"), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                                // Printing runs only after a successful commit and uses the ID
                                // returned by Save.
                                if (chkPrintAfterSave.Checked == true)
                                {


                                    // When DBID_VALUE matches this value and IsGarvitorPOSReceipt
                                    // is false, a payment receipt advice is printed instead of the
                                    // normal voucher.
                                    if (ZenbeVia.General.DBID_VALUE.Trim() == LCDA.DecryptString("电台浏览卢") && IsGarvitorPOSReceipt == false)
                                    {
                                        PrintPaymentReceiptAdvice(AccTransID);
                                    }
                                    else
                                    {
                                        PrintVoucher(AccTransID, false);
                                    }
                                }


                                // The menu option decides whether the form is cleared. If it is
                                // not, the saved voucher stays on screen with Save, Edit, Delete,
                                // Print and the master panel disabled, and blnDetailsNotCleared
                                // records that state.
                                if (mnuClearDetailsAfterSave.Checked == true)
                                {
                                    ClearControls();
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    pnlMasters.Enabled = false;
                                    blnDetailsNotCleared = true;
                                }
                                // isEdit is reset so the next save starts from new-voucher mode.
                                isEdit = false;

                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        // The edit branch runs the same Save call; whatever Save does differently
                        // for an existing voucher is up to Save, since this handler passes nothing
                        // extra.
                        long AccTransID = Save();
                        if (AccTransID > 0)
                        {
                            if (DB.CommitTrans() == true)
                            {
                                //User Track

                                //AUDIT TRAIL
                                ZenbeVia.General.SaveUserActions(LCDA.DecryptString("电台浏览芦") + VOUCHERTYPE + LCDA.DecryptString("电台浏览庐") + FORMTYPE + LCDA.DecryptString("电台浏览廉") + txtVrPrefix.Text + txtVrNumber.Text, LCDA.DecryptString("电台浏览露"), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                                if (chkPrintAfterSave.Checked == true)
                                {
                                    // Unlike the new-voucher branch, this print choice checks only
                                    // DBID_VALUE and ignores IsGarvitorPOSReceipt.
                                    if (ZenbeVia.General.DBID_VALUE.Trim() == LCDA.DecryptString("电台浏览觉"))
                                    {
                                        PrintPaymentReceiptAdvice(AccTransID);
                                    }
                                    else
                                    {
                                        PrintVoucher(AccTransID, false);
                                    }
                                }
                                if (mnuClearDetailsAfterSave.Checked == true)
                                {
                                    ClearControls();
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    pnlMasters.Enabled = false;
                                    blnDetailsNotCleared = true;
                                }
                                isEdit = false;

                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edit mode needs three checks to pass in order: a valid transaction date, an unlocked
        /// voucher, and no other holder of the record's edit flag.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A result of 0 from ValiddateTransactionDate ends the click here with no message from
            // this method.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {

                return;
            }


            // A locked voucher cannot enter edit mode, whatever the date check returned.
            if (isLocked == true)
            {
                ShowMessageBox(LCDA.DecryptString("电台浏览赂"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                return;
            }



            // The InventoryTransactionMaster object carries only TType and the loaded
            // AccTransMasterID. These pick the record whose edit flag is read here and written
            // below.
            InventoryTransactionMaster TextToFind = new InventoryTransactionMaster();
            TextToFind.TType = LCDA.DecryptString("电台浏览拢");
            TextToFind.InvTransactionMasterID = AccTransMasterID;

            string str = "";
            str = TextToFind.SelectTransactionEditMode();
            // An empty answer means no edit marker is set for this record, so this form takes edit
            // mode.
            if (str == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with add rights. Delete, Edit and Print stay
                // disabled while the voucher is being edited.
                if (ZenbeVia.UserRights.HasAddRight(FORMCODE))
                    btnSave.Enabled = true;

                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;

                // EditRemarks joins the machine name, the logged-in user name and the current
                // time, and is passed to UpdateTransactionEditMode. UndoEditMode in FormClosing is
                // the matching call when the form closes.
                TextToFind.EditRemarks = System.Environment.MachineName + LCDA.DecryptString("电台浏览录") + ZenbeVia.General.LOGGED_USERNAME + LCDA.DecryptString("电台浏览艏") + System.DateTime.Now.ToString();
                TextToFind.UpdateTransactionEditMode();

            }
            else
            {
                // The answer is split on ';' and fields 0 to 2 go into the message, so it must
                // hold at least three fields or eds[2] throws.
                string[] eds = str.Split(';');
                ShowMessageBox(LCDA.DecryptString("电台浏览艖") + eds[1] + LCDA.DecryptString("电台浏览娄") + eds[0] + LCDA.DecryptString("电台浏览艊") + eds[2], LCDA.DecryptString("电台浏览艋"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);

            }
        }

        /// <summary>
        /// Delete runs its checks in order: lock, edit flag, closed date, transaction date and user
        /// confirmation. Only then does it open the transaction.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (isLocked == true)
            {
                ShowMessageBox(LCDA.DecryptString("电台浏览赂"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                return;
            }

            InventoryTransactionMaster TextToFind = new InventoryTransactionMaster();
            TextToFind.TType = LCDA.DecryptString("电台浏览艌");
            TextToFind.InvTransactionMasterID = AccTransMasterID;

            string str = "";
            str = TextToFind.SelectTransactionEditMode();
            if (str == "")
            {
                //////READ CLOSE DATE

                InvAccTransactions a = new InvAccTransactions();
                // GetClosedDate returns a closing date. A voucher dated on or before it cannot be
                // deleted: with a closed date of 31 March, a 31 March voucher is refused and a 1
                // April voucher goes on.
                DateTime dt = a.GetClosedDate(LCDA.DecryptString("电台浏览胆"));

                // The comparison uses PrevTransDate, not the picker value; the picker date is
                // checked separately just below.
                if (dt.Date >= PrevTransDate)
                {
                    ShowMessageBox(LCDA.DecryptString("电台浏览虏"), LCDA.DecryptString("电台浏览艐"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                    return;
                }



                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    ShowMessageBox(LCDA.DecryptString("电台浏览艓"), LCDA.DecryptString("电台浏览赂"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                    return;
                }
                // Nothing is deleted unless the confirmation dialog returns Yes.
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    if (DB.BeginTrans("") == false)
                    {
                        ShowMessageBox(LCDA.DecryptString("电台浏览赂"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);
                        return;
                    }
                    else
                    {
                        // Here the audit entry is written before CommitTrans, while save writes it
                        // only after a successful commit. The form is cleared after CommitTrans
                        // whatever it returns.
                        if (DeleteAccTransaction() == true)
                        {

                            //User Track

                            //AUDIT TRAIL
                            ZenbeVia.General.SaveUserActions(LCDA.DecryptString("电台浏览艑") + VOUCHERTYPE + LCDA.DecryptString("电台浏览艌") + FORMTYPE + LCDA.DecryptString("电台浏览艍") + txtVrPrefix.Text + txtVrNumber.Text, LCDA.DecryptString("电台浏览拍"), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);


                            DB.CommitTrans();
                            ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }

                    }
                }
            }
            else
            {
                // The same three-field split as in btnEdit_Click, so an answer with fewer than
                // three ';' fields throws here too.
                string[] eds = str.Split(';');
                ShowMessageBox(LCDA.DecryptString("电台浏览艖") + eds[1] + LCDA.DecryptString("电台浏览娄") + eds[0] + LCDA.DecryptString("电台浏览艊") + eds[2], LCDA.DecryptString("电台浏览艋"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,false);


            }

        }

        /// <summary>
        /// Prints the voucher currently loaded, by AccTransMasterID, passing true where the print
        /// after save passes false.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)

        {
            PrintVoucher(AccTransMasterID, true);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// The audit entry is written whether or not the user confirms closing; on Yes it runs
        /// after Dispose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                this.Dispose();



            //AUDIT TRAIL
            ZenbeVia.General.SaveUserActions(LCDA.DecryptString("电台浏览虏") + VOUCHERTYPE + LCDA.DecryptString("电台浏览艎") + FORMTYPE, LCDA.DecryptString("电台浏览弄"), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        {
            EnableCombo();
        }

        /// <summary>
        /// Picks the debit or credit side for the bill-wise dialog from the voucher type. It opens
        /// frmBillwise only for bill-wise ledgers, then adds the line or moves focus to the cost
        /// centre.
        /// </summary>
        private void btnBillWise_Click(object sender, EventArgs e)
        {
            try
            {
                string DebitCredit = "";
                // One group of voucher types always gets one side and a second group always gets
                // the other. Two types follow cbDebitCredit, and one type follows cbJVDebitCredit
                // with the mapping reversed. Any other type leaves DebitCredit empty.
                if (VOUCHERTYPE == LCDA.DecryptString("电台浏览旅")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艆")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艐")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艝")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艄")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艭"))
                {
                    DebitCredit = LCDA.DecryptString("电台浏览艻");
                }
                else if (VOUCHERTYPE == LCDA.DecryptString("电台浏览艪")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艖")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艗")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艌")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览弄"))
                {
                    DebitCredit = LCDA.DecryptString("电台浏览艙");
                }
                else if (VOUCHERTYPE == LCDA.DecryptString("电台浏览艎")
                    || VOUCHERTYPE == LCDA.DecryptString("电台浏览艚"))
                {
                    if (cbDebitCredit.Text == LCDA.DecryptString("电台浏览艵"))
                        DebitCredit = LCDA.DecryptString("电台浏览艻");
                    else
                        DebitCredit = LCDA.DecryptString("电台浏览艙");
                }
                else if (VOUCHERTYPE == LCDA.DecryptString("电台浏览艟"))
                {
                    if (cbJVDebitCredit.Text == LCDA.DecryptString("电台浏览艵"))
                        DebitCredit = LCDA.DecryptString("电台浏览艙");
                    else
                        DebitCredit = LCDA.DecryptString("电台浏览艻");
                }

                // For these two voucher types the bill-wise test uses the master account's ledger;
                // every other type uses the line ledger in cbLedger.
                if (VOUCHERTYPE == LCDA.DecryptString("电台浏览艪") || VOUCHERTYPE == LCDA.DecryptString("电台浏览艭"))
                {
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbMasterAccount.SelectedValue.ToString()) == true)
                    {
                        // The dialog gets the amount plus the discount; for example, 950 and 50
                        // are passed as 1000.
                        frmBillwise frmBillwise = new frmBillwise(this, txtBillWiseDetails.Text, (ZenbeVia.General.Val(txtAmount.Text) + ZenbeVia.General.Val(txtDiscount.Text)), cbMasterAccount.SelectedValue.ToString(), DebitCredit, cbLedger.Text, AccTransDetailsID);
                        frmBillwise.ShowDialog();
                        // With no cost centre shown, the line is added at once through
                        // btnAdd_Click. Otherwise focus goes to the cost centre so one is picked
                        // before adding.
                        if (cbCostCentre.Visible == false)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                            cbCostCentre.Focus();
                    }
                    else
                    {
                        if (cbCostCentre.Visible == false)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                            cbCostCentre.Focus();
                    }

                }
                else
                {

                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbLedger.SelectedValue.ToString()) == true)
                    {
                        frmBillwise frmBillwise = new frmBillwise(this, txtBillWiseDetails.Text, (ZenbeVia.General.Val(txtAmount.Text) + ZenbeVia.General.Val(txtDiscount.Text)), cbLedger.SelectedValue.ToString(), DebitCredit, cbLedger.Text, AccTransDetailsID);
                        frmBillwise.ShowDialog();
                        if (cbCostCentre.Visible == false)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                            cbCostCentre.Focus();
                    }
                    else
                    {
                        if (cbCostCentre.Visible == false)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                            cbCostCentre.Focus();

                    }


                }

            }
            catch (Exception)
            {
                // Any exception lands here, such as a null SelectedValue in the ledger or master
                // combo when ToString is called. Then only focus moves, and no line is added.
                if (cbCostCentre.Visible == false)
                    btnAdd.Focus();
                else
                    cbCostCentre.Focus();

            }
        }

        /// <summary>
        /// Column index -1 is the row header, and the guard keeps it from indexing Columns.
        /// </summary>
        private void dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
                if (dgvAccounts.Columns[e.ColumnIndex].Name == LCDA.DecryptString("电台浏览艞"))
                    DeleteRow(e.RowIndex);
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return moves the entry on in this order: the bill-wise dialog when that setting is on
        /// and the button is shown (two voucher types go to the cheque number instead), then the
        /// cost centre, then Add. Down brings back PreviousNarration, which btnAdd_Click sets after
        /// each line.
        /// </summary>
        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount == true && btnBillWise.Visible == true)
                {
                    if (VOUCHERTYPE != LCDA.DecryptString("电台浏览艄") && VOUCHERTYPE != LCDA.DecryptString("电台浏览艖"))
                        btnBillWise_Click(null, null);
                    else
                        txtChequeNo.Focus();
                }
                else if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter == true && cbCostCentre.Visible == true)
                    cbCostCentre.Focus();
                else
                    btnAdd.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                txtNarration.Text = PreviousNarration;
            }
        }

        private void cbLedger_Enter(object sender, EventArgs e)
        {
            cbLedger.Select();
        }

        private void txtNarration_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unchecking only disables the box; the discount text stays, and btnAdd_Click still writes
        /// it to the grid.
        /// </summary>
        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscount.Enabled = chkDiscount.Checked;

        }

        /// <summary>
        /// Prints one cheque per grid row and writes an audit entry after each one. It stops at the
        /// first row whose checked column is empty, so rows after a gap are never printed.
        /// </summary>
        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
            PrintTrans PrintTrans = new PrintTrans();


            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                if (dgvAccounts.Rows[i].Cells[LCDA.DecryptString("电台浏览炉")].FormattedValue.ToString() == "")
                {
                    return;
                }
                string chequeNo="";
                // If the first cheque-number column is empty, the number comes from a second
                // column.
                chequeNo = dgvAccounts.Rows[i].Cells[LCDA.DecryptString("电台浏览艢")].FormattedValue.ToString();
                if (chequeNo == "")
                    chequeNo = dgvAccounts.Rows[i].Cells[LCDA.DecryptString("电台浏览艥")].FormattedValue.ToString();

                PrintTrans.PrintCheque(cbMasterAccount.Text, chequeNo, Convert.ToDouble(dgvAccounts.Rows[i].Cells[LCDA.DecryptString("电台浏览艣")].FormattedValue.ToString()), dgvAccounts.Rows[i].Cells[LCDA.DecryptString("电台浏览卢")].FormattedValue.ToString(), dgvAccounts.Rows[i].Cells[LCDA.DecryptString("电台浏览赂")].FormattedValue.ToString(), chkPrintPreview.Checked);

                ZenbeVia.General.SaveUserActions(LCDA.DecryptString("电台浏览艤") + VOUCHERTYPE + LCDA.DecryptString("电台浏览迫") + FORMTYPE + LCDA.DecryptString("电台浏览艡") + txtVrPrefix.Text + txtVrNumber.Text, LCDA.DecryptString("电台浏览艠"), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
        }

        /// <summary>
        /// Loads by reference number only when txtRefNo has text; the flag true selects this
        /// lookup, where the number box passes false.
        /// </summary>
        private void btnLoadAccTransByRefNo_Click(object sender, EventArgs e)
        {
            if (txtRefNo.Text != "")
                LoadAccTransMaster(true);
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                txtLedgerCode.Focus();
            }
        }

        /// <summary>
        /// F5 acts like Save only while the Save button is enabled. Ctrl+D opens document
        /// properties for the current voucher number.
        /// </summary>
        private void frmAccTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                if(btnSave.Enabled)
                {
                    btnSave_Click(null, null);

                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                if (e.Control)
                {
                    try
                    {
                        if (txtVrNumber.Text != "")
                        {
                            // Convert.ToInt64 throws on a non-numeric voucher number, and the
                            // catch below means the dialog simply does not open.
                            frmDocumentProperties frm = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                            frm.ShowDialog();
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
            }
        }

        /// <summary>
        /// Clears the edit marker on every close, including when the form closes without entering
        /// edit mode.
        /// </summary>
        private void frmAccTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
        }
    }
}

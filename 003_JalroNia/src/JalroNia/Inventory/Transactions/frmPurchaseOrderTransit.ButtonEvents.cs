/*
 * Handles the buttons and field events of a purchase order transit voucher form. Picking a party
 * filters the cached dsPartyMaster table to fill name, address, price category and ledger balance.
 * Edit and delete first read an edit lock through InventoryTransactionMaster and show who holds
 * it. Save runs Save, the update that marks the source purchase order, and CommitTrans as one DB
 * transaction, and only then logs, sends the SMS, prints and clears. The methods share the form's
 * InvTransMasterID, OrderMasterID, isEdit, IsLoading and isInvokingTrans fields, and call
 * ClearControls after a successful save, delete or new.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form

    {
        /// <summary>
        /// Looks up the selected party by CASHOPLEDID and copies its name and address. The price
        /// category is copied only when that combo is visible and the stored id is positive. Any
        /// exception, such as no selected value, stops the updates where it occurs and shows no
        /// message.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView filteredView = new DataView();
                DataTable dtView = new DataTable();
                // DefaultView is the table's own view, so this RowFilter stays set on
                // dsPartyMaster after the method returns. GetPartyCode sets the same filter.
                filteredView = dsPartyMaster.Tables[0].DefaultView;
                filteredView.RowFilter = "CASHOPLEDID=" + cbParty.SelectedValue.ToString();
                // ToTable copies only the rows that pass the filter, so row 0 is the first party
                // with this ledger id.
                dtView = filteredView.ToTable();
                if (dtView.Rows.Count > 0)
                {
                    txtPartyName.Text = dtView.Rows[0]["NAME"].ToString();
                    txtAddress.Text = dtView.Rows[0]["ADDRESS"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" makes an empty value parse as 0, which leaves the combo
                        // unchanged. For example "" becomes "0", and "3" becomes "03", which is 3.
                        if (Convert.ToInt32("0" + dtView.Rows[0]["PRICECATEGORYID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dtView.Rows[0]["PRICECATEGORYID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    // With no matching party the fields are blanked and the price category falls
                    // back to its first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }
                // The balance is read for the selected ledger id even when no party row matched.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the CODE of the party matching cbParty's ledger id, using the same default-view
        /// filter. With no match, Rows[0] throws and the catch returns an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            DataView filteredView = new DataView();
            DataTable dtView = new DataTable();
            try
            {
                filteredView = dsPartyMaster.Tables[0].DefaultView;
                filteredView.RowFilter = "CASHOPLEDID=" + cbParty.SelectedValue.ToString();
                dtView = filteredView.ToTable();
                return dtView.Rows[0]["CODE"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// the on-screen grand total exceeds that limit. A missing party row, a zero limit or any
        /// exception returns false.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet dsLedger = new DataSet();
            double totalLedbalance = 0;
            double creditLimitAmount = 0;
            try
            {
                dsLedger = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsLedger.Tables[0].Rows.Count > 0)
                {
                        creditLimitAmount = ZenbeVia.General.Val(dsLedger.Tables[0].Rows[0]["CREDITLIMIT"].ToString());
                        if (creditLimitAmount > 0)
                        {
                            totalLedbalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                            // Worked case: limit 10000, ledger balance 8000 and grand total 2500
                            // give 10500, which is over the limit, so the method returns true. A
                            // total of exactly 10000 returns false.
                            totalLedbalance += ZenbeVia.General.Val(lblGrandTotal.Text);

                            if (totalLedbalance > creditLimitAmount)
                                return true;
                            else
                                return false;
                        }
                        else
                        {
                            return false;
                        }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the batch panel as soon as the batch grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {      
          
        }

        /// <summary>
        /// The close action is logged after the prompt in both cases, so a declined close is
        /// recorded too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) this.Close();
            ZenbeVia.General.SaveUserActions("CLICKED CLOSE:" + VOUCHERTYPE + " " + FORMTYPE, ZenbeVia.General.PC_NAME, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// IsLoading is true only while the saved temporary rows are loaded into dgvInventory by
        /// reference. Totals are recalculated once after the flag is cleared, then txtData is
        /// hidden.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Any error raised while printing is caught and no message is shown.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete goes ahead only when SelectTransactionEditMode returns an empty string for this
        /// voucher under type "POO". A non-empty value is split on ';', and parts 1, 0 and 2 fill
        /// the "opened in", "@" and "by" places of the warning.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {            
            IxdeNex.Transaction.InventoryTransactionMaster TF = new IxdeNex.Transaction.InventoryTransactionMaster();
            TF.TType = "POO";
            TF.InvTransactionMasterID = InvTransMasterID;
            string sEmode = "";
            sEmode = TF.SelectTransactionEditMode();
            if (sEmode == "")
            {
                // A voucher id of 0 or less skips deletion with no message.
                if (InvTransMasterID > 0)
                {
                    // A closed date on or after PrevTransDate refuses the delete. For example, if
                    // the closed date and the voucher date fall on the same day, the voucher
                    // cannot be deleted.
                    if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("0").Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("Day Transactions are closed. You can't delete this transaction."
                                                   , "PURCHASE RETURN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;

                    }

                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // DeleteInvTransaction and the log entry share one DB transaction. The
                        // form is cleared after CommitTrans, and a failed delete rolls back and
                        // leaves the form as it is.
                        ZenbeVia.DB.BeginTrans("");
                        if (DeleteInvTransaction() == true)
                        {
                            ZenbeVia.General.SaveUserActions("DELETED " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text,
                                                            ZenbeVia.General.PC_NAME, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            ClearControls(true, true);
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }

                }
            }
            else
            {
                string[] s = sEmode.Split(new char[] { ';' });
                ZenbeVia.General.ShowMessageBox("Voucher is opened in : " + s[1] + " @ " + s[0] + ". \nby : " + s[2], ""
                                       , MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


        }

        /// <summary>
        /// Uses the same edit-lock check as delete. When no lock is found it sets isEdit and
        /// enables the controls, and enables Save only for users with add right on FormCode. It
        /// also disables delete, print and edit while editing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster TF = new IxdeNex.Transaction.InventoryTransactionMaster();
            TF.TType = "POO";
            TF.InvTransactionMasterID = InvTransMasterID;
            string sEmode = "";
            sEmode = TF.SelectTransactionEditMode();
            if (sEmode == "")
            {
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The lock text is machine name, user name and current time, joined with '-', and
                // UpdateTransactionEditMode stores it for this voucher id and type.
                TF.EditRemarks = Environment.MachineName + "-" + ZenbeVia.General.LOGGED_USERNAME + "-" + DateTime.Now.ToString();
                TF.UpdateTransactionEditMode();
            }
            else
            {
                string[] s = sEmode.Split(new char[] { ';' });
                ZenbeVia.General.ShowMessageBox("Voucher is opened in : " + s[1] + " @ " + s[0] + ". \nby : " + s[2], ""
                                       , MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


        }

        /// <summary>
        /// The save is refused while SYNCSTATUS is non-empty, and IsSaveClicked is set before
        /// Validate runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Company data sync is going on. Please wait and save after a while!!", "WAIT..."
                   , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            IsSaveClicked = true;
            if (Validate() == false)
                return;
            // Checked again after Validate, so the save still stops if the status became non-empty
            // by then, before any transaction is opened.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Company data sync is going on. Please wait and save after a while!!", "WAIT..."
                   , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            ZenbeVia.DB.BeginTrans("");
            if (isEdit == false)
            {
                // New voucher path: Save returns the new master id, and a value of 0 or less rolls
                // the transaction back.
                long intInsertID = Save();
                if (intInsertID > 0)
                {
                    // The purchase order OrderMasterID in the current branch is marked
                    // ORDERFORMED=1 inside the same transaction as the voucher. It is committed
                    // together with the voucher, or rolled back with it if the commit fails.
                    ZenbeVia.DB.ExecuteQuery("UPDATE TBLPURORDERMASTER SET ORDERFORMED=1 " +
                                                    "WHERE PURORDERMASTERID=" + OrderMasterID + " " +
                                                    "AND BRANCHID=" + ZenbeVia.General.BRANCHID);

                    if (ZenbeVia.DB.CommitTrans() == true)
                    {
                        this.btnSave.Enabled = false;

                        string PartyCode = "";
                        // Reads the voucher number and party code back from the saved record by
                        // its id. PartyCode is then passed to SendSMS and appended to the prefix
                        // in the log entry.
                        string Vno = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(intInsertID, ref PartyCode);
                        ZenbeVia.General.SaveUserActions("SAVED " + Vno, ZenbeVia.General.PC_NAME, VOUCHERTYPE, txtVrPrefix.Text + PartyCode);
                        if (ZenbeVia.Settings.MainSettings.SendSMS)
                            SendSMS(PartyCode);

                        // When print-after-save is ticked the voucher prints directly. Otherwise
                        // the user is asked, and a declined print is logged against FormCode.
                        if (chkPrintAfterSave.Checked) PrintVoucher(intInsertID);

                        if (chkPrintAfterSave.Checked == false)
                            {
                            if (ZenbeVia.General.ShowMessageBox("Print Option", "PURCHASE"
                              , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(intInsertID);
                            }
                            else
                            {
                                ZenbeVia.General.SaveUserActions("CLICKED BUTTON - NO PRINT: " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.PC_NAME, FormCode, "");
                            }
                        }
                        // After a successful new save the form is cleared. With CloseAfterSave
                        // set, the parent and child forms are also relinked and this form closes.
                        ClearControls(true, true);
                        isInvokingTrans = false;
                        if (CloseAfterSave)
                        {
                            disablebtnChildInParentForm();
                            this.Close();
                        }
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }

            }
            else
            {
                // Edit path: it uses the same transaction pattern without the purchase order
                // update, and prints only when print-after-save is ticked, with no prompt.
                long intInsertID = Save();
                if (intInsertID > 0)
                {
                    if (ZenbeVia.DB.CommitTrans() == true)
                    {
                        this.btnSave.Enabled = false;

                        ZenbeVia.General.SaveUserActions("EDITED " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.PC_NAME, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked == true)
                            PrintVoucher(intInsertID);

                        ClearControls(true, true);
                        isInvokingTrans = false;
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }
        /// <summary>
        /// Fills the SMS with the party name, the passed value as bill number, the grand total text
        /// and the short transaction date, and sends it to txtMobileNo. Errors are swallowed, and
        /// since this runs after the commit, a failed send leaves the saved voucher in place.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS sm = new ZenbeVia.BriterelSMS();
                sm.CustomerName = txtPartyName.Text;
                sm.BillNumber = VoucherNumber;
                sm.Bill_Amount = lblGrandTotal.Text;
                sm.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                sm.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current row's SalesPrice from its Total per conversion unit plus the Margin
        /// percent, written with the general numeric format.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Rate;
            double Value = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[this.Total.Index].Value);
            double Margin;
            double ConversionFactor = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[this.ConversionFactor.Index].Value);
            Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[this.Margin.Index].Value);
            Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[this.UnitPrice.Index].Value);

            // A zero conversion factor counts as 1, so the division below never divides by zero.
            if (ConversionFactor == 0)
                ConversionFactor = 1;

            // Example: Total 240 with factor 12 gives 20 per unit, and a margin of 25 adds 5, so
            // the rate is 25. A zero value gives a rate of 0.
            Value = Value / ConversionFactor;
            if (Value != 0)
            {
                Rate = Value + (Value * Margin / 100);
            }
            else
            {
                Rate = 0;
            }
            // Math.Round with no mode rounds halves to the even number, so 12.5 becomes 12 and
            // 13.5 becomes 14.
            Rate = Math.Round(Rate);
            dgvInventory.CurrentRow.Cells[this.SalesPrice.Index].Value = Rate.ToString(ZenbeVia.General.GetNumericFormat());
        }
        /// <summary>
        /// Relinks the forms on either side of this one. When both obParent and obChild exist, they
        /// are pointed at each other. When only one exists, its reference back to this chain is
        /// cleared.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-zero grand total asks before the entries are discarded, while a zero total clears
        /// the form without asking. isInvokingTrans is reset only on the confirmed path.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Data you entered will be lost. Do you want to Continue?", "NEW"
                  , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true, true);
            }
        }

        /// <summary>
        /// Turns on the grid summary row when the form is shown. When isInvokingTrans is true, the
        /// summary and totals are computed before focus moves to the starting control for a new
        /// bill.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            SetNewBillStartingFocus();
        }

    }
}

/*
 * Supplies the party lookup and toolbar handlers of a reservation voucher form. Picking a party
 * fills the name, address, mobile and price level from the loaded party table and can show the
 * ledger balance. Edit and Delete first read the transaction's edit lock: Edit takes the lock, and
 * Delete checks it and then the financial closing date. Save runs Validate, opens a database
 * transaction and commits only when Save returns an ID above 0, then prints if asked and clears
 * the form. InvTransMasterID, isEdit, isInvokingTrans and the DB transaction are shared across
 * these handlers.
 */
using System;
using System.Data;
using ValvoLio;
using JalroNia.Inventory.Masters;
using ZenbeVia;
using IxdeNex.Masters;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using IxdeNex.Transaction;
using CydaVo.Masters;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Calls the ledger scheme discount procedure for the current branch, this ledger and
        /// today's date, and copies SchemeDiscount from the first row of the first table. When no
        /// row comes back, SchemeDiscount keeps whatever value it had before; any exception sets it
        /// to 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] PValues = {
                { "@PBranchID", General.BRANCHID },
                { "@PLedgerID", PID },
                { "@PAsOn", DateTime.Today }
            };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP(SPNames.LedgerSchemeDiscount_GET, PValues);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The value goes through ToString before conversion, so a DBNull or other
                    // non-numeric value throws here and the catch below sets the discount to 0.
                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0]["SchemeDiscount"].ToString());
                }
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }
        /// <summary>
        /// Looks up the selected party in dsPartyMaster and copies its details into the header
        /// fields. Address2 and Address3 are held in fields rather than text boxes. Any exception,
        /// such as a null SelectedValue, is swallowed and leaves the fields as far as they were
        /// filled.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataView dataView = new System.Data.DataView();
                DataTable temp;

                // The filter is set on the table's shared DefaultView; GetPartyCode sets the same
                // filter on the same view.
                dataView = dsPartyMaster.Tables[0].DefaultView;
                dataView.RowFilter = "PartyID=" + cbParty.SelectedValue.ToString();
                // ToTable copies only the rows that pass the filter, so Rows[0] below is the
                // matching party, if there is one.
                temp = dataView.ToTable();

                if (temp.Rows.Count > 0)
                {
                    txtPartyName.Text = temp.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = temp.Rows[0]["Address1"].ToString();
                    Address2 = temp.Rows[0]["Address2"].ToString();
                    Address3 = temp.Rows[0]["City_Town"].ToString();
                    txtMobileNo.Text = temp.Rows[0]["Mobile"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" lets an empty PriceLevel parse as 0 and leaves the
                        // category alone, while "3" becomes "03", parses as 3 and selects category
                        // "3".
                        if (Convert.ToInt32("0" + temp.Rows[0]["PriceLevel"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = temp.Rows[0]["PriceLevel"].ToString();
                    }
                }
                else
                {
                    // No party matches the filter, so the party fields are blanked and the price
                    // category goes back to its first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                }
                // The ledger balance label is refreshed for every business type except
                // FURNITUREERP, whether or not a party matched.
                if(ZenbeVia.Settings.MainSettings.BusinessType != "FURNITUREERP")
                {
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the PartyCode of the party selected in cbParty. When no row matches, Rows[0]
        /// throws, the catch swallows the exception and the method returns an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                System.Data.DataView dataView = new System.Data.DataView();
                DataTable temp;

                dataView = dsPartyMaster.Tables[0].DefaultView;
                dataView.RowFilter = "PartyID=" + cbParty.SelectedValue.ToString();
                temp = dataView.ToTable();

                return temp.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception)
            {

            }
            return "";
        }
        /// <summary>
        /// Returns true only when the party's ledger balance plus the current grand total is above
        /// its credit limit. With limit 10000, balance 8000 and total 2500, the sum is 10500 and
        /// the result is true; a sum of exactly 10000 gives false. A limit of 0 or less, a missing
        /// party or any exception also gives false.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet ds = new DataSet();
            double Balance = 0;
            double CreditLimit = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    CreditLimit = General.Val(ds.Tables[0].Rows[0]["CreditLimit"].ToString());
                    if (CreditLimit > 0)
                    {
                        Balance = new AccountLedgers().GetLedgerBalance(PartyledID);
                        Balance = Balance + General.Val(lblGrandTotal.Text);
                        if (Balance > CreditLimit)
                            return true;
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
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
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
        /// Hides the batch picker panel as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            // The close action is logged whether or not the user confirmed, so a "No" answer is
            // logged too.
            General.SaveUserActions("Close Form " + VOUCHERTYPE + " named " + FORMTYPE, "CLOSE", FormCode, "");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints the currently loaded transaction; any print error is swallowed without a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Deletes the loaded transaction only when no other user holds its edit lock, it has been
        /// saved (ID above 0) and its date is after the financial closing date. The delete runs
        /// inside one database transaction that is committed on success and rolled back on failure.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
                // Chek whether this transaction is being edited by someother user 
            InventoryTransactionMaster objInvMaster = new InventoryTransactionMaster();
            objInvMaster.TType = VOUCHERTYPE;
            objInvMaster.InvTransactionMasterID = InvTransMasterID;
            String result = "";
            // An empty string means no edit lock is held; any other value is split below to
            // describe who holds the lock.
            result = objInvMaster.SelectTransactionEditMode();
            if (result == "")
            {
                if (InvTransMasterID > 0)
                {
                    // if the Transaction Date <= Closed Date, do not allow
                    if (
                        (new InvAccTransactions().GetClosedDate(VOUCHERTYPE).Date >= PrevTransDate))
                    {
                        // The closing date for this voucher type is on or after the transaction's
                        // previous date, so the transaction counts as locked by closing. For
                        // example, closed on the 31st with a transaction on the 31st is blocked.
                        General.ShowMessageBox("Locked by Financial Closing...Cannot Modify Transaction...", VOUCHERTYPE
                            , MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }


                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                      if(!DB.BeginTrans(""))
                        {
                            General.ShowMessageBox("Unable to Begin Transaction...", ""
                                    , MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                           
                        }

                        if (DeleteInvTransaction())
                        { 
                            // The delete is logged before the commit, so the log entry is written
                            // even if CommitTrans then reports failure.
                            General.SaveUserActions("Edit Form " + VOUCHERTYPE + " named " + FORMTYPE + " named " + txtVrPrefix.Text + txtVrNumber.Text, "DELETE", FormCode, "");
                            DB.CommitTrans();
                        ClearControls(true,true);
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
                // The lock text must hold at least three parts separated by ';'. Parts 0, 1 and 2
                // are shown as the place, the user and the time.
                String[] parts = result.Split(new Char[] { ';' });
                General.ShowMessageBox("The Transaction is being Edited by " + parts[1] + " From " + parts[0] + " On " + parts[2], "In Used"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }

        /// <summary>
        /// Switches the form into edit mode when no one else holds the edit lock. It then writes
        /// this machine, the user and the current time as EditRemarks, so another user's Edit or
        /// Delete will see a non-empty lock string.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            // Chek whether this transaction is being edited by someother user 
            InventoryTransactionMaster objInvMaster = new InventoryTransactionMaster();
            objInvMaster.TType = VOUCHERTYPE;
            objInvMaster.InvTransactionMasterID = InvTransMasterID;
            String result = "";
            result = objInvMaster.SelectTransactionEditMode();
            if (result == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled only for users who have the add right on this form; without it
                // the form is editable but cannot be saved.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                // Delete, Print and Edit are disabled while editing, so the record cannot be
                // deleted or reprinted in the middle of a change.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                objInvMaster.EditRemarks = System.Environment.MachineName + " in " + General.LOGGED_USERNAME + " @" + System.DateTime.Now.ToString();
                objInvMaster.UpdateTransactionEditMode();
            }
            else
            {
                String[] parts = result.Split(new Char[] { ';' });
                General.ShowMessageBox("The Transaction is being Edited by " + parts[1] + " From " + parts[0] + " On " + parts[2], "In Used"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Saves a new or edited transaction inside one database transaction. The commit happens
        /// only when Save returns an ID above 0; otherwise the transaction is rolled back and the
        /// form keeps its data so the user can correct it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Unable to Save as Database Syncronization is in Progress....", "Melvotix", MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // IsSaveClicked is set before Validate runs, so Validate and the code it calls can
            // tell that a save was requested.
            IsSaveClicked = true;
            if (Validate())
            {
                // The sync status is checked again after Validate, so a sync that started during
                // validation still stops the save.
                if (General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("Unable to Save as Database Syncronization is in Progress....", "Melvotix", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                else if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Unable to Begin Transaction...", ""
                            , MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                else
                {
                    // A new voucher goes through the branch that can prompt for printing and close
                    // the form; an edited voucher takes the shorter branch below.
                    if (!isEdit)
                    {
                        long ID = Save();
                        // This new-save path commits when Save returns an ID above 0, as the edit
                        // path below does.
                        if (ID > 0)
                        {

                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                General.SaveUserActions("Save Form " + VOUCHERTYPE + " named " + FORMTYPE + " named " + txtVrPrefix.Text + txtVrNumber.Text, "SAVE", FormCode, "");
                                // When print-after-save is ticked the voucher prints at once;
                                // otherwise the user is asked, and declining writes a PRINT entry
                                // to the action log.
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(ID);
                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Do you want to print?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(ID);
                                    }
                                    else
                                    {
                                        General.SaveUserActions("Save Form " + VOUCHERTYPE + " named " + FORMTYPE + " named " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", FormCode, "");
                                    }
                                }
                                ClearControls(true,true);
                                isInvokingTrans = false;
                                // Before the form closes, its parent and child forms are linked to
                                // each other so the chain no longer points at this form.
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    this.Close();

                                }
                              isEdit=false;
                               
                            }
                            else
                            {
                                // A failed commit is rolled back, and the form keeps its entries
                                // because ClearControls is not reached.
                                DB.RollbackTrans();
                               
                            }
                        }
                        else
                        { DB.RollbackTrans(); 
                        }

                    }
                    else
                    {

                        // The edit path also commits only for an ID above 0, but it prints only
                        // when print-after-save is ticked and never closes the form.
                        long ID = Save();

                        // its going to be update
                        if (ID > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                General.SaveUserActions("Edit Form " + VOUCHERTYPE + " named " + FORMTYPE + " named " + txtVrPrefix.Text + txtVrNumber.Text, "EDIT", FormCode, "");
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(ID);
                                ClearControls(true,true);
                                isInvokingTrans = false;
                              
                                    isEdit=false;
                               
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

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Sets the current row's C_Value from its P_Price per unit plus C_Discount percent. For
        /// example, P_Price 120, C_Factor 12 and C_Discount 25 give 10 + 2.5 = 12.5. Math.Round
        /// then rounds half to even, giving 12. A C_Factor of 0 is treated as 1 to avoid dividing
        /// by zero, and a zero price yields 0.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double OrigPrice = General.Val(dgvInventory.CurrentRow.Cells["P_Price"].Value);
            double Conv = General.Val(dgvInventory.CurrentRow.Cells["C_Factor"].Value);
            double Price = General.Val(dgvInventory.CurrentRow.Cells["C_Value"].Value);
            double Disc = General.Val(dgvInventory.CurrentRow.Cells["C_Discount"].Value);
            if (Conv == 0)
                Conv = 1;
            OrigPrice = OrigPrice / Conv;
            if (OrigPrice != 0)
            {
                Price = OrigPrice + (OrigPrice * Disc / 100);
            }
            else
            {
                Price = 0;
            }
            Price = Math.Round(Price);
            // The value is stored as a string in the application's numeric format, not as a
            // number.
            dgvInventory.CurrentRow.Cells["C_Value"].Value = Price.ToString(ZenbeVia.General.GetNumericFormat());
        }       

        /// <summary>
        /// Takes this form out of its parent/child chain. When both neighbours exist they are
        /// joined to each other. With only a parent, the parent's child link is cleared; with only
        /// a child, the child's parent link is cleared.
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
        /// Clears the form for a new voucher. When the grand total is nonzero, the user must
        /// confirm first, and the "No" answer only returns focus. A zero total clears at once
        /// without resetting isInvokingTrans.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {

                if (General.ShowMessageBox("Do you want clear all Data?", "CLEAR",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true,true);
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true,true);
            }
        }

        /// <summary>
        /// Turns on the grid's summary row every time the form is shown. When isInvokingTrans is
        /// set, it recalculates the grid summaries and the voucher total before moving focus to the
        /// starting field of a new bill.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            this.dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            SetNewBillStartingFocus();
        }
    }
}

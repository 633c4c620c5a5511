/*
 * Handles the selection, button and search events of a delivery-return voucher form. Choosing a
 * party fills name, address, price category and ledger balance from the cached party dataset.
 * Delete and Edit check the lock flag, the transaction period and whether another session holds
 * the voucher in edit mode. Save runs Save() inside a DB transaction, commits, logs the action,
 * may send an SMS and print, then clears the form. isEdit, set by Edit, decides which Save branch
 * runs. The item search popup fills General.listItemSelected, which SelectedItemsTogrid writes
 * into consecutive grid rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns at once while cbParty.RefreshingList is set, so reloading the combo list does
        /// not start lookups. Any exception, such as a null SelectedValue, is swallowed and leaves
        /// the fields unchanged.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbParty.RefreshingList)
                return;
            try
            {
                DataView dv = new DataView();
                DataTable temp = new DataTable();
                // The filter is set on the table's shared DefaultView and stays on it after this
                // method returns; GetPartyCode sets the same filter. A SelectedValue of 5 gives
                // the filter "[LedgerID]=5".
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "[LedgerID]=" + cbParty.SelectedValue.ToString();
                // ToTable copies only the rows that pass the filter, and only the first copied row
                // is read below.
                temp = dv.ToTable();
                if (temp.Rows.Count > 0)
                {
                    txtPartyName.Text = temp.Rows[0]["Name"].ToString();
                    txtAddress.Text = temp.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // When the party's PriceCategoryID is above zero, the combo is set to the
                        // party's DefaultPriceCategoryID. An empty PriceCategoryID makes Convert
                        // throw, and the catch ends the handler.
                        if (Convert.ToInt32(temp.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = temp.Rows[0]["DefaultPriceCategoryID"].ToString();
                    }

                }
                else
                {
                    // No party row matched, so the detail fields are cleared and the price
                    // category goes back to the first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                }
                // Runs in both branches, so the balance label always follows the selected ledger
                // ID.
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception es)
            {
            }
        }

        /// <summary>
        /// Uses the same LedgerID filter and returns the Code of the first matching party. With no
        /// match, Rows[0] throws and the catch returns an empty string.
        /// </summary>
        private String GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable temp = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "[LedgerID]=" + cbParty.SelectedValue.ToString();
                temp = dv.ToTable();
                return temp.Rows[0]["Code"].ToString();                
            }
            catch(Exception es)
            {
                return "";
            }
            
        }

        /// <summary>
        /// Returns true only when the party's ledger balance plus this voucher's grand total
        /// exceeds a positive credit limit. For example, limit 10000, balance 8000 and total 2500
        /// give 10500 &gt; 10000, so true. A zero limit, a missing party row or any exception gives
        /// false.
        /// </summary>
        private Boolean checkthePartyCreditLimit(Int64 PartyledID)
        {
            DataSet dset = new DataSet();
            double LedBal = 0;
            double creditLimitAmt = 0;
            try
            {
                dset = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (dset.Tables[0].Rows.Count > 0)
                {
                    creditLimitAmt = General.Val(dset.Tables[0].Rows[0]["CreditLimit"].ToString());
                    if (creditLimitAmt > 0)
                    {
                        LedBal = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // The grand total is read back from the label text, so it counts as much
                        // as is currently displayed.
                        LedBal = LedBal + General.Val(lblGrandTotal.Text);
                        if (LedBal > creditLimitAmt)                         
                            return true;                        
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception es)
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes, but the close action below is logged after either
            // answer.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();
            General.SaveUserActions("Closed Form " + VOUCHERTYPE + " " + FORMTYPE, "Form Closed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any printing exception is swallowed and nothing is shown to the user.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception es)
            {
            }
        }

        /// <summary>
        /// Checks run in this order, and the first failure stops the delete: lock flag, period,
        /// edit session of another user, saved record, closed date, user confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The voucher counts as locked only when the box is both checked and disabled. A
            // checked but enabled box does not block the delete.
            if (chkIsLocked.Checked == true && chkIsLocked.Enabled == false)
            {
                General.ShowMessageBox("You cannot edit this transaction.Voucher has been locked due to previous set up. ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Cannot Delete.Make sure Transaction Date is within current period", "Specify Transaction Date within Period", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            InventoryTransactionMaster obInv = new InventoryTransactionMaster();
            obInv.TType = VOUCHERTYPE;
            obInv.InvTransactionMasterID = InvTransMasterID;
            string resMSg = "";
            // An empty result means no other session holds this voucher. Otherwise the result is
            // split on ';' below, and parts 1, 0 and 2 fill the user, source and location in the
            // message.
            resMSg = obInv.SelectTransactionEditMode();

            if (resMSg == "")
            {
                // A voucher that has not been saved (ID 0) has nothing to delete, so the click
                // does nothing.
                if (InvTransMasterID > 0)
                {
                    // The comparison uses >=, so a closed date equal to PrevTransDate also blocks
                    // the delete.
                    if (new InvAccTransactions().GetClosedDate("Transaction Forms").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Previous Date is Closed.So,Cannot Delete the Transaction", "Closed Period!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // The delete and its log entry share one DB transaction. A false result
                        // from DeleteInvTransaction rolls both back without showing a message
                        // here.
                        DB.BeginTrans("");
                        if (DeleteInvTransaction() == true)
                        {
                            General.SaveUserActions("Deleted " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Save Operation", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            // The form is cleared only after a successful commit.
                            ClearControls(true, true);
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
                string[] lstr = resMSg.Split(new char[] { ';' });
                General.ShowMessageBox("Cannot delete transaction at this point.As the transaction is being edited by " + lstr[1] + " from " + lstr[0] + " in " + lstr[2], "Transaction Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// On success, Edit switches the form into edit mode and records an edit session that other
        /// sessions see through SelectTransactionEditMode. A date outside the period returns
        /// without showing a message.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (chkIsLocked.Checked == true && chkIsLocked.Enabled == false)
            {
                General.ShowMessageBox("You cannot edit this transaction.Voucher has been locked due to previous set up. ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    return;
                }

                InventoryTransactionMaster obInv = new InventoryTransactionMaster();
                obInv.TType = VOUCHERTYPE;
                obInv.InvTransactionMasterID = InvTransMasterID;
                string resMSg = "";
                resMSg = obInv.SelectTransactionEditMode();

                if (resMSg == "")
                {
                    // isEdit makes the next Save click take the update branch instead of the
                    // insert branch.
                    isEdit = true;
                    EnableControls();

                    // Save is enabled only when the user has the add right for FormCode. Delete,
                    // Print and Edit stay disabled until the form is cleared.
                    if (UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                    // The remarks hold the machine name, the logged user and the start time, and
                    // are written through UpdateTransactionEditMode.
                    obInv.EditRemarks = Environment.MachineName + " using " + General.LOGGED_USERNAME + " with starting time - " + DateTime.Now.ToString();
                    obInv.UpdateTransactionEditMode();

                }
                else
                {
                    string[] lstr = resMSg.Split(new char[] { ';' });
                    General.ShowMessageBox("Cannot Edit transaction at this point.As the transaction is being edited by " + lstr[1] + " from " + lstr[0] + " in " + lstr[2], "Transaction Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // While SYNCSTATUS is non-empty, nothing is validated or saved.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Remote SYNC Process is Running.Cannot Save the Transaction Operation", "SYNC BRIDGE", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Msg is cleared so that, after a rollback, only a message set during this attempt is
            // shown.
            Msg = "";
            IsSaveClicked = true;
            if(Validate())
            {
                // SYNCSTATUS is checked a second time after validation. If it has become
                // non-empty, nothing is written and the user is asked to save again.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("Cannot Save Transaction.Please Save Again", "SYNC BRIDGE Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    DB.BeginTrans("");
                    if (isEdit == false)
                    {
                        // Save returns the master ID, and any value of 0 or less is treated as
                        // failure and rolled back.
                        Int64 Value = Save();
                        if (Value > 0)
                        {
                            // A commit that returns false is also rolled back, and Msg is shown if
                            // it was set.
                            if (DB.CommitTrans() == true)
                            {
                                btnSave.Enabled = false;
                                string VoucherNumber = "";
                                // The stored voucher number is read back through the ref parameter
                                // after the commit. It is used for the log entry and the SMS
                                // instead of the number on screen.
                                string voucherDetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(Value, ref VoucherNumber);
                                General.SaveUserActions("Inserted " + voucherDetails, "Save Operation", VOUCHERTYPE, txtVrPrefix.Text + VoucherNumber);
                                if (MainSettings.SendSMS)
                                    SendSMS(VoucherNumber);

                                // With print-after-save checked the voucher prints directly.
                                // Otherwise the user is asked, and a No answer is logged.
                                if (chkPrintAfterSave.Checked == true)
                                    PrintVoucher(Value);
                                if (chkPrintAfterSave.Checked == false)
                                {
                                    if (General.ShowMessageBox("Do you want to print the voucher?", "Print Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        PrintVoucher(Value);
                                    else
                                        General.SaveUserActions("Closed Print Dialog box " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Save Operation", FormCode, "");
                                }
                                // isInvokingTrans is reset so the next Shown or new entry does not
                                // recalculate totals from a transaction passed in from outside.
                                ClearControls(true, true);
                                isInvokingTrans = false;
                                // When CloseAfterSave is set, this form is unlinked from its
                                // parent/child chain before it closes.
                                if (CloseAfterSave == true)
                                {
                                    disablebtnChildInParentForm();
                                    Close();
                                }
                                isEdit = false;

                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // The update branch logs the on-screen voucher number, sends no SMS and
                        // prints only when print-after-save is checked, without asking.
                        Int64 Value = Save();
                        if (Value > 0)
                        {
                            if (DB.CommitTrans() == true)
                            {
                                btnSave.Enabled = false;
                                General.SaveUserActions("Updated " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Save Operation", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked == true)
                                    PrintVoucher(Value);
                                ClearControls(true, true);
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Sends the party name, voucher number, grand total text and short transaction date to the
        /// party's mobile number. It runs after the commit, and any failure is swallowed, so the
        /// saved voucher is not affected.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS PPS = new ZenbeVia.BriterelSMS();
                PPS.CustomerName = txtPartyName.Text;
                PPS.BillNumber = VoucherNumber;
                PPS.Bill_Amount = lblGrandTotal.Text;
                PPS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                PPS.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch (Exception es)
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
        /// Sets the current row's MRP from its per-unit purchase rate plus the margin percent,
        /// rounded to a whole number. Rate 120, UnitSize 12 and Margin 25 give 10 + 2.5 = 12.5.
        /// Math.Round uses banker's rounding, so MRP becomes 12.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SalesRate;
            double PurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            double UnitSize;
            double realMargin;

            UnitSize = General.Val(dgvInventory.CurrentRow.Cells["UnitSize"].Value);
            realMargin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            SalesRate = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);

            // A UnitSize of 0 is treated as 1 so the division below cannot divide by zero.
            if (UnitSize == 0)
                UnitSize = 1;

            PurchaseRate = PurchaseRate / UnitSize;



            // A zero purchase rate sets MRP to 0 instead of keeping the old value.
            if (PurchaseRate != 0)
            {
                SalesRate = PurchaseRate + (PurchaseRate * realMargin) / 100;
            }
            else
                SalesRate = 0;
            SalesRate = Math.Round(SalesRate);
            dgvInventory.CurrentRow.Cells["MRP"].Value = SalesRate.ToString(General.GetNumericFormat());

        }

        /// <summary>
        /// Removes this form from the obParent/obChild chain. With forms A, this and C, A's child
        /// becomes C and C's parent becomes A. At either end of the chain, only the remaining
        /// neighbour's link is cleared.
        /// </summary>
        private void disablebtnChildInParentForm()
        {

            if (this.obParent != null)
            {
                if (this.obChild != null)
                {
                    this.obParent.obChild = this.obChild;
                    this.obChild.obParent = this.obParent;
                }
                else
                {
                    this.obParent.obChild = null;
                }
            }
            else
            {
                if (this.obChild != null)
                {
                    this.obChild.obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-zero grand total is taken to mean unsaved entries, so the user must confirm before
        /// clearing. Answering No keeps the entries and only refocuses the form.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Transaction hasn't been saved.Do you want to clear these entries", "Clear Data?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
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
                // With a zero total the form is cleared without asking, and isInvokingTrans is
                // left unchanged.
                ClearControls(true, true);
            }
        }
        /// <summary>
        /// Turns on the grid summary row. When the form was opened with a transaction passed in
        /// (isInvokingTrans), it recalculates the summary and totals before setting the starting
        /// focus.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowUseSupplierProductCode();
            SetNewBillStartingFocus();
            // With PDTInvTransMasterID above zero, the data-entry box and the batch panel are
            // hidden.
            if (PDTInvTransMasterID > 0)
            {
                this.txtData.Visible = false;
                this.pnlProductBatches.Visible = false;
            }
            // When DBID_VALUE is "0" and a logged employee exists, the salesman is fixed to that
            // employee and the combo is locked.
            if (General.DBID_VALUE.Trim() == "0")
            {
                if (General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Opens the item popup only when the popup setting is on and txtData is not blank.
        /// SearchCriteria decides which constructor slot gets the text: the first for Name or Item,
        /// the second for ShortName and the third for Code. Any other value opens no popup.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
            {

                Int32 warehouseid = -1;
                // The warehouse comes from the combo, but multi-warehouse billing replaces it with
                // 0.
                warehouseid = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (InventorySettings.EnableMultiWarehouseBilling == true)
                    warehouseid = 0;
                if (SearchCriteria == "Name" || SearchCriteria == "Item")
                {
                    frmItemPopupSelection frmItemPopupSelect = new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, warehouseid, chkInSearch.Checked);
                    frmItemPopupSelect.ShowDialog();
                }
                else if (SearchCriteria == "ShortName")
                {
                    frmItemPopupSelection frmItemPopupSelect = new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, warehouseid, chkInSearch.Checked);
                    frmItemPopupSelect.ShowDialog();
                }
                else if (SearchCriteria == "Code")
                {
                    frmItemPopupSelection frmItemPopupSelect = new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, warehouseid, chkInSearch.Checked);
                    frmItemPopupSelect.ShowDialog();
                }
                // The items chosen in the popup are read from General.listItemSelected after the
                // dialog closes.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Auto summary is off while rows are filled and is recalculated once at the end. An
        /// exception in the outer try stops the loop but still reaches the summary and txtData code
        /// below.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int RowIndex = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {

                // Filling starts at the current row and moves one row down for each selected item.
                RowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string Barcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[RowIndex].Cells["AutoBarcode"].Value = Barcode;

                    // The current cell is moved to the row just given its barcode before
                    // LoadProductDetailsByAutoBarcode(false) is called.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // The warehouse name is shown in the cell and its ID is kept in the cell's
                        // Tag. A failure here skips only these two values for that row.
                        dgvInventory.Rows[RowIndex].Cells["Warehouse"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[RowIndex].Cells["Warehouse"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception esw)
                    {
                    }
                    RowIndex = RowIndex + 1;
                }
            }
            catch (Exception er)
            {
            }

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            // txtData is kept when the current cell is in the ItemCode column and cleared in every
            // other column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["ItemCode"].Index)
            {
                txtData.Text = "";
            }
        }
    }
}

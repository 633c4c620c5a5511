/*
 * Handles the button and grid events of a branch transfer voucher form: saving, editing, deleting,
 * printing, reloading temporarily saved lines, and filling grid rows from an item search popup.
 * Save and delete run their database work inside a DB transaction, committing only when the inner
 * call succeeds and rolling back otherwise. Edit and delete first pass a business date check and
 * an edit-lock check read through SelectTransactionEditMode, and edit then records its own lock
 * remarks. Shared form state, mainly isEdit, IsSaveClicked, InvTransMasterID and VOUCHERTYPE,
 * decides which save branch runs and which buttons are enabled. SetIBTSaveMode and
 * SetIBTIAcceptMode set the button state for IBT vouchers being sent or accepted.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    using ZenbeVia;

    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form

    {
        private void txtCode_TextChanged(object sender, EventArgs e) {
        }

        private void btnGet_Click(object sender, EventArgs e) {
        }

        #region DataGrid Events

        /// <summary>
        /// Hides the batch panel as soon as the batch grid loses focus, so the panel is only
        /// visible while its grid is in use.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e) {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch() {
        }
        #endregion Product Batches//

        private void btnClose_Click(object sender, EventArgs e) {

            // The close is logged after the confirmation prompt whatever the user answers, so a
            // cancelled close is recorded too.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();

            General.SaveUserActions("Pressed Close Button" + VOUCHERTYPE + "-" + FORMTYPE, "Click", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e) {
            try {
                // Reloads lines kept for this voucher and form type into dgvInventory, then
                // recalculates totals; any exception is caught and nothing is shown to the user.
                General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            } catch (Exception) {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            try {
                PrintVoucher(InvTransMasterID);
            } catch (Exception) {
            }
        }

        private void PrintVoucher_Std(Int64 _InvTransMasterID) {
            JalroNia.General.frmInvoicePrintDevExpress frm = new JalroNia.General.frmInvoicePrintDevExpress();
            // Passes the voucher prefix and number from the form, plus the preview checkbox, so
            // the print form can either preview or print directly.
            frm.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);

            General.SaveUserActions("Printed" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            // A result of 0 from the date check stops the delete before any lock check or database
            // work.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)//Business Date check
            {
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster _InvItem = new IxdeNex.Transaction.InventoryTransactionMaster();
            _InvItem.TType = FORMTYPE;
            _InvItem.InvTransactionMasterID = InvTransMasterID;
            string res = "";
            // An empty result means no one holds the edit lock; otherwise it is split on ';' and
            // parts 0, 1 and 2 are shown as since, who and remarks, so the string needs at least
            // three parts.
            res = _InvItem.SelectTransactionEditMode();
            if (res == "") {
                // A master ID of zero or less means no saved voucher is loaded, so nothing is
                // deleted and no prompt appears.
                if (InvTransMasterID > 0) {
                    if (General.ShowDeleteMessage() == DialogResult.Yes) {
                        // The log entry and commit happen only when DeleteInvTransaction returns
                        // true inside the transaction; ClearControls resets the form only after
                        // the commit.
                        if (!DB.BeginTrans(""))//start transaction
                        {
                            General.ShowMessageBox("Deleting failed. Could not start database transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        } else if (DeleteInvTransaction()) {
                            General.SaveUserActions("Deleted the voucher" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls(true);
                        } else {
                            DB.RollbackTrans();
                        }
                    }
                }
            } else {
                string[] ss = res.Split(';');
                General.ShowMessageBox("This voucher is being edited by '" + ss[1] + "' since '" + ss[0] + "'. \r\nRemarks: " + ss[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)//Business Date check
            {
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster _InvItem = new IxdeNex.Transaction.InventoryTransactionMaster();
            _InvItem.TType = FORMTYPE;
            _InvItem.InvTransactionMasterID = InvTransMasterID;
            string res = "";
            res = _InvItem.SelectTransactionEditMode();
            if (res == "") {
                // Setting isEdit makes btnSave_Click take its edit branch instead of the insert
                // branch.
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                // VOUCHERTYPE "S" keeps save disabled even for users with the add right;
                // btnSave_Click also returns early for "S".
                if (VOUCHERTYPE == "S")
                    btnSave.Enabled = false;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Records the lock remarks as machine name, logged user and local time joined by
                // '-', then writes them with UpdateTransactionEditMode.
                _InvItem.EditRemarks = Environment.MachineName + "-" + General.LOGGED_USERNAME + "-" + DateTime.Now.ToString();
                _InvItem.UpdateTransactionEditMode();
            } else {
                string[] ss = res.Split(';');
                General.ShowMessageBox("This voucher is being edited by '" + ss[1] + "' since '" + ss[0] + "'. \r\nRemarks: " + ss[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Prepares the form for saving an IBT voucher: isEdit is set so btnSave_Click uses its
        /// edit branch, which shows the completion message and closes the form when IsIBTTransfer
        /// is set. Load, edit and delete are disabled, print stays available, and the title shows
        /// the sending branch name.
        /// </summary>
        public void SetIBTSaveMode() {
            isEdit = true;
            btnLoad.Enabled = false;
            btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            this.Text = "I.B.T From - " + FromBranchName + " ''";
            cbSalesMan.Enabled = true;
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
        }

        public void SetIBTIAcceptMode() {
            // In accept mode the voucher cannot be saved, edited, trimmed or deleted from this
            // form; only printing and the approve and reject controls remain.
            btnSave.Enabled = btnEdit.Enabled = btnRemoveLine.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = mnuApprove.Visible = mnuReject.Visible = true;
            mnuCreateNew.Visible = mnuCancelRejecated.Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // A non-empty SYNCSTATUS blocks saving until the background procedure has finished.
            if (General.SYNCSTATUS != "") {
                General.ShowMessageBox("Procedure is running in background and it will affect transactions!\r\nTry after sometime!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Msg is cleared so that a failure message shown below comes only from this save
            // attempt.
            Msg = "";
            if (VOUCHERTYPE == "S") return;

            // Once save has been clicked for a voucher that carries a RefInvTransactionMasterID,
            // further clicks return at once, so the same accepted transfer cannot be inserted
            // twice.
            if (IsSaveClicked && RefInvTransactionMasterID > 0)//Only to prevent doubls entry from IBT Accepted Transactions
            {
                return;
            }

            if (Validate()) {
                // The flag is set before the transaction starts and is cleared again when the
                // save fails, so a failed save can be retried.
                IsSaveClicked = true;

                // Every failure path below resets IsSaveClicked, so only a committed save leaves
                // the guard set.
                if (!DB.BeginTrans("")) {
                    IsSaveClicked = false;
                    General.ShowMessageBox("Saving failed. Could not start database transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                } else if (!isEdit) {
                    // Save returns the new master ID; any value above zero counts as success and
                    // is also the ID passed to printing.
                    Int64 FirstInvTransMasterId = Save();
                    if (FirstInvTransMasterId > 0) {
                        // The rejected-notification update runs inside the same transaction, so it
                        // commits or rolls back together with the new voucher.
                        if (RejectedInvTransMasterID > 0)//When Save from rejected transactions
                        {
                            new IxdeNex.Transaction.InventoryTransactionMaster().UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                        }
                        if (DB.CommitTrans()) {
                            // After a successful commit, a voucher converted from another one
                            // records the link, with the target number parsed from txtVrNumber and
                            // the target type fixed as "PRD".
                            if (isAnotherVocherLoaded) {
                                General.Conv_VoucherNumberTo = Convert.ToInt64(txtVrNumber.Text);
                                General.Conv_VoucherTypeTo = "PRD";
                                General.SaveConvertedTransactions();
                            }
                            General.SaveUserActions("Save" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Insert", FormCode, "");
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(FirstInvTransMasterId);
                            // Without automatic printing, and unless iSBTOModify is set, the user
                            // is asked whether to print.
                            if (!chkPrintAfterSave.Checked && !iSBTOModify) {
                                if (General.ShowMessageBox("Do you want to print voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) {
                                    PrintVoucher(FirstInvTransMasterId);
                                }
                            }
                            ClearControls(true);
                            isEdit = false;
                        } else {
                            // A failed commit is rolled back and the guard cleared so the user can
                            // retry; Msg is shown only when Save set one.
                            DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    } else {
                        DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                } else {
                    // The edit branch calls the same Save but never asks about printing; it prints
                    // only when automatic printing is on and iSBTOModify is not set.
                    Int64 FirstInvTransMasterId = Save();
                    if (FirstInvTransMasterId > 0) {
                        if (DB.CommitTrans()) {
                            General.SaveUserActions("Save" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Insert", FormCode, "");
                            if (chkPrintAfterSave.Checked && !iSBTOModify)
                                PrintVoucher(FirstInvTransMasterId);
                            // For an IBT voucher the form shows the completion message and is
                            // closed; ClearControls and the isEdit reset still run after the Close
                            // call.
                            if (IsIBTTransfer) {
                                General.ShowMessageBox("Branch Transfer Action Completed" + "\r\nRecepient will see this on acceptance!",
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                this.Close();
                            }
                            ClearControls(true);
                            isEdit = false;
                        } else {
                            DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    } else {
                        DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }

            }
        }

        private void button1_Click(object sender, EventArgs e) {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Divides the row's net rate by its ratio to get a unit price, adds the margin percentage
        /// and writes the rounded result into the CDisc cell. For example, net rate 120, ratio 12
        /// and margin 25 give 10 + 2.5 = 12.5, which Math.Round rounds to even, giving 12.
        /// </summary>
        private void CalculateMarginPerRow() {
            double SellingPrice, QtyRate, CostPrice, MarginPer = 0;

            SellingPrice = General.Val(dgvInventory.CurrentRow.Cells["CNetRate"].Value);
            QtyRate = General.Val(dgvInventory.CurrentRow.Cells["CRatio"].Value);
            MarginPer = General.Val(dgvInventory.CurrentRow.Cells["CMargin"].Value);
            CostPrice = General.Val(dgvInventory.CurrentRow.Cells["CCostPrice"].Value);
            // A ratio of zero is treated as 1, so the division below never divides by zero.
            if (QtyRate == 0) QtyRate = 1;
            SellingPrice = SellingPrice / QtyRate;
            if (SellingPrice != 0) {
                CostPrice = SellingPrice + SellingPrice * MarginPer / 100;
            } else {
                CostPrice = 0;
            }
            CostPrice = Math.Round(CostPrice);
            dgvInventory.CurrentRow.Cells["CDisc"].Value = CostPrice.ToString(General.GetNumericFormat());
        }

        private void btnBarcode_Click(object sender, EventArgs e) {
        }

        private void btnNew_Click(object sender, EventArgs e) {
            // A non-zero grand total means the voucher has lines, so the user is asked before they
            // are cleared; an empty voucher is cleared without asking.
            if (General.Val(lblGrandTotal.Text) != 0) {
                if (General.ShowMessageBox("Do you want to start a new voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) {
                    this.Focus();
                    ClearControls(true);
                } else {
                    this.Focus();
                }
            } else {
                ClearControls(true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e) {
            dgvInventory.ShowSummaryRow = true;
            // For a loaded saved transaction, grid summaries and totals are recalculated once the
            // form is shown, with log entries marking start and finish.
            if (isInvokingTrans) {
                General.SaveUserActions("LOAD SAVED TRANSACTION- Start :" + VOUCHERTYPE, "LOAD SAVED TRANSACTION", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                General.SaveUserActions("LOAD SAVED TRANSACTION- Finished  :" + VOUCHERTYPE, "LOAD SAVED TRANSACTION", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            // A TabIndex of 0 puts txtData first in the tab order when non-mandatory fields are
            // skipped.
            if (chkSkipNonMandatoryFields.Checked)
                txtData.TabIndex = 0;
        }

        /// <summary>
        /// Opens the popup only when the setting is on and txtData holds text; SearchCriteria
        /// chooses which of the first three arguments gets the text: "Code" or "CODE" the first,
        /// "NAME" the second, "HSN CODE" the third. Any other value opens no popup, but
        /// listItemSelected is still checked.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code") {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch) {
                if (txtData.Text.Trim() != "") {
                    int warehouseId = -1;
                    // Convert.ToInt32 turns the selected warehouse value into the ID passed to the
                    // popup.
                    warehouseId = Convert.ToInt32(cbWarehouse.SelectedValue);
                    if (SearchCriteria == "Code" || SearchCriteria == "CODE")
                    {
                        new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, warehouseId, chkInSearch.Checked).ShowDialog();
                    } else if (SearchCriteria == "NAME") {
                        new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, warehouseId, chkInSearch.Checked).ShowDialog();
                    } else if (SearchCriteria == "HSN CODE") {
                        new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, warehouseId, chkInSearch.Checked).ShowDialog();
                    }

                    // listItemSelected is shared state read after the popup closes; any items in
                    // it are written into the grid.
                    if (General.listItemSelected.Count > 0) {
                        SelectedItemsTogrid();
                    }
                }
            }
        }

        /// <summary>
        /// Writes each selected item into consecutive rows starting at the current row; for
        /// example, with current row 4 and three items, rows 4, 5 and 6 are filled. Each row gets
        /// the item's AutoBarcode in CODE and then its details loaded by that barcode.
        /// </summary>
        private void SelectedItemsTogrid() {
            int RowIndex = 0;
            // Auto summary is turned off during the bulk fill and recalculated once at the end
            // instead of after every row.
            dgvInventory.ShowAutoSummary = false;
            try {
                RowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++) {
                    string col1 = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[RowIndex].Cells["CODE"].Value = col1;
                    // Moves the current cell to the row being filled before its details are
                    // loaded.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    // A failure while setting the warehouse name or ID is ignored, so the
                    // remaining selected items are still written.
                    try {
                        dgvInventory.Rows[RowIndex].Cells["CWarehouse"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[RowIndex].Cells["CWarehouse"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    } catch (Exception) { }
                    RowIndex++;
                }
            }
            catch (Exception) {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["CBarcode"].Index) //When editing item detailes from Grid Control, This cause clear detailes in TxtData control
            {
                txtData.Text = "";//Clear details from txtData search Control
            }
        }

        #region "ADDITIONAL QTY OPTION//
        #endregion//ADDITIONAL QTY OPTION
    }
}

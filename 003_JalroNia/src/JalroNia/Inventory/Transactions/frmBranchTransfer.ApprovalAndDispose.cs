/*
 * Handles events of the branch transfer form: it checks the chosen destination branch and
 * refreshes its warehouses, saves and restores the skip-fields checkbox through a text file,
 * imports another voucher by number, and approves, rejects or cancels a rejection of the loaded
 * transaction. Most handlers share InvTransMasterID, the saved transaction's id, where zero marks
 * a new, unsaved voucher. The import handlers assign the General.Conv_* fields first and then call
 * CheckTheTransactionIsConverted with no arguments, so those assignments must come before the
 * check. The approve, reject and cancel-rejection paths end with this.Close(), which raises
 * FormClosing and so runs UndoEditMode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.IO;
using System.Windows;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The branch check runs only for one voucher type, and for any other type the handler does
        /// nothing. If the chosen branch is refused, the user gets a message and the selection is
        /// cleared before the warehouse refresh. Otherwise cbToBrWarehouse is reloaded for the
        /// selected branch.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335754146))
                {
                    if (cbBranch.Text != "")
                    {
                        DataSet dsData = new DataSet();

                        // Branch values of 1 or lower skip the stored-procedure query. For
                        // example, SelectedValue 1 gives 1, which fails the test, so the
                        // warehouses are refreshed without any lookup.
                        if (Convert.ToInt32(cbBranch.SelectedValue) > 1)
                        {
                            object[,] arrParam = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836642646), Convert.ToInt32(cbBranch.SelectedValue) } };

                            dsData = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615828674), arrParam);

                            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                            {
                                // Only the first row of the first table is checked: one column is
                                // compared as text against a fixed value.
                                if (dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870669394)].ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819139801))
                                {
                                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834935332), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                    // Clearing the selection keeps a refused branch from staying
                                    // chosen, and the return skips the warehouse refresh below.
                                    // The change of index can raise this handler again with empty
                                    // text.
                                    cbBranch.SelectedIndex = -1;
                                    return;
                                }
                            }
                        }
                    }

                    // Also reached when the text is empty or the branch is 1 or lower.
                    // Convert.ToInt32 turns a null SelectedValue into 0, so the warehouses are
                    // then loaded for branch 0.
                    cbToBrWarehouse.RefreshWarehouse(Convert.ToInt32(cbBranch.SelectedValue));
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Runs on every close, including the closes started by the approve, reject and
        /// cancel-rejection handlers, so edit mode is always undone.
        /// </summary>
        private void frmBranchTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
        }
        
        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Stores the checkbox state as the single line "True" or "False" and replaces whatever the
        /// file held before. Any I/O error is ignored, so the setting is simply not saved.
        /// </summary>
        private void chkSkipNonMandatoryFields_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sr = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799043144));
                sr.WriteLine(chkSkipNonMandatoryFields.Checked.ToString());
                sr.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the value saved by chkSkipNonMandatoryFields_CheckedChanged. Convert.ToBoolean
        /// ignores case, so "True" or "true" checks the box. An empty file makes ReadLine return
        /// null, which converts to false. A missing file or other text throws, and the catch leaves
        /// the checkbox unchanged.
        /// </summary>
        private void ReadSkipBTOMandatoryFields()
        {
            try
            {
                string strChecked = "";
                StreamReader sr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486102701));
                strChecked = sr.ReadLine();
                sr.Close();
                chkSkipNonMandatoryFields.Checked = Convert.ToBoolean(strChecked);
            }
            catch (Exception)
            {
            }
        }

        private void btnPIImport_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text ends the handler without importing, as in
            // btnLoadGR_Click.
            long lngVoucherNumber;
            if (!Int64.TryParse(txtPIVno.Text, out lngVoucherNumber)) return;
            // The voucher number, the source and target voucher types, the form and an empty
            // prefix are all assigned before the conversion check below.
            General.Conv_VoucherNumber = lngVoucherNumber;
            General.Conv_Vouchertype = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827932350);
            General.Conv_VoucherPrefix = String.Empty;
            General.Conv_VoucherTypeTo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222172571);
            General.Conv_VoucherForm = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157603393);
            // A result of 0 means the purchase voucher has not been converted yet, so it is
            // loaded. isAnotherVocherLoaded is then set to record that this form now holds data
            // from another voucher. Any other result only shows a message.
            if (General.CheckTheTransactionIsConverted() == 0)
            {
                LoadPurchaseInvTransMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -681791685));
                isAnotherVocherLoaded = true;
            }
            else
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548130121), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Unlike btnPIImport_Click, the number is parsed with Convert.ToInt64, so empty or
        /// non-numeric text throws a FormatException. The catch absorbs it and nothing is loaded.
        /// </summary>
        private void btnLoadGR_Click(object sender, EventArgs e)
        {
            try
            {
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157247901);
                General.Conv_VoucherPrefix = String.Empty;
                General.Conv_VoucherTypeTo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912524087);
                // No voucher form is given for this conversion check, unlike the purchase import,
                // which names one.
                General.Conv_VoucherForm = String.Empty;
                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadGRInvTransMaster();
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662536409), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After a Yes answer, a scalar stored procedure is called with the current branch and the
        /// transaction id. A result of 0 or more leads to accepting the transaction, logging the
        /// action, hiding the approval controls and closing the form. A negative result shows a
        /// message and closes the form without accepting.
        /// </summary>
        private void mnuApprove_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607936394), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551664762), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                object[,] arrParam ={
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983201977), General.BRANCHID},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293599600), InvTransMasterID},
                                };
                int result1 = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893074077), arrParam));

                if (result1 >= 0)
                {
                    InventoryTransactionMaster clsInvTrans = new InventoryTransactionMaster();
                    // The third argument is an empty string, so approval is recorded without any
                    // text in that field.
                    clsInvTrans.AcceptOrRejectTransactions(InvTransMasterID, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994911020), "");

                    // The first argument joins fixed text with VOUCHERTYPE, FORMTYPE and the
                    // voucher prefix plus number. The last argument is that same prefix and
                    // number; for example, prefix "BT" and number "15" give "BT15".
                    General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407482675) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2025694804 - -154890712 ^ -1870795978) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468728086) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1608570269) ^ -1608931203), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524716544), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    // A chained assignment hides both the approve/reject button and the approve
                    // menu item.
                    btnApproveReject.Visible = mnuApprove.Visible = false;
                    this.Close();
                }
                else
                {
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315700960), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    this.Close();
                }
            }
        }

        #region "Approve|Reject Transactions"
        /// <summary>
        /// Sets up a rejected transaction for viewing. Save, Delete and Edit are disabled but Print
        /// stays enabled. The approve/reject button is shown with its approve and reject items
        /// disabled, so only cancelling the rejection, and for other voucher types creating a new
        /// voucher, stays available.
        /// </summary>
        public void SetViewRejectedTransMode()
        {
            btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;

            btnApproveReject.Visible = true;
            mnuReject.Enabled = mnuApprove.Enabled=false;
            // For this one voucher type, a new voucher cannot be created from the rejected one.
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695619941)) mnuCreateNew.Enabled = false;

            mnuCancelRejecated.Enabled = true;
        }

        /// <summary>
        /// Only a saved transaction can be rejected. The modal rejection dialog must close before
        /// General.TRANSACTION_SUCCESS is read; that flag decides only whether the action is
        /// logged. The approval controls are hidden and the form closed in both cases.
        /// </summary>
        private void mnuReject_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                frmRejectTransactions clsCtrl = new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE);
                clsCtrl.ShowDialog();

                if (General.TRANSACTION_SUCCESS)
                {
                    General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474586146) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870795978) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222183701) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293684788), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                }
                btnApproveReject.Visible = mnuApprove.Visible = false;
                this.Close();
                ClearControls(true);
            }
        }

        /// <summary>
        /// Turns a rejected voucher into a new, unsaved voucher. The old id must be copied into
        /// RejectedInvTransMasterID before InvTransMasterID is zeroed; in the other order both
        /// would be 0. For example, id 42 gives RejectedInvTransMasterID 42 and InvTransMasterID 0,
        /// and the next save then treats the voucher as new.
        /// </summary>
        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;
            txtGatePassNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1696014091);
            AllowStockUpdate = true;
            EnableControls();
            GetNextVrNo();

            // Saving is enabled only when the user has the add right for this form code. Otherwise
            // the controls are editable but the voucher cannot be saved.
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }

        /// <summary>
        /// Needs a saved transaction and a Yes answer. It then clears the accept/reject
        /// notification by passing false, confirms to the user and closes the form.
        /// </summary>
        private void mnuCancelRejecated_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828186331), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578754289), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    new InventoryTransactionMaster().UpdateAcceptRejectNotification(InvTransMasterID, false);
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742779760), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    this.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds a status message from the first row of the approve/reject users query. One
        /// column, compared with a fixed value, picks between a message with two fields and a
        /// longer one that adds a second line with a third field.
        /// </summary>
        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransMasterID > 0)
                {
                    DataSet dsData = new DataSet();
                    dsData = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);

                    string Msg = "";

                    if (dsData.Tables.Count > 0)
                    {
                        if (dsData.Tables[0].Rows.Count > 0)
                        {
                            if (dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994683364)].ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570511258))
                            {
                                Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210649095) + dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863135039)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476228522) + dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359936327)].ToString();
                            }
                            else
                            {
                                Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707209156) + dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864345908)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932325298) + dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474586448)].ToString();
                                Msg = Msg + Environment.NewLine + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 489144293) + dsData.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29596085)].ToString();
                            }

                            General.ShowMessageBox(Msg, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229180851), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // When the table has no rows, this message is only assigned and never
                            // shown, so clicking the label shows nothing.
                            Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551664076);
                        }
                    }
                    else
                    {
                        // When the query returns no tables at all, a fixed message is shown.
                        Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -706170234);
                        General.ShowMessageBox(Msg, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550512302), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Turns the loaded voucher into a new copy. Zeroing the id and clearing isEdit make the
        /// next save insert a new record. The date resets to the software date and a new voucher
        /// number is fetched, while the other entered data is not changed here.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            InvTransMasterID = 0;
            isEdit = false;//if cloned isEdit=false
            dtpTransDate.Value = General.SoftwareDate;

            // The Edit, Delete and Print buttons are disabled because the copy has no saved record
            // yet.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

            GetNextVrNo();

            pnlMasters.Enabled = pnlAmountSummary.Enabled = true;
        }
        #region "Dispose"
        /// <summary>
        /// Releases the designer components and then the base form. Both calls sit inside the try,
        /// so an exception from either is absorbed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}

/*
 * Handles the button and selection events of the purchase invoice form. The party combo fills the
 * address fields from the first table of dsPartyMaster, and other helpers translate between ledger
 * id and ledger code through that table's default view. Save and delete wrap their database work
 * between ZenbeVia.DB.BeginTrans and CommitTrans or RollbackTrans. Edit and delete first ask
 * SelectTransactionEditMode whether another session holds the voucher, and btnEdit_Click records
 * its own hold. The methods share form state: InvTransMasterID, isEdit, Msg, GRNMasterID and
 * StrPendingOrdListMasterIDs. btnEdit_Click must set isEdit before btnSave_Click takes its edit
 * branch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Compares AutoBarcode with the Id cell of each grid row above the current row. It returns
        /// true only when a match is found and the user chooses to continue. In that case the entry
        /// box is hidden and focus moves to the Qty cell of the earlier row. No match, a No answer
        /// or any exception during the scan gives false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode,string unitiD)
        {
            bool ReturnValue = false;
            long RowCount = 0;
            // Rows at or after FirstFreeRow are never scanned, so empty trailing rows are not
            // compared.
            RowCount = dgvInventory.FirstFreeRow;
            try
            {
                for (int rowcnt = 0; rowcnt < RowCount; rowcnt++)
                {
                    // Stopping at the current row limits the check to rows above it: with the
                    // current row at index 3, only rows 0 to 2 are compared.
                    if (rowcnt == dgvInventory.CurrentRow.Index) break;
                    // An Id cell with no value throws on ToString; the empty catch below absorbs
                    // it and the method returns false.
                    if (dgvInventory.Rows[rowcnt].Cells["Id"].Value.ToString() == AutoBarcode)
                    {
                        // The message numbers rows from 1, so a match at rowcnt 2 is reported as
                        // Sl No 3.
                        if (ZenbeVia.General.ShowMessageBox("Selected product is already added for Sl No " + (rowcnt + 1) + "\nDo You Want To Continue Anyway ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            ReturnValue = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell cCell = dgvInventory.Rows[rowcnt].Cells[dgvInventory.Columns["Qty"].Index];
                            dgvInventory.CurrentCell = cCell;
                            // Calls the grid's cell-enter handler directly with a null sender, so
                            // the same logic runs as when the user enters that Qty cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Qty"].Index, rowcnt));
                        }
                        // Only the first matching row is considered, whatever the user answers.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return ReturnValue;
        }

        /// <summary>
        /// Fills dgvProductBatches for the product and shows it as a popup just below the current
        /// inventory cell, moving focus into it. If the product has no batch rows, only the name
        /// label text changes and the panel's visibility is left as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(Int64 ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // GetCellDisplayRectangle is relative to the grid, so the grid's own Top is added
                // to place the panel under the cell.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true; 
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Copies the selected party's code, name, addresses, VAT number and, when shown, default
        /// price category from the party master into the header fields, then refreshes the ledger
        /// balance label. Any exception, such as a missing SelectedValue, silently stops the update
        /// partway.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Changes raised while the combo reloads its list are ignored, so the fields are
                // not filled from a passing selection.
                if (cbParty.RefreshingList)
                    return;
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                // DefaultView is the table's shared view, so this RowFilter stays on it until
                // GetPartyCode or GetLedgerIDByPartyCode sets their own filter.
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                // The project list is cleared and then reloaded only for a positive ledger id, and
                // only while the project combo is visible.
                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int ledgerId = 0;
                    ledgerId = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    if (ledgerId > 0)
                        cbProject.LoadProjectsByLedgerID(ledgerId);
                }
                // Only the first matching row is used. With no match the text fields are blanked,
                // but the price category keeps its previous value.
                if (dt.Rows.Count > 0)
                {
                    cbPartyCode.SelectedValue = dt.Rows[0]["LedgerCode"].ToString();
                    txtPartyName.Text = dt.Rows[0]["MasterName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address1"].ToString();
                    txtAddress2.Text = dt.Rows[0]["Address2"].ToString();
                    txtVatNumber.Text = dt.Rows[0]["VatNumber"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["DefaultRateID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtAddress2.Text = "";
                    cbPartyCode.Text = "";
                    txtVatNumber.Text = "";
                }
                // Runs for both branches, so the balance always matches the selected ledger id,
                // even when no master row was found.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Looks up the ledger code for a ledger id in the party master. It returns an empty string
        /// when no row matches, because Rows[0] then throws and the catch falls through.
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + LedgerID.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Reverse of GetPartyCode: finds the ledger id for a ledger code. It returns 0 when no row
        /// matches or the stored id cannot be converted.
        /// </summary>
        private Int64 GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // Single quotes are doubled so the code stays a valid filter literal: AB'C becomes
                // LedgerCode='AB''C'.
                dv.RowFilter = "LedgerCode='" + LedgerCode.Replace("'", "''") + "'";
                dt = dv.ToTable();
                return Convert.ToInt64(dt.Rows[0]["LedgerID"].ToString());
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void btnGet_Click(object sender, System.EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, System.EventArgs e)
        {
            // The batch popup closes as soon as its grid loses focus, whether or not a batch was
            // chosen.
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // The form is disposed only when the user confirms. The close action on the next line
            // is logged whatever the answer.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Form Closed for " + VOUCHERTYPE + "-" + FORMTYPE, "5", ZenbeVia.General.LOGGED_USERID, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing failures are swallowed, so the user sees no message when printing
                // fails.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the current voucher after several guards: not locked, transaction date valid,
        /// date after the closed accounting period, and no other session holding it in edit mode.
        /// Then the user must confirm.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The lock only blocks deletion when the box is both checked and disabled.
            if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
            {
                ZenbeVia.General.ShowMessageBox("This voucher is locked. Cannot be deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) return;
            // A voucher dated on or before the closed date is refused: with a closed date of 31
            // March, a voucher dated 31 March cannot be deleted.
            if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate().Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Accounting period is closed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster invTr = new IxdeNex.Transaction.InventoryTransactionMaster();

            invTr.TType = VOUCHERTYPE;
            invTr.InvTransactionMasterID = InvTransMasterID;
            string str = "";
            // An empty result means no session holds the voucher for editing. Otherwise it is a
            // semicolon-separated string, read below as time at index 0, user at index 1 and
            // remarks at index 2.
            str = invTr.SelectTransactionEditMode();
            if (str == "")
            {
                // A voucher that has not been saved yet has no positive id, so the button does
                // nothing for it.
                if (InvTransMasterID > 0)
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Date does not fall within the current accounting period", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        if (ZenbeVia.DB.BeginTrans("") == false)
                        {
                            ZenbeVia.General.ShowMessageBox("Can't Start a Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return ;
                        }
                        // The converted-transaction links and the log entry are written inside the
                        // same transaction as the delete, so a rollback drops them too. A failed
                        // delete rolls back without any message.
                        if (DeleteInvTransaction() == true)
                        {
                            invTr.DeleteConvertedTransactions(InvTransMasterID);
                            ZenbeVia.General.SaveUserActions("Form Saved for Edit-Delete " + VOUCHERTYPE + "-" + FORMTYPE + "Voucher No" + txtVrPrefix.Text + txtVrNumber.Text, "10", ZenbeVia.General.LOGGED_USERID, txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            ClearControls(true); 
                        }
                        else ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            else
            {
                string[] editParts = str.Split(';');
                ZenbeVia.General.ShowMessageBox("Saved for edit by " + editParts[1] + "\non " + editParts[0] +" with remarks : " + editParts[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Shows the unit and price details of the current row's product batch in a 350-pixel panel
        /// laid over the amount summary panel. Nothing happens when the row's ProductBatchID is not
        /// positive. This method has no try block, so a failure in the lookup reaches the caller.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            
                long ProductBatchID = 0;

                ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                if (ProductBatchID > 0)
                {
                    DataSet ds = new DataSet();
                    ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductBatchID);

                    pnlBatchUnitDetails.Width = 350;
                    pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                    pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                    pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                    pnlBatchUnitDetails.BringToFront();
                    pnlBatchUnitDetails.Visible = true;
                    dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                    dgvProductUnitDetails.Top = 0;
                    dgvProductUnitDetails.Left = 0;
                    dgvProductUnitDetails.DataSource = ds.Tables[0];
                    // Every named column must exist in the returned table. A missing name makes
                    // the column lookup return null, and setting Visible or Width on it then
                    // throws.
                    dgvProductUnitDetails.Columns["PRIMARY-UNIT"].Visible = false;
                    dgvProductUnitDetails.Columns["PRODUCT_ID"].Visible = false;
                    dgvProductUnitDetails.Columns["SUB-UNIT-1"].Visible = false;
                    dgvProductUnitDetails.Columns["CONVERSION-SUB-UNIT-1"].Visible = false;
                    dgvProductUnitDetails.Columns["SUB-UNIT-2"].Visible = false;
                    dgvProductUnitDetails.Columns["CONVERSION-SUB-UNIT-2"].Visible = false;
                    dgvProductUnitDetails.Columns["TIMESTAMP"].Visible = false;
                    dgvProductUnitDetails.Columns["CN-SUB-UNIT-2-PRM-NO"].Visible = false;

                    dgvProductUnitDetails.Columns["COST"].Width = 60;
                    dgvProductUnitDetails.Columns["PRICE1"].Width = 70;
                    dgvProductUnitDetails.Columns["PRICE2"].Width = 70;
                    dgvProductUnitDetails.Columns["PRICE3"].Width = 70;
                    dgvProductUnitDetails.Columns["PRICE4"].Width = 70;
                    dgvProductUnitDetails.Columns["PRICE5"].Width = 70;
                    dgvProductUnitDetails.Columns["PRICE6"].Width = 70;
                    dgvProductUnitDetails.Columns["SP LOW"].Width = 70;

                    // Runs after the manual widths are set, so any settings it applies take the
                    // final word.
                    dgvProductUnitDetails.LoadGridViewDesignSettings();
                }
            
        }

        /// <summary>
        /// Puts the loaded voucher into edit mode when it is not locked, its date is valid, and no
        /// other session holds it. It then records this session's hold so other sessions'
        /// SelectTransactionEditMode calls see it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) return;
            if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
            {
                ZenbeVia.General.ShowMessageBox("This voucher is locked. Cannot be edited", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (pnlSearch.Visible) pnlSearch.Visible = false;
            
            IxdeNex.Transaction.InventoryTransactionMaster invTr = new IxdeNex.Transaction.InventoryTransactionMaster();
            invTr.TType = VOUCHERTYPE;
            invTr.InvTransactionMasterID = InvTransMasterID;
            string str = "";
            str = invTr.SelectTransactionEditMode();
            if (str == "")
            {

                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(UserRightsFormCode))
                    btnSave.Enabled = true;
                btnPrint.Enabled =btnEdit.Enabled = btnDelete.Enabled = false;
                // The remarks record this machine, user and current time as the holder of the
                // voucher.
                invTr.EditRemarks = Environment.MachineName + ", " + General.LOGGED_USERNAME + ", " + DateTime.Now.ToString();
                invTr.UpdateTransactionEditMode();
            }
            else
            {
                string[] editParts = str.Split(';');
                ZenbeVia.General.ShowMessageBox("Saved for edit by " + editParts[1] + "\non " + editParts[0] + " with remarks : " + editParts[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Called by btnSave_Click after a new save and before the commit, so any links it inserts
        /// share the save's transaction. Each comma-separated entry of StrPendingOrdListMasterIDs
        /// is handled in turn with a fresh InventoryTransactionMaster.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {

            string[] SOMasterIDs = StrPendingOrdListMasterIDs.Split(',');
            int BranchID = (int)ZenbeVia.General.BRANCHID;
            for (int i = 0; i < SOMasterIDs.Length; i++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                if (Convert.ToInt64("-" + SOMasterIDs[i]) > 0)
                {
                    invTran.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("-" + SOMasterIDs[i]), BranchID);
                }
            }
        }

        /// <summary>
        /// Saves the voucher inside one database transaction. A new voucher also gets links to
        /// GRNMasterID and to the pending orders when those are set; an edit only saves. Saving is
        /// refused while SYNCSTATUS is non-empty or while Validate() returns false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Event Save-Click " + VOUCHERTYPE + "-" + FORMTYPE + "Voucher No" + txtVrPrefix.Text + txtVrNumber.Text, "6", ZenbeVia.General.LOGGED_USERID, txtVrPrefix.Text + txtVrNumber.Text);
            // Msg is cleared before each attempt, so the rollback branches only show a message
            // raised during this attempt.
            Msg = "";

            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Data backup in process.\r\nPlease contact IT support", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (Validate())
            {
                if (ZenbeVia.DB.BeginTrans("") == false)
                {
                    ZenbeVia.General.ShowMessageBox("Can't Start a Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (!isEdit)
                {
                    long InvTransactionMasterID = Save();

                    // A new save counts as successful when the returned id is greater than 0.
                    if (InvTransactionMasterID > 0)
                    {
                        if (GRNMasterID > 0)
                        {
                            // The goods-received link is inserted before the commit, so it stands
                            // or falls with the new voucher.
                            new IxdeNex.Transaction.InventoryTransactionMaster().InsertConvertedSOGDTransactions(General.BRANCHID, InvTransactionMasterID, GRNMasterID, (int)ZenbeVia.General.BRANCHID);
                        }
                        if (StrPendingOrdListMasterIDs != "")
                        {
                            SaveConvertedTransactions(InvTransactionMasterID);
                        }
                        // After a failed commit the form keeps its data, so the user can retry.
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            // The voucher number is read after the commit, from the row just
                            // stored, for the log entry.
                            string Vouchernumber = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvTransactionMasterID);

                            ZenbeVia.General.SaveUserActions("Event After-Saved Voucher No" + Vouchernumber, "6", FormCode, "");
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(InvTransactionMasterID);
                            ClearControls(true);
                            isInvokingTrans = false;
                            // Runs after ClearControls, so the next voucher number it prepares is
                            // not wiped by the clear.
                            GetNextVrNo();
                            this.isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // The edit branch inserts no conversion links. It only saves and commits the
                    // changes to the existing voucher.
                    long MasterID = Save();
                    if (MasterID > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            // Edits are logged with action code 7 against the logged-in user,
                            // while new saves use code 6 against FormCode.
                            ZenbeVia.General.SaveUserActions("Event After-Saved " + VOUCHERTYPE + "-" + FORMTYPE + "Voucher No" + txtVrPrefix.Text + txtVrNumber.Text, "7", ZenbeVia.General.LOGGED_USERID, txtVrPrefix.Text + txtVrNumber.Text);

                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(MasterID);
                            ClearControls(true);
                            isInvokingTrans = false;
                            GetNextVrNo();
                            this.isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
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
     }
}

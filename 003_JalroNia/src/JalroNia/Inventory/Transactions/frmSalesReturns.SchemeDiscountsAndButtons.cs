/*
 * Handles sales-return scheme pricing, party selection and the toolbar buttons of the sales return
 * form. The scheme helpers each call a stored procedure with the current branch and software date
 * and read only the first row of the first result table, falling back to zero or an empty table
 * when nothing comes back or the call throws. ApplyQtyDiscount works on the inventory grid,
 * comparing the current row with the rows above it. The party combo fills name, address, price
 * category and customer type from the preloaded party master set. Delete, edit and save all first
 * check the shared transaction edit state, and delete and save then run between DB.BeginTrans and
 * CommitTrans or RollbackTrans.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlTypes;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        #region"Functions"
        /// <summary>
        /// Sets the form-level SchemeDiscount from the first row's DiscountPercentage for this
        /// product, branch and software date. When the procedure returns no rows the field keeps
        /// the value it already held; only an exception resets it to 0.
        /// </summary>
        private void LoadSchemeDiscount(Int64 PID)
        {
            try
            {
                object[,] Params={
                                     { "@BranchID", General.BRANCHID },
                                     { "@ProductID", PID },
                                      { "@TransactionDate", General.SoftwareDate }
                };

                DataSet ds = new DataSet();
                // Params is an object[,] of parameter-name/value pairs passed straight to the
                // stored procedure.
                ds = DB.ExecuteQuery_SP("ERP23_LoadSchemeDiscount", Params);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0]["DiscountPercentage"].ToString());
                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }
        /// <summary>
        /// Returns the SplPrice column for this batch and unit on the software date, despite the
        /// local being named discount. Returns 0 when no row comes back or the call throws, so
        /// callers cannot tell a missing scheme from a zero price.
        /// </summary>
        private double LoadSpecialSchemePrice(Int64 ProductBatchID, Int32 UnitID)
        {
            double discount = 0;
            try
            {
                object[,] Params={
                                     { "@BranchID", General.BRANCHID },
                                     { "@ProductBatchID", ProductBatchID },
                                      { "@UnitID", UnitID },
                                      { "@TransactionDate", General.SoftwareDate }
                };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("ERP23_LoadSpecialSchemePrice", Params);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    discount = Convert.ToDouble(ds.Tables[0].Rows[0]["SplPrice"].ToString());
                }
            }
            catch (Exception ex)
            {
                discount = 0;
            }
            return discount;
        }
        /// <summary>
        /// Returns the first result table of the quantity discount scheme for this batch and unit.
        /// When there are no rows or the call fails, a new empty DataTable is returned instead, so
        /// callers get a non-null table and can check Rows.Count.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(Int64 ProductBatchID, Int32 UnitID)
        {
            DataTable dt = new DataTable();
            try
            {
                object[,] Params={
                                     { "@BranchID", General.BRANCHID },
                                     { "@ProductBatchID", ProductBatchID },
                                      { "@UnitID", UnitID },
                                      { "@TransactionDate", General.SoftwareDate }
                };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("ERP23_LoadQtyDiscountScheme", Params);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
            return dt;
        }
        /// <summary>
        /// Marks the current grid row as a FREE line carrying Freeqty when enough Main quantity of
        /// the same batch and unit sits in the rows before it. Example: QtyLimit 10, two earlier
        /// Main rows of the same batch and unit with quantities 4 and 6, giving 10 &gt;= 10, so the
        /// current row becomes FREE with FreeQty set to Freeqty.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, Int32 Freeqty, int RowNumber)
        {
            try
            {

                double qtyTobeUsed = 0;
                Int64 productBatchId = 0;
                int unitID = 0;
                // Batch and unit come from CurrentRow, not from RowNumber, so the caller must have
                // the grid's current row on the line being evaluated.
                productBatchId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                unitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                // Only rows with an index below RowNumber are summed. Rows of a different batch or
                // unit, and rows already marked FREE, are ignored.
                for (int i = 0; i < RowNumber; i++)
                {
                    // SchemeItemType is compared through FormattedValue, meaning the displayed
                    // text, while it is written below through Value.
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == productBatchId && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == unitID && Convert.ToString(dgvInventory.Rows[i].Cells["SchemeItemType"].FormattedValue) == "Main")
                    {
                        qtyTobeUsed = qtyTobeUsed + General.Val(dgvInventory.Rows[i].Cells["Quantity"].Value);
                    }
                }

                if (qtyTobeUsed >= QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["SchemeItemType"].Value = "FREE";
                    dgvInventory.CurrentRow.Cells["FreeQty"].Value = Freeqty.ToString();

                    //reset free qty of the other main rows of this item
                    for (int r = 0; r <= RowNumber; r++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[r].Cells["ProductBatchID"].Value) == productBatchId && Convert.ToInt32(dgvInventory.Rows[r].Cells["UnitID"].Value) == unitID && Convert.ToString(dgvInventory.Rows[r].Cells["SchemeItemType"].FormattedValue) == "Main")
                        {
                            dgvInventory.Rows[r].Cells["FreeQty"].Value = "0";

                        }
                    }


                }


            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        /// <summary>
        /// Refills the party details whenever a different ledger is chosen in cbParty. The party
        /// master rows in dsPartyMaster must already be loaded.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early while the combo is rebuilding its list, so items added during a
                // reload do not trigger lookups.
                if (cbParty.RefreshingList) return;
                if (Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // When KSA e-invoicing is on, the customer type defaults to NORMAL until the
                    // party row is read. Otherwise it is cleared.
                    lblCustomerType.Text = CUSTOMER_TYPE = "NORMAL";

                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }

                //fill party name
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter text is built from SelectedValue. A null selection throws here, and
                // the catch leaves the previous party's fields in place.
                dv.RowFilter = "LedgerID =" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                //project
                if (cbProject.Visible)
                {
                    cbProject.Text = "";

                    Int32 lID = 0;
                    lID = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    // Projects are reloaded only for a positive ledger ID. The project text is
                    // cleared first, so a stale project never stays attached to the new party.
                    if (lID > 0) cbProject.LoadProjectsByLedgerID(lID);
                }
                //project

                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address1"].ToString();
                    Address2 = dt.Rows[0]["Address2"].ToString();
                    Address3 = dt.Rows[0]["Address3"].ToString();
                    Address4 = dt.Rows[0]["Address4"].ToString();
                    String gstRegNumber = dt.Rows[0]["TaxRegNumber"].ToString();

                    // Applies the party's own price category, but only when that selector is shown
                    // on the form.
                    if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();

                    lblCustomerType.Text = CUSTOMER_TYPE = "";

                    if (Settings.MainSettings.MaintainKSAEInvoice)
                    {

                        // Under e-invoicing, any non-empty TaxRegNumber makes the customer
                        // FIRST_CLASS; an empty one makes it NORMAL.
                        if (gstRegNumber.Length > 0)
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "FIRST_CLASS";
                        }
                        else
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "NORMAL";
                        }
                    }
                    else
                    {
                        lblCustomerType.Text = "";
                    }


                    // TRN validation

                    if (Settings.MainSettings.MaintainTaxes)
                    {
                        if (gstRegNumber.Length > 0)
                        {
                            // When taxes are maintained and CountryID is 1, a registration number
                            // must be exactly 15 characters, start with "1000" and end with "3".
                            // Otherwise a warning is shown and the handler returns. The fields
                            // filled above stay set.
                            if (Settings.MainSettings.CountryID == 1)
                            {
                                if (gstRegNumber.Length != 15 || gstRegNumber.StartsWith("1000") == false || gstRegNumber.EndsWith("3") == false)
                                {
                                    General.ShowMessageBox("Customer TRN is invalid and transactions are not allowed. First correct TRN in customer and create new invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No party master row matched the selected ledger, so the name and address
                    // fields are cleared and the first price category is selected.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";

                    Address2 = Address3 = Address4 = "";
                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the Code of the party selected in cbParty. Returns "" when there is no selection
        /// or no matching row, because Rows[0] then throws into the catch.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                return dt.Rows[0]["Code"].ToString();
            }
            catch (Exception ex)
            {
            }
            return "";
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }
        private void btnGet_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The batch picker panel hides as soon as its grid loses focus.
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

            // The user-action log is written whether or not the close was confirmed.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) { this.Dispose(); }

            General.SaveUserActions("Close " + VOUCHERTYPE + " - " + FORMTYPE, ActionType.Update, this.Text, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the transaction currently loaded on the form, identified by
                // InvTransMasterID, passing true for the flag that the save path passes as false.
                PrintVoucher(InvTransMasterID, true, "");
            }
            catch (Exception ex)
            {

            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster tm = new InventoryTransactionMaster();
            tm.TType = "SALES";
            tm.InvTransactionMasterID = InvTransMasterID;
            string Enquiry = "";
            // SelectTransactionEditMode returns "" when the transaction can be changed. Otherwise
            // it returns a ';'-separated string whose parts 1, 0 and 2 are shown to the user, so
            // at least three parts are expected.
            Enquiry = tm.SelectTransactionEditMode();
            if (Enquiry == "")
            {
                if (InvTransMasterID > 0)
                {
                    // Deletion is refused when the closing date is on or after PrevTransDate. It
                    // is also refused when ValiddateTransactionDate returns 0 for the form's date.
                    // The user is asked to confirm only after both checks pass.
                    if (new InvAccTransactions().GetClosedDate("").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Period is already closed!", "Cannot delete transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    {
                        General.ShowMessageBox("Transaction date should be in current period!", "Cannot delete transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (!DB.BeginTrans(""))
                        {
                            General.ShowMessageBox("Transaction is in use - Please contact administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // Converted transactions are deleted, the action is logged and the
                            // change is committed only after DeleteInvTransaction reports success.
                            // A false result rolls everything back.
                            if (DeleteInvTransaction())
                            {
                                tm.DeleteConvertedTransactions(InvTransMasterID);

                                General.SaveUserActions("Delete " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, ActionType.Delete, this.Text, txtVrPrefix.Text + txtVrNumber.Text);
                                DB.CommitTrans();

                                // ClearControls(true) runs only after a successful commit, so a
                                // failed delete leaves the voucher on screen.
                                ClearControls(true);

                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
            else
            {
                string[] Vrnumbers = Enquiry.Split(new Char[] { ';' });
                General.ShowMessageBox("This transaction is used in the Voucher - " + Vrnumbers[1] + " - " + Vrnumbers[0] + " - " + Vrnumbers[2], "Cannot Edit transaction", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Puts the loaded transaction into edit mode, provided its date is in the current period
        /// and no edit state is recorded against it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // date validation for period
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) { return; }

            InventoryTransactionMaster tm = new InventoryTransactionMaster();
            tm.TType = "SALES";
            tm.InvTransactionMasterID = InvTransMasterID;
            string Enquiry = "";
            Enquiry = tm.SelectTransactionEditMode();
            if (Enquiry == "")
            {
                // From here on, btnSave_Click takes the edit-save branch.
                isEdit = true;

                EnableControls();
                // The invoice number cannot be changed while editing, and saving is re-enabled
                // only for users with the add right.
                txtSalesInvoiceNumber.Enabled = false;
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;


                // Records the edit state as machine name/user name/current time.
                // SelectTransactionEditMode returns this information for this transaction until it
                // is cleared.
                tm.EditRemarks = System.Environment.MachineName + "/" + General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();
                tm.UpdateTransactionEditMode();
            }
            else
            {
                string[] Vrnumbers = Enquiry.Split(new Char[] { ';' });
                General.ShowMessageBox("This transaction is already edited by " + Vrnumbers[1] + " - " + Vrnumbers[0] + " - " + Vrnumbers[2], "Cannot Edit transaction", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Saves a new or edited voucher inside a single database transaction, then offers printing
        /// and clears the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            // Any non-empty SYNCSTATUS blocks saving before validation or a transaction is
            // started.
            if (General.SYNCSTATUS != "")
            {

                General.ShowMessageBox("Temporarily stopped", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Msg is cleared so that only messages set by Validate or Save in this attempt are
            // shown after a rollback.
            Msg = "";
            IsSaveClicked = true;
            if (Validate())
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Transaction is in use - Please contact administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    //regular voucher add
                    if (!isEdit)
                    {
                        Int64 vrNumber = 0;

                        // Save returns the saved master ID, and any value of 0 or below means
                        // failure. That ID drives the converted-transaction link, the log lookup
                        // and printing.
                        vrNumber = Save();

                        if (vrNumber > 0)
                        {
                            // When the voucher was created from another transaction
                            // (DRInvTransMasterID > 0), the conversion link is saved inside the
                            // same transaction, so it commits or rolls back together with the
                            // voucher.
                            if (DRInvTransMasterID > 0) SaveConvertedTransactions(vrNumber);
                            if (DB.CommitTrans())

                            {
                                btnSave.Enabled = false;

                                // The log text for a new voucher is read back by master ID,
                                // because the voucher number is assigned during Save.
                                string Voucherdetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(vrNumber);
                                General.SaveUserActions("Save " + Voucherdetails, ActionType.Save, FormCode, "");

                                // Printing runs only after a successful commit. It is automatic
                                // when the print-after-save box is ticked; otherwise the user is
                                // asked.
                                if (chkPrintAfterSave.Checked) PrintVoucher(vrNumber, false, "");

                                if (chkPrintAfterSave.Checked == false)
                                {
                                    if (General.ShowMessageBox("Do you want to print ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(vrNumber, false, "");
                                    }
                                }

                                // Clearing the form and resetting isEdit returns it to add mode
                                // for the next voucher.
                                ClearControls(true);
                                isEdit = false;
                            }
                            else
                            {
                                // A failed commit is followed by an explicit rollback, and any Msg
                                // set earlier is shown.
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        // voucher edit save
                        Int64 vrNumber = 0;

                        // The edit branch matches the add branch step for step except for how the
                        // action is logged.
                        vrNumber = Save();

                        if (vrNumber > 0)
                        {
                            if (DRInvTransMasterID > 0) SaveConvertedTransactions(vrNumber);
                            if (DB.CommitTrans())

                            {
                                btnSave.Enabled = false;

                                // Edits are logged from the prefix and number already shown on the
                                // form, tagged "(Edit Mode)".
                                General.SaveUserActions("Save " + VOUCHERTYPE + " - " + FORMTYPE + " - " + "(Edit Mode) - " + txtVrPrefix.Text + txtVrNumber.Text, ActionType.Save, this.Text, txtVrPrefix.Text + txtVrNumber.Text);

                                if (chkPrintAfterSave.Checked) PrintVoucher(vrNumber, false, "");

                                if (chkPrintAfterSave.Checked == false)
                                {
                                    if (General.ShowMessageBox("Do you want to print ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(vrNumber, false, "");
                                    }
                                }

                                ClearControls(true);
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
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
    }
}

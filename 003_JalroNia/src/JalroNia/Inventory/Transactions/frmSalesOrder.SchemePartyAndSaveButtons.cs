/*
 * Part of the sales order form: it handles choosing a party, loading that party's scheme discount,
 * showing a product's unit prices, working out a row's sales price from a margin, and the Close,
 * Print, Edit, Delete and Save buttons. Choosing a party fills the party fields and the
 * CreditStopped flag from the cached dsPartyMaster table. Edit and Delete run the same checks in
 * turn: the invoiced flag, the preset warehouse and the edit lock from SelectTransactionEditMode.
 * Save and Delete do their database work inside a DB transaction, which they commit or roll back.
 * The handlers share form state, mainly InvTransMasterID, isEdit, IsInvoiced, LastWarehouseID, Msg
 * and IsSaveClicked. Edit must run before a save that changes an existing voucher, because isEdit
 * decides whether Save_Click takes the new-entry branch or the modify branch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Imaging;
using System.Media;

using DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets SchemeDiscount from the spGetPartyBenefits stored procedure for the current branch,
        /// the given ledger id and today's date. If the procedure returns no rows, SchemeDiscount
        /// keeps its earlier value. If any exception occurs, it is set to 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                // Each parameter name gets DB.ALIAS_PREFIX in front of it. Each pair holds a
                // parameter name and its value.
                Object[,] m_ParamArray ={
                                        {DB.ALIAS_PREFIX+"mBranchID",General.BRANCHID},
                                        {DB.ALIAS_PREFIX+"LedgerID",PID},
                                        {DB.ALIAS_PREFIX+"vrDate",System.DateTime.Today}
                                        };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("spGetPartyBenefits", m_ParamArray);

                // Only the first row is read, even if the procedure returns more than one.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = General.Val(ds.Tables[0].Rows[0]["SchemeDiscountPercentage"].ToString());
                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Shows the unit and price rows of the product on the current inventory grid row in a
        /// panel laid over the amount summary panel.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            long ProductID = 0;
            // Convert.ToInt64 turns a null cell value into 0. In that case the check below is
            // skipped and no panel appears.
            ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductID.Index].Value);
            if (ProductID > 0)
            {
                DataSet ds = new DataSet();
                ds = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductID);

                // The panel takes the summary panel's top, left and height but a fixed width of
                // 350, so it covers that area of the form.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;

                // The grid is placed at the panel's origin and given the panel's size, so it fills
                // the panel.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left =0;
                dgvProductUnitDetails.DataSource = ds.Tables[0];
                // The id, factor, decimal and active-flag columns are hidden; only the size, unit
                // and price columns stay visible. Each name must match a column returned by
                // SelectProductUnitPriceDetailsForTransactions.
                dgvProductUnitDetails.Columns["productunitid"].Visible = false;
                dgvProductUnitDetails.Columns["ProductUnitPriceID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductID"].Visible = false;
                dgvProductUnitDetails.Columns["MULTIPLICATIONFACTOR"].Visible = false;
                dgvProductUnitDetails.Columns["DecimalPoints"].Visible = false;
                dgvProductUnitDetails.Columns["DecimalPlaces"].Visible = false;
                dgvProductUnitDetails.Columns["IsProductUnitActive"].Visible = false;             
                dgvProductUnitDetails.Columns["Size"].Width = 60;
                dgvProductUnitDetails.Columns["Mrp"].Width = 70;
                dgvProductUnitDetails.Columns["UnitName"].Width = 70;
                dgvProductUnitDetails.Columns["BulkPrice"].Width = 70;
                dgvProductUnitDetails.Columns["SalesPrice1"].Width = 70;
                dgvProductUnitDetails.Columns["SalesPrice2"].Width = 70;
                dgvProductUnitDetails.Columns["SalesPrice3"].Width = 70;
                dgvProductUnitDetails.Columns["SalesPrice4"].Width = 70;
                dgvProductUnitDetails.Columns["MaximumRetailPrice"].Width = 70;

                // Called after the columns above are set up.
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }

        /// <summary>
        /// Fills the party name, address, mobile number, the two extra address fields,
        /// SELECTED_PARTY_ID, the price category and the credit-stop flag from the party row whose
        /// Lookupmasterid matches the selected value. Any exception is caught and ignored, so a
        /// failure leaves the fields as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns at once while the combo is reloading its list, so the fields are not
                // filled from a half-built list.
                if (cbParty.RefreshingList) return;
                DataView dvLookup = new DataView();
                DataTable dt = new DataTable();
                dvLookup = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built from SelectedValue as text. ToTable copies only the matching
                // rows into dt.
                dvLookup.RowFilter = "Lookupmasterid = " + cbParty.SelectedValue.ToString();
                dt = dvLookup.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["FirstName"].ToString(); ;
                    txtAddress.Text = dt.Rows[0]["Address1"].ToString();
                    Address2 = dt.Rows[0]["Address2"].ToString();
                    Address3 = dt.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["Phone3"].ToString();
                    SELECTED_PARTY_ID = 0;
                    try
                    {
                        // A "0" is put in front so that an empty value still converts: "" becomes
                        // "0" which gives 0, and "42" becomes "042" which gives 42.
                        SELECTED_PARTY_ID = Convert.ToInt32("0" + dt.Rows[0]["Lookupmasterid"].ToString());
                    }
                    catch (Exception ex) { }

                    // The party's price category is applied only when the combo is visible and the
                    // stored id is above 0. Otherwise the current choice stays.
                    if (cbPriceCategory.Visible)
                    {
                        if (Convert.ToInt32("0" + dt.Rows[0]["PriceCategoryLookupID"].ToString()) > 0)
                        {
                            cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryLookupID"].ToString();
                        }
                    }

                    // OldQuoteVatPercentage is loaded only when DBID_VALUE equals this value. For
                    // other databases it keeps whatever value it had.
                    if (General.DBID_VALUE == "1081")
                    {
                        OldQuoteVatPercentage = General.Val(dt.Rows[0]["OldQuoteVatPercentage"].ToString());
                    }

                    // Shows a warning when the party's StopCredit is true and records the result
                    // in CreditStopped; the form keeps the flag for later.
                    if (Convert.ToBoolean(dt.Rows[0]["StopCredit"]))
                    {
                        General.ShowMessageBox("Party credit period over. You cannot save this sales order unless you remove the credit stop", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        CreditStopped = true;
                    }
                    else
                    {
                        CreditStopped = false;
                    }
                }
                else
                {
                    // No matching party row: the party fields are cleared, the price category goes
                    // back to its first entry and OldQuoteVatPercentage is reset to 0.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                    OldQuoteVatPercentage = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the FirstName of the selected party, using the same filter as
        /// cbParty_SelectedIndexChanged. If no row matches, indexing Rows[0] throws, the exception
        /// is caught and an empty string is returned. The same happens for any other failure.
        /// </summary>
        private string GetPartyCode()
        {

            DataView dvLookup;
            DataTable dt;
            try
            {
                dvLookup = new DataView();
                dt = new DataTable();
                dvLookup = dsPartyMaster.Tables[0].DefaultView;
                dvLookup.RowFilter = "Lookupmasterid = " + cbParty.SelectedValue.ToString();
                dt = dvLookup.ToTable();
                return dt.Rows[0]["FirstName"].ToString();
            }
            catch (Exception ex) { }
            return "";
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The batch panel is hidden as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form only when the user answers Yes to the close prompt.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
            {
                Close();
            }


            // This log call runs whichever answer was given. It records FORM_CLOSE with the
            // voucher prefix plus number as the reference.
            General.SaveUserActions(
             "\\ERP5\\" + VOUCHERTYPE + ".asp?FORMTYPE=" + FORMTYPE,
                            "FORM_CLOSE",
                            FormCode,
                             txtVrPrefix.Text + txtVrNumber.Text
                );
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the currently loaded voucher. Any exception from printing is caught and
                // ignored.
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Deletes the loaded sales order. Before that it checks, in turn, that the order is not
        /// invoiced, that it belongs to the preset warehouse, that no one else holds it open, and
        /// that the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsInvoiced)
            {
                General.ShowMessageBox("This order is already been invoiced. You cannot Modify!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // The warehouse check applies only when a preset warehouse is set (above 0); then
                // the voucher's LastWarehouseID must match it.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    if (LastWarehouseID != General.PRESETWAREHOUSEID)
                    {
                        General.ShowMessageBox("This voucher belongs to another warehouse. So you cannot modify the same from the current warehouse", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                obj.TType = "SO";
                obj.InvTransactionMasterID = InvTransMasterID;


                string ret = "";
                // An empty result means the voucher is not open elsewhere. Any other result is
                // split on semicolons below.
                ret = obj.SelectTransactionEditMode();

                if (ret == "")
                {
                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // The delete and its log entry both happen after BeginTrans and before
                        // CommitTrans. A failed DeleteInvTransaction rolls back and writes no log
                        // entry.
                        if (DB.BeginTrans(""))
                        {
                            if (DeleteInvTransaction())
                            {
                                General.SaveUserActions(
                                            FormActionType.DELETE_ACTION + "\\ERP5\\" + VOUCHERTYPE + ".asp?FORMTYPE=" + FORMTYPE + "&REF=" + txtVrPrefix.Text + txtVrNumber.Text,
                                            FormActionType.DELETE_ACTION,
                                            FormCode,
                                            txtVrPrefix.Text + txtVrNumber.Text
                                );
                                DB.CommitTrans();
                                // After a committed delete the form is cleared with
                                // ClearControls(true).
                                ClearControls(true);
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }

                        }
                        else
                        {
                            General.ShowMessageBox("Cannot begin transaction!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }

                }
                else
                {
                    string[] s = ret.Split(';');
                    // Parts 0, 1 and 2 are shown as the voucher number, the label in front of it
                    // and the user holding it.
                    General.ShowMessageBox(s[1] + " voucher no: " + s[0] + " is currently in use by user: " + s[2], "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
            }
        }

        /// <summary>
        /// Switches the loaded voucher into edit mode. It checks, in turn, the transaction date,
        /// the invoiced flag, the warehouse and the edit lock.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A result of 0 from the date check stops here without any further message from this
            // method.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            else if (IsInvoiced)
            {
                General.ShowMessageBox("This order is already been invoiced. You cannot Modify!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                obj.TType = "SO";

                if (General.PRESETWAREHOUSEID > 0)
                {
                    if (LastWarehouseID != General.PRESETWAREHOUSEID)
                    {
                        General.ShowMessageBox("This voucher belongs to another warehouse. So you cannot modify the same from the current warehouse", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                obj.InvTransactionMasterID = InvTransMasterID;


                string ret = "";
                ret = obj.SelectTransactionEditMode();

                if (ret == "")
                {
                    isEdit = true;
                    EnableControls();

                    // Save is enabled only for users with the add right on this form; otherwise it
                    // stays as it was.
                    if (UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;


                    // Print, Edit and Delete are turned off while editing, so the only ways out
                    // are Save or Close.
                    btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                    // The edit marker is made of the machine name, the user name and the current
                    // time joined by underscores. UpdateTransactionEditMode stores it against this
                    // voucher.
                    obj.EditRemarks = Environment.MachineName + "_" + General.LOGGED_USERNAME + "_" + System.DateTime.Now.ToString();
                    obj.UpdateTransactionEditMode();


                }
                else
                {
                    string[] s = ret.Split(';');
                    General.ShowMessageBox(s[1] + " voucher no: " + s[0] + " is currently in use by user: " + s[2], "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
            }

        }

        /// <summary>
        /// Saves the order inside a DB transaction. Save() returns the saved master id, which the
        /// method uses for printing and keeps as InvTransMasterID. A value of 0 or less counts as
        /// failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty SYNCSTATUS blocks saving, and the user is told to retry.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Cannot save right now! Backup is processing. Please try again in a few seconds!", "Save Retry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Msg is shown only after a rollback. It is cleared here so that a message from an
            // earlier attempt is not shown again.
            Msg = "";

            // IsSaveClicked stays true until a commit succeeds; it is set back to false only on
            // the success paths below.
            IsSaveClicked = true;

            if (Validate())
            {
                long rows;
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Cannot Begin Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (!isEdit)
                    {
                        // In the new-entry branch the result is called rows but holds the new
                        // master id. For example, a return of 1250 is used to print voucher 1250
                        // and then becomes InvTransMasterID.
                        rows = Save();
                        if (rows > 0)
                        {
                            // If CommitTrans returns false, the else branch rolls back and shows
                            // Msg.
                            if (DB.CommitTrans())
                            {

                                General.SaveUserActions(
                                FormActionType.NEW_ENTRY + "\\ERP5\\" + VOUCHERTYPE + ".asp?FORMTYPE=" + FORMTYPE + "&REF=" + txtVrPrefix.Text + txtVrNumber.Text,
                            "New Sales Order",
                            FormCode,
                            txtVrPrefix.Text + txtVrNumber.Text
                             );

                                // With print-after-save checked, the voucher prints without a
                                // prompt. Otherwise the user is asked.
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(rows, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Print Voucher?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(rows, false);
                                    }
                                }


                                IsSaveClicked = false;

                                // With clear-after-save checked, the form is reset. Otherwise the
                                // saved details stay on screen with all four buttons off, and
                                // blnDetailsNotCleared records that they were left in place.
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

                                    InvTransMasterID = rows;

                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                }

                                // Edit mode ends only after a successful commit. A failed save
                                // keeps isEdit as it was.
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {


                        // This local hides the InvTransMasterID field for the rest of the branch.
                        // The field is updated only later, through this.InvTransMasterID.
                        long InvTransMasterID = Save();
                        if (InvTransMasterID > 0)
                        {
                            if (DB.CommitTrans())
                            {

                                // The modify branch logs the action as MODIFY_ENTRY. The reference
                                // part of the path is built the same way as for a new entry.
                                General.SaveUserActions(
                                FormActionType.NEW_ENTRY + "\\ERP5\\" + VOUCHERTYPE + ".asp?FORMTYPE=" + FORMTYPE + "&REF=" + txtVrPrefix.Text + txtVrNumber.Text,
                            FormActionType.MODIFY_ENTRY,
                            FormCode,
                             txtVrPrefix.Text + txtVrNumber.Text
                             );



                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(InvTransMasterID, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Print Voucher?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(InvTransMasterID, false);
                                    }
                                }


                                IsSaveClicked = false;

                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

                                    // Copies the saved id from the local into the field, so that
                                    // later Print, Edit and Delete act on this voucher.
                                    this.InvTransMasterID = InvTransMasterID;

                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                }

                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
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
        /// Sets the current row's SalesPrice to the per-case quantity plus the margin percentage.
        /// For example, Qty 120 with CNEqQty 12 gives 10, and a 20% margin gives 10 + 10 × 20 / 100
        /// = 12. The result is rounded and formatted before it is written to the cell.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Cost, MarginPercentage;
            double Purchase = General.Val(dgvInventory.CurrentRow.Cells[Qty.Index].Value);
            double CaseQty = General.Val(dgvInventory.CurrentRow.Cells[CNEqQty.Index].Value);
            MarginPercentage = General.Val(dgvInventory.CurrentRow.Cells[Margin.Index].Value);
            Cost = General.Val(dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value);
            // A CNEqQty of 0 is treated as 1, so the division below never divides by zero.
            if (CaseQty == 0) CaseQty = 1;

            Purchase = Purchase / CaseQty;

            // When the per-case quantity is 0, the price is set to 0 and the margin is ignored.
            if (Purchase != 0)
            {

                Cost = Purchase + Purchase * MarginPercentage / 100;
            }
            else
            {
                Cost = 0;
            }
            Cost = General.Round(Cost);
            dgvInventory.CurrentRow.Cells[SalesPrice.Index].Value = General.GetFormattedValue(Cost);


        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }
    }
}

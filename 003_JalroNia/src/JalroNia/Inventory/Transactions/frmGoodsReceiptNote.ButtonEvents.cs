/*
 * Handles the button and selection events of the goods receipt note form: party lookups against
 * the first table of dsPartyMaster, placing the product batch popup under the current inventory
 * grid cell, and the save, edit, delete, print and close actions. Save and delete wrap their work
 * in a ZenbeVia.DB transaction, commit only when that work reports success, and then clear the
 * form. All party lookups share the table's DefaultView and replace its RowFilter each time, so
 * each call sets its own filter before reading. Barcode printing walks the inventory grid rows,
 * feeds each row into one BarCode object, and prints or ends printing once at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PPR;
using IxdeNex.Transaction;
using ZenbeVia;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using JalroNia.Inventory.Masters;
using IxdeNex.Masters;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the batch grid for the product and shows it in a popup only when the product has
        /// at least one batch row; with no rows the popup's visibility is left as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {

            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {

                // GetCellDisplayRectangle is relative to dgvInventory, so adding the grid's Top
                // places the panel just below the current cell. The Left value is taken from the
                // cell rectangle alone.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                // Focus moves into the batch grid so that its Leave handler can hide the panel
                // once the user moves on.
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the lookup while the combo is reloading its list, when SelectedValue may not
            // yet point at a valid party.
            if (cbParty.RefreshingList) return;
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // Setting RowFilter on the shared DefaultView replaces any filter left by an
                // earlier lookup. The filtered rows are copied into dt so the values are read from
                // a separate table.
                dv.RowFilter = "TTLLE=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    cbPartyCode.SelectedValue = dt.Rows[0]["TTLCD"].ToString();
                    txtPartyName.Text = dt.Rows[0]["TTLNM"].ToString();
                    txtAddress.Text = dt.Rows[0]["ADDR1"].ToString();
                    txtAddress2.Text = dt.Rows[0]["ADDR2"].ToString();
                    // The price category is set from the party only when that combo is shown on
                    // this form.
                    if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = dt.Rows[0]["RATECTGID"].ToString();
                }
                else
                {
                    // When no party row matches, the name, address and code fields are blanked so
                    // they don't keep the previous party's details.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtAddress2.Text = "";
                    cbPartyCode.Text = "";
                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Looks up the party code (column TTLCD) for a ledger ID. When no row matches, Rows[0]
        /// throws, the exception is caught and the method returns an empty string.
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "TTLLE=" + LedgerID.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["TTLCD"].ToString();
            }
            catch (Exception ex)
            {
            }
            return "";
        }
        /// <summary>
        /// Reverse lookup from party code to ledger ID, limited to rows with ACTIVE=1. The code is
        /// placed in quotes because it is a string. A missing or inactive code makes Rows[0] throw,
        /// and the method then returns 0.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "TTLCD='" + LedgerCode + "' and ACTIVE=1 ";
                dt = dv.ToTable();
                return Convert.ToInt64(dt.Rows[0]["TTLLE"].ToString());
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }
        #region BatchCreation

        /// <summary>
        /// Hides the whole batch popup as soon as focus leaves the batch grid.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }
        #endregion
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose runs only after the user confirms. The Close action is logged after the
            // prompt, whatever the answer.
            if (ZenbeVia.General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                this.Dispose();

            ZenbeVia.General.SaveUserActions(Application.ProductName + "~" + VOUCHERTYPE + "~~" + FORMTYPE, "Close", VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded, identified by InvTransMasterID. Any
                // exception from printing is caught and ignored.
                this.PrintVoucher(this.InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a saved voucher, that is an InvTransMasterID above 0.
            if (InvTransMasterID > 0)
            {
                // An invoiced receipt is never deleted. The message is shown and nothing else
                // happens.
                if (IsInvoiced == true)
                {
                    ZenbeVia.General.ShowMessageBox("Purchase Voucher already invoiced. Could not be deleted", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // A result of 0 from the date check ends the delete without asking the user.
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    return;

                }
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    // The delete and the log entry both run between BeginTrans and CommitTrans. A
                    // false result from DeleteInvTransaction rolls the transaction back and leaves
                    // the form as it is.
                    ZenbeVia.DB.BeginTrans();
                    if (DeleteInvTransaction() == true)
                    {
                        ZenbeVia.General.SaveUserActions(Application.ProductName + "~" + VOUCHERTYPE + "~~" + FORMTYPE + "~~" + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, this.txtVrPrefix.Text + txtVrNumber.Text);
                        DB.CommitTrans();
                        ClearControls(true);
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
            // Edit runs the date check first and the invoiced check second, which is the reverse
            // of the delete order.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            if (IsInvoiced == true)
            {
                ZenbeVia.General.ShowMessageBox("Purchase Voucher already invoiced. Could not be edited", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // isEdit makes btnSave_Click take the edit branch, which does not record converted
            // order transactions.
            isEdit = true;
            EnableControls();

            // Save is re-enabled only for users who hold the add right on this form's code.
            if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;

            // Delete, print and edit stay disabled while the voucher is open for editing. Saving
            // clears the form, and that ends the edit.
            this.btnDelete.Enabled = this.btnPrint.Enabled = this.btnEdit.Enabled = false;
        }
        /// <summary>
        /// Links each pending order master ID in the comma-separated list to the new receipt.
        /// Prefixing "0" turns empty entries into 0, and those are skipped. For example "12,,15"
        /// becomes 12, 0 and 15, so only two inserts are made.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] a = this.StrPendingOrdListMasterIDs.Split(',');
            // BRANCHID is passed twice to the insert, once as it is and once cast to int.
            int BranchID = (int)ZenbeVia.General.BRANCHID;

            for (int i = 0; i < a.Length; ++i)
            {
                InventoryTransactionMaster Invtm = new InventoryTransactionMaster();
                if (Convert.ToInt64("0" + a[i]) > 0)
                {
                    Invtm.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + a[i]), BranchID);
                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks saving until the user logs in again.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Inventory Settings Changed / ERP patch Updated. Please Relogin before Save.", "CaelumWin-- Compatibility Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Msg is cleared first so that only text set by this save attempt is shown after a
            // rollback.
            Msg = "";
            if (Validate() == true)
            {
                ZenbeVia.DB.BeginTrans();
                // The new and edit branches do the same work, except that only a new receipt
                // records converted order transactions.
                if (isEdit == false)
                {
                    long ID = Save();
                    // A new receipt counts as saved when the returned ID is above 0, as for an
                    // edit.
                    if (ID > 0)
                    {
                        // Converted order links are written inside the same transaction as the
                        // receipt, so a failed commit undoes both.
                        if (this.StrPendingOrdListMasterIDs != "")
                        {
                            this.SaveConvertedTransactions(ID);
                        }
                        // A commit that returns false is followed by an explicit rollback and the
                        // pending Msg, if any.
                        if (DB.CommitTrans() == true)
                        {
                            ZenbeVia.General.SaveUserActions(Application.ProductName + "~" + VOUCHERTYPE + "~~" + FORMTYPE + "~~" + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, this.txtVrPrefix.Text + txtVrNumber.Text);
                            // The ID just returned by Save is printed, because ClearControls runs
                            // right after and resets the form.
                            if (chkPrintAfterSave.Checked) PrintVoucher(ID);
                            ClearControls(true);
                            this.isInvokingTrans = false;
                            // Ordering matters here: the form is cleared and isInvokingTrans reset
                            // before the next voucher number is fetched for the following entry.
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {                       
                        // A Save result of 0 or below rolls back everything done since BeginTrans.
                        // A message is shown only when Save or Validate set Msg.
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // The edit path saves over the existing voucher and skips
                    // SaveConvertedTransactions.
                    long ID = Save();
                    if (ID > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans() == true)
                        {
                            ZenbeVia.General.SaveUserActions(Application.ProductName + "~" + VOUCHERTYPE + "~~" + FORMTYPE + "~~" + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, this.txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked) PrintVoucher(ID);
                            ClearControls(true);
                            this.isInvokingTrans = false;
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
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
        /// Recomputes MRP for the current row as unit cost plus a margin percentage. Cost is
        /// divided by PCS, with a PCS of 0 treated as 1. For example Cost 120, PCS 12 and MARGIN 25
        /// give a unit cost of 10 and an MRP of 12.5 before rounding.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double MRP;
            double PTRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
            double MargApp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PCS"].Value);
            double Margin;
            Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MARGIN"].Value);
            MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
            if (MargApp == 0) MargApp = 1;
            PTRate = PTRate / MargApp;
            if (PTRate == 0)
            {
                MRP = 0;
            }
            else
            {
                MRP = PTRate + (PTRate * Margin / 100);
            }
            // Rounding uses the inventory setting MarginRoundTo.
            MRP = ZenbeVia.General.RoundVal(MRP, ZenbeVia.Settings.InventorySettings.MarginRoundTo);
            // The MRP cell is overwritten only when both the margin and the result are above 0.
            // Otherwise the MRP already entered stays.
            if (Margin > 0)
                if (MRP > 0)
                {
                    dgvInventory.CurrentRow.Cells["MRP"].Value = MRP.ToString("#########0.00");
                }
        }
        /// <summary>
        /// Same lookup as GetPartyCode(int), keyed on the party combo's current value. With no
        /// selection the call throws, and the method returns an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "TTLLE=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["TTLCD"].ToString();
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // CreateBatch runs before any label data is read from the grid.
                this.CreateBatch();
                
                bool success = false;
                JalroNia.General.BarCode BarCodeLogic = new JalroNia.General.BarCode();
                string PartyCode = GetPartyCode();
                bool ToSelected = true;
                int start=0;
                // By default every grid row is scanned. The pre-check below can narrow this to the
                // current row only.
                int end = dgvInventory.Rows.Count;
                // The pre-check stops before the last row. When every earlier row has both a
                // product code and a name, ToSelected stays true.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        ToSelected = false;
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        ToSelected = false;
                        break;
                    }
                }
                if (ToSelected == true)
                {
                    // With ToSelected set, only the current row is a candidate, and the user can
                    // cancel through the "Print single item" prompt.
                    start = dgvInventory.CurrentRow.Index;
                    end = start + 1;
                    if (ZenbeVia.General.ShowMessageBox("Print single item ", "Bar Code",
                       System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                        return;
                }
                for (int i = start; i < end; i++)
                {
                    // The loop stops at the first row without a product code.
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "") break;
                    // The non-short-circuit | evaluates both sides. With ToSelected true every row
                    // in range passes. Otherwise only rows with an empty ProductName pass.
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "" | ToSelected == true)
                    {
                        int pcs = 0;
                        // Rows whose formatted Qty is exactly "0" get no labels.
                        if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") continue;
                        pcs = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                        if (pcs == 0)
                        {
                            pcs = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QTY"].FormattedValue.ToString()));
                        }
                        // Label data is set on the shared BarCode object for each row, and
                        // AddLabels adds pcs labels from the current values.
                        if (pcs > 0)
                        {
                            BarCodeLogic.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            BarCodeLogic.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            BarCodeLogic.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            BarCodeLogic.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            BarCodeLogic.Size = dgvInventory.Rows[i].Cells["SIZE"].FormattedValue.ToString();
                            BarCodeLogic.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["TotalCost"].FormattedValue.ToString());
                            BarCodeLogic.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Lessdisc"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["DispatchCost"].FormattedValue.ToString());
                            BarCodeLogic.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PURCHPTR"].FormattedValue.ToString());
                            BarCodeLogic.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            BarCodeLogic.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            // SINo is the 1-based grid row number.
                            BarCodeLogic.SINo = (i + 1).ToString();
                            BarCodeLogic.Qty = pcs;
                            BarCodeLogic.PartyCode = PartyCode;
                            BarCodeLogic.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            BarCodeLogic.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                            BarCodeLogic.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                            BarCodeLogic.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                            BarCodeLogic.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                            BarCodeLogic.VocuherNo = txtVrNumber.Text;
                            BarCodeLogic.TransDate = dtpTransDate.Value.ToShortDateString();
                            BarCodeLogic.AddLabels(pcs);
                            // The row's Cost cell is cleared after its labels are added.
                            dgvInventory.Rows[i].Cells["Cost"].Value = "";

                            success = true;
                        }
                    }
                }
                // One print job covers all rows. When no row added labels, EndPrinting is called
                // instead of PrintLabel.
                if (success == true)
                    BarCodeLogic.PrintLabel();
                else
                {
                    BarCodeLogic.EndPrinting();
                }
            }
            catch (Exception ex)
            {
            }



        }

    }
}

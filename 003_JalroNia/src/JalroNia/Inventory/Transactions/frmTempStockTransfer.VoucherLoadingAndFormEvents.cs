/*
 * Loads a saved temporary stock transfer voucher into the form and handles the form's key, grid,
 * delete, close and resize events. A voucher number that is typed or stepped with the arrow keys
 * goes to LoadInvTransMaster, which clears the form and fetches the master row. Only a row flagged
 * as a temp record fills the header, locks the controls and enables buttons by user right;
 * loadInvTransactionDetails then fills the grid. The InvTransMasterID field set during loading is
 * shared with the detail load, the serial form and the delete, which runs inside a database
 * transaction that is committed or rolled back on its result.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region KeyEvents

        /// <summary>
        /// Up and Down step the voucher number by one and reload it, so "5" becomes "6" or "4".
        /// Return reloads the number as typed, without the surrounding try used for the arrow keys.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only acts above 1, so the number never steps below 1; at "1" it stays
                    // and nothing is reloaded.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// Returns true only when a temp record with a positive master ID was loaded. The flag
        /// inverts the argument passed to ClearControls and is passed to the lookup, which uses it
        /// to choose between the voucher number and the manual invoice number.
        /// </summary>
        bool LoadInvTransMaster(bool UsingMannualInvNumber = false)
        {
            dgvInventory.ClearGridView();
            if (UsingMannualInvNumber)
                ClearControls(false);
            else
                ClearControls(true);

            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IvTransMstr = new IxdeNex.Transaction.InventoryTransactionMaster();
            IvTransMstr.VoucherNumber = txtVrNumber.Text;
            IvTransMstr.VoucherPrefix = txtVrPrefix.Text;
            IvTransMstr.VoucherType = VOUCHERTYPE;
            IvTransMstr.VoucherForm = "";
            IvTransMstr.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The view is logged before the lookup, so a voucher number with no record is logged
            // as well.
            General.SaveUserActions("View" + " " + VOUCHERTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Click", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            ds = IvTransMstr.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // A row whose TempRecords column is not "Y" counts as not found and raises a
                    // message, so only temporary vouchers open here.
                    if (ds.Tables[0].Rows[0]["TempRecords"].ToString().Trim() == "Y")
                    {
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                        cbFromGoDown.SelectedValue = ds.Tables[0].Rows[0]["FromGoDownID"].ToString();
                        cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["ToGodownID"].ToString();
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                        // Prefixing "0" lets an empty VoucherInt parse as 0 and drops leading
                        // zeros: "007" becomes "0007", then 7, then "7".
                        txtVrNumber.Text = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VoucherInt"].ToString()).ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                        lblGrandTotal.Text = General.Val(ds.Tables[0].Rows[0]["TotalAmount"]).ToString(General.GetNumericFormat());
                        if (InvTransMasterID > 0)
                        {
                            // Save is turned off for a loaded voucher. Edit, Delete and Print are
                            // turned on only when the user holds that right for FormCode.
                            btnSave.Enabled = false;
                            if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                            if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                            if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                            DisableControls();
                            // This must run after InvTransMasterID is set above, because the
                            // detail load reads that field.
                            loadInvTransactionDetails();
                            DataSet dsEvent = new DataSet();

                            object[,] prms = { { "InvTransactionMasterID", InvTransMasterID }, { "BranchID", General.BRANCHID } };
                            // If the stored procedure reports the voucher as used in a bill
                            // adjustment (IsUsed = "Y"), Edit and Delete are turned off even when
                            // the user holds those rights.
                            dsEvent = DB.ExecuteQuery_SP("PPR_CheckVoucherUsedInBillAdjustment", prms);
                            if (dsEvent.Tables[0].Rows.Count > 0)
                            {
                                if (dsEvent.Tables[0].Rows[0]["IsUsed"].ToString() == "Y")
                                {
                                    btnEdit.Enabled = false;
                                    btnDelete.Enabled = false;
                                }
                            }
                            return true;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("No Records Found of this voucher!", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // An empty result clears the form with the default argument and shows no
                    // message.
                    ClearControls();
                }
                // Reached when the row is not a temp record or its master ID is not positive.
                return false;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Adds one grid row per detail record in a single call, then fills each row by index,
        /// numbering the row headers from 1. This relies on the grid having been emptied first, as
        /// LoadInvTransMaster does.
        /// </summary>
        void loadInvTransactionDetails(string strDrCr = "")
        {
            string NumberFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster InvTransMstr = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvTransMstr.InvTransactionMasterID = InvTransMasterID;
                ds = InvTransMstr.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary is switched off while the cells are filled and recalculated
                // once at the end, instead of after every cell change.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                {
                    dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                    dgvInventory.Rows[r].Cells["misProductCode"].Value = ds.Tables[0].Rows[r]["ProductCode"].ToString();
                    dgvInventory.Rows[r].Cells["misProductDescription"].Value = ds.Tables[0].Rows[r]["ProductDescription"].ToString();
                    dgvInventory.Rows[r].Cells["misUomDescription"].Value = ds.Tables[0].Rows[r]["UomDescription"].ToString();
                    dgvInventory.Rows[r].Cells["misModelDescription"].Value = ds.Tables[0].Rows[r]["ModuleDescription"].ToString();
                    dgvInventory.Rows[r].Cells["misModel"].Value = ds.Tables[0].Rows[r]["ModelNumber"].ToString();
                    dgvInventory.Rows[r].Cells["misBatchNumber"].Value = ds.Tables[0].Rows[r]["BatchNumber"].ToString();
                    dgvInventory.Rows[r].Cells["cgvAlternateUnitName"].Value = ds.Tables[0].Rows[r]["AlternateUnitName"].ToString();
                    dgvInventory.Rows[r].Cells["cgvAltConversionQty"].Value = ds.Tables[0].Rows[r]["AlternateUnitConversionQty"].ToString();
                    dgvInventory.Rows[r].Cells["cgvQuantity"].Value = ds.Tables[0].Rows[r]["Quantity"].ToString();
                    dgvInventory.Rows[r].Cells["cgvRate"].Value = ds.Tables[0].Rows[r]["Rate"].ToString();
                    dgvInventory.Rows[r].Cells["cgvAmount"].Value = ds.Tables[0].Rows[r]["Amount"].ToString();
                    dgvInventory.Rows[r].Cells["cgvDiscount"].Value = ds.Tables[0].Rows[r]["DiscountAmount"].ToString();
                    dgvInventory.Rows[r].Cells["cgvTotal"].Value = ds.Tables[0].Rows[r]["TotalAmount"].ToString();
                    dgvInventory.Rows[r].Cells["ProductID"].Value = ds.Tables[0].Rows[r]["ProductID"].ToString();
                    dgvInventory.Rows[r].Cells["misInvPSerBatDetID"].Value = ds.Tables[0].Rows[r]["InvProdSerialBatchDetID"].ToString();
                    dgvInventory.Rows[r].Cells["misUomTransID"].Value = ds.Tables[0].Rows[r]["UomTransID"].ToString();
                    dgvInventory.Rows[r].Cells["misUomMasterID"].Value = ds.Tables[0].Rows[r]["UomMasterID"].ToString();
                    dgvInventory.Rows[r].Cells["misProductBarcode"].Value = ds.Tables[0].Rows[r]["ProductBarcode"].ToString();
                    dgvInventory.Rows[r].Cells["cgvDiscountPercentage"].Value = ds.Tables[0].Rows[r]["DiscountPercentage"].ToString();
                    dgvInventory.Rows[r].Cells["cgvRateWithTax"].Value = ds.Tables[0].Rows[r]["RateWithTax"].ToString();
                    // Every loaded row gets "NA" here.
                    dgvInventory.Rows[r].Cells["CountForProduct"].Value = "NA";
                    // The batch detail ID has its own try, so if that column or cell is missing,
                    // the cell stays empty and the remaining rows still load.
                    try
                    {
                        dgvInventory.Rows[r].Cells["misProductBatchDetailID"].Value = ds.Tables[0].Rows[r]["ProductBatchDetailID"].ToString();
                    }
                    catch (Exception) { }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            { }
        }

        void ShowProductSerialForm()
        {
            // The conversion quantity is taken from the cell's formatted text. Together with the
            // quantity, product ID, voucher type and master ID, it is passed to frmProductSerials,
            // which receives the grid by reference.
            int PerPackQty = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["cgvAltConversionQty"].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["cgvQuantity"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), PerPackQty, VOUCHERTYPE, InvTransMasterID);
        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only Return pressed on the column with this exact name opens the serial form;
                // the name match is case-sensitive.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "miSProductSerialBatch")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Sets the grand total from the grid summary of cgvAmount, rounded to a whole number. For
        /// example, 1234.6 becomes 1235 and shows as "1235". A total of 0 shows as an empty string,
        /// because the "#" format omits a zero value.
        /// </summary>
        void CalculateTotal()
        {
            double dqty = General.Val(dgvInventory.GetSummaryValue("cgvAmount"));
            double sumAmt = dqty;
            try
            {
                lblGrandTotal.Text = (Math.Round(sumAmt, 0)).ToString("#.##");
            }
            catch (Exception) { }
        }


        #endregion

        #region Form_Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only when the user answers Yes, but the close action is logged
            // either way.
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Close" + " " + VOUCHERTYPE, "Click", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header toggles that column between read-only and editable.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // An editing control that is not a TextBox fails this cast, so no key filter is
                // attached to it.
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex) { }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The numeric key filter applies only to the listed amount and quantity columns;
                // keys in any other column pass through unchanged.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "cgvQuantity":
                    case "cgvRate":
                    case "cgvAltConversionQty":
                    case "cgvAmount":
                    case "cgvTotal":
                    case "cgvDiscount":
                    case "cgvDiscountPercentage":
                    case "cgvRateWithTax":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Applies the same column list and numeric filter as txtGridview_KeyPress, but without a
        /// try around the lookup of the current cell.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "cgvQuantity":
                case "cgvRate":
                case "cgvAltConversionQty":
                case "cgvAmount":
                case "cgvTotal":
                case "cgvDiscount":
                case "cgvDiscountPercentage":
                case "cgvRateWithTax":
                    General.IsNumeric(sender, e);
                    break;
            }
        }



        /// <summary>
        /// After the user confirms, the delete runs inside a transaction. If the transaction cannot
        /// begin, a message is shown and nothing is deleted. On success the action is logged, the
        /// transaction is committed and the form is cleared; on failure it is rolled back.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {


            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Failed to Delete this transaction\nBegin Tranction Query Failed!", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Delete" + " " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Click", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    DB.RollbackTrans();
                }
            }


        }
        /// <summary>
        /// Deletes the voucher for the current InvTransMasterID and returns the result. Any
        /// exception is turned into false, which makes the caller roll back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster DelMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DelMaster.InvTransactionMasterID = InvTransMasterID;
                if (DelMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex) { return false; }
        }


        /// <summary>
        /// Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        /// <summary>
        /// Widths follow the form only while chkResizeGrid is checked: each is set to the form
        /// width minus 10. The bottom panel is always pinned 40 pixels above the form's bottom
        /// edge, and the grid fills the space between the masters panel and the bottom panel, less
        /// 30. For example, with a height of 700 and a bottom panel 60 high, the panel's top is
        /// 600; with pnlMasters.Bottom at 120, the grid is 450 high.
        /// </summary>
        private void frmStockTransaction_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlBottom.Width = pnlMasters.Width = dgvInventory.Width = (this.Width - 10);
            }
            pnlBottom.Top = (this.Height - pnlBottom.Height - 40);
            dgvInventory.Height = (pnlBottom.Top - pnlMasters.Bottom) - 30;
        }
    }
}

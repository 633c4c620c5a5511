/*
 * Loads a sales order or sales quotation voucher into the form, and deletes a voucher or a grid
 * line. It also moves between voucher numbers from the keyboard or the up/down button.
 * LoadInvTransMaster finds the header by prefix, number and type and stores its ID in
 * InvTransMasterID. It then fills the header controls, locks the form and calls
 * loadInvTransactionDetails, which fills the dgvInventory grid from that same ID and recomputes
 * the totals. DeleteInvTransaction and ShowProductSerialForm also act on whatever InvTransMasterID
 * currently holds, so a voucher must be loaded first. Grid line removal keeps the row count and
 * row numbering intact.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using JalroNia.Inventory.Masters;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using System.Net.Http;
using Newtonsoft.Json;
using static ZenbeVia.General;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        private void ShowProductSerialForm()
        {
            // The serial form is given the total of billed and free quantity, so 3 billed plus 1
            // free asks for 4 serials; Val turns an empty cell into 0 instead of throwing.
            int Qty = Convert.ToInt32(Val(dgvInventory.CurrentRow.Cells[this.Qty.Name].FormattedValue.ToString())) + Convert.ToInt32(Val(dgvInventory.CurrentRow.Cells[Free.Name].FormattedValue.ToString()));

            // The grid is passed by reference along with the current row's code, name, quantity,
            // voucher type and loaded master ID.
            new frmProductSerials(ref this.dgvInventory, dgvInventory.CurrentRow.Cells[PCode.Name].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[Product.Name].FormattedValue.ToString(), Qty, VOUCHERTYPE, InvTransMasterID);
        }

        private void DeleteRow(int Row)
        {
            // The confirmation here depends on the checkbox, so callers that have already asked,
            // such as the D key handler, may prompt twice when it is ticked.
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (ShowMessageBox("Remove this item? Confirm ", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            try
            {

                // After the line is removed, a blank row is appended so the grid keeps the same
                // number of rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                // Rows from the removed position onward are renumbered in their header cell,
                // stopping at the first row with an empty product code, so trailing blank rows
                // stay unnumbered; removing row 2 makes the old row 3 show "3" instead of "4".
                for (int counter = Row; counter < dgvInventory.Rows.Count; counter++)
                {
                    if (dgvInventory.Rows[counter].Cells[PCode.Name].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    dgvInventory.Rows[counter].HeaderCell.Value = (counter + 1).ToString();
                }

                // Focus returns to the same row index, which now holds the line that followed the
                // removed one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // The auto summary is switched on only long enough to recompute the footer and
                // totals, then off again, matching how lines are loaded.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;

            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box refreshes the next voucher number, since numbering depends on
            // the prefix.
            GetNextVrNo();

        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a header row is found and its ID is positive; it returns false
        /// when nothing matches, the ID is not positive, or reading the row throws. The load call
        /// itself sits outside the try, so an exception there reaches the caller.
        /// </summary>
        private bool LoadInvTransMaster(bool isSQ = false)
        {
            // The grid is emptied first because loadInvTransactionDetails fills rows from index 0
            // onward.
            dgvInventory.ClearGridView();
            DataSet ds = new DataSet();

            string orderno = "";

            // The quotation number is kept aside across ClearControls and put back afterwards, so
            // it can still be used for the lookup.
            if (isSQ)
            {
                orderno = txtSQNo.Text;
            }
            ClearControls(false);

            if (isSQ)
            {
                txtSQNo.Text = orderno;
            }

            InventoryTransactionMaster objInvTransMast = new InventoryTransactionMaster();

            // A quotation is looked up with type "SQ" and an empty form code under the same
            // prefix; a sales order uses the form's own voucher type and form code.
            if (isSQ)
            { objInvTransMast.VoucherNumber = txtSQNo.Text; }
            else
            { objInvTransMast.VoucherNumber = txtVrNumber.Text; }

            objInvTransMast.VoucherPrefix = txtVrPrefix.Text;
            if (isSQ)
            { objInvTransMast.VoucherType = "SQ"; }
            else
            { objInvTransMast.VoucherType = VOUCHERTYPE; }

            if (isSQ)
            { objInvTransMast.VoucherForm = ""; }
            else
            { objInvTransMast.VoucherForm = FORMTYPE; }

            // The action log always records the order type, form code and order number, even when
            // a quotation is being loaded.
            SaveUserActions("Inventory Transaction Master Load - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Load", FormCode, txtVrPrefix.Text + txtVrNumber.Text);

            ds = objInvTransMast.LoadInvTransactionMasterByVouchNo(false);

            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // InvTransMasterID is set from the quotation too, so the detail load that
                    // follows brings in the quotation's lines.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();

                    // The loaded warehouse is kept in LastWarehouseID as well as being selected in
                    // the combo box.
                    LastWarehouseID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["WarehouseID"].ToString());

                    IsInvoiced = System.Convert.ToBoolean(ds.Tables[0].Rows[0]["IsInvoiced"].ToString());

                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["PartyEmployeeID"].ToString();

                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyID"].ToString();

                    // When a quotation is copied, the form keeps its current transaction date and
                    // does not take the quotation's date.
                    if (isSQ == false)
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());

                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpRefDate.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["StringFieldID7"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["StringFieldID8"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["AdditionalCharge"].ToString();
                    txtSRAmount.Text = ds.Tables[0].Rows[0]["CashRcvd"].ToString();
                    // The cash and card amounts come from the numeric extra fields and are
                    // formatted with the application's numeric format.
                    txtCashRcvd.Text = Val(ds.Tables[0].Rows[0]["LongFieldID1"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtCardAmt.Text = Val(ds.Tables[0].Rows[0]["LongFieldID2"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtOrderCardNo.Text = ds.Tables[0].Rows[0]["AccountNumber"].ToString();

                    // A found voucher is opened read-only: Save is disabled, and Edit, Delete and
                    // Print are enabled only for the rights the user holds.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;

                        DisableControls();

                        // When the setting to maintain inventory transaction entry is off, Save,
                        // Edit and Delete all stay disabled whatever the user's rights.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        loadInvTransactionDetails("");
                        return true;
                    }
                }
                else
                {
                    // With no matching voucher, the card number box shows "Generate" and the
                    // method returns false.
                    txtOrderCardNo.Text = "Generate";
                }
                return false;
            }
            catch (Exception)
            {
                // Header fields assigned before an exception keep their new values even though
                // false is returned.
                return false;
            }
        }

        /// <summary>
        /// Reads the lines for InvTransMasterID and writes them into grid rows 0 onward, so the
        /// grid should be empty first; LoadInvTransMaster clears it beforehand.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            #region Load Invoice Details - 3
            string numF = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objInvTransactionMaster = new InventoryTransactionMaster();
                objInvTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                // The DataSet must contain at least one table; if it has none, the catch below
                // reports the error.
                ds = objInvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                dgvInventory.ShowAutoSummary = false;

                // All rows are added in one call before any are filled, so each row index matches
                // its detail row.
                if (ds.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int counter = 0; counter < ds.Tables[0].Rows.Count; counter++)
                {
                    dgvInventory.Rows[counter].HeaderCell.Value = (counter + 1).ToString();

                    dgvInventory.Rows[counter].Cells["ColProductID"].Value = ds.Tables[0].Rows[counter]["ProductMasterID"].ToString();

                    dgvInventory.Rows[counter].Cells["ColProductCode"].Value = ds.Tables[0].Rows[counter]["ProductCode"].ToString();
                    dgvInventory.Rows[counter].Cells["colProductName"].Value = ds.Tables[0].Rows[counter]["ProductName"].ToString();
                    dgvInventory.Rows[counter].Cells["ColProductQty"].Value = ds.Tables[0].Rows[counter]["ProductQty"].ToString();
                    dgvInventory.Rows[counter].Cells["ColFreeQty"].Value = ds.Tables[0].Rows[counter]["StringField4"].ToString();
                    dgvInventory.Rows[counter].Cells["colUnitName"].Value = ds.Tables[0].Rows[counter]["UnitName"].ToString();
                    dgvInventory.Rows[counter].Cells["ColProductBatchID"].Value = ds.Tables[0].Rows[counter]["ProductBatchID"].ToString();
                    // Price and rate are shown rounded to 4 decimals, while the rate cell's Tag
                    // keeps the unrounded stored text for later use.
                    dgvInventory.Rows[counter].Cells["ColProductPrice"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[counter]["ProductPrice"].ToString()), 4).ToString();
                    dgvInventory.Rows[counter].Cells["ColProductRate"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[counter]["ProductRate"].ToString()), 4).ToString();
                    dgvInventory.Rows[counter].Cells["ColProductRate"].Tag = ds.Tables[0].Rows[counter]["ProductRate"].ToString();
                    dgvInventory.Rows[counter].Cells["colBatchNo"].Value = ds.Tables[0].Rows[counter]["BatchNo"].ToString();
                    dgvInventory.Rows[counter].Cells["ColExpiryDate"].Value = ds.Tables[0].Rows[counter]["ExpiryDate"].ToString();
                    dgvInventory.Rows[counter].Cells["ColproductUnitID"].Value = ds.Tables[0].Rows[counter]["UnitID"].ToString();
                    dgvInventory.Rows[counter].Cells["ColAmount"].Value = GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[counter]["Amount"].ToString()));
                    dgvInventory.Rows[counter].Cells["ColProductNetTotal"].Value = GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[counter]["NetAmount"].ToString()));
                    dgvInventory.Rows[counter].Cells["ColProductDiscountPerc"].Value = ds.Tables[0].Rows[counter]["Rate"].ToString();
                    dgvInventory.Rows[counter].Cells["ColAmount"].Value = GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[counter]["Amount"].ToString()));

                    dgvInventory.Rows[counter].Cells["ColSRAmount"].Value = ds.Tables[0].Rows[counter]["StringField2"].ToString();
                    dgvInventory.Rows[counter].Cells["ColTotalAmount"].Value = GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[counter]["StringField3"].ToString()));

                    // The allowed price is the actual price raised by the percentage in
                    // StringField1 and rounded to 2 places; an actual price of 200 with 10 gives
                    // 220.00.
                    dgvInventory.Rows[counter].Cells["ColDiscountPermissable"].Value = Round(((Convert.ToDouble(ds.Tables[0].Rows[counter]["ActualPrice"].ToString())) * (1 + (Convert.ToDouble(ds.Tables[0].Rows[counter]["StringField1"].ToString()) / 100))), 2);

                    dgvInventory.Rows[counter].Cells["ColTotalPlusPermissibleAmount"].Value = GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[counter]["LongField5"].ToString()));
                    dgvInventory.Rows[counter].Cells["ColProductNetTotalPlusSR"].Value = GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[counter]["LongField4"].ToString()));
                    dgvInventory.Rows[counter].Cells["ColUID"].Value = ds.Tables[0].Rows[counter]["StringField5"].ToString();
                    dgvInventory.Rows[counter].Cells["ColID"].Value = ds.Tables[0].Rows[counter]["ExtraID"].ToString();

                    // The MSP lookup reads ColProductStdUnitID before it is overwritten with "0.0"
                    // further down, so on a fresh grid it converts whatever that cell holds. An
                    // empty or non-numeric value makes Convert.ToInt32 throw, and the outer catch
                    // abandons every remaining line and reports the error.
                    Double mspPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[counter].Cells["ColProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[counter].Cells["ColProductStdUnitID"].Value));

                    // A positive price-category MSP from the product master wins; otherwise the
                    // stored line MSP only acts as a switch to work out the MSP from the batch and
                    // unit.
                    if (mspPrice > 0)
                    {
                        dgvInventory.Rows[counter].Cells["ColMSP"].Value = mspPrice;
                    }
                    else if (Convert.ToDouble(ds.Tables[0].Rows[counter]["MSP"].ToString()) > 0)
                    {
                        try
                        {
                            // Batch and unit must be set on cbProductUnits before its standard
                            // unit MSP is read; if that fails, the MSP cell is left empty and the
                            // line still loads.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[counter]["ProductBatchID"].ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[counter]["UnitID"].ToString());
                            dgvInventory.Rows[counter].Cells["ColMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;


                        }
                        catch (Exception)
                        {
                        }
                    }

                    dgvInventory.Rows[counter].Cells["ColProductStdUnitID"].Value = "0.0";

                    dgvInventory.Rows[counter].Cells["MarginColumn"].Value = "Check";
                    try
                    {
                        // The unit cell holds the product price as its value and the stored
                        // additional info in its Tag; a failure here affects only these two cells.
                        dgvInventory.Rows[counter].Cells["ColUnitID"].Tag = ds.Tables[0].Rows[counter]["AdditionalInfo"].ToString();
                        dgvInventory.Rows[counter].Cells["ColUnitID"].Value = ds.Tables[0].Rows[counter]["ProductPrice"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    dgvInventory.Rows[counter].Cells["TransMarginPercentColumn"].Value = "0.00";
                }

                // Summary and totals are calculated once after all lines are filled, not once per
                // row.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
                #endregion
            }
            catch (Exception ex)
            {
                // A failure on any line stops the load at that point, so the grid may show only
                // the lines filled so far along with the error.
                ShowMessageBox("Could not load all lines of this voucher. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region Master Form - Save/Load/Edit/Delete First Bill Previous/Last Bill Next

        /// <summary>
        /// Deletes the voucher whose ID is in InvTransMasterID; both a false result from Delete and
        /// any exception give false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransactionMaster = new InventoryTransactionMaster();
                objInvTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                if (objInvTransactionMaster.Delete()) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Keydwn Events
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                // The A key inserts a blank row above the current row and pushes later rows down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                // The D key removes the current row only after the delete prompt is answered Yes.
                if (ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only the party data set is reloaded here; the controls bound to it are not updated
            // in this method.
            dsPartyMaster = new Parties().LoadActiveParties();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A validated cell below the first free row sends focus back to the same column of
            // that row, which keeps new lines from being entered past a gap.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // The down arrow steps back one number but never below 1, so "5" becomes "4"
                    // and the voucher is loaded, while "1" stays as it is.
                    if (Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    break;

                case Keys.Up:
                    // The up arrow steps forward with no upper limit; a number with no voucher
                    // just leaves the form cleared.
                    txtVrNumber.Text = (Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception)
                    {
                    }
                    break;

                // Enter loads the typed number; unlike the arrow keys, exceptions here are not
                // caught.
                case Keys.Return:
                    LoadInvTransMaster();
                    break;

                default:
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The up button acts exactly like pressing the up arrow in the voucher number box.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }
    }
}

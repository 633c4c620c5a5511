/*
 * Handles product lookup for grid rows, party selection and the Save, Edit, Delete, Print, Load
 * and Close buttons of the purchase estimate form. The grid's current row is the working state: a
 * barcode or code lookup fills its cells from a product table fetched on each call, then moves the
 * current cell forward. Party handling filters the in-memory party table dsPartyMaster to fill the
 * party fields, and helpers map ledger ID to code and back through that same table. Save and
 * delete begin a DB transaction, then commit or roll back depending on the result before logging
 * the action and resetting the form.
 */
#pragma warning disable CS0105
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        #region Event Handling Methods

        #region Common Events

        #region PartyCombo Methods

        #region Methods

        /// <summary>
        /// Fetches candidate products for the current row, narrows them by barcode (or by product
        /// code when UseProductCode is true), then falls back to a quoted barcode match and finally
        /// a supplier barcode match. The first matching row fills the grid row; when nothing
        /// matches, the code and barcode cells are cleared and focus returns to the cell being
        /// typed in.
        /// </summary>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            string TransType = "";

            // The purchase transaction type column is used first; the sales transaction type
            // column is read only when the purchase one is blank.
            TransType = dgvInventory.CurrentRow.Cells[dgvInvColPTransType.Index].FormattedValue.ToString();
            if (TransType == "") TransType = dgvInventory.CurrentRow.Cells[dgvInvColSTransType.Index].FormattedValue.ToString();
            // The product table is fetched by the row's product code for the current financial
            // year, so the RowFilter steps below can only narrow this set and never widen it.
            dv = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells[dgvInvColProductCode.Index].FormattedValue.ToString(), TransType, ZenbeVia.Forms.GetFinancialYearID).DefaultView;

            // Auto summary is switched off while cells are written, and the saved setting is
            // written back only in the branch that finds a product.
            bool tmpShowSummary = dgvInventory.ShowAutoSummary;

            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The barcode cell text goes through General.Val and is compared unquoted, as a
                // number.
                dv.RowFilter = "BarcodeNo = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInvColBarcode.Index].Value.ToString());
            }
            else
            {
                // The product code is placed in the filter without quotes.
                dv.RowFilter = "Code = " + dgvInventory.CurrentRow.Cells[dgvInvColProductCode.Index].FormattedValue.ToString() + "";
            }

            DataTable dt = dv.ToTable();

            switch (dt.Rows.Count)
            {
                // When the first filter returns no rows, BarcodeNo is matched again, this time as
                // a quoted string built from the raw cell text.
                case 0:
                    dv.RowFilter = "";
                    dv.RowFilter = "BarcodeNo = '" + dgvInventory.CurrentRow.Cells[dgvInvColBarcode.Index].Value.ToString() + "'";
                    dt = dv.ToTable();

                    break;
            }

            // The supplier barcode is the last fallback. It runs in both modes, so a failed
            // product-code lookup also ends up being tried against the barcode cell.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "SupplierBarcode = '" + dgvInventory.CurrentRow.Cells[dgvInvColBarcode.Index].Value.ToString() + "'";
                dt = dv.ToTable();
            }

            switch (dt.Rows.Count)
            {
                // No match: code and barcode are blanked and the current cell goes back to the
                // barcode or product code column, according to the lookup mode.
                case 0:
                    dgvInventory.CurrentRow.Cells[dgvInvColProductCode.Index].Value = "";
                    dgvInventory.CurrentRow.Cells[dgvInvColBarcode.Index].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInvColBarcode.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInvColProductCode.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                    break;

                // Any positive match count lands here, and only the first row of the result is
                // used.
                default:
                    dgvInventory.CurrentRow.Cells[dgvInvColProduct.Index].Value = dt.Rows[0]["Name"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColProductID.Index].Value = dt.Rows[0]["ID"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColBarcode.Index].Value = dt.Rows[0]["BarcodeNo"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColProductCode.Index].Value = dt.Rows[0]["Code"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColPurchaseRate.Index].Value = dt.Rows[0]["PurchaseRate"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColAvgPurchaseRate.Index].Value = dt.Rows[0]["AvgPurchaseRate"].ToString();
                    // Quantity is set to 1 only when the SetDefaultQty inventory setting is on.
                    // Otherwise the existing quantity is left as it is.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty) dgvInventory.CurrentRow.Cells[dgvInvColQty.Index].Value = 1;
                    dgvInventory.CurrentRow.Cells[dgvInvColMRP.Index].Value = dt.Rows[0]["MRP"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColSalesRateA.Index].Value = dt.Rows[0]["RateA"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColSalesRateB.Index].Value = dt.Rows[0]["RateB"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColSalesRateC.Index].Value = dt.Rows[0]["RateC"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColCategory.Index].Value = dt.Rows[0]["PriceCategoryID"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColBatchNo.Index].Value = dt.Rows[0]["BatchNo"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColExpDate.Index].Value = dt.Rows[0]["ExpDate"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColDiscountPer.Index].Value = 0;
                    dgvInventory.CurrentRow.Cells[dgvInvColUOM.Index].Value = dt.Rows[0]["BaseUnit"].ToString();
                    // The free quantity is shown as a whole number with group separators,
                    // following the "n0" format.
                    dgvInventory.CurrentRow.Cells[dgvInvColProductFreeQty.Index].Value = ZenbeVia.General.Val(dt.Rows[0]["FreeQty"].ToString()).ToString("n0");
                    double oPrice = 0;
                    // Looks up a purchase price for the product, the selected price category and
                    // the row's unit. A nonzero result replaces the PurchaseRate written a few
                    // lines above, while zero keeps the product's own rate.
                    oPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInvColProductID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[dgvInvColUnit.Index].Value));

                    if (oPrice != 0)
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvColPurchaseRate.Index].Value = oPrice;
                    }

                    dgvInventory.CurrentRow.Cells[dgvInvColMargin.Index].Value = ZenbeVia.General.Val(dt.Rows[0]["Margin"].ToString()).ToString("n" + ZenbeVia.Settings.InventorySettings.DecimalPoints);
                    // The rate option cell takes the product's own PurchaseRate, not the
                    // price-category price that may have replaced the purchase rate cell.
                    dgvInventory.CurrentRow.Cells[dgvInvColRateOption.Index].Value = ZenbeVia.General.Val(dt.Rows[0]["PurchaseRate"].ToString()).ToString("n" + ZenbeVia.Settings.InventorySettings.RateDecimalPoints);
                    dgvInventory.CurrentRow.Cells[dgvInvColPurchaseDiscount.Index].Value = dt.Rows[0]["PurchaseDiscount"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvColSCatPurchasePrice.Index].Value = dt.Rows[0]["PurchasePrice"].ToString();
                    // The row is marked YES for batch maintenance if any one of these holds after
                    // trimming and upper-casing: batch number "NA", expiry date "N/A" or HSN code
                    // "N/A".
                    if (dt.Rows[0]["BatchNo"].ToString().ToUpper().Trim() == "NA" || dt.Rows[0]["ExpDate"].ToString().ToUpper().Trim() == "N/A" || dt.Rows[0]["HSNCode"].ToString().ToUpper().Trim() == "N/A")
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvColProductMaintainBatch.Index].Value = "YES";
                    }

                    // The row header shows the 1-based row number; for example, grid index 0 is
                    // shown as "1".
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                    // Searches for the next visible column after Description. A result of -1 means
                    // there is none, and focus moves to the first writable column of the next row.
                    int NextColumnIndex = dgvInventory.GetNextVisibleColumn(dgvInvColProduct.Name, dgvInventory.Columns[dgvInvColDescription.Index].Index);

                    if (NextColumnIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[NextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    // Save is enabled for users with add rights, but when
                    // MaintainInventoryTransactionsEntry is off, Save, Edit and Delete are all
                    // disabled whatever the rights.
                    if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    dgvInventory.ShowAutoSummary = tmpShowSummary;
                    break;
            }
        }

        #endregion Methods

        /// <summary>
        /// Finds the selected ledger ID in the party table's DefaultView and copies its code, name
        /// and addresses into the header fields. The filter set here stays on the shared
        /// DefaultView until another method replaces it.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    cbPartyCode.SelectedValue = dt.Rows[0]["Code"].ToString();
                    txtPartyName.Text = dt.Rows[0]["Name"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    txtAddress2.Text = dt.Rows[0]["AddressTwo"].ToString();
                    // The party's ledger price category is applied only while the price category
                    // combo is visible.
                    if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = dt.Rows[0]["LedgerPriceCategoryID"].ToString();
                }
                else
                {
                    // When no party row matches, the name, address and code fields are cleared,
                    // while the price category keeps its current value.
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
        /// Returns the party code for a ledger ID. With no matching row, the row index throws
        /// inside the try and the result is an empty string.
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ID = " + LedgerID.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["Code"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Reverse of GetPartyCode: maps a party code to its ledger ID, returning 0 when no row
        /// matches or the ID cannot be converted.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                // The code is wrapped in single quotes, so it is compared as a string literal in
                // the filter.
                dv.RowFilter = "Code = '" + LedgerCode + "'";
                dt = dv.ToTable();
                return Convert.ToInt64(dt.Rows[0]["ID"].ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion PartyCombo Methods

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        #region DataGrid View Controls

        #region Methods

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// The batch selection panel is hidden as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        #endregion Events

        #endregion DataGrid View Controls

        #region Create Batch

        private void CreateProductBatch()
        {
        }

        #endregion Create Batch

       

        #endregion Common Events

        #region Transaction Control Buttons

        /// <summary>
        /// Asks for confirmation and disposes the form on Yes. The user action log call follows in
        /// either case.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();

            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + " - DATA LOAD - " + FORMTYPE, ZenbeVia.Forms.CurrentUserID, ZenbeVia.Forms.CurrentUser, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Restores the rows saved temporarily for this voucher and form type into the grid. Totals
        /// are then recalculated, because the loaded rows have not been summed yet.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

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
        /// Deletion applies only to a transaction already loaded, meaning InvTransMasterID is
        /// positive, and only after the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    ZenbeVia.DB.BeginTrans();

                    // The log entry, the commit and the form reset all happen only when
                    // DeleteInvTransaction reports success; otherwise the transaction is rolled
                    // back.
                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions(VOUCHERTYPE + " - DELETE - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.Forms.CurrentUserID, ZenbeVia.Forms.CurrentUser, txtVrPrefix.Text + txtVrNumber.Text);
                        ZenbeVia.DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Switches the form to edit mode so that the next Save takes the update branch. Print,
        /// Delete and Edit are disabled until the form is saved or cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        /// <summary>
        /// Only runs when Validate passes. Save returns a positive ID on success, and both branches
        /// differ only in the SAVE or UPDATE label written to the user action log.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (Validate())
            {
                DB.BeginTrans();
                if (!isEdit)
                {
                    long SavedID = Save();

                    if (SavedID > 0)
                    {
                        DB.CommitTrans();                        
                        General.SaveUserActions(VOUCHERTYPE + " - SAVE - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, Forms.CurrentUserID, Forms.CurrentUser, txtVrPrefix.Text + txtVrNumber.Text);
                        // Printing uses the ID returned by Save, so a new voucher can be printed
                        // before the form is cleared.
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(SavedID);
                        ClearControls(true);
                        // The next voucher number is fetched after ClearControls, so the fresh
                        // form shows it. Edit mode is then reset for new entry.
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    long SavedID = Save();

                    if (SavedID > 0)
                    {
                        DB.CommitTrans();                        
                        General.SaveUserActions(VOUCHERTYPE + " - UPDATE - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, Forms.CurrentUserID, Forms.CurrentUser, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(SavedID);
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }

        }

        #endregion Transaction Control Buttons

        #region "Test Events"

        /// <summary>
        /// Creates a batch directly through CreateBatch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreateBatch();
        }

        #endregion "Test Events"

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Computes a per-unit price from the rate option and the purchase discount. For example, a
        /// rate of 120 with conversion 12 gives 10, and a 5 percent discount gives 10 + 0.5 = 10.5,
        /// which is then rounded using MarginRoundTo.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double hPrice, hMargin;
            double hRateOption = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInvColRateOption.Index].Value);
            double hConversion = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInvColUnitConversion.Index].Value);
            double hPurchaseDiscount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInvColPurchaseDiscount.Index].Value);

            // A conversion of 0 is treated as 1 so that the division below cannot divide by zero.
            if (hConversion == 0) hConversion = 1;
            hRateOption = hRateOption / hConversion;

            if (hRateOption != 0)
            {
                hPrice = hRateOption + ((hRateOption * hPurchaseDiscount) / 100);
            }
            else
            {
                hPrice = 0;
            }

            hPrice = ZenbeVia.General.RoundVal(hPrice, ZenbeVia.Settings.InventorySettings.MarginRoundTo);

            // The purchase price cell is written only when both the discount and the resulting
            // price are above zero; otherwise the existing value stays.
            if (hPurchaseDiscount > 0 && hPrice > 0)
            {
                dgvInventory.CurrentRow.Cells[dgvInvColSCatPurchasePrice.Index].Value = hPrice.ToString("n" + ZenbeVia.Settings.InventorySettings.RateDecimalPoints);
            }
        }

       

        /// <summary>
        /// Same lookup as GetPartyCode(LedgerID), but uses the party combo's selected ID. A null
        /// selection or a missing row is caught by the try and returns an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["Code"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }


    }


    #endregion Event Handling Methods
}

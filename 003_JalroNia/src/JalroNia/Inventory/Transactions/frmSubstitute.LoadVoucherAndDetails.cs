/*
 * Loads a saved substitute voucher, found by prefix, number, voucher type and form type, into the
 * form: header fields come from the first master row, then the detail lines fill the grid, then
 * totals are recalculated. LoadInvTransMaster stores InvTransMasterID, which
 * loadInvTransactionDetails and DeleteInvTransaction both read, so a voucher must be loaded before
 * either is used. The arrow keys, Enter and the up/down buttons all go through txtVrNumber_KeyUp
 * into LoadInvTransMaster. A batch chosen in the product batch panel is copied into the current
 * grid row. Text-change handlers recompute the row amount or the bill total as values are typed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo;
using JalroNia.Inventory.Reports;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form

    {
        /// <summary>
        /// Item Details Loaded to Grid
        /// </summary>
        private bool LoadInvTransMaster()
        {
            // Clearing the form and grid first means a voucher number that matches nothing leaves
            // an empty form instead of the previous voucher's values.
            ClearControls(false);
            dgvInventory.ClearGridView();

            // Reset before the lookup so that, when no row is found, the ID stays 0, the
            // positive-ID check below fails and the method returns false.
            InvTransMasterID = 0;
            DataSet dsInvMaster = new DataSet();
            InventoryTransactionMaster voInvMaster = new InventoryTransactionMaster();
            voInvMaster.VoucherNumber = txtVrNumber.Text;
            voInvMaster.VoucherPrefix = txtVrPrefix.Text;
            voInvMaster.VoucherType = VOUCHERTYPE;
            voInvMaster.VoucherForm = FORMTYPE;
            // The action is logged before the query, so it is recorded whether or not the voucher
            // exists; prefix "SB" with number "12" is logged with the reference "SB12".
            General.SaveUserActions("Load " + VOUCHERTYPE + " " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "Click", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            dsInvMaster = voInvMaster.LoadInvTransactionMasterByVouchNo(false);          

            try
            {
                // Both checks cover an empty DataSet and a DataSet with no matching row; either
                // case falls through to return false.
                if (dsInvMaster.Tables.Count > 0)
                {
                    if (dsInvMaster.Tables[0].Rows.Count > 0)
                    {
                        // The ID is parsed from the column's string form; an empty value makes
                        // Convert.ToInt64 throw, and the catch below returns false.
                        InvTransMasterID = Convert.ToInt64(dsInvMaster.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                        cbSalesMan.SelectedValue = dsInvMaster.Tables[0].Rows[0]["SalesmanID"].ToString();
                        cbPriceCategory.SelectedValue = dsInvMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbParty.SelectedValue = dsInvMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                        // OldLedgerID keeps the ledger the voucher was saved with and is passed to
                        // the bill-wise load further down.
                        OldLedgerID = Convert.ToInt64(dsInvMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                        // Dates are parsed from the column's string form; an empty value throws,
                        // the catch returns false, and fields already set from this row keep their
                        // values.
                        dtpTransDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                        txtPartyName.Text = dsInvMaster.Tables[0].Rows[0]["AccountLedgerName"].ToString();
                        txtAddress.Text = dsInvMaster.Tables[0].Rows[0]["Address"].ToString();
                        txtMobileNo.Text = dsInvMaster.Tables[0].Rows[0]["MobileNo"].ToString();

                        txtRefNo.Text = dsInvMaster.Tables[0].Rows[0]["ReferenceNo"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["ReferenceDate"].ToString());
                        txtRemarks.Text = dsInvMaster.Tables[0].Rows[0]["Narration"].ToString();
                        // General.Val turns the column value into a number, which is then shown in
                        // the application's numeric format.
                        txtCashRcvd.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["CashRcvd"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["SRFAmount"]).ToString(General.GetNumericFormat());
                        // Convert.ToBoolean accepts the "True"/"False" text that a boolean column
                        // gives through ToString.
                        chkIsLocked.Checked = Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = dsInvMaster.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                        // With DriverID 7 the string parsed is "0007", giving 7.
                        cbDriver.SelectedValue = Convert.ToInt32("000" + dsInvMaster.Tables[0].Rows[0]["DriverID"].ToString());
                        txtOrderNo.Text = dsInvMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                        txtQuotationNo.Text = dsInvMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                        txtPINo.Text = dsInvMaster.Tables[0].Rows[0]["PINo"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["PIDate"].ToString());
                        txtDeliveryNo.Text = dsInvMaster.Tables[0].Rows[0]["DODispatchNo"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["ChequeDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("000" + dsInvMaster.Tables[0].Rows[0]["DeliveryBoyID"].ToString());
                        txtGatePassNo.Text = dsInvMaster.Tables[0].Rows[0]["BillNo"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["DueDate"].ToString());
                        // The saved vehicle is read from the row; the "000" prefix lets an empty
                        // value parse as 0.
                        cbVehicle.SelectedValue = Convert.ToInt32("000" + dsInvMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = dsInvMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                        cbWarehouse.SelectedValue = dsInvMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                        // isPostedTransaction decides below whether the POSTED label is shown.
                        isPostedTransaction = Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["isPosted"].ToString());

                        // An empty card column parses as 0, so the card holder lookup below is
                        // skipped.
                        PrivilageCardID = Convert.ToInt32("000" + dsInvMaster.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                        // Unlike the amounts above, these two values are shown without the numeric
                        // format string.
                        txtAddPrvAmount.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["AddToPrivilageCardAmount"].ToString()).ToString();
                        txtRedeem.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["RedeemAmountFromCard"].ToString()).ToString();
                        if (PrivilageCardID > 0)
                            LoadPrivilageCardHolder();

                        // Only a positive ID counts as a loaded voucher; any other value returns
                        // false after the header fields have been filled.
                        if (InvTransMasterID > 0)
                        {
                            // The default button states are set first; SetUserRights and then the
                            // settings check run after them, and the settings check has the last
                            // word on save, edit and delete.
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();

                            // With this setting off, save, edit and delete are all disabled, so
                            // print is the only one of these four buttons this code leaves
                            // enabled.
                            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                            // Called after the button states are set, once a voucher has loaded.
                            DisableControls();

                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "POSTED";
                            }

                            // Needs InvTransMasterID, which was set from the master row above.
                            loadInvTransactionDetails();

                            if (Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // Bill-wise data is loaded with the voucher ID and the saved
                                // ledger only when the setting is on; otherwise DsBillWiseTrans is
                                // not touched here.
                                DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            // The only path that returns true: a master row with a positive ID,
                            // after details and optional bill-wise data have been loaded.
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception eX)
            {
                // Any exception while filling the form returns false; controls set before the
                // failure keep their new values.
                return false;
            }
        }

        /// <summary>
        /// Loads Item Details in to Grid View
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string nf = General.GetNumericFormat();
            try
            {
                DataSet dsTransDetails = new DataSet();
                InventoryTransactionMaster voInvMaster = new InventoryTransactionMaster();
                // Uses the ID set by LoadInvTransMaster; this method does not look up the voucher
                // itself.
                voInvMaster.InvTransactionMasterID = InvTransMasterID;
                dsTransDetails = voInvMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // Automatic summaries stay off while rows are filled one cell at a time, and are
                // computed once after the loop.
                dgvInventory.ShowAutoSummary = false; 
                // One grid row is added per detail row in a single call; writing from index 0
                // onward matches them because LoadInvTransMaster clears the grid before calling
                // this.
                dgvInventory.Rows.Add(dsTransDetails.Tables[0].Rows.Count);                

                for (int i = 0; i < dsTransDetails.Tables[0].Rows.Count; i++)
                {
                    // Row headers are numbered from 1, so row index 0 shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsTransDetails.Tables[0].Rows[i]["ProductName"].ToString();                    
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsTransDetails.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["prodcode"].Value = dsTransDetails.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["SubstituteDetailsID"].Value = dsTransDetails.Tables[0].Rows[i]["SubstituteDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["BatchCode"].Value = dsTransDetails.Tables[0].Rows[i]["BatchCode"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsTransDetails.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["SubStituteDetailID"].Value = dsTransDetails.Tables[0].Rows[i]["SubStituteDetailID"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = dsTransDetails.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dsTransDetails.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["Newbarcode"].Value = dsTransDetails.Tables[0].Rows[i]["Newbarcode"].ToString();                    
                    dgvInventory.Rows[i].Cells["BatchBarcode"].Value = dsTransDetails.Tables[0].Rows[i]["BatchBarcode"].ToString();
                    dgvInventory.Rows[i].Cells["RackNoTakingUnit"].Value = dsTransDetails.Tables[0].Rows[i]["RackNoTakingUnit"].ToString();
                    dgvInventory.Rows[i].Cells["SubstituteMRP "].Value = dsTransDetails.Tables[0].Rows[i]["SubstituteMRP"].ToString();
                    dgvInventory.Rows[i].Cells["SubstituteUnit"].Value = dsTransDetails.Tables[0].Rows[i]["SubstituteUnit"].ToString();
                    dgvInventory.Rows[i].Cells["SubstituteQty"].Value = dsTransDetails.Tables[0].Rows[i]["SubstituteQty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = dsTransDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["SubstituteProductName"].Value = dsTransDetails.Tables[0].Rows[i]["SubstituteProductName"].ToString();
                    dgvInventory.Rows[i].Cells["QtyUnits"].Value = dsTransDetails.Tables[0].Rows[i]["QtyUnits"].ToString();
                    dgvInventory.Rows[i].Cells["SubstituteBatchBarcode"].Value = dsTransDetails.Tables[0].Rows[i]["SubstituteBatchBarcode"].ToString();
                    // These three cells are set to empty strings instead of being read from the
                    // detail data.
                    dgvInventory.Rows[i].Cells["Barcode"].Value = "";
                    dgvInventory.Rows[i].Cells["SubstituteBarcode"].Value = "";
                    dgvInventory.Rows[i].Cells["SubstituteBatchUnit"].Value = "";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                // Bill totals are recalculated only after every row is in the grid.
                CalculateTotal();
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                {

                }
            }
            catch (Exception eX)
            {                
            }
        }

        /// <summary>
        /// Deletes the invTransaction
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                // Deletion is keyed only on InvTransMasterID, so it acts on whichever voucher was
                // last loaded.
                InventoryTransactionMaster voInvTrans = new InventoryTransactionMaster();
                voInvTrans.InvTransactionMasterID = InvTransMasterID;
                // The result of Delete is passed straight back to the caller; an exception from it
                // returns false.
                if (voInvTrans.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception eX)
            {
                return false;
            }
        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // 65 - A, 68 - D
            if (e.KeyCode == Keys.A)
            {
                // Inserting at the current index puts one blank row above the current row and
                // moves the current row down by one.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                // The row is removed only after the user confirms the delete prompt.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
      
     
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads active parties into dsPartyMaster before the party combo refreshes its
            // ledgers and the other combos are refreshed.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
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
            // Stops entry below the first free row: with FirstFreeRow 3, validating a cell in row
            // 5 moves the cursor to the same column in row 3, so lines stay contiguous.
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
                    // The number never goes below 1: "5" becomes "4" and voucher 4 is loaded,
                    // while "1" is left as it is.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            // An exception from the load is caught here, so the key press has no
                            // further effect.
                            LoadInvTransMaster();
                        }
                        catch (Exception eX)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper bound; "5" becomes "6", and if that voucher does not exist
                    // the load leaves the form cleared and returns false.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception eX)
                    {
                    }
                    break;

                case Keys.Enter:
                    // Enter loads the number exactly as typed, with no adjustment.
                    LoadInvTransMaster();
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The button reuses the key handler with a synthesized Up key, so button and
                // keyboard navigation share the same code.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception eX)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // Same as the Up button, with a synthesized Down key, so the lower bound of 1 also
                // applies here.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception eX)
            {
            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Each change to quantity, unit price, discount or VAT percentage recomputes the
            // current row's amount.
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs before the load is logged, so the logged prefix and number come from
            // the controls after initialization.
            Initialize();
            ZenbeVia.General.SaveUserActions("Form Loading", "Form Constructor", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // A bill discount change recalculates the bill total; it does not touch the row
            // amounts.
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a batch row copies that batch into the current inventory row and
            // closes the panel.
            ProductBatchDetailsToGrid();
            
        }

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet dsProductBatch = new DataSet();
                // A null warehouse selection concatenates to "000" and parses as warehouse 0;
                // warehouse 12 becomes "00012", giving 12.
                dsProductBatch = new Products().GetProductBatches(ProductID, Convert.ToInt64("000" + cbWarehouse.SelectedValue));
                if (dsProductBatch.Tables.Count > 0)
                {
                    if (dsProductBatch.Tables[0].Rows.Count > 0)
                    {
                        // The grid is bound and resized only when at least one batch is found;
                        // otherwise the previous DataSource stays in place and false is returned.
                        dgvProductBatches.DataSource = dsProductBatch.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The ID columns stay in the bound table but are hidden from view.
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception eX)
            {
            }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            long iProductBatchID = 0;
            try
            {
                // When this setting is on, the quantity is set to 1 before the product is filled
                // in, so it does not have to be typed.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }

                // FormattedValue copies the code and name as the batch grid displays them.
                dgvInventory.CurrentRow.Cells["prodcode"].Value = dgvProductBatches.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();

                // Called after code and name are set in the current row, since those are the
                // values present before the rest of the product details are filled.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                
                // The panel and label are hidden only when every step above succeeds; an exception
                // skips this and leaves the panel open.
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception eX)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}

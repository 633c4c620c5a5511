/*
 * Fills the goods receipt form's inventory grid from stored transaction detail rows and handles
 * the grid, voucher-number, refresh and product-batch interactions around it.
 * loadInvTransactionDetails and DeleteInvTransaction both act on the record identified by
 * InvTransMasterID, so that field must be set before either runs. Text edits feed
 * CalculateRowAmount or CalculateTotal. Choosing a row in dgvProductBatches writes its batch and
 * barcode into the current dgvInventory row. LoadProductDetailsByAutoBarcode then fills in the
 * rest of that row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using CydaVo;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string format = General.GetNumericFormat();

            try
            {
                // Reads the detail rows for InvTransMasterID and writes one grid row per result
                // row. Only the first table of the returned DataSet is used.
                DataSet dsInvTransactionDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                dsInvTransactionDetails = invTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary is switched off for the bulk fill. It is switched back on, and the
                // summary and totals recalculated, in both the success path and the catch path, so
                // a failed load does not leave it off.
                dgvInventory.ShowAutoSummary = false;
                // All rows are added in one call. The loop then addresses them by index from 0, so
                // the fill lines up with the added rows only when the grid held no data rows
                // beforehand.
                if (dsInvTransactionDetails.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[BarCode.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells[ProductID.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells[BatchNo.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Batch"].ToString();
                    dgvInventory.Rows[i].Cells[PCode.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductCodeOrID"].ToString();
                    dgvInventory.Rows[i].Cells[Product.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductName"].ToString();
                    // Quantities are parsed and rounded to four places, so 2.123456 becomes
                    // "2.1235". An empty or non-numeric value throws. That aborts the rest of the
                    // fill and reaches the outer catch, leaving later added rows blank.
                    dgvInventory.Rows[i].Cells[Qty.Index].Value = Math.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["ProductQty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells[Free.Index].Value = Math.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["ProductFreeQty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells[Unit.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["UnitName"].ToString();
                    dgvInventory.Rows[i].Cells[dgvcBaseUnit.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BaseUnitName"].ToString();
                    dgvInventory.Rows[i].Cells[DiscPerc.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Discount"].ToString();
                    // The percentage column takes the raw Discount value, while the Discount
                    // column takes TotalDisc formatted through GetFormattedValue.
                    dgvInventory.Rows[i].Cells[Discount.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["TotalDisc"].ToString()));
                    dgvInventory.Rows[i].Cells[dgvcPendingQty.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["OrderedQty"].ToString();
                    // Replaces the value written just above with ordered minus received, so
                    // OrderedQty 10 and ReceivedQty 4 show a pending quantity of 6.
                    dgvInventory.Rows[i].Cells[dgvcPendingQty.Index].Value = (General.Val(dsInvTransactionDetails.Tables[0].Rows[i]["OrderedQty"].ToString()) - General.Val(dsInvTransactionDetails.Tables[0].Rows[i]["ReceivedQty"].ToString())).ToString();
                    dgvInventory.Rows[i].Cells[Total.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TotalAmt"].ToString();
                    dgvInventory.Rows[i].Cells[dgvcVolume.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Volume"].ToString();
                    dgvInventory.Rows[i].Cells[MfdDate.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["MfgDate"].ToString();
                    dgvInventory.Rows[i].Cells["ReceivedQty"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ReceivedQty"].ToString();
                    dgvInventory.Rows[i].Cells[ExpDate.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells[dgvColPackingUnit.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingUnit"].ToString();
                    dgvInventory.Rows[i].Cells[dgvColPackingQty.Name].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PackingQty"].ToString();
                    dgvInventory.Rows[i].Cells[dgvcLedgerCode.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["LedgerID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvColUnitID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["BaseUnitID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BaseUnitID"].ToString();
                    dgvInventory.Rows[i].Cells["ConversionFactor"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ConversionFactor"].ToString();
                    dgvInventory.Rows[i].Cells["dgvColInvTransDetailID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["InvTransDetailID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvColPODetailID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PODetailID"].ToString();
                    dgvInventory.Rows[i].Cells["Description"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Description"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Remarks"].ToString();
                    dgvInventory.Rows[i].Cells[UnitPrice.Name].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["UnitPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["dgvColMRP"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["MRP"].ToString()));
                    dgvInventory.Rows[i].Cells["dgvColSalesRate"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["SalesRate"].ToString()));
                    dgvInventory.Rows[i].Cells["dgvColTaxAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["TaxAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["dgvColTaxID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvColNetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["NetAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["CostPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["CostPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["dgvColLandingCost"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["LandingCost"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxPerc"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxPerc"].ToString();
                    // The LPR cell carries PreviousRate in its Tag and PendingQty as its value.
                    // Any error here, such as the result lacking either column, is swallowed so
                    // the row still gets its remaining cells.
                    try { dgvInventory.Rows[i].Cells[LPR.Index].Tag = dsInvTransactionDetails.Tables[0].Rows[i]["PreviousRate"].ToString(); dgvInventory.Rows[i].Cells[LPR.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["PendingQty"].ToString(); } catch (Exception) { }


                    // These three cells get fixed values rather than values read from the result
                    // row.
                    dgvInventory.Rows[i].Cells[dgvcPONo.Index].Value = "";
                    dgvInventory.Rows[i].Cells[dgvColTaxType.Name].Value = "California";
                    dgvInventory.Rows[i].Cells[dgvColRateType.Name].Value = "BaseUnit";
                    // Convert.ToString returns an empty string for a null value instead of
                    // throwing.
                    dgvInventory.Rows[i].Cells[WarehouseID.Name].Value = Convert.ToString(dsInvTransactionDetails.Tables[0].Rows[i]["StoreID"]);
                    // GrossAmt is written under its own try, so a result without that column
                    // leaves Gross empty and the loop carries on.
                    try { dgvInventory.Rows[i].Cells[Gross.Index].Value = dsInvTransactionDetails.Tables[0].Rows[i]["GrossAmt"].ToString(); } catch (Exception) { }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // The same restore steps as the success path run before the message is shown, so
                // totals reflect whatever rows were filled before the failure.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID and returns what Delete reports.
        /// Any exception also yields false, so a caller cannot tell a refused delete from a failed
        /// one.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if (invTransactionMaster.Delete())
                    return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Key A inserts one blank row at the current row's index, pushing the current row down.
        /// Key D deletes the current row after the user confirms. Both shortcuts rely on
        /// CurrentCell being set.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }

        }

        /// <summary>
        /// Reloads active parties into dsPartyMaster, then refreshes the party name and party code
        /// combos.
        /// </summary>
        void RefreshParties()
        {
            CydaVo.Masters.Parties parties = new CydaVo.Masters.Parties();
            dsPartyMaster = parties.LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
        }

        /// <summary>
        /// RefreshParties runs first. RefreshCombo then refreshes cbParty's ledgers a second time,
        /// along with the other lookup combos.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {

            RefreshParties();
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();

        }

        void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            // setwarehouse runs only after the warehouse list has been reloaded.
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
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

        /// <summary>
        /// If the validated cell lies below the grid's FirstFreeRow, the current cell is moved back
        /// up to that row in the same column. This keeps entry from skipping ahead of the first
        /// free row.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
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

        /// <summary>
        /// Arrow keys step the voucher number and reload the master with "Dr". Down stops at 1, so
        /// 5 becomes 4 but 1 stays 1. Up has no upper bound. Load errors from the arrow keys are
        /// swallowed, while Return calls the load without a guard, so its exceptions propagate.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:

                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster("Dr");
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try { LoadInvTransMaster("Dr"); } catch (Exception) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster("Dr");
                    break;
            }
        }
        
        /// <summary>
        /// The up/down buttons reuse the key handler by passing a synthetic Up or Down key event.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Each keystroke in the quantity, price, discount or VAT box recalculates the row amount.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Initialize runs before the user action is logged, so the logged voucher is built from
        /// the prefix and number text as they stand after Initialize. chkInSearch is cleared unless
        /// the batch criterion setting is "ExpiryDate".
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Industry Neutral 5.417", "SalesInvoice", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();
            WindowState = FormWindowState.Maximized;
            if (Settings.InventorySettings.BatchCriteria != "ExpiryDate") chkInSearch.Checked = false;
        }

        /// <summary>
        /// The bill discount affects only the document total, so CalculateTotal runs rather than
        /// the row calculation.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Double-clicking a batch row copies it into the current inventory row.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Loads the Batch Details of the product
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try     
            {
                DataSet myDataset = new DataSet();
                IxdeNex.Masters.Products p = new IxdeNex.Masters.Products();
                // Prefixing "0" lets an empty or null warehouse selection parse as 0, while a
                // selection of "12" parses from "012" as 12.
                myDataset = p.GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (myDataset.Tables.Count > 0)
                {
                    // The method returns true only when the first table has rows. An empty table
                    // hides the batch panel and returns false. A DataSet with no tables returns
                    // false without touching the panel, and any exception also gives false.
                    if (myDataset.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = myDataset.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // Hides the two DateTime columns. If either column is absent, the
                        // exception is caught and false is returned, even though the grid's
                        // DataSource has already been set.
                        dgvProductBatches.Columns["ExpiryDateDateTime"].Visible = false;
                        dgvProductBatches.Columns["MfgDateDateTime"].Visible = false;

                        return true;
                    }
                    else
                        pnlProductBatches.Visible = false;
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Clears Free and copies the selected batch's Batch and Barcode into the current inventory
        /// row. LoadProductDetailsByAutoBarcode(false) then completes the row from that barcode. If
        /// any step throws, the later steps are skipped, so focus does not move and the batch panel
        /// stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long Cur = 0;
            try
            {
                dgvInventory.CurrentRow.Cells[Free.Index].Value = "";
                dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = dgvProductBatches.CurrentRow.Cells["Batch"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = dgvProductBatches.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception) { }
        }



        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Return takes the selected batch. Escape hides the panel and sends focus back to txtData.
        /// Backspace removes the last character of txtData only when it holds more than one
        /// character, so "abc" becomes "ab" with the caret at the end, while "a" is left unchanged.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }



        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

    }
}

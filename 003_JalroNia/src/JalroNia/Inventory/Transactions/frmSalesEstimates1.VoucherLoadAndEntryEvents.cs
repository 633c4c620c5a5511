/*
 * Loads a saved sales estimate voucher into the form and handles the grid, voucher-number
 * navigation and batch-picker events. LoadInvTransMaster looks up the voucher by prefix, number,
 * VOUCHERTYPE and FORMTYPE. It fills the header controls from the first returned row, then calls
 * loadInvTransactionDetails to fill dgvInventory and recompute totals. The voucher number box's
 * Up, Down and Enter keys, and the up-down buttons, all lead into LoadInvTransMaster. The batch
 * panel is filled by LoadProductBatchGrid, and the chosen batch is copied into the current grid
 * row by ProductBatchDetailsToGrid. InvTransMasterID and OldLedgerID are set during the load and
 * later read by the detail load, the billwise load and DeleteInvTransaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using IxdeNex;
using CydaVo.Transactions;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        #region Class Local Variables

        /// <summary>
        /// Returns true only when a master row is found and its InvTransactionMasterID is above
        /// zero. Returns false when no row is found, when the ID is zero or less, or when any
        /// exception is thrown while filling the controls; in that last case the controls may be
        /// left partly filled.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            //clear the controls
            ClearControls(false);
            // The form and grid are cleared before the lookup, so a failed or empty lookup never
            // shows values from the previously loaded voucher.
            dgvInventory.ClearGridView();

            DataSet resDs=new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtVrNumber.Text;
            objInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            objInvTransMaster.VoucherType = VOUCHERTYPE;
            objInvTransMaster.VoucherForm = FORMTYPE;

            // The Read action is logged before the lookup, so it is recorded even when no voucher
            // matches the entered number.
            General.SaveUserActions("Load :" + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "Read", FORMTYPE, "");


            // The load runs outside the try block, so an exception thrown here reaches the caller
            // instead of returning false.
            resDs = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                //set the last Transaction Details
                if (resDs.Tables.Count > 0 && resDs.Tables[0].Rows.Count > 0)
                {
                    // Set first, because the detail load, the billwise load and
                    // DeleteInvTransaction all read InvTransMasterID.
                    InvTransMasterID = long.Parse(resDs.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = resDs.Tables[0].Rows[0]["LedgerGroupID"].ToString();
                    cbEmployee.SelectedValue = resDs.Tables[0].Rows[0]["EmployeeID"].ToString();

                    cbParty.SelectedValue = resDs.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["VoucherDate"].ToString());
                    txtPartyName.Text = resDs.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = resDs.Tables[0].Rows[0]["Address"].ToString();

                    txtRefNo.Text = resDs.Tables[0].Rows[0]["RefNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["RefDate"].ToString());
                    // Keeps the party ledger as it was loaded; it is passed to the billwise lookup
                    // further down.
                    OldLedgerID = Convert.ToInt64(resDs.Tables[0].Rows[0]["LedgerID"].ToString());

                    txtRemarks.Text = resDs.Tables[0].Rows[0]["Narration"].ToString();
                    txtBillDiscount.Text = resDs.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = resDs.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    txtSRAmount.Text = resDs.Tables[0].Rows[0]["SRAmount"].ToString();

                    //Despatche Details
                    dtpDespatch.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["DepatcheDate"].ToString());
                    txtDespatchNo.Text = resDs.Tables[0].Rows[0]["DepatchNo"].ToString();
                    // Prefixing "0" turns an empty DriverID into "0", which selects 0; a value
                    // such as "12" becomes "012", which converts to 12.
                    cbDriver.SelectedValue = System.Convert.ToInt32("0" + resDs.Tables[0].Rows[0]["DriverID"].ToString());
                    
                    //Order Details
                    txtOrderNo.Text = resDs.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["OrderDate"].ToString());

                    //Estimates
                    txtQuotationNo.Text = resDs.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["QuotationDate"].ToString());

                    //Purchase Details
                    txtPINo.Text = resDs.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["PIDate"].ToString());

                    //Delivery DEtails
                    txtDeliveryNo.Text = resDs.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    // Uses the same "0" prefix as the driver and vehicle lookups, so an empty
                    // DeliveryManID selects 0.
                    cbDeliveryman.SelectedValue =System.Convert.ToInt32( "0"+ resDs.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    
                    //Gatepass Details
                    txtGatePassNo.Text = resDs.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(resDs.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + resDs.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = resDs.Tables[0].Rows[0]["EmployeeIncentivePerc"].ToString();

                    // Edit, Delete and Print are enabled only when the user holds the matching
                    // right for FormCode; Save stays off because the voucher already exists.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (ZenbeVia.UserRights.HasEditRight(FormCode) == true) btnEdit.Enabled = true;
                        if (ZenbeVia.UserRights.HasDeleteRight(FormCode) == true) btnDelete.Enabled = true;
                        if (ZenbeVia.UserRights.HasPrintRight(FormCode) == true) btnPrint.Enabled = true;
                        // When inventory transaction entry is switched off in settings, Save, Edit
                        // and Delete are forced off even if the user has the rights; Print keeps
                        // its setting.
                        if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        // Controls are disabled before the detail rows are added, so a loaded
                        // voucher opens read-only until Edit is used.
                        DisableControls();
                        loadInvTransactionDetails();

                        //check if need to load billwise accounting 
                        if (Settings.AccountsSettings.MaintainBillwiseAccount == true)
                        {
                            // The billwise transactions are loaded only when billwise accounting
                            // is on, keyed by the loaded master ID and the original party ledger.
                            DsBillWiseTrans = (new AccTransactionMaster()).LoadBillwiseTransactionForInventory(
                             InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                else
                {
                    // When no master row is found, the controls are cleared again with the true
                    // flag, and the method returns false just below.
                    ClearControls(true);
                }
                return false;

            }
            catch (Exception ex)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Fills dgvInventory with one row for each detail record of InvTransMasterID and then
        /// recomputes the grid summary and the totals. These recalculations also run when an
        /// exception stops the fill, so the rows added before the failure stay in the grid.
        /// </summary>
        private void loadInvTransactionDetails(String strDrCr="")
        {
            String strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet resDs = new DataSet();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;

                resDs = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary is turned off while rows are filled, so the summary is
                // calculated once at the end instead of after each cell change.
                dgvInventory.ShowAutoSummary = false;
                // Adds all the blank rows in one call, so grid row intLoop lines up with data row
                // intLoop in the loop below.
                if (resDs.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(resDs.Tables[0].Rows.Count);

                for (int intLoop = 0; intLoop < resDs.Tables[0].Rows.Count; intLoop++)
                {
                    // Row headers are numbered from 1; for example, data row 0 shows "1".
                    dgvInventory.Rows[intLoop].HeaderCell.Value =
                        (intLoop + 1).ToString();

                    //set the product ID
                    dgvInventory.Rows[intLoop].Cells["ProductID"].Value = (resDs.Tables[0].Rows[intLoop]["ProductID"].ToString());
                    dgvInventory.Rows[intLoop].Cells["Barcode"].Value = (resDs.Tables[0].Rows[intLoop]["Barcode"].ToString());
                    dgvInventory.Rows[intLoop].Cells["Product"].Value = (resDs.Tables[0].Rows[intLoop]["ProductName"].ToString());
                    dgvInventory.Rows[intLoop].Cells["BatchNo"].Value = (resDs.Tables[0].Rows[intLoop]["BatchNo"].ToString());
                    dgvInventory.Rows[intLoop].Cells["CategoryID"].Value = (resDs.Tables[0].Rows[intLoop]["LedgerGroupID"].ToString());
                    
                    
                    
                    dgvInventory.Rows[intLoop].Cells["PriceCategoryID"].Value = (resDs.Tables[0].Rows[intLoop]["PriceCategoryID"].ToString());
                    dgvInventory.Rows[intLoop].Cells["Quantity"].Value = (resDs.Tables[0].Rows[intLoop]["Quantity"].ToString());
                    // The detail's LedgerID is stored in the WarehouseID column.
                    dgvInventory.Rows[intLoop].Cells["WarehouseID"].Value = (resDs.Tables[0].Rows[intLoop]["LedgerID"].ToString());
                    dgvInventory.Rows[intLoop].Cells["UnitID"].Value = (resDs.Tables[0].Rows[intLoop]["UnitID"].ToString());
                    dgvInventory.Rows[intLoop].Cells["UnitsPerPackage"].Value = (resDs.Tables[0].Rows[intLoop]["UnitsPerPackage"].ToString());


                    //not rate without VAT, so calculate the price
                    dgvInventory.Rows[intLoop].Cells["UnitPrice"].Value = Math.Round( 
                        Convert.ToDouble(resDs.Tables[0].Rows[intLoop]["CostPrice"].ToString()) *
                        (1 +
                        Convert.ToDouble(resDs.Tables[0].Rows[intLoop]["TaxRate"].ToString()) / 100),2);

                    //set the remarks column
                    dgvInventory.Rows[intLoop].Cells["Remarks"].Value = resDs.Tables[0].Rows[intLoop]["Remarks"].ToString();
                   
                    //set the lot no
                    dgvInventory.Rows[intLoop].Cells["LotNoValue"].Value = "";

                    //expiry date
                    dgvInventory.Rows[intLoop].Cells["ExpiryDateValue"].Value = "";

                    //rate in d/c
                    dgvInventory.Rows[intLoop].Cells["RateInDollor"].Value = "0";

                    //exchange rate
                    dgvInventory.Rows[intLoop].Cells["LCRate"].Value = "1";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                //calculate the total
                CalculateTotal();
            }
            catch (Exception e)
            {
                // The summary is switched back on here as well, so the grid is not left with its
                // summary disabled after a failed load.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }


        /// <summary>
        /// Deletes the voucher whose ID was set by the last LoadInvTransMaster. Returns the result
        /// of Delete, or false if Delete throws.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;

                if (objInvTransMaster.Delete() == true) return true;
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Pressing A inserts a blank row at the current row's index, which pushes the current row
        /// down. Pressing D asks for confirmation and deletes the current row only when the user
        /// answers Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                //insert a new row
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                //delete the row
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }



        /// <summary>
        /// Reloads only the active-party dataset; other lookups and combos are not refreshed here.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            //refresh the datasets like lookup and combos
            dsPartyMaster = (new Parties()).LoadActiveParties();
            
        }

        private void txtLedgerCode_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Stops the user from leaving gaps in the grid. If the validated cell lies below
        /// FirstFreeRow, focus moves to the same column in FirstFreeRow; for example, with
        /// FirstFreeRow 3, validating a cell in row 5 sends the cursor to row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Down steps the voucher number back and reloads, but only while the number is above 1, so
        /// it never goes below 1 (7 becomes 6, but 1 stays 1). Up adds 1 with no upper limit, and
        /// Enter reloads the number as typed. For Up and Down, exceptions from the load are caught;
        /// for Enter, they are not.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadInvTransMaster();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    break;
                case Keys.Up:
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case Keys.Enter:
                    {
                        LoadInvTransMaster();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The up-down buttons reuse the key handler by passing a made-up Up or Down key event, so
        /// clicking a button and pressing the key move through vouchers the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The row amount is recalculated after every text change in quantity, unit price, discount
        /// or VAT percentage.
        /// </summary>
        private void txtQty_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, System.EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before the Loaded action is logged against FormCode.
        /// </summary>
        private void frmInvTransaction_Load(object sender, System.EventArgs e)
        {
            Initialize();

            ZenbeVia.General.SaveUserActions("Loaded", "Information", FormCode, "");
        }

        /// <summary>
        /// Each change to the bill discount recomputes the voucher total.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, System.EventArgs e)
        {
            CalculateTotal();
        }
        

        private void cbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Double-clicking a batch row picks that batch in the same way as pressing Enter in the
        /// batch grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Binds the batches of ProductID in the selected warehouse to the batch grid, sizes the
        /// grid to its panel and hides the RateInDollor and LotNoValue columns. Returns true only
        /// when at least one batch row exists. Returns false when no batches are found or when an
        /// exception is thrown, and the grid's data source is then left unchanged. The "0" prefix
        /// turns an empty warehouse selection into 0.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet dsProductBatches = new DataSet();
                dsProductBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (dsProductBatches.Tables.Count > 0)
                {
                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProductBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        
                        dgvProductBatches.Columns["RateInDollor"].Visible = false;
                        dgvProductBatches.Columns["LotNoValue"].Visible = false;
                        
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the chosen batch's number and expiry date, as displayed, into the current
        /// inventory row and clears its lot number. It then reloads the product details without the
        /// true flag, returns focus to the inventory grid and hides the batch panel. Any exception
        /// stops the remaining steps, so the panel can stay visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long categoryID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["LotNoValue"].Value = string.Empty;
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNoValue"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ExpiryDateValue"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDateValue"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            return;
        }

        private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter picks the current batch. Escape hides the panel and returns focus to txtData.
            if(e.KeyCode==Keys.Enter) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of txtData only when it holds more than one
                // character, so a single character is never removed from here. The caret is moved
                // to the end so typing continues there.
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

        #endregion
    }
}

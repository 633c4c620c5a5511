/*
 * Handles the money side and the loading of a purchase estimate held in the dgvInventory grid.
 * CalculateRowAmount recalculates the current row's discount, taxes, unit rate and margin, then
 * refreshes the grid summaries that CalculateTotal reads to fill the bill totals. DeleteRow and
 * CreateBatch also work row by row on the grid, stopping at the first row with an empty
 * ProductName. LoadInvTransMaster finds a saved voucher by prefix, number, type and form, fills
 * the header controls and sets InvTransMasterID, OldLedgerID and isPostedTransaction, which decide
 * the button states and the detail and bill-wise loads that follow.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using System.IO.Ports;
using System.Management;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        #region Create Batch

        /// <summary>
        /// Saves a product batch for each filled grid row that has no batch number, then writes the
        /// returned batch code and batch ID back into that row.
        /// </summary>
        private void CreateBatch()
        {
            // An exception in any row ends the whole loop without a message; rows handled before
            // it keep their saved batches.
            try
            {
                // The loop stops one short of the last grid row, and the break below ends it
                // earlier at the first row with no product name, so rows after a blank one are
                // never examined.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;

                    // Rows that already show a batch number are left untouched; only rows with an
                    // empty batchno cell get a new batch.
                    if (dgvInventory.Rows[i].Cells["batchno"].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products Prod = new IxdeNex.Masters.Products();

                        Prod.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProdID"].Value);
                        // The prices are not read from same-named columns: the purchase price
                        // comes from the mrp column, the sales price from ratediscount and the MRP
                        // from a9.
                        Prod.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["mrp"].FormattedValue);
                        Prod.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["ratediscount"].FormattedValue);
                        Prod.MRP = General.Val(dgvInventory.Rows[i].Cells["a9"].FormattedValue);
                        Prod.ShelfID = 1;
                        Prod.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["Manufacturer"].Value);
                        Prod.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["Mfgdate"].Value);
                        Prod.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["Expdate"].Value);
                        Prod.BatchNo = Convert.ToString(dgvInventory.Rows[i].Cells["batchno"].Value);
                        Prod.MannualBarcode = Convert.ToString(dgvInventory.Rows[i].Cells["a10"].Value);
                        Prod.OpeningDate = System.DateTime.Today;
                        Prod.WarrantyPeriod = "";
                        Prod.PartNumber = "";
                        // General.Val keeps Convert.ToInt64 from failing when nothing is
                        // selected: no selection becomes 0.
                        Prod.SupplierLedgerID = Convert.ToInt64(General.Val(cbParty.SelectedValue));
                        // The warehouse ID is set only when a warehouse is chosen, read the same
                        // way as the supplier ID.
                        if(cbWarehouse.Text != "")
                            Prod.WarehouseID = Convert.ToInt64(General.Val(cbWarehouse.SelectedValue));
                        Prod.IsActive = true;
                        // Specification is filled with the row's Srno text.
                        Prod.Specification = dgvInventory.Rows[i].Cells["Srno"].FormattedValue.ToString();

                        // The grid is changed only when SaveBatch returns a positive value; auto
                        // summary is switched off around the three writes and switched back on
                        // after them.
                        if (Prod.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["BatchCode"].Value = Prod.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProdBatchID"].Value = Prod.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["prodType"].Value = "1";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion 
        #region CalculateRowAmount

        /// <summary>
        /// Recalculates the row under the cursor and then the bill totals; any exception is
        /// swallowed, so a failure part-way leaves some cells updated and others not.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // A row whose Amount cell holds nothing is skipped entirely, and the bill totals
                // are not refreshed either.
                if (dgvInventory.CurrentRow.Cells["Amount"].Value == null || dgvInventory.CurrentRow.Cells["Amount"].Value == "")
                {
                    return;
                }
                double qty = 0, rate = 0, amt = 0, taxAmt = 0, discPer = 0, discAmt = 0, TotalAmount = 0, taxAmt2 = 0, totalAmt = 0, Gamount = 0;

                qty = General.Val(dgvInventory.CurrentRow.Cells["qty"].FormattedValue.ToString());
                rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                amt = qty * rate;
                discAmt = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());

                discPer = General.Val(dgvInventory.CurrentRow.Cells["DiscPercentage"].FormattedValue.ToString());
                // The column being edited decides which discount value wins. When the edit is not
                // in Discount, a positive percentage overrides the amount: qty 10 at rate 50 gives
                // amt 500, and 10 percent gives a discount of 50.
                if (discPer > 0)
                {
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                        if ((discPer * amt / 100) != discAmt) discAmt = discPer * amt / 100;
                }
                // When the edit is in Discount, the percentage is worked back from the amount
                // instead: a discount of 50 on an amt of 500 gives 10 percent.
                if (rate > 0) 
                { 
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                       discPer = (100 * discAmt / amt); 
                }
                // The taxable amount is the line amount less the discount. In the example above it
                // is 450, and with TaxPer and TaxPer2 each at 9 the two tax cells get 40.50 each.
                TotalAmount = amt - discAmt;
                
                dgvInventory.CurrentRow.Cells["TaxableAmount"].Value = TotalAmount.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["DiscPercentage"].Value = discPer.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["Discount"].Value = discAmt.ToString(General.GetNumericFormat());

                double Percentage1 = General.Val(dgvInventory.CurrentRow.Cells["TaxPer"].FormattedValue.ToString());
                double Percentage2 = General.Val(dgvInventory.CurrentRow.Cells["TaxPer2"].FormattedValue.ToString());

                taxAmt = (TotalAmount * Percentage1 / 100);
                taxAmt2 = TotalAmount * Percentage2 / 100;

                double roundingPer = 0;
                
                // roundingPer is the per-unit rate after the discount percentage. A rate of 50 at
                // 10 percent gives 45.
                roundingPer = rate - (rate * discPer / 100);
                
                // Both tax percentages are added on per unit, so 45 with 9 and 9 percent gives a
                // RoundingAmt of 53.10.
                totalAmt = (roundingPer + ((roundingPer * Percentage1 / 100) + (roundingPer * Percentage2 / 100)));

                double mrp=0;

                dgvInventory.CurrentRow.Cells["RoundingAmt"].Value = totalAmt.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["CGST"].Value = taxAmt.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["SGST"].Value = taxAmt2.ToString(General.GetNumericFormat());
                // ProdAmt carries the line total after discount and both taxes, 450 + 40.50 +
                // 40.50 = 531 in the example; CalculateTotal sums this column for the net amount.
                Gamount = TotalAmount + taxAmt + taxAmt2;
                dgvInventory.CurrentRow.Cells["Amount"].Value = amt.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["ProdAmt"].Value = Gamount.ToString(General.GetNumericFormat());

                // Margin is written after CalculateMarginPerRow returns, so the value set below is
                // what the row ends up holding.
                CalculateMarginPerRow();
                mrp = General.Val(dgvInventory.CurrentRow.Cells["a9"].FormattedValue.ToString());

                if (mrp > 0)
                {
                    // Margin is the quantity times the gap between the a9 price and the per-unit
                    // RoundingAmt: an a9 of 60 gives 10 × (60 − 53.10) = 69. Without a positive a9
                    // value the margin is 0.
                    dgvInventory.CurrentRow.Cells["Margin"].Value = (qty *(mrp- totalAmt)).ToString(General.GetNumericFormat());
                }
                else
                {
                   dgvInventory.CurrentRow.Cells["Margin"].Value = "0";
                }
                    dgvInventory.ShowAutoSummary = true;
                // The summaries must be recalculated before CalculateTotal, because it reads its
                // figures from them rather than from the rows.
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region CalculateTotal

        /// <summary>
        /// Works out the bill figures from the grid summaries: the net amount from ProdAmt, the
        /// tax from CGST and SGST, then adds the additional amount and subtracts the bill discount
        /// before rounding to a whole number.
        /// </summary>
        private void CalculateTotal()
        {
            double totalAmt = General.Val(dgvInventory.GetSummaryValue("ProdAmt"));
            double TotalTaxAmt = General.Val(dgvInventory.GetSummaryValue("CGST")) +
                   General.Val(dgvInventory.GetSummaryValue("SGST"));
            double billDiscount = 0;
            billDiscount= General.Val(this.txtBillDiscount.Text);
            double totAdditionalAmount = General.Val(txtAdditionalAmount.Text);
            this.lblTotTax.Text = TotalTaxAmt.ToString(General.GetNumericFormat());
            txtNetAmount.Text = totalAmt.ToString(General.GetNumericFormat());
            // With a summed ProdAmt of 1000.40, an additional amount of 10 and a discount of
            // 5, roundamt is 1005.40. The grand total becomes 1005 and the round-off shown is
            // -0.40.
            double roundamt = totalAmt + totAdditionalAmount - billDiscount;

            // Math.Round without a MidpointRounding argument rounds halves to the even number, so
            // a roundamt of 1004.50 gives a grand total of 1004 and a round-off of -0.50, while
            // 1005.50 gives 1006 and 0.50.
            txtRoundAmt.Text =
                Math.Round(Math.Round(roundamt, 0) - roundamt, 2).ToString(ZenbeVia.General.GetNumericFormat());
            try
            {
                // Only this last write is guarded; an exception from the lines above reaches the
                // caller.
                this.lblGrandTotal.Text = Math.Round(roundamt, 0).ToString(General.GetNumericFormat());
            }
            catch (Exception) { }

        }
        #endregion 

        private void clearButton1_Click(object sender, EventArgs e)
        {
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 means the row header was clicked, which triggers no action.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "del" )
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Barcode")
                {
                    // The barcode button handler is called with null sender and arguments.
                    this.btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Batch")
                {
                    try
                    {
                        // The batch dialog gets the grid by reference together with the current
                        // row's index, which is not necessarily e.RowIndex, and runs modally.
                        int i = dgvInventory.CurrentRow.Index;
                        JalroNia.Production.frmBatchEntry bt = new JalroNia.Production.frmBatchEntry(ref dgvInventory,i);
                        bt.ShowDialog();
                    }
                    catch (Exception)
                    { }
                }
            }
        }
        /// <summary>
        /// Removes a grid row and adds one blank row in its place, so the grid keeps the same
        /// number of rows.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvInventory.Rows.RemoveAt(Row);
                this.dgvInventory.Rows.Add(1);
                // Row headers are renumbered from the deleted position down to the first row
                // without a product name; rows above it keep their numbers.
                for (int i = Row; i < this.dgvInventory.Rows.Count; i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor moves to the first writable column of the same index, which now holds
                // the row that followed the deleted one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Summaries are switched on only long enough to recalculate them for
                // CalculateTotal, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets default batch dates relative to SoftwareDate, an expiry 20 years ahead and a
        /// manufacture date 10 years back, then puts the cursor in the batch number box.
        /// </summary>
        private void SetPanelBatch()
        {
            this.dtpExpDate.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20));
            this.dtpMfr.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(-10));
            txtBatchNo.Select();
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
         
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box refreshes the next voucher number, so a changed prefix gets
            // its own numbering.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
            
        }

        #region LoadInvTransMaster

        /// <summary>
        /// Returns true only when a master row is found with a positive ID. Controls and the grid
        /// are cleared and InvTransMasterID is reset first, so a voucher that is not found leaves
        /// the form empty with ID 0.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet ds = new DataSet();

            IxdeNex.Transaction.InventoryTransactionMaster itm = new IxdeNex.Transaction.InventoryTransactionMaster();

            // The lookup uses four keys: voucher number, prefix, the form's voucher type and the
            // form type.
            itm.VoucherNumber = this.txtVrNumber.Text;
            itm.VoucherPrefix = this.txtVrPrefix.Text;
            itm.VoucherType = VOUCHERTYPE;
            itm.VoucherForm = FORMTYPE;

            // The view is logged as a user action before the lookup runs, whether or not the
            // voucher exists.
            General.SaveUserActions("SHOW BILL: " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);

            // This call sits outside the try block, so an exception from the load reaches the
            // caller instead of returning false.
            ds = itm.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Every value is read from the first row only.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["invTransMasterID"].ToString());
                    
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatID"].ToString();

                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    // Each date field is parsed from its text; a value that does not parse throws,
                    // the catch returns false, and the controls already filled keep their values.
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDate"].ToString());

                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["VoucherRefNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherRefDate"].ToString());
                    // OldLedgerID keeps the party ledger as loaded; the bill-wise lookup below
                    // uses it together with the master ID.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    /////////*****Delivery Details************//////////
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // General.Val here works the same way as in CreateBatch: an empty DriverID
                    // selects the value 0.
                    cbDriver.SelectedValue = Convert.ToInt32(General.Val(ds.Tables[0].Rows[0]["DriverID"]));
                    txtOrderNo.Text = ds.Tables[0].Rows[0]["orderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["orderDate"].ToString());
                    txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = ds.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    // The driver, delivery person and vehicle IDs go through General.Val, so an
                    // empty value selects 0 instead of failing the conversion.
                    cbDeliveryman.SelectedValue = Convert.ToInt32(General.Val(ds.Tables[0].Rows[0]["DeliveryPersonID"]));
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32(General.Val(ds.Tables[0].Rows[0]["VehicleID"]));
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["salesManIncentive"].ToString();
                    //***Add Warehouse to Bill

                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["warehouseID"].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["isPosted"].ToString());

                    if (InvTransMasterID > 0)
                    {
                        // Button states are set first, then SetUserRights and DisableControls run.
                        // The settings check below comes after them, so when inventory entry is
                        // not maintained, Save, Edit and Delete end up disabled whatever was set
                        // before.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        DisableControls();

                        if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "POSTED TRANSACTION";
                        }
                        // The detail rows are loaded only after the header values and
                        // InvTransMasterID are in place.
                        loadInvTransactionDetails("");

                        if (Settings.AccountsSettings.MaintainBillwiseAccount == true)
                        {
                            // Bill-wise transactions are loaded only when bill-wise accounting is
                            // switched on; otherwise DsBillWiseTrans is left unchanged.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

          }

        #endregion 
    }
}

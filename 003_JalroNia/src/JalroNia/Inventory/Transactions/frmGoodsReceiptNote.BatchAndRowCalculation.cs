/*
 * Handles the goods receipt note form's reset, batch saving and amount arithmetic. ClearControls
 * empties the form and the inventory grid and chooses a warehouse through setwarehouse.
 * CalculateRowAmount recomputes one grid row from its quantity, rate, discount and tax, and can
 * then call CalculateTotal, which rolls the grid summaries up into the bill-level labels.
 * CreateBatch and UpdateBatch walk the filled grid rows and push each one to Products as a new or
 * edited batch. SetCommonExpenseCost spreads the bill's additional amount minus its bill discount
 * over the rows' Ex_Rate cells.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using IxdeNex.Masters;
    using IxdeNex.Transactions;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using ValvoLio;
    using JalroNia;
    using JalroNia.Inventory.Masters;
    using PPR;
    using System;
    using System.Windows.Forms;

    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        // Methods
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Any exception ends the reset silently, so fields after the failing step keep their
            // old values.
            try
            {
                // Zeroing both master IDs makes the next save treat the voucher as new rather than
                // as an edit of the one just shown.
                this.InvTransMasterID = 0L;
                this.PDTInvTransMasterID = 0L;
                this.dgvInventory.ClearGridView();
                this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
                this.txtRefNo.Text = "";
                this.IsInvoiced = false;
                this.Msg = "";
                this.txtBatchNo.Text = "";
                this.txtCashPaid.Text = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1234);
                this.chkCashPaid.Checked = false;
                this.txtPartyName.Text = "";
                this.txtAddress.Text = "";
                // The party combo goes back to the default cash ledger instead of being left
                // empty.
                this.cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                this.dtpTransDate.Value = General.SoftwareDate;
                this.txtRemarks.Text = "";
                this.txtBillDiscount.Text = this.txtNetAmount.Text = this.lblTotTax.Text = this.txtAdditionalAmount.Text = this.txtRoundAmt.Text = this.lblGrandTotal.Text = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1234);
                this.lblGrandTotal.Text = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1234);
                this.PartyAccTransDetailID = 0L;
                this.PartyCashRcvdTransDetailID = 0L;
                this.OldLedgerID = 0L;
                this.DsBillWiseTrans = null;
                // The current cell is set here and again after EnableControls further down, both
                // times at the first writable column of row 0.
                this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
                this.txtDespatchNo.Text = "";
                this.dtpDespatch.Value = General.SoftwareDate;
                this.cbDriver.SelectedIndex = -1;
                this.txtOrderNo.Text = "";
                this.dtpOrder.Value = General.SoftwareDate;
                this.txtQuotationNo.Text = "";
                this.dtpQuotation.Value = General.SoftwareDate;
                this.txtPINo.Text = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202);
                this.dtpPurchase.Value = General.SoftwareDate;
                this.txtDeliveryNo.Text = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202);
                this.dtpDelivery.Value = General.SoftwareDate;
                this.cbDeliveryman.SelectedIndex = -1;
                this.txtGatePassNo.Text = "";
                this.txtDueDays.Text = "";
                this.dtpDueDate.Value = General.SoftwareDate;
                this.cbVehicle.SelectedIndex = -1;
                this.txtSalesmanInc.Text = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202);
                // Chosen after the party is reset. The rules for which warehouse is selected, and
                // whether the combo is locked, are all in setwarehouse.
                this.setwarehouse();
                // Save, edit, delete and print start disabled on a blank form. EnableControls runs
                // right after to set the entry controls for a new voucher.
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnPrint.Enabled = false;
                this.EnableControls();
                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
                this.isEdit = false;
                this.IsRowEdit = false;
                // Callers pass false when they will set the voucher number themselves, so
                // GetNextVrNo is skipped.
                if (LoadNextVrNo)
                {
                    this.GetNextVrNo();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Precedence: a preset warehouse ID above zero wins and locks the combo. Otherwise, unless
        /// the business type equals the looked-up value, a counter warehouse is used when sales
        /// counters are allowed and its ID is above zero, else the inventory default. When the
        /// business type does match, the current selection is left unchanged.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0L)
            {
                this.cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else if (Settings.MainSettings.BusinessType != BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(368662))
            {
                if (Settings.AccountsSettings.AllowSalesCounter && (General.COUNTERWISEWAREHOUSEID > 0L))
                {
                    this.cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                    // The counter warehouse is locked only when the trimmed database ID equals the
                    // looked-up value. Otherwise the user may still change it.
                    if (General.DBID_VALUE.Trim() == BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(15716))
                    {
                        this.cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    this.cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                }
            }
        }

        private void CreateBatch()
        {
            // With synchronization on and the sync method equal to either of the two looked-up
            // values, no batches are created here at all.
            if (Settings.MainSettings.MaintainSynchronization && ((Settings.MainSettings.SyncMethod == BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(138636)) || (Settings.MainSettings.SyncMethod == BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(138658))))
            {
            }
            else
            {
                try
                {
                    // Every row except the grid's last is scanned. The loop stops at the first row
                    // whose key column is blank, so filled rows are expected to be contiguous from
                    // the top.
                    for (int i = 0; i < (this.dgvInventory.Rows.Count - 1); i++)
                    {
                        if (this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(606)].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // Only rows whose marker column is empty get a new batch. After a
                        // successful save the marker is filled in below, so calling CreateBatch
                        // again skips rows already saved.
                        if (this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(27504)].FormattedValue.ToString() == "")
                        {
                            Products products = new Products {
                                ProductID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(584)].Value),
                                StdPurchasePrice = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(19352)].FormattedValue),
                                StdSalesPrice = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(15988)].FormattedValue),
                                MinSalePrice = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(18146)].FormattedValue),
                                MRP = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(16270)].FormattedValue),
                                ShelfID = 1L,
                                BrandID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(36850)].Value),
                                MfgDate = Convert.ToDateTime(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(162048)].Value),
                                ExpiryDate = Convert.ToDateTime(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(161904)].Value),
                                BatchNo = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(112116)].Value.ToString(),
                                MannualBarcode = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(375314)].Value.ToString(),
                                OpeningDate = DateTime.Today,
                                WarrantyPeriod = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(203142)].Value.ToString(),
                                PartNumber = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(111354)].Value.ToString(),
                                SupplierLedgerID = Convert.ToInt64(BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202) + this.cbParty.SelectedValue)
                            };
                            // WarehouseID is assigned only when the warehouse combo shows text.
                            // Otherwise it keeps whatever default Products gives it.
                            if (this.cbWarehouse.Text != "")
                            {
                                products.WarehouseID = Convert.ToInt64(BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202) + this.cbWarehouse.SelectedValue);
                            }
                            products.IsActive = true;
                            products.Specification = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(16090)].FormattedValue.ToString();
                            products.Location = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(51842)].FormattedValue.ToString();
                            // A result above zero counts as success. Only then are the generated
                            // AutoBarcode and ProductBatchID copied back into the row and the row
                            // marked.
                            if (products.SaveBatch() > 0L)
                            {
                                // Auto summary is switched off while the three cells are written
                                // and switched back on afterwards.
                                this.dgvInventory.ShowAutoSummary = false;
                                this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(15954)].Value = products.AutoBarcode.ToString();
                                this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(542)].Value = products.ProductBatchID.ToString();
                                this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(27504)].Value = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(6074);
                                this.dgvInventory.ShowAutoSummary = true;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Unlike CreateBatch, this has no marker check and no synchronization check. Every filled
        /// row up to the first blank key cell is sent to EditBatchFromPurchase, identified by the
        /// AutoBarcode and ProductBatchID already stored in the row.
        /// </summary>
        private void UpdateBatch()
        {
            // An exception in any row stops the loop. Rows edited before it stay edited.
            try
            {
                for (int i = 0; i < (this.dgvInventory.Rows.Count - 1); i++)
                {
                    if (this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(606)].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Warranty period and part number are sent as empty strings here and Location
                    // is not set, whereas CreateBatch reads all three from the grid.
                    Products products = new Products {
                        ProductID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(584)].Value),
                        AutoBarcode = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1456)].Value),
                        ProductBatchID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(542)].Value),
                        StdPurchasePrice = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(146)].FormattedValue),
                        StdSalesPrice = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(15988)].FormattedValue),
                        MinSalePrice = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(17138)].FormattedValue),
                        MRP = General.Val(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(16270)].FormattedValue),
                        ShelfID = 1L,
                        BrandID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(36850)].Value),
                        MfgDate = Convert.ToDateTime(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(162048)].Value),
                        ExpiryDate = Convert.ToDateTime(this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(161904)].Value),
                        BatchNo = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(112116)].Value.ToString(),
                        MannualBarcode = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(375314)].Value.ToString(),
                        OpeningDate = DateTime.Today,
                        WarrantyPeriod = "",
                        PartNumber = "",
                        SupplierLedgerID = Convert.ToInt64(BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202) + this.cbParty.SelectedValue)
                    };
                    if (this.cbWarehouse.Text != "")
                    {
                        products.WarehouseID = Convert.ToInt64(BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202) + this.cbWarehouse.SelectedValue);
                    }
                    products.IsActive = true;
                    products.Specification = this.dgvInventory.Rows[i].Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(16090)].FormattedValue.ToString();
                    products.EditBatchFromPurchase();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes only the current row. Example: Qty 10, Rate 20 gives gross 200;
        /// Discount_Percent 5 gives discount 10 and Amount 190; TaxPercent 15 gives Tax_Amount 28.5
        /// and NetAmount about 218.5. The discounted rate is 19 and Ex_Rate 21.85, so a sales price
        /// of 25 makes Margin 10 × (25 − 21.85) = 31.5.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                double netAmount;
                // A row with no value in the key column is treated as empty and left untouched.
                if (this.dgvInventory.CurrentRow.Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(606)].Value == null)
                {
                    return;
                }
                if (this.dgvInventory.CurrentRow.Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(606)].Value == (object)"")
                {
                    return;
                }
                double qty = General.Val(this.dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                double rate = General.Val(this.dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                double grossAmount = General.Round(qty * rate, 5);
                double discountAmount = General.Val(this.dgvInventory.CurrentRow.Cells["Discount_Amount"].FormattedValue.ToString());
                double discountPercent = General.Val(this.dgvInventory.CurrentRow.Cells["Discount_Percent"].FormattedValue.ToString());
                double taxAmount = 0.0;
                // The column being edited decides which discount field drives the other. Outside
                // Discount_Amount, a positive percent overwrites the amount, but only when the two
                // differ.
                if ((discountPercent > 0.0) && (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name != "Discount_Amount"))
                {
                    if (((discountPercent * grossAmount) / 100.0) != discountAmount)
                    {
                        discountAmount = General.Round(((discountPercent * grossAmount) / 100.0), 5);
                    }
                }
                // When the user is in Discount_Amount and the rate is positive, the percent is
                // derived instead. For example, 10 off a gross of 200 gives 5.
                if ((rate > 0.0) && (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "Discount_Amount"))
                {
                    discountPercent = General.Round((double) ((100.0 * discountAmount) / grossAmount), 5);
                }
                double amount = grossAmount - discountAmount;
                this.dgvInventory.CurrentRow.Cells["Amount"].Value = General.GetFormattedValue(amount);
                this.dgvInventory.CurrentRow.Cells["Discount_Percent"].Value = General.GetFormattedValue(discountPercent);
                this.dgvInventory.CurrentRow.Cells["Discount_Amount"].Value = General.GetFormattedValue(discountAmount);
                double taxPercent = General.Val(this.dgvInventory.CurrentRow.Cells["TaxPercent"].FormattedValue.ToString());
                // Tax is charged on the amount after discount, rounded to 4 places, while the
                // discount figures use 5.
                taxAmount = General.Round((double) ((amount * taxPercent) / 100.0), 4);
                double discountedRate = 0.0;
                // Ex_Rate is the per-unit cost after discount plus tax. Margin below compares the
                // sales price against this value.
                discountedRate = General.Round(rate - ((rate * discountPercent) / 100.0), 5);
                double exRate = discountedRate + ((discountedRate * taxPercent) / 100.0);
                this.dgvInventory.CurrentRow.Cells["Ex_Rate"].Value = exRate.ToString(General.GetNumericFormat());
                this.dgvInventory.CurrentRow.Cells["Tax_Amount"].Value = General.GetFormattedValue(taxAmount);
                netAmount = General.Round((double) (amount + taxAmount));
                // PriceWithTax receives the gross amount, which is quantity times rate before
                // discount and tax.
                this.dgvInventory.CurrentRow.Cells["PriceWithTax"].Value = General.GetFormattedValue(grossAmount);
                this.dgvInventory.CurrentRow.Cells["NetAmount"].Value = netAmount.ToString(General.GetNumericFormat());
                // CalculateMarginPerRow runs before the Margin cell is written below. Whatever it
                // puts in Margin is then replaced by the value computed here.
                this.CalculateMarginPerRow();
                double salesPrice = General.Val(this.dgvInventory.CurrentRow.Cells[BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(15988)].FormattedValue.ToString());
                // With no positive sales price, Margin is set to the looked-up value instead of a
                // computed figure.
                if (salesPrice > 0.0)
                {
                    this.dgvInventory.CurrentRow.Cells["Margin"].Value = (qty * (salesPrice - exRate)).ToString(General.GetNumericFormat());
                }
                else
                {
                    this.dgvInventory.CurrentRow.Cells["Margin"].Value = BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1234);
                }
                // Summaries and bill totals are refreshed only when auto calculation is ticked or
                // the current row index is below 15. Otherwise totals stay as they were until
                // something else calls CalculateTotal.
                if (this.chkAutoCalculation.Checked || (this.dgvInventory.CurrentCell.RowIndex < 15))
                {
                    // Auto summary is switched on just long enough to recompute the summaries,
                    // then switched off again. CalculateTotal reads those summaries afterwards.
                    this.dgvInventory.ShowAutoSummary = true;
                    this.dgvInventory.CalculateAutoSummary();
                    this.dgvInventory.ShowAutoSummary = false;
                    this.CalculateTotal();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Example: additional amount 50 and bill discount 10 give 40 to spread. A row with
        /// NetAmount 200 out of a bill NetAmount of 1000 takes a 0.2 share. With Qty 4 and BaseQty
        /// 0, its Ex_Rate becomes 200/4 + 40 × 0.2 / 4 = 52.
        /// </summary>
        private void SetCommonExpenseCost()
        {
            double expenseToSpread = 0.0;
            double netShare = 0.0;
            double unitCost = 0.0;
            expenseToSpread += General.Val(this.txtAdditionalAmount.Text) - General.Val(this.txtBillDiscount.Text);
            long firstFreeRow = this.dgvInventory.FirstFreeRow;
            // When additional amount and bill discount cancel out, Ex_Rate is left unchanged on
            // every row.
            if (expenseToSpread != 0.0)
            {
                for (int i = 0; i < firstFreeRow; i++)
                {
                    // Each row's share is its NetAmount divided by the bill's net amount in
                    // txtNetAmount, so CalculateTotal should have run first.
                    netShare = General.Val(this.dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString()) / General.Val(this.txtNetAmount.Text);
                    unitCost = General.Val(this.dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString()) / (General.Val(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) + General.Val(this.dgvInventory.Rows[i].Cells["BaseQty"].FormattedValue.ToString()));
                    // Quantity here is Qty plus BaseQty. The expense share is added only when that
                    // sum is positive.
                    if ((General.Val(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) + General.Val(this.dgvInventory.Rows[i].Cells["BaseQty"].FormattedValue.ToString())) > 0.0)
                    {
                        unitCost += (expenseToSpread * netShare) / (General.Val(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) + General.Val(this.dgvInventory.Rows[i].Cells["BaseQty"].FormattedValue.ToString()));
                    }
                    this.dgvInventory.Rows[i].Cells["Ex_Rate"].Value = unitCost.ToString();
                }
            }
        }

        /// <summary>
        /// Treats the bill discount as including tax at the highest TaxPercent found among the
        /// filled rows, and returns the tax part of it. Example: discount 115 at 15% gives 115 −
        /// 115/1.15 = 15. The result never exceeds the grid's summed Tax_Amount.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal discountVat = new decimal();
            decimal rowTaxTotal = new decimal();
            decimal highestTaxPercent = new decimal();
            decimal billDiscount = new decimal();
            rowTaxTotal = General.ValDecimal(this.dgvInventory.GetSummaryValue("Tax_Amount"));
            billDiscount = Convert.ToDecimal(BusyIndicator.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202) + this.txtBillDiscount.Text);
            // A bill discount of zero or less has no tax part, and zero is returned before any row
            // is read.
            if (billDiscount <= decimal.Zero)
            {
                return decimal.Zero;
            }
            // If a TaxPercent cell fails to convert, the scan stops and the highest percent found
            // so far is used.
            try
            {
                for (int i = 0; i < this.dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(this.dgvInventory.Rows[i].Cells["TaxPercent"].Value) > highestTaxPercent)
                    {
                        highestTaxPercent = Convert.ToDecimal(this.dgvInventory.Rows[i].Cells["TaxPercent"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            discountVat = billDiscount - (billDiscount / (1M + (highestTaxPercent / 100M)));
            // The cap keeps the tax removed from the bill from exceeding the tax actually charged
            // on the rows.
            if (discountVat > rowTaxTotal)
            {
                discountVat = rowTaxTotal;
            }
            return discountVat;
        }

        /// <summary>
        /// Reads the grid summaries, so CalculateAutoSummary must already have run, as
        /// CalculateRowAmount does before calling this.
        /// </summary>
        private void CalculateTotal()
        {
            double netAmount = General.Val(this.dgvInventory.GetSummaryValue("NetAmount"));
            double taxAmount = General.Val(this.dgvInventory.GetSummaryValue("Tax_Amount"));
            double amount = General.Val(this.dgvInventory.GetSummaryValue("Amount"));
            // If the NetAmount summary disagrees with Amount plus Tax_Amount, the sum rounded to
            // the configured decimal places is used instead.
            if ((amount + taxAmount) != netAmount)
            {
                netAmount = Math.Round((double) (amount + taxAmount), Settings.MainSettings.decimalPoints);
            }
            // With this setting on, the tax inside the bill discount is subtracted from the total
            // tax shown, which is rounded to 2 places. The net amount is not changed by it.
            if (Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal discountVat = this.GetDiscountVatAmount();
                taxAmount -= Convert.ToDouble(discountVat);
                taxAmount = Math.Round(taxAmount, 2);
            }
            double billDiscount = General.Val(this.txtBillDiscount.Text);
            double additionalAmount = General.Val(this.txtAdditionalAmount.Text);
            this.lblTotTax.Text = taxAmount.ToString(General.GetNumericFormat());
            this.txtNetAmount.Text = netAmount.ToString(General.GetNumericFormat());
            // Example: net 1200, additional 40.56, discount 6 gives 1234.56. The grand total shows
            // 1235 and the round-off amount 0.44. Math.Round rounds halves to even here, so 1234.5
            // becomes 1234.
            double billTotal = (netAmount + additionalAmount) - billDiscount;
            this.txtRoundAmt.Text = Math.Round((double) (Math.Round(billTotal, 0) - billTotal), 2).ToString(General.GetNumericFormat());
            try
            {
                this.lblGrandTotal.Text = Math.Round(billTotal, 0).ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {
            }
        }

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

        /// <summary>
        /// Qty and BaseQty are converted to int separately and then added, so each is rounded on
        /// its own, with halves going to even. This total serial count is passed with the row's
        /// code and product name, the voucher type and the master ID. The grid itself is passed by
        /// reference.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int num = Convert.ToInt32(General.Val(this.dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString())) + Convert.ToInt32(General.Val(this.dgvInventory.CurrentRow.Cells["BaseQty"].FormattedValue.ToString()));
            new frmProductSerials(ref this.dgvInventory, this.dgvInventory.CurrentRow.Cells["Code"].FormattedValue.ToString(), this.dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString(), num, this.VOUCHERTYPE, this.InvTransMasterID);
        }
    }
}

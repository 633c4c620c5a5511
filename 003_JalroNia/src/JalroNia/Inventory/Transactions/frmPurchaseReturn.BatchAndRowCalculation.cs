/*
 * Resets the purchase return screen, creates product batches for grid rows that still lack a unit,
 * and recalculates row, discount, tax and invoice totals. Editing a row runs CalculateRowAmount,
 * which writes the row's amount cells and calls CalculateMarginPerRow. It then refreshes the
 * grid's auto-summary and calls CalculateTotal, which reads the summary columns to fill the net,
 * tax, grand total and round-off fields. DeleteRow keeps the grid the same size, renumbers the
 * rows and reruns the same summary-then-total sequence. ClearControls returns the form and its
 * shared state flags to a blank entry.
 */
using System;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// With LoadNextVrNo false, txtGRRno keeps its text and GetNextVrNo is not called, so the
        /// voucher number shown stays as it was.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            UndoEditMode();

            AllowStockUpdate = true;
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            GRRInvTransMasterID = 0;
            txtRefNo.Text = "";
            if (LoadNextVrNo) { txtGRRno.Text = ""; }
            cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
            cbCreditAccount.SelectedValue = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);

            // This runs after the default cost centre is assigned, so a positive preset always
            // overrides it and the combo is locked.
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            cbParty.Enabled = true;

            isInvokingTrans = false;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            Address2 = "";
            Address3 = "";
            txtMobileNo.Text = "";
            // The party combo returns to the default cash ledger, and the name, address and mobile
            // fields are blanked to match.
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            Msg = "";
            CUSTOMER_TYPE = "";
            lblCustomerType.Text = "";
            // When MainSettings.MaintainKSAEInvoice is set, the customer type starts as B2B
            // instead of staying empty.
            if (MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
            }
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtRoundAmt.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = lblGrandTotal.Text = "0.000";
            lblGrandTotal.Text = "0.000";
            txtCashRcvd.Text = "0.000";
            if (LoadNextVrNo) GetNextVrNo();

            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;

            DsBillWiseTrans = null;

            dgvInventory.ClearGridView();
            // Clearing the grid can leave no current cell, so focus is put on the first writable
            // column of row 0 before the rows are walked.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            // Any exception while blanking dgvtStockQty is ignored, so the rest of the reset still
            // runs.
            try
            {
                for (Int32 i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    dgvInventory.Rows[i].Cells["dgvtStockQty"].Value = "";
                }

            }
            catch (System.Exception)
            {


            }

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            setwarehouse();

            // Save, Edit, Delete and Print all start disabled for a blank entry, before
            // EnableControls runs.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // The edit flags are cleared last, after every field has been reset.
            isEdit = false;
            IsRowEdit = false;
        }

        /// <summary>
        /// Picks the warehouse in priority order. A positive PRESETWAREHOUSEID wins and locks the
        /// combo. Otherwise, for any business type but FLEXI, the counter warehouse is used when
        /// sales counters are allowed and its ID is positive; it is locked only when DBID_VALUE
        /// trims to "3C". Failing that, the default warehouse is used. For FLEXI with no preset,
        /// the selection is left unchanged. The combo is never re-enabled here.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (MainSettings.BusinessType != "FLEXI")
                {
                    if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if (General.DBID_VALUE.Trim() == "3C")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                    }

                }
            }
        }

        private void CreateBatch()
        {
            try
            {
                // Count - 1 skips the grid's last row. The scan stops at the first row whose
                // dgvtGPRemarks is blank, so rows after a gap are not processed.
                for (Int32 RowIndex = 0; RowIndex < dgvInventory.Rows.Count - 1; RowIndex++)
                {
                    if (dgvInventory.Rows[RowIndex].Cells["dgvtGPRemarks"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Only rows with no unit get a batch. Setting the unit to "Pcs" after a
                    // successful save means a later call skips the row.
                    if (dgvInventory.Rows[RowIndex].Cells["dgvtUnit"].FormattedValue.ToString() == "")
                    {
                        Products p = new Products();
                        p.ProductID = Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["dgvtSKU"].Value);
                        p.StdPurchasePrice = General.Val(dgvInventory.Rows[RowIndex].Cells["dgvtGRate"].FormattedValue);
                        p.StdSalesPrice = General.Val(dgvInventory.Rows[RowIndex].Cells["dgvtGSPRate"].FormattedValue);
                        p.BrandID = Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["dgvtGPBrand"].Value);
                        // Batch dates are fixed relative to today: manufacture ten years back,
                        // expiry fifteen years ahead.
                        p.MfgDate = DateTime.Today.AddYears(-10);
                        p.ExpiryDate = DateTime.Today.AddYears(15);
                        p.OpeningDate = DateTime.Today;
                        p.WarrantyPeriod = "";
                        p.PartNumber = "";
                        p.Specification = dgvInventory.Rows[RowIndex].Cells["dgvtGPRemarks"].FormattedValue.ToString();
                        // The barcode, batch ID and unit are written only when SaveBatch returns a
                        // positive value. Otherwise the row is left unchanged and can be tried
                        // again.
                        if (p.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[RowIndex].Cells["dgvtBarcode"].Value = p.AutoBarcode.ToString();
                            dgvInventory.Rows[RowIndex].Cells["dgvtBatchID"].Value = p.ProductBatchID.ToString();
                            dgvInventory.Rows[RowIndex].Cells["dgvtUnit"].Value = "Pcs";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Recomputes the current row from quantity, rate, discount and tax, then refreshes the
        /// totals. Example: quantity 4 and rate 25 give a gross of 100. A 10% discount gives 10
        /// off, leaving 90 taxable (dgvtVatAmount). 5% tax adds 4.5, so the net is 94.5.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                double dAmount = 0;

                // An empty quantity returns at once: no row cells are rewritten and the totals are
                // not refreshed.
                if (dgvInventory.CurrentRow.Cells["dgvtQuantity"].Value == null || dgvInventory.CurrentRow.Cells["dgvtQuantity"].Value == "")
                {
                    return;
                }

                double Quantity;
                double radRate;
                double radNetPer;
                double txtDiscount;
                double VatAmount;
                double vatamt;

                Quantity = General.Val(dgvInventory.CurrentRow.Cells["dgvtQuantity"].FormattedValue.ToString());
                radRate = General.Val(dgvInventory.CurrentRow.Cells["dgvtRate"].FormattedValue.ToString());
                VatAmount = General.Round(Quantity * radRate, 5);
                txtDiscount = General.Val(dgvInventory.CurrentRow.Cells["dgvtDiscountAmount"].FormattedValue.ToString());
                radNetPer = General.Val(dgvInventory.CurrentRow.Cells["dgvtDiscountPer"].FormattedValue.ToString());

                if (radNetPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "dgvtDiscountAmount")
                {
                    if (radNetPer * VatAmount / 100 != txtDiscount)
                    {
                        txtDiscount = General.Round(radNetPer * VatAmount / 100, 5);
                    }
                }

                if (radRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtDiscountAmount")
                {
                    radNetPer = General.Round(100 * txtDiscount / VatAmount, 5);
                }

                vatamt = VatAmount - txtDiscount;
                dgvInventory.CurrentRow.Cells["dgvtVatAmount"].Value = General.GetFormattedValue(vatamt);
                dgvInventory.CurrentRow.Cells["dgvtDiscountPer"].Value = General.GetFormattedValue(radNetPer);
                dgvInventory.CurrentRow.Cells["dgvtDiscountAmount"].Value = General.GetFormattedValue(txtDiscount);

                // TAX CALCULATION START!!!

                double taxpercent = General.Val(dgvInventory.CurrentRow.Cells["dgvtTaxPer"].FormattedValue.ToString());
                double taxamount = General.Round((vatamt * taxpercent) / 100, 4);
                // Per-unit rate including tax: the discount percent comes off the rate, and tax is
                // added on the undiscounted rate. With rate 25, 10% discount and 5% tax: 25 - 2.5
                // + 1.25 = 23.75.
                dAmount = General.Round(radRate - (radRate * radNetPer / 100) + (radRate * taxpercent / 100));


                dgvInventory.CurrentRow.Cells["dgvtRateInclTax"].Value = General.GetFormattedValue(dAmount);
                dgvInventory.CurrentRow.Cells["dgvtTaxAmt"].Value = General.GetFormattedValue(taxamount);

                // ***Tax Calculation Ends***

                double txtTAmount = General.Round(vatamt + taxamount);
                dgvInventory.CurrentRow.Cells["dgvtGrossAmount"].Value = General.GetFormattedValue(VatAmount);
                dgvInventory.CurrentRow.Cells["dgvtNetAmount"].Value = txtTAmount.ToString(General.GetNumericFormat());

                CalculateMarginPerRow();

                double salesprice;
                salesprice = General.Val(dgvInventory.CurrentRow.Cells["dgvtSalesPrice"].FormattedValue.ToString());
                if (salesprice > 0)
                {
                    // Quantity times the gap between sales price and the tax-inclusive rate. With
                    // sales price 30 in the example above, this is 4 * (30 - 23.75) = 25. A sales
                    // price of zero or below shows 0.000.
                    dgvInventory.CurrentRow.Cells["dgvtNetRate"].Value = ((Quantity) * (salesprice - dAmount)).ToString(General.GetNumericFormat());

                }
                else
                {
                    dgvInventory.CurrentRow.Cells["dgvtNetRate"].Value = "0.000";
                }

                //Summary

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Treats the bill discount as tax-inclusive at the highest row tax rate and returns its
        /// tax part. Example: a discount of 105 with a top rate of 5% gives 105 - 105/1.05 = 5. A
        /// discount of zero or less returns zero. The result is capped at the colTaxAmt summary. If
        /// reading a rate throws, the highest rate found so far is used.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {

            decimal Gp_disccount = default(decimal);
            decimal decDiscountAmt = default(decimal);
            decimal MaxVatRowPer = default(decimal);
            decimal TotGrossAmt = default(decimal);
            TotGrossAmt = General.ValDecimal(dgvInventory.GetSummaryValue("colTaxAmt"));
            decDiscountAmt = General.ValDecimal(txtBillDiscount.Text);
            if (decDiscountAmt <= 0)
                return decimal.Zero;

            try
            {

                // Only rows before FirstFreeRow are scanned for the tax percent.
                for (Int32 RowIndex = 0; RowIndex < dgvInventory.FirstFreeRow; RowIndex++)
                {

                    if (Convert.ToDecimal(dgvInventory.Rows[RowIndex].Cells["dgvtTaxPer"].Value) > MaxVatRowPer)
                    {
                        MaxVatRowPer = Convert.ToDecimal(dgvInventory.Rows[RowIndex].Cells["dgvtTaxPer"].Value);
                    }
                }
            }
            catch (Exception)
            {

            }


            Gp_disccount = decDiscountAmt - (decDiscountAmt / (1 + MaxVatRowPer / 100));
            if (Gp_disccount > TotGrossAmt)
            {
                Gp_disccount = TotGrossAmt;
            }
            return Gp_disccount;
        }



        /// <summary>
        /// Fills the tax, net and grand total fields from the grid's summary columns. These must
        /// already be recomputed by CalculateAutoSummary.
        /// </summary>
        private void CalculateTotal()
        {
            double taxableamt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colNetValue"));

            double Total, vat, vatrow;
            Total = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colAmount"));

            vatrow = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colTaxAmt"));



            // When colAmount does not equal taxable plus tax, the sum rounded to
            // MainSettings.decimalPoints replaces it. For example, 90 + 4.5 replaces a summary of
            // 94.49 with 94.5.
            if (taxableamt + vatrow != Total)
            {
                Total = System.Math.Round(taxableamt + vatrow, ZenbeVia.Settings.MainSettings.decimalPoints);
            }
            double invdisc = ZenbeVia.General.Val(txtBillDiscount.Text);

            double extraamt = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = vatrow.ToString(General.GetNumericFormat());

            txtNetAmount.Text = Total.ToString(General.GetNumericFormat());
            // Grand total is the net plus the additional amount minus the bill discount. With a
            // net of 94.5, an additional amount of 2 and a discount of 0.5, this gives 96.
            vat = Total + extraamt - invdisc;
            txtRoundAmt.Text = "0.00";
            // With round-off checked, the grand total becomes General.RoundAmount of that value,
            // and txtRoundAmt shows rounded minus unrounded. Otherwise txtRoundAmt stays 0.00.
            if (chkRoundOff.Checked)
            {
                double temp = General.RoundAmount(vat);
                lblGrandTotal.Text = temp.ToString(General.GetNumericFormat());
                txtRoundAmt.Text = (temp - vat).ToString(General.GetNumericFormat());
            }
            else
            {
                lblGrandTotal.Text = vat.ToString(General.GetNumericFormat());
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

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index, as from a row-header click, is ignored. Only the dgvtRemove
            // column deletes a row.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvtRemove")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes a row and adds one blank row, so the grid's row count stays the same. Header
        /// numbers are rewritten from the removed index until the first row with an empty barcode.
        /// Deleting the second row moves the old third row to index 1, and it is relabelled "2".
        /// Focus returns to the same index, and the summary and totals are recomputed. Any
        /// exception skips the remaining steps.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (Int32 i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dgvtBarcode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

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
            // Leaving the prefix box reloads the next voucher number, so it follows the edited
            // prefix.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}

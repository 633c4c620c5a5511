/*
 * Creates and edits product batch records from the rows of the purchase invoice grid, and
 * recomputes each row's amounts and its share of invoice-level charges. CreateBatch saves a new
 * batch for each filled row that has no ProductBatchID and writes the returned batch ID and auto
 * barcode back into the row. UpdateBatch then reads those IDs from the grid and sends each row's
 * current rates, units and barcodes to EditBatchFromPurchase. CalculateRowAmount turns one row's
 * quantity, rate, discount and VAT cells into its amount, cost and profit cells, and can refresh
 * the grid summary and invoice totals. SetCommonExpenseCost splits the additional amount minus the
 * bill discount over the rows in proportion to their net amount. All four methods read and write
 * dgvInventory cells by column name.
 */
using System;
using System.Windows.Forms;

using PPR;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenleTo;
using IxdeNex;

using IxdeNex.Masters;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
using DGV = ZenbeVia.Windows.Forms.DataGridView;
using DialogResult = System.Windows.Forms.DialogResult;
using Form = ZenbeVia.Windows.Forms.Form;
using TextBox = ZenbeVia.Windows.Forms.TextBox;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : Form
    {
        #region Batch
        /// <summary>
        /// Returns true when there is nothing to save here or every needed batch was saved, and
        /// false after an exception, with its message added to Msg.
        /// </summary>
        private bool CreateBatch()
        {
            // With synchronization on, a database that is not the sync server and the SQLSync or
            // DataSync method, no batches are created and the call counts as a success.
            if (MainSettings.MaintainSynchronization && !General.IsSyncServerDB
                && (MainSettings.SyncMethod == "SQLSync" || MainSettings.SyncMethod == "DataSync"))
                return true;

            // A branch whose ID is above 1 that runs on the sync server and uses main-branch
            // inventory also creates no batches.
            if (General.BRANCHID > 1 && General.IsSyncServerDB &&
                General.UseMainBranchInventory) return true;

            // The try is outside the loop, so an exception on one line also skips every line after
            // it; the error is added to Msg and false is returned, so Save stops.
            try
            {
                // The loop stops one short of Rows.Count, so the grid's last row is never read.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    // The first row with an empty product name ends the pass, so rows below a
                    // blank line are not visited.
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;

                    // Only rows without a batch ID get a new batch; rows that already have one are
                    // left as they are.
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products obj = new IxdeNex.Masters.Products();
                        obj.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        // A new batch takes its standard prices from the PrevPurchaseRate and
                        // PrevSalesRate cells, whereas UpdateBatch sends the current PurchaseRate
                        // and SalesRate.
                        obj.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["PrevPurchaseRate"].FormattedValue);
                        obj.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["PrevSalesRate"].FormattedValue);
                        obj.MinSalePrice = General.Val(dgvInventory.Rows[i].Cells["MinSalePrice"].FormattedValue);
                        obj.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value);
                        obj.PrevProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["PrevProductBatchID"].Value);
                        obj.MRP = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue);
                        obj.ShelfID = 1;
                        obj.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                        // Convert.ToDateTime turns a null cell into DateTime.MinValue and throws
                        // on text it cannot parse, which ends the pass through the catch.
                        obj.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["MfgDate"].Value);
                        obj.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["ExpiryDate"].Value);
                        // Value.ToString() throws when the cell is null, so BatchNo, Barcode,
                        // WarrantyPeriod and PartNumber need a value before saving.
                        obj.BatchNo = dgvInventory.Rows[i].Cells["BatchNo"].Value.ToString();
                        obj.MannualBarcode = dgvInventory.Rows[i].Cells["Barcode"].Value.ToString();
                        obj.OpeningDate = DateTime.Today;
                        obj.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].Value.ToString();
                        obj.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].Value.ToString();
                        // The leading "0" makes a null or empty SelectedValue convert to 0, and a
                        // value of 12 becomes "012", which is still 12.
                        obj.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                        obj.Location = dgvInventory.Rows[i].Cells["Location"].FormattedValue.ToString();
                        // WarehouseID is set only when the warehouse box shows text; otherwise it
                        // keeps the value the new Products object starts with.
                        if (cbWarehouse.Text != "")
                            obj.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                        obj.IsActive = true;
                        obj.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                        // Only a positive result from SaveBatch writes back into the row; on zero
                        // or less the row keeps an empty batch ID and no message is added.
                        if (obj.SaveBatch() > 0)
                        {
                            // ShowAutoSummary is switched off for the three cell writes and then
                            // set to true, so after any saved row it is true whatever it was
                            // before.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["AutoBarcode"].Value = obj.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = obj.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["Action"].Value = "Updated";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Msg collects one line per failed call, so messages from earlier steps are kept.
                Msg = Msg + ex.Message + Environment.NewLine;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Edits the batch of every filled row, including rows whose batch CreateBatch just
        /// created, using the ProductBatchID and AutoBarcode read from the grid.
        /// </summary>
        private void UpdateBatch()
        {
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;

                    IxdeNex.Masters.Products obj = new IxdeNex.Masters.Products();

                    obj.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                    obj.AutoBarcode = Convert.ToInt64(dgvInventory.Rows[i].Cells["AutoBarcode"].Value);
                    obj.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value);
                    obj.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["PurchaseRate"].FormattedValue);
                    obj.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesRate"].FormattedValue);
                    obj.MinSalePrice = General.Val(dgvInventory.Rows[i].Cells["MinSalePrice"].FormattedValue);
                    obj.MRP = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue);
                    // UnitID is read from the displayed text rather than the cell value, so that
                    // text must convert to an integer.
                    obj.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].FormattedValue);
                    obj.ShelfID = 1;
                    obj.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                    obj.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["MfgDate"].Value);
                    obj.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["ExpiryDate"].Value);
                    obj.BatchNo = dgvInventory.Rows[i].Cells["BatchNo"].Value.ToString();
                    obj.MannualBarcode = dgvInventory.Rows[i].Cells["Barcode"].Value.ToString();
                    obj.OpeningDate = DateTime.Today;
                    obj.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].Value.ToString();
                    obj.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].Value.ToString();
                    obj.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                    if (cbWarehouse.Text != "")
                        obj.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    obj.IsActive = true;
                    obj.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                    // Only the date part of the invoice date picker is sent.
                    obj.TransDate = dtpTransDate.Value.Date;
                    // The second and third unit IDs go through General.Val before Convert.ToInt32,
                    // which rounds a fractional value to the nearest integer.
                    obj.Unit2ID = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["Unit2"].FormattedValue));
                    obj.Unit3ID = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["Unit3"].FormattedValue));
                    obj.Unit2Qty = General.Val(dgvInventory.Rows[i].Cells["Unit2Qty"].FormattedValue);
                    obj.Unit3Qty = General.Val(dgvInventory.Rows[i].Cells["Unit3Qty"].FormattedValue);
                    obj.Unit2SalesPrice = General.Val(dgvInventory.Rows[i].Cells["Unit2SalesPrice"].FormattedValue);
                    obj.Unit3SalesPrice = General.Val(dgvInventory.Rows[i].Cells["Unit3SalesPrice"].FormattedValue);
                    obj.Unit2MRP = General.Val(dgvInventory.Rows[i].Cells["Unit2MRP"].FormattedValue);
                    obj.Unit3MRP = General.Val(dgvInventory.Rows[i].Cells["Unit3MRP"].FormattedValue);
                    obj.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                    obj.Unit3Barcode = dgvInventory.Rows[i].Cells["Unit3Barcode"].FormattedValue.ToString();
                    obj.Location = dgvInventory.Rows[i].Cells["Location"].FormattedValue.ToString();
                    if (obj.EditBatchFromPurchase() > 0)
                    {

                    }
                }

            }
            catch (Exception ex)
            {
            }

        }
        #endregion
        #region Row Amount Calculation
        /// <summary>
        /// Current_Row defaults to -1, which means the grid's current row; passing an index
        /// recalculates that row instead.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                double Qty = 0, MRP = 0,
                       PurchaseRate = 0, SalesRate = 0,
                       DiscountRate = 0, DiscountAmount = 0,
                       VATRate = 0, VATAmount = 0,
                       TotalAmount = 0,
                       CalculatedPurchaseRate = 0, CalculatedVATRate = 0, NetAmount = 0,
                       thisRate = 0, TaxableAmount = 0;

                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // A row without a product ID is left as it is.
                if (dgvInventory.Rows[Current_Row].Cells["ProductID"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProductID"].Value == (object)"")
                    return;

                VATAmount = 0;
                DiscountRate = 0;
                CalculatedPurchaseRate = 0;
                Qty = General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());
                MRP = General.Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString());
                PurchaseRate = General.Val(dgvInventory.Rows[Current_Row].Cells["PurchaseRate"].FormattedValue.ToString());
                SalesRate = General.Val(dgvInventory.Rows[Current_Row].Cells["SalesRate"].FormattedValue.ToString());
                // TotalAmount uses the rate read above, so a rate back-calculated further down
                // does not change TotalAmount in this call. Example: 3 × 12.5 = 37.5.
                TotalAmount = General.Round(Qty * PurchaseRate, 5);
                VATRate = General.Val(dgvInventory.Rows[Current_Row].Cells["VATRate"].FormattedValue.ToString());
                DiscountAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].FormattedValue.ToString());

                DiscountRate = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountRate"].FormattedValue.ToString());

                thisRate = General.Val(dgvInventory.Rows[Current_Row].Cells["thisRate"].FormattedValue.ToString());

                // The OtherDiscountAmount cell counts only while it is visible; a hidden cell is
                // treated as 0.
                if (dgvInventory.Rows[Current_Row].Cells["OtherDiscountAmount"].Visible)
                {
                    TaxableAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["OtherDiscountAmount"].FormattedValue.ToString());
                }
                else
                    TaxableAmount = 0;

                // While the user edits OtherDiscountAmount, the purchase rate is worked back from
                // that VAT-inclusive amount and written into the PurchaseRate cell.
                if (TaxableAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "OtherDiscountAmount")
                {
                    double VatMultiplier = ((VATRate / 100) + 1);
                    double RateMultiplier = 1;

                    // Unit2Qty passes through float before it is stored as a double; a null cell
                    // converts to 0, which then becomes 1.
                    RateMultiplier = ((float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells

                        ["Unit2Qty"].Value));

                    if (RateMultiplier == 0)
                        RateMultiplier = 1;

                    // Example: an amount of 10, VAT 5 and Unit2Qty 12 give 120 / 1.05 = 114.2857,
                    // rounded to 114.286, then / 12 = 9.52383. With Unit2Qty 0, an amount of 105
                    // gives 100.
                    PurchaseRate = General.Round((TaxableAmount * RateMultiplier) / VatMultiplier, 3);
                    PurchaseRate = PurchaseRate / RateMultiplier;
                    dgvInventory.Rows[Current_Row].Cells["PurchaseRate"].Value = PurchaseRate.ToString();
                }

                if (PurchaseRate == 0)
                {
                    PurchaseRate = General.Val(dgvInventory.Rows[Current_Row].Cells["PurchaseRate"].FormattedValue.ToString());
                }

                /*****************************************
                 * Discount Calculation
                 * *************************************/

                if (DiscountRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmount")
                {
                    // A positive discount rate recalculates the amount unless the user is editing
                    // DiscountAmount. Example: 10% of 37.5 = 3.75.
                    if ((((DiscountRate * TotalAmount) / 100) != DiscountAmount))
                    {
                        DiscountAmount = General.Round((DiscountRate * TotalAmount) / 100, 5);
                    }
                }

                // While PurchaseRate is being edited, the rate is worked back from the amount.
                // Example: 3.75 on 50 gives 7.5.
                if (PurchaseRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PurchaseRate")
                {
                    DiscountRate = General.Round((100 * DiscountAmount) / TotalAmount, 5);
                }

                var BaseAmount = (TotalAmount - DiscountAmount);

                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = General.GetFormattedValue(BaseAmount);
                // The BillDiscountAmount cell receives the discount percentage, not an amount.
                dgvInventory.Rows[Current_Row].Cells["BillDiscountAmount"].Value = General.GetFormattedValue(DiscountRate);
                dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].Value = General.GetFormattedValue(DiscountAmount);
                // Margin is first set to SalesRate × Qty; CalculateMarginPerRow runs later in this
                // method.
                dgvInventory.Rows[Current_Row].Cells["Margin"].Value = (SalesRate * Qty).ToString(General.GetNumericFormat());

                /*****************************************
                     * VAT Calculation
                     * *************************************/
                VATRate = General.Val(dgvInventory.Rows[Current_Row].Cells["VATRate"].FormattedValue.ToString());
                // VAT is charged on the amount after discount and rounded to 4 places. Example:
                // 33.75 at 5% = 1.6875.
                VATAmount = General.Round((BaseAmount * VATRate) / 100, 4);

                double DiscountedPurchaseRate = 0;

                // Example: a rate of 12.5 with a 10% discount gives 11.25.
                DiscountedPurchaseRate = PurchaseRate - ((PurchaseRate * DiscountRate) / 100);

                // With SetProductCostWithVATAmount on, the stored cost includes VAT, so 11.25 at
                // 5% gives 11.8125 before General.Round.
                if (InventorySettings.SetProductCostWithVATAmount)
                    CalculatedPurchaseRate = General.Round(DiscountedPurchaseRate +
                        ((DiscountedPurchaseRate * VATRate) / 100));
                else
                {
                    CalculatedPurchaseRate = DiscountedPurchaseRate;
                }

                dgvInventory.Rows[Current_Row].Cells["CalculatedPurchaseRate"].Value =
                    CalculatedPurchaseRate.ToString(General.GetNumericFormat());

                dgvInventory.Rows[Current_Row].Cells["VATAmount"].Value = General.GetFormattedValue(VATAmount);
                // Example: 33.75 + 1.6875 = 35.4375, kept to 4 places.
                NetAmount = BaseAmount + VATAmount;
                NetAmount = General.Round(NetAmount, 4);
                dgvInventory.Rows[Current_Row].Cells["TotalAmount"].Value = General.GetFormattedValue(TotalAmount);
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmount.ToString(General.GetNumericFormat());
                CalculateMarginPerRow(); //Calculate Margin after its value is changed
                                         //Calculate Profit Percent
                thisRate = General.Val(dgvInventory.Rows[Current_Row].Cells["thisRate"].FormattedValue.ToString());
                if (thisRate > 0)
                {
                    // Example: Qty 3, thisRate 15 and a discounted rate of 11.25 give a profit of
                    // 3 × 3.75 = 11.25 and 3.75 / 11.25 × 100 = 33.333%.
                    dgvInventory.Rows[Current_Row].Cells["ProfitAmount"].Value = (Qty * (thisRate - DiscountedPurchaseRate)).ToString(General.GetNumericFormat());
                    double percProfitMargin = 0;

                    percProfitMargin = Math.Round((thisRate - DiscountedPurchaseRate) / DiscountedPurchaseRate * 100, 3);
                    dgvInventory.Rows[Current_Row].Cells["ProfitMarginPerc"].Value = percProfitMargin.ToString();
                }
                else
                {
                    // ProfitMarginPerc is not written in this branch, so it keeps its earlier
                    // value.
                    dgvInventory.Rows[Current_Row].Cells["ProfitAmount"].Value = "0.00";
                }

                // The test uses the row of the current cell, not Current_Row; with auto
                // calculation off, rows from index 15 on do not refresh the summary or the totals
                // here.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // ShowAutoSummary is on only for CalculateAutoSummary and is left false
                    // afterwards.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        #region Calculate Cost , Sales , Discount In dgvInvenory

        /// <summary>
        /// Writes a CommonExpense value into every row above FirstFreeRow: a per-unit base value
        /// plus that row's share of the invoice-level charge.
        /// </summary>
        private void SetCommonExpenseCost()
        {
            double PercentValueOfTotal = 0, TotalLocalExpense = 0,
                LocalExpense = 0;

            // Example: an additional amount of 50 and a bill discount of 30 leave 20 to share out.
            TotalLocalExpense += General.Val(txtAdditionalAmount.Text) - General.Val(txtBillDiscount.Text);

            long last_row = 0;
            last_row = dgvInventory.FirstFreeRow;

            for (int i = 0; i < last_row; i++)
            {
                // A row's share is its NetAmount divided by the invoice net amount, for example
                // 250 / 1000 = 0.25. When the total is 0 the share is not recomputed and is not
                // used either.
                if (TotalLocalExpense != 0)
                    PercentValueOfTotal = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString()) / General.Val(txtNetAmount.Text);

                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    var MRP = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                    var PurchaseRate = General.Val(dgvInventory.Rows[i].Cells["PurchaseRate"].FormattedValue.ToString());
                    var DiscountRate = General.Val(dgvInventory.Rows[i].Cells["DiscountRate"].FormattedValue.ToString());

                    // Without VAT-inclusive costing, the base is (MRP − PurchaseRate −
                    // DiscountRate) over paid plus free units. Example: (120 − 100 − 0) / (8 + 2)
                    // = 2. With that setting on, PurchaseRate is not subtracted.
                    if (!InventorySettings.SetProductCostWithVATAmount)
                        LocalExpense = ((MRP - PurchaseRate - DiscountRate) /
                             (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString())));
                    else
                    {
                        LocalExpense = ((MRP - DiscountRate) /
                            (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString())));
                    }
                }
                else
                {
                    // A row with no paid quantity starts from its MRP value, not from a per-unit
                    // figure.
                    LocalExpense = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                }

                // The shared charge is added to every line with paid or free quantity. Example: 20
                // over 8 paid + 2 free = 2 per unit.
                if ((General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString())
                    + General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString())) > 0 && TotalLocalExpense != 0)
                {
                    // Example: a share of 20 × 0.25 = 5 spread over 10 units adds 0.5 per unit.
                    LocalExpense += ((TotalLocalExpense * PercentValueOfTotal) /
                         (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString())
                         + General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString())));
                }

                // The value is stored with plain ToString(), not the numeric format used by the
                // other calculated cells.
                dgvInventory.Rows[i].Cells["CommonExpense"].Value = LocalExpense.ToString();
            }
        }
        #endregion
    }
}

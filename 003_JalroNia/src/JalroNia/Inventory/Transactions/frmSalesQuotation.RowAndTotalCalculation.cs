/*
 * Recalculates the money values of the quotation item grid and the document totals built from
 * them. CalculateRowAmount reads one row's quantity, price, discount and tax cells, derives gross,
 * discount, taxable, tax and net amounts, writes them back, and can then recompute the grid
 * summary and call CalculateTotal. CalculateTotal reads those summary values, can recompute tax on
 * the bill discount using GetMaxTaxPercInItemList and GetTotalTaxable, and fills the net, tax,
 * grand total and round-off fields. The grid summary is recomputed before CalculateTotal runs
 * because CalculateTotal reads its totals through GetSummaryValue. The remaining handlers delete
 * rows, open the serial and memo editors, and copy a privilege card holder into the party fields.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Current_Row defaults to -1, meaning the grid's current row. Any exception ends the
        /// calculation silently, so cells already written keep their new values and later steps are
        /// skipped.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // A row whose first looked-up cell is null or empty is left unchanged, and totals
                // are not refreshed for it.
                if (dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502274954)].Value == null || dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968096557)].Value == "")
                {
                    return;
                }

                double Quantity;
                double UnitPrice = 0;
                double DiscPerc, DiscAmount, TaxAmount, TaxPerc, TaxableAmount, GrossAmt, NetTotal;
                double RateIncTax = 0;
                double MRP = 0;
                // Every input is read from FormattedValue, so the numbers match the text shown in
                // the grid rather than the raw cell values.
                DiscAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414345636)].FormattedValue.ToString());
                DiscPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134687595)].FormattedValue.ToString());
                Quantity = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983205371)].FormattedValue.ToString());
                TaxPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464160418)].FormattedValue.ToString());

                MRP = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603075165)].FormattedValue.ToString());

                // The tax-inclusive rate is used only while its cell is visible. When it is hidden
                // the rate stays 0, which turns off the back-calculation from the inclusive rate
                // and both rounding corrections further down.
                if (dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608580807)].Visible)
                {
                    RateIncTax = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146497087)].FormattedValue.ToString());
                }
                else
                {
                    RateIncTax = 0;
                }

                // When the inclusive rate is set and the user is in one particular column, the
                // unit price is worked back out of the inclusive rate. For example, a rate of 115
                // with 15% tax and a multiplier of 1 gives 115 / 1.15 = 100.
                if (RateIncTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705815154))
                {
                    //Lets calculate base rate
                    double taxbyHundred = TaxPerc / 100 + 1;
                    float pch = 1;
                    // The multiplier is applied before rounding and removed afterwards, so
                    // rounding happens at the multiplied scale. For example, a rate of 11.5 with
                    // 15% tax and a multiplier of 12 gives 138 / 1.15 = 120, then 120 / 12 = 10.
                    pch = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467618569)].Value);
                    if (pch == 0) pch = 1;
                    UnitPrice = (float)(ZenbeVia.General.Round(RateIncTax * pch / taxbyHundred, ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint));
                    UnitPrice = UnitPrice / pch;
                    dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573012276)].Value = UnitPrice.ToString();
                }

                // If the price is still zero, it falls back to one price cell and then to a second
                // one. The first non-zero value wins.
                if (UnitPrice == 0)
                {
                    UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579115359)].FormattedValue.ToString());
                }

                if (UnitPrice == 0)
                {
                    UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548254309)].FormattedValue.ToString());
                }

                // Example: a quantity of 3 at a price of 10 gives a gross of 30, rounded to five
                // decimals.
                GrossAmt = ZenbeVia.General.Round(Quantity * UnitPrice, 5); //we need rounding


                // The discount percentage drives the discount amount unless the user is in the
                // column named here. With 10% of 30 the amount becomes 3. The amount is only
                // rewritten when it differs from the exact product.
                if (DiscPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548255257))
                {
                    if (!((DiscPerc * GrossAmt / 100) == DiscAmount))
                    {
                        DiscAmount = ZenbeVia.General.Round(DiscPerc * GrossAmt / 100, 5);
                    }
                }
                // This compares against the same column that supplied DiscAmount. When the user
                // edits the amount there, the percentage is derived from it instead, so 3 off 30
                // gives 10.
                if (UnitPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414345636))
                {
                    DiscPerc = 100 * DiscAmount / GrossAmt;
                }

                double drwe = 0;
                //3. Validation about rate without tax
                drwe = (GrossAmt) - (Quantity * (RateIncTax / (1 + TaxPerc / 100)));
                // A drift under 0.5, with no discount and the rate-before-tax option ticked,
                // replaces the gross with the exact back-calculated value, 26.08696 in the
                // example.
                if (RateIncTax > 0 && TaxPerc > 0 && DiscAmount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(drwe) < .5)
                {
                    GrossAmt = ZenbeVia.General.Round((Quantity * (RateIncTax / (1 + TaxPerc / 100))), 5);

                }

                TaxableAmount = GrossAmt - DiscAmount;
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709484158)].Value = ZenbeVia.General.GetFormattedValue(TaxableAmount);

                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005705866)].Value = ZenbeVia.General.GetFormattedValue(DiscPerc);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388103263)].Value = ZenbeVia.General.GetFormattedValue(DiscAmount);
                // Tax is rounded to four places, while net is rounded to the configured number of
                // decimals.
                TaxAmount = ZenbeVia.General.Round(TaxableAmount * TaxPerc / 100, 4);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413592678)].Value = ZenbeVia.General.GetFormattedValue(TaxAmount);

                NetTotal = TaxableAmount + TaxAmount;

                NetTotal = ZenbeVia.General.Round(NetTotal, ZenbeVia.Settings.MainSettings.decimalPoints);

                //3. Validation about rate without tax
                if (RateIncTax > 0 && TaxAmount > 0 && DiscAmount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Quantity * RateIncTax - NetTotal) < .5)
                {
                    NetTotal = ZenbeVia.General.Round((Quantity * RateIncTax), ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }

                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981571351)].Value = ZenbeVia.General.GetFormattedValue(GrossAmt);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468736292)].Value = NetTotal.ToString(ZenbeVia.General.GetNumericFormat());


                // The per-unit net is written only when the quantity is non-zero. Otherwise a
                // fixed text goes into that cell, which avoids dividing by zero.
                if (Quantity != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706867184)].Value = (NetTotal / Quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157364011)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315604116);
                }

                // Totals are refreshed on every edit only when auto calculation is ticked or the
                // current row is one of the first 15. The summary is switched on just long enough
                // to compute it and then hidden again.
                if (this.chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The grid summary is recomputed, then after a 100 ms pause the totals are recomputed.
        /// CalculateThreadIsWorking is set to true for the duration and reset to false at the end.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }
        /// <summary>
        /// The bill discount is treated as tax-inclusive at the highest tax rate among the rows,
        /// and its tax part is returned. For example, a discount of 115 at 15% gives 115 − 100 =
        /// 15. A discount of zero or less returns 0, and the result is capped at the summary total.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal taxableAmount = 0;
            double TotalTaxAmount = 0;
            decimal MaxTaxPerc = 0;

            decimal GrandTot = 0;
            decimal TotalAmt = 0;
            decimal BillDisc = 0;

            TotalAmt = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968109933)));
            BillDisc = System.Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961585521) + txtBillDiscount.Text);
            if (BillDisc <= 0) return 0;
            try
            {
                // Rows are scanned up to FirstFreeRow. If a conversion fails, the scan stops but
                // keeps the highest rate found so far.
                for (int t = 0; t < dgvInventory.FirstFreeRow; t++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[t].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456680038)].Value) > MaxTaxPerc)
                    {
                        MaxTaxPerc = Convert.ToDecimal(dgvInventory.Rows[t].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641914700)].Value);
                    }
                }
            }
            catch (Exception)
            {
            }

            taxableAmount = BillDisc - BillDisc / (1 + MaxTaxPerc / 100);
            if (taxableAmount > TotalAmt)
            {
                taxableAmount = TotalAmt;
            }
            return taxableAmount;
        }
        /// <summary>
        /// Sums one cell over every row whose tax-percentage cell equals taxPercentage exactly. If
        /// a conversion fails, the loop ends and the partial sum is returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal taxableAmount = 0;
            try
            {
                for (int t = 0; t < this.dgvInventory.FirstFreeRow; t++)
                {
                    if (Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021966013) + this.dgvInventory.Rows[t].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94107661)].Value) == taxPercentage)
                    {
                        taxableAmount += Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220529824) + this.dgvInventory.Rows[t].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677054210)].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            return taxableAmount;
        }

        /// <summary>
        /// Returns the highest tax percentage among the filled rows, or 0 when there are none. A
        /// failed conversion returns the maximum found up to that row.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal MaxTaxPerc = 0;
            try
            {
                for (int t = 0; t < this.dgvInventory.FirstFreeRow; t++)
                {
                    if (Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464174502) + this.dgvInventory.Rows[t].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365162224)].Value) > MaxTaxPerc)
                    {
                        MaxTaxPerc = Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513595910) + this.dgvInventory.Rows[t].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256901922)].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            return MaxTaxPerc;
        }
        /// <summary>
        /// Builds the document totals from the grid summary and the header text boxes. Any
        /// exception leaves the fields that have not been written yet unchanged.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double NetTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67639151)));
                double totalTaxable, totalTaxAmt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880147446)));
                totalTaxable = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892899059)));
                // The net summary is overridden by the sum of the taxable and tax summaries
                // whenever the two disagree, so the net always equals taxable plus tax.
                if ((totalTaxable + totalTaxAmt) != NetTotal)
                {
                    NetTotal = (totalTaxable + totalTaxAmt);
                }

                //Lets do a validation for ksa invoice where it validates the value from entered from tax on disc

                double totalAmt = ZenbeVia.General.Val(txtSRAmount.Text);

                double grandTotal;

                decimal taxondisc = 0;

                taxondisc = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);
                bool isTaxOnDiscPresent = true;
                // A saved document (InvTransMasterID above 0) that is not being edited and has
                // zero tax on discount skips the recomputation. Its stored values are left as they
                // are.
                if (InvTransMasterID > 0 && isEdit == false && ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    isTaxOnDiscPresent = false;
                }
                // This step spreads the bill discount over the rows that carry the highest tax
                // rate and taxes it at that rate.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount & isTaxOnDiscPresent)
                {
                    decimal GrandDiscountVat;
                    decimal TotalTaxble;
                    decimal TotalBillDiscount;
                    decimal TotalAmount;

                    TotalAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271917049)));
                    TotalBillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    GrandDiscountVat = GetMaxTaxPercInItemList();
                    TotalTaxble = GetTotalTaxable(GrandDiscountVat);

                    // Example: 1000 taxable at 15% with a discount of 100 leaves 900 taxable, so
                    // the tax on the discount is 100 × 15 / 100 = 15, rounded to three places.
                    if (TotalTaxble >= TotalBillDiscount)
                    {
                        TotalTaxble = TotalTaxble - TotalBillDiscount;

                        taxondisc = TotalBillDiscount * GrandDiscountVat / 100;
                        taxondisc = Math.Round(taxondisc, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (TotalBillDiscount > TotalAmount && TotalBillDiscount > 0 && TotalAmount > 0)//This can happen in other tax system
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615439630) + TotalAmount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        TotalBillDiscount = 0;
                        txtBillDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414345624);
                        TotalTaxble = 0;
                    }
                    else
                    {
                        TotalTaxble = 0;
                        taxondisc = 0;
                    }



                    // The summary tax is replaced by tax at the top rate on the remaining taxable
                    // amount, which is 135 in the example. It is rounded to three places first and
                    // then to the configured number of decimals.
                    totalTaxAmt = (double)Math.Round(TotalTaxble * GrandDiscountVat / 100, 3, MidpointRounding.AwayFromZero);

                    totalTaxAmt = Math.Round(totalTaxAmt, ZenbeVia.Settings.MainSettings.decimalPoints);

                    txtTaxOnDisc.Text = taxondisc.ToString(ZenbeVia.General.GetNumericFormat());
                }
                double billDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                double addAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = totalTaxAmt.ToString(ZenbeVia.General.GetNumericFormat());
                txtNetAmount.Text = NetTotal.ToString(ZenbeVia.General.GetNumericFormat());

                // Example: a net of 1150, an additional amount of 20, a bill discount of 100 and
                // an amount of 50 give a grand total of 1020.
                grandTotal = NetTotal + addAmount - billDiscount - totalAmt;

                double roundedOffGrdTot;

                // The round-off shown is the rounded grand total minus the unrounded one, so the
                // two fields always add up to the displayed grand total.
                roundedOffGrdTot = ZenbeVia.General.RoundAmount(grandTotal);
                lblGrandTotal.Text = roundedOffGrdTot.ToString(ZenbeVia.General.GetNumericFormat());
                txtRoundAmt.Text = (roundedOffGrdTot - grandTotal).ToString(ZenbeVia.General.GetNumericFormat());
                // The cash-received handler is called directly so that the values derived from the
                // grand total refresh with it.
                txtCashRcvd_TextChanged(null, null);


                // The grand total is sent to the pole display only once loading has finished.
                if (IsLoading == false) ZenbeVia.General.ShowPoleDisplay(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968081517) + lblGrandTotal.Text, "");
            }
            catch (Exception)
            {
            }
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
        /// The quantity is converted to an int with Convert.ToInt32, which rounds to the nearest
        /// whole number with ties going to even, so 2.5 becomes 2. The serial form receives the
        /// grid by reference, along with two cell texts from the current row, the quantity, the
        /// voucher type and the master ID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int ShowQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112471902)].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584709660)].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211196857)].FormattedValue.ToString(), ShowQty, VOUCHERTYPE, InvTransMasterID);


        }
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 means the row header was clicked, and those clicks are ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2218792))
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961557873))
                {
                    ShowProductSerialForm();

                }

                // MEMO_TEXT is cleared before the editor opens, so whatever the dialog leaves
                // there, even an empty string, is written back to the current row's cell.
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467757681))
                {
                    string dest;
                    dest = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695703853)].FormattedValue.ToString();
                    ZenbeVia.General.MEMO_TEXT = "";
                    frmMemoEditor myForm = new frmMemoEditor(dest);
                    myForm.ShowDialog();
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819213365)].Value = ZenbeVia.General.MEMO_TEXT;
                }

            }

        }

        /// <summary>
        /// The row is removed and one blank row is added, so the grid keeps the same number of
        /// rows. Any exception aborts the remaining steps silently.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Row headers are renumbered from the deleted position down to the first row whose
                // checked cell is blank.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706848310)].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor returns to the first writable column at the same index, which now
                // holds the row that came after the deleted one.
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

        /// <summary>
        /// Leaving the prefix box fetches the next voucher number, so the number follows the
        /// prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the card named by PrivilageCardID and fills the card fields from the first
        /// returned row. The balance is the sum of two columns. Name, address and mobile number are
        /// copied into the party fields, and PrivilageCardID is re-read from the row. When no rows
        /// come back, nothing changes.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double Balance = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550936342)].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145832136)].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983204339)].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229278847)].ToString();
                    Balance = ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2221502)].ToString());

                    Balance += ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695621109)].ToString());

                    txtPrevOldBalance.Text = Balance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211192187)].ToString());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

/*
 * Recalculates the POS grid's line amounts and the bill totals, and handles Enter in the barcode
 * box. CalculateRowAmount reads rate, quantity, discount and tax cells from one row of
 * dgvInventory and writes back the net, tax, gross, per-unit and profit cells. It can then refresh
 * the grid summaries and call CalculateTotal, which turns those summaries into the net, tax,
 * round-off and grand-total labels and copies the amount onto the hold buttons of the pos1 to pos4
 * forms. The methods share the RowNumber and isCellclick fields, so the row acted on depends on
 * which of them was set last.
 */
using System;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace PelneTo {
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Recomputes one row. RowNum, when not negative, overrides both the RowNumber field and
        /// the current cell's row. RowNumber is saved first and restored at the end, so callers
        /// keep their own row. Any exception ends the method at once, with whatever cells were
        /// already written left in place.
        /// </summary>
        private void CalculateRowAmount(int RowNum = -1) {
            int tempRow = RowNumber;
            try {
                if (isCellclick) {
                    RowNumber = dgvInventory.CurrentCell.RowIndex;
                }
                if (RowNum > -1) RowNumber = RowNum;
                // A row with nothing in this key cell is not yet an item line, so no amount is
                // computed for it.
                if (dgvInventory.Rows[RowNumber].Cells[StringTable.Get(~-474947215 ^ 474946768)].Value == null || dgvInventory.Rows[RowNumber].Cells[StringTable.Get(941378698 >> 5 ^ 29417530)].Value == (object)"") {
                    return;
                }
                double tempRate = 0, Quantity = 0, VATPerc = 0, TotAmt = 0, GrandRate = 0, temp = 0, rate = 0, rete1 = 0;
                double VatAmt;
                double discPerc = 0;
                // tempRate acts as the row's discount amount: it is later subtracted from the line
                // total, and discPerc is kept as its percentage of that total.
                tempRate = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(unchecked(1419589268 + -1010669945) ^ 408918517)].FormattedValue.ToString());
                discPerc = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(1348187117 << 5 ^ 192314832)].Value.ToString());
                Quantity = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-1491892237 >> 5 ^ -46621183)].FormattedValue.ToString());
                VATPerc = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(1543335319 ^ 1543328289)].FormattedValue.ToString());
                temp = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-705808684 ^ -705808826)].FormattedValue.ToString());
                rate = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-271917555 ^ -271911593)].FormattedValue.ToString());
                // With rate-before-tax shown, the entered rate is treated as tax-inclusive and the
                // pre-tax rate is written back, for example rate 10 at 15% gives 10 / 1.15 = 8.696
                // after three-place rounding.
                if (rate > 0 && VATPerc > 0 && chkShowRateBeforeTax.Checked) {
                    double taxmul = VATPerc / 100 + 1;
                    rete1 = Math.Round(rate / taxmul, 3);
                    dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-134687515 ^ -134687625)].Value = rete1.ToString();
                }
                // When no tax-inclusive conversion happened, the pre-tax rate is read as it stands
                // in its cell.
                if (rete1 == 0) {
                    rete1 = General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-827944206 ^ -827944352)].FormattedValue.ToString());
                }
                GrandRate = General.Round(Quantity * rete1, 5);
                // Unless the user is editing this particular column, a positive percentage wins
                // and the discount amount is rebuilt from it: quantity 2 at rate 50 gives 100, and
                // 10% makes tempRate 10.
                if (discPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != StringTable.Get(163805408 ^ 163806222)) {
                    if (!(discPerc * GrandRate / 100 == tempRate)) {
                        tempRate = General.Round(discPerc * GrandRate / 100, 5);
                    }
                }
                // When that column is being edited, the direction reverses and the percentage is
                // derived from the typed amount, 10 off 100 giving 10. A GrandRate of zero is kept
                // out by the rete1 > 0 test only when quantity is non-zero.
                if (rete1 > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == StringTable.Get(-2051896165 ^ -2051897227)) {
                    discPerc = General.Round(100 * tempRate / GrandRate, 5);
                }
                // diffex measures how far the three-place rounded pre-tax rate drifts from the
                // exact one over the whole quantity.
                double diffex = 0;
                diffex = GrandRate - Quantity * (rate / (1 + VATPerc / 100));
                // For an undiscounted tax-inclusive line with a small drift, the line total is
                // recomputed from the unrounded pre-tax rate, so the gross comes back to quantity
                // times the entered rate.
                if (rate > 0 && VATPerc > 0 && tempRate == 0 && chkShowRateBeforeTax.Checked && Math.Abs(diffex) < 0.5) {
                    GrandRate = General.Round(Quantity * (rate / (1 + VATPerc / 100)), 5);
                }
                TotAmt = GrandRate - tempRate;
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-1731946782 ^ -1731942168)].Value = General.GetFormattedValue(TotAmt);
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(unchecked(687596410 + -2080646420) ^ -1393050090)].Value = General.GetFormattedValue(discPerc);
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(1695641379 ^ 1695640525)].Value = General.GetFormattedValue(tempRate);
                // Tax is charged on the amount after discount. In the example above, 90 at 5%
                // gives 4.5, for a gross of 94.5 before rounding to the configured decimal places.
                VatAmt = General.Round(TotAmt * VATPerc / 100, 4);
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(1312103534 ^ -1124826569 ^ -222191545)].Value = General.GetFormattedValue(VatAmt);
                double tempGrossAmt;
                tempGrossAmt = TotAmt + VatAmt;
                tempGrossAmt = General.Round(tempGrossAmt, ZenbeVia.Settings.MainSettings.decimalPoints);
                // The gross is snapped to quantity times the tax-inclusive rate when it lands
                // within 0.5 of it, so the customer pays exactly the price shown per unit.
                if (rate > 0 && VatAmt > 0 && tempRate == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Quantity * rate - tempGrossAmt) < 0.5) {
                    tempGrossAmt = General.Round(Quantity * rate, ZenbeVia.Settings.MainSettings.decimalPoints);
                }
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(unchecked(1398967888 + -437381261) ^ 961583167)].Value = General.GetFormattedValue(GrandRate);
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-1799207278 ^ -1799207402)].Value = General.GetFormattedValue(tempGrossAmt);
                // The per-unit gross divides by quantity, so a zero quantity writes a fixed text
                // instead to avoid a division by zero.
                if (Quantity != 0) {
                    dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-1970786033 << 3 ^ 1413596128)].Value = (tempGrossAmt / Quantity).ToString(General.GetNumericFormat());
                } else {
                    dgvInventory.Rows[RowNumber].Cells[StringTable.Get(-1731946782 ^ -1731928710)].Value = StringTable.Get(414346570 ^ 414345624);
                }
                double profit = 0;
                // Profit is the net line amount less quantity times a per-unit value from another
                // cell. For one voucher type the sign is flipped.
                profit = TotAmt - Quantity * General.Val(dgvInventory.Rows[RowNumber].Cells[StringTable.Get(671120384 ^ 671105796)].FormattedValue.ToString());
                if (VOUCHERTYPE == StringTable.Get(-1491892237 >> 5 ^ -46617665)) profit *= -1;
                dgvInventory.Rows[RowNumber].Cells[StringTable.Get(~1157345970 ^ -1157336199)].Value = profit.ToString(General.GetNumericFormat());
                // Grid summaries and bill totals are refreshed only when auto calculation is on or
                // the focused row is among the first 15. ShowAutoSummary is switched on just
                // around CalculateAutoSummary and off again.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15) {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
                RowNumber = tempRow;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Sums one amount column over the filled rows whose tax-percentage cell equals
        /// taxPercentage exactly. A cell that fails to convert ends the scan, and the sum so far is
        /// returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage) {
            decimal amount = 0;
            try {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++) {
                    if (Convert.ToDecimal(StringTable.Get(941378698 >> 5 ^ 29419222) + dgvInventory.Rows[i].Cells[StringTable.Get(752762334 >> 3 ^ 94107661)].Value) == taxPercentage) {
                        amount += Convert.ToDecimal(StringTable.Get(~-488717344 ^ 488716461) + dgvInventory.Rows[i].Cells[StringTable.Get(-428631740 ^ -428628146)].Value);
                    }
                }
            } catch (Exception) {
            }
            return amount;
        }

        /// <summary>
        /// Returns the highest tax percentage among the filled rows. It starts at zero, so an empty
        /// list or only negative values give 0, and a failed conversion returns the maximum found
        /// before it.
        /// </summary>
        public decimal GetMaxTaxPercInItemList() {
            decimal taxper = 0;
            try {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++) {
                    if (Convert.ToDecimal(StringTable.Get(-1819144763 ^ -1819145865) + dgvInventory.Rows[i].Cells[StringTable.Get(1695641379 ^ 1695633557)].Value) > taxper) {
                        taxper = Convert.ToDecimal(StringTable.Get(-1281613130 >> 3 ^ -160202524) + dgvInventory.Rows[i].Cells[StringTable.Get(365154630 ^ 365162224)].Value);
                    }
                }
            } catch (Exception) {
            }
            return taxper;
        }

        /// <summary>
        /// Builds the bill totals from the grid's summary values. The summary of Discount plus Tax
        /// is what Total is forced to equal, whatever the Total summary says.
        /// </summary>
        private void CalculateTotal() {
            double Total, Tax, Discount, Rebate, crnamt, couponAmt;
            try {
                Total = General.Val(dgvInventory.GetSummaryValue(StringTable.Get(-291697380 ^ -291697256)));
                Tax = General.Val(dgvInventory.GetSummaryValue(StringTable.Get(~-1135018045 ^ 1135033890)));
                Discount = General.Val(dgvInventory.GetSummaryValue(StringTable.Get(~-1359509720 ^ 1359496925)));
                if (!(Discount + Tax == Total)) {
                    Total = Discount + Tax;
                }
                // couponAmt is read here, but the balance below deducts only the bill discount,
                // the credit-note amount and the tax on discount.
                crnamt = General.Val(lblCRNAmount.Text);
                couponAmt = General.Val(lblCouponAmountTotal.Text);
                decimal TaxOnDisc = 0;
                decimal NetAmount = 0;
                NetAmount = General.ValDecimal(dgvInventory.GetSummaryValue(StringTable.Get(187601191 >> 3 ^ 23456814)));
                Rebate = General.Val(lblBillDiscount.Text);
                // Tax on bill discount is skipped only for a saved transaction (InvTransMasterID
                // above zero) opened without edit mode whose stored tax on discount is zero. Every
                // other case recalculates it.
                bool isQTN = true;
                if (InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == decimal.Zero) {
                    isQTN = false;
                }
                // Under the KSA e-invoice and tax-on-bill-discount settings, the whole bill
                // discount is taken off the taxable amount of the highest tax rate only.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && isQTN) {
                    decimal TaxPerc, TaxableAmount, CurVal;
                    CurVal = General.ValDecimal(lblBillDiscount.Text);
                    TaxPerc = GetMaxTaxPercInItemList();
                    TaxableAmount = GetTotalTaxable(TaxPerc);
                    // Example: discount 20, top rate 15%, taxable at that rate 200. The taxable
                    // amount becomes 180, the tax on discount 3.00, and the bill tax 27.00.
                    if (TaxableAmount >= CurVal) {
                        TaxableAmount -= CurVal;
                        TaxOnDisc = CurVal * TaxPerc / new decimal(100);
                        TaxOnDisc = Math.Round(TaxOnDisc, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    } else if (CurVal > NetAmount && CurVal > decimal.Zero && NetAmount > decimal.Zero) {
                        General.ShowMessageBox(StringTable.Get(unchecked(-(1608570269)) ^ -1608556125) + NetAmount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        CurVal = default(decimal);
                        lblBillDiscount.Text = StringTable.Get(-140861387 >> 6 ^ -2199982);
                        TaxableAmount = default(decimal);
                    } else {
                        TaxableAmount = default(decimal);
                        TaxOnDisc = default(decimal);
                    }
                    Tax = (double)Math.Round(TaxableAmount * TaxPerc / new decimal(100), ZenbeVia.Settings.MainSettings.decimalPoints,
                        MidpointRounding.AwayFromZero);
                    Tax = Math.Round(Tax, ZenbeVia.Settings.MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = TaxOnDisc.ToString(General.GetNumericFormat());
                }
                lblTotTax.Text = Tax.ToString(General.GetTaxFormat());
                lblNetAmount.Text = Total.ToString(General.GetNumericFormat());
                // The balance is the total less the bill discount, the credit note and the tax on
                // discount. POSRoundAmount rounds it for the grand total, and lblRoundAmt shows
                // the difference between the rounded and unrounded values.
                double balAmt = Total - Rebate - crnamt - (double)TaxOnDisc;
                double FinalAmt = General.POSRoundAmount(balAmt);
                lblGrandTotal.Text = FinalAmt.ToString(General.GetNumericFormat());
                lblRoundAmt.Text = (FinalAmt - balAmt).ToString(General.GetNumericFormat());
                CalculateBalanceToPay();
                // The form's Tag picks which hold button, on each open POS form, shows this bill's
                // rounded balance.
                if (Tag == StringTable.Get(-513597112 ^ -513596894)) {
                    if (pos1 != null) {
                        pos1.btnHold2.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos2 != null) {
                        pos2.btnHold2.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos3 != null) {
                        pos3.btnHold2.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos4 != null) {
                        pos4.btnHold2.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                }
                if (Tag == StringTable.Get(-1456673748 ^ -1456672926)) {
                    if (pos1 != null) {
                        pos1.btnHold3.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos2 != null) {
                        pos2.btnHold3.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos3 != null) {
                        pos3.btnHold3.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos4 != null) {
                        pos4.btnHold3.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                }
                if (Tag == StringTable.Get(unchecked(-1490932268 + -2005003783) ^ 799030215)) {
                    if (pos1 != null) {
                        pos1.btnHold4.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos2 != null) {
                        pos2.btnHold4.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos3 != null) {
                        pos3.btnHold4.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos4 != null) {
                        pos4.btnHold4.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                }
                // An empty Tag maps to the first hold button.
                if (Tag == "") {
                    if (pos1 != null) {
                        pos1.btnHold1.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos2 != null) {
                        pos2.btnHold1.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos3 != null) {
                        pos3.btnHold1.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                    if (pos4 != null) {
                        pos4.btnHold1.Text = General.POSRoundAmount(balAmt).ToString();
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Looks for an earlier row with the same auto barcode. The loop stops when i reaches the
        /// index of RowNumber's row, so only rows above it are checked, and it stops at the first
        /// match.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD) {
            bool response = false;
            try {
                long items = dgvInventory.FirstFreeRow;
                for (int i = 0; i < items && i != dgvInventory.Rows[RowNumber].Index; i++) {
                    if (dgvInventory.Rows[i].Cells[StringTable.Get(-1799312288 ^ 640008626 ^ -1293593728)].Value.ToString() == AutoBarcode) {
                        // The message includes the one-based row number of the match. Answering
                        // Yes hides the data box and moves the current cell to that row so the
                        // existing line can be edited. Either answer stops the search.
                        if (General.ShowMessageBox(StringTable.Get(-1805375411 ^ -1805360053) + (i + 1).ToString() + StringTable.Get(unchecked(-1404244029 - 549149581) ^ -1953376142), StringTable.Get(-1988907930 >> 4 ^ -124291506), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) {
                            response = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            System.Windows.Forms.DataGridViewCell dataGridViewCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[StringTable.Get(unchecked(-2025694804 - -154890712) ^ -1870804550)].Index];
                            dgvInventory.CurrentCell = dataGridViewCell;
                        }
                        break;
                    }
                }
            } catch (Exception) {
            }
            // True only when a duplicate was found and the user chose to use it.
            return response;
        }

        /// <summary>
        /// Enter in the barcode box either applies the typed quantity to a clicked row, when
        /// isCellclick is set, or adds the product found by barcode.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (txtBarcode.Text != "") {
                    if (isCellclick) {
                        // Quantities above 999 need a confirmation first, which guards against a
                        // barcode scanned into the quantity box.
                        if (General.Val(txtQty.Text) > 999) {
                            if (General.ShowMessageBox(StringTable.Get(unchecked(-654843837 - -13757856) ^ -641103327), StringTable.Get(-1970786033 << 3 ^ 1413595220), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) {
                                return;
                            }
                        }
                        // With sales authorization enabled, setting the quantity below the row's
                        // current value opens frmAuthorisations modally. That dialog is given this
                        // form, and the change goes ahead only if IsAuthorised is true when it
                        // closes.
                        if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales && Convert.ToDouble(StringTable.Get(1201657108 >> 5 ^ 37550618) + dgvInventory.CurrentRow.Cells[StringTable.Get(1388102321 ^ 1388101775)].Value) > General.Val(StringTable.Get(unchecked(-1447375287 + 983201951) ^ -464174502) + txtQty.Text)) {
                            IsAuthorised = false;
                            string ItemCode = StringTable.Get(1543335319 ^ 1543315775) + dgvInventory.CurrentRow.Cells[StringTable.Get(~-863008554 ^ 862996859)].Value;
                            frmAuthorisations frm = new frmAuthorisations(this, ItemCode, StringTable.Get(~-764925300 ^ 764909971));
                            frm.ShowDialog();
                            if (!IsAuthorised) return;
                        }
                        // The new quantity is written while ShowAutoSummary is on, and the
                        // summaries are recalculated before the totals are rebuilt. Clearing
                        // isCellclick returns the next Enter to barcode entry.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CurrentRow.Cells[StringTable.Get(~-1359509720 ^ 1359510249)].Value = txtQty.Text;
                        txtQty.Text = StringTable.Get(-1912518923 ^ -1912519309);
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        isCellclick = false;
                    } else {
                        LoadProductDetailsByAutoBarcode(false);
                        txtQty.Text = StringTable.Get(1175585614 ^ 1175584968);
                        // Suppressing the key press keeps Enter from passing further once the
                        // product has been loaded.
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                } else if (txtBarcode.Text == "" && General.Val(lblGrandTotal.Text) > 0) {
                    txtQuickCashAmt.SelectAll();
                    txtQuickCashAmt.Focus();
                }
            }
        }
    }
}

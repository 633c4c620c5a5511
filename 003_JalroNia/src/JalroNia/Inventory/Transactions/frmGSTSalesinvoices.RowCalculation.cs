/*
 * Works out the money columns of one line of a GST sales invoice grid and rolls all lines up into
 * the invoice totals. CalculateRowAmount reads quantity, rate, discount and six tax percentages
 * from a row of dgvInventory and can first derive a pre-tax rate from a tax-inclusive value. It
 * then writes the discount, each tax amount, the taxable amount, the amount after tax and the unit
 * rate back into that row. Next it refreshes the grid summary and calls CalculateTotal, which nets
 * the summed amounts against the bill-level adjustments and rounds the grand total. The grid click
 * handlers send each click to row deletion, rate conversion or a product dialog, and several of
 * these end by recalculating. These routines catch exceptions with empty handlers, so a failure
 * part-way leaves the cell writes made before it in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Current_Row of -1 means the grid's current row. Which branches run depends on the name
        /// of the column holding CurrentCell, so the same row gives different results depending on
        /// which cell the user just edited.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                // A null CurrentRow throws here, and the empty catch below swallows the exception.
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // A row whose txtAmount cell is null or an empty string is left as it is, and the
                // totals are not recalculated.
                if (dgvInventory.Rows[Current_Row].Cells["txtAmount"].Value == null || dgvInventory.Rows[Current_Row].Cells["txtAmount"].Value == "")
                {
                    return;
                }
                double ItemCost;
                double CurrentCost = 0;
                double DiscountPercent = 0;
                double DiscountAmt = 0;
                double SGSTPer, CGSTPer, IGSTPer, CessPer, AddCessPer, CCESSPer;
                double SGSTAmt, CGSTAmt, IGSTAmt, CessAmt, AddCessAmt, CCessAmt;
                double TotDisc, ManualTotDisc, Amount, AmtAftDisc, TotApplied;
                double MyRate = 0;
                double Divisor, PriceReducedCommon, RateDifference, TotalTaxPer;
                DiscountAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtDiscountAmount"].FormattedValue.ToString());
                DiscountPercent = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtDiscountPercent"].FormattedValue.ToString());
                // ItemCost is filled from txtRQty and is used below as the quantity that
                // multiplies the rate.
                ItemCost = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtRQty"].FormattedValue.ToString());
                TotDisc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtTotDiscount"].FormattedValue.ToString());
                SGSTPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtSGSTPer"].FormattedValue.ToString());
                CGSTPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtCGSTPer"].FormattedValue.ToString());
                IGSTPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtIGSTPer"].FormattedValue.ToString());
                CessPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtCessPer"].FormattedValue.ToString());
                AddCessPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtAddCessPer"].FormattedValue.ToString());
                CCESSPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtCCessPer"].FormattedValue.ToString());
                ManualTotDisc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtTotalDiscount"].FormattedValue.ToString());
                // MyRate comes from txtTaxableAmount. When the rate column is being edited, it is
                // treated as a tax-inclusive figure from which the rate is worked back.
                MyRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtTaxableAmount"].FormattedValue.ToString());
                // TotalTaxPer adds all six percentages, for example SGST 9 + CGST 9 = 18.
                TotalTaxPer = SGSTPer + CGSTPer + IGSTPer + CessPer + AddCessPer + CCESSPer;
                // This branch runs only while the txtRate column is current and MyRate is
                // positive. Example: MyRate 118 with 18% tax gives Divisor 1.18 and CurrentCost
                // 100, which is written into txtRate.
                if (MyRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtRate")
                {
                    Divisor = (TotalTaxPer / 100) + 1;
                    PriceReducedCommon = 1;
                    PriceReducedCommon = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["MultipleFactor"].Value);
                    if (PriceReducedCommon == 0) PriceReducedCommon = 1;
                    // The rounding to 3 places is applied to the value scaled by MultipleFactor
                    // before it is divided back. With a factor of 10, the unit rate therefore
                    // keeps about 4 decimals.
                    CurrentCost = ZenbeVia.General.Round((MyRate * PriceReducedCommon) / Divisor, 3);
                    CurrentCost = CurrentCost / PriceReducedCommon;
                    dgvInventory.Rows[Current_Row].Cells["txtRate"].Value = CurrentCost.ToString();
                }
                // If no rate was derived above, the rate already typed in txtRate is used.
                if (CurrentCost == 0)
                {
                    CurrentCost = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtRate"].FormattedValue.ToString());
                }
                //'===================================Step 1: Find Amount After Discount======================
                Amount = ZenbeVia.General.Round(ItemCost * CurrentCost, 5);
                // The percentage drives the discount amount unless the user is editing
                // txtDiscountAmount. ReverseDiscountClicked forces the percentage to drive it
                // anyway. Example: 10% on an Amount of 500 gives 50.
                if (DiscountPercent > 0 && (ReverseDiscountClicked || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "txtDiscountAmount"))
                {
                    // The exact floating-point comparison skips the write only when the stored
                    // amount already equals the percentage result.
                    if (!((DiscountPercent * Amount / 100) == DiscountAmt))
                    {
                        DiscountAmt = ZenbeVia.General.Round((DiscountPercent * Amount / 100), 5);
                    }
                }
                // Editing txtDiscountAmount works the percentage back out: 50 on 500 gives 10. The
                // CurrentCost check keeps a zero-rate row out of this division.
                if (CurrentCost > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtDiscountAmount")
                {
                    DiscountPercent = ZenbeVia.General.Round((100 * DiscountAmt) / Amount, 5);
                }
                RateDifference = 0;
                // RateDifference measures how far Amount is from quantity times the pre-tax value
                // of MyRate.
                RateDifference = Amount - ItemCost * (MyRate / (1 + TotalTaxPer / 100));
                // When rates are shown before tax, there is no discount and the gap is under 0.5,
                // the more precise pre-tax Amount replaces the one built from the 3-decimal rate.
                // Example: MyRate 100, tax 18% and quantity 3 give a rate of 84.746 and an Amount
                // of 254.238, which is replaced by 254.23729.
                if (MyRate > 0 && TotalTaxPer > 0 && DiscountAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(RateDifference) < 0.5)
                {
                    Amount = ZenbeVia.General.Round(ItemCost * (MyRate / (1 + TotalTaxPer / 100)), 5);
                }
                AmtAftDisc = ZenbeVia.General.Round(Amount - DiscountAmt, 5);

                //'======================= Calculate & Update Various Amounts =======================
                dgvInventory.Rows[Current_Row].Cells["txtAmtAfterDisc"].Value = AmtAftDisc.ToString(ZenbeVia.General.GetNumericFormat());
                // The percentage is always stored with 3 decimals, while amounts use the shared
                // numeric format.
                dgvInventory.Rows[Current_Row].Cells["txtDiscountPercent"].Value = DiscountPercent.ToString("N3");
                dgvInventory.Rows[Current_Row].Cells["txtDiscountAmount"].Value = DiscountAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // The reverse-discount flag is cleared here, so it affects only this one
                // recalculation.
                ReverseDiscountClicked = false;
                // Each tax is charged on the amount after discount and rounded to 4 places.
                // Example: 9% of 450 is 40.5.
                SGSTAmt = ZenbeVia.General.Round((AmtAftDisc * SGSTPer) / 100, 4);
                CGSTAmt = ZenbeVia.General.Round((AmtAftDisc * CGSTPer) / 100, 4);
                IGSTAmt = ZenbeVia.General.Round((AmtAftDisc * IGSTPer) / 100, 4);
                CessAmt = ZenbeVia.General.Round((AmtAftDisc * CessPer) / 100, 4);
                AddCessAmt = ZenbeVia.General.Round((AmtAftDisc * AddCessPer) / 100, 4);
                CCessAmt = ZenbeVia.General.Round((AmtAftDisc * CCESSPer) / 100, 4);
                dgvInventory.Rows[Current_Row].Cells["txtSGST"].Value = SGSTAmt.ToString("N4");
                dgvInventory.Rows[Current_Row].Cells["txtCGST"].Value = CGSTAmt.ToString("N4");
                dgvInventory.Rows[Current_Row].Cells["txtIGST"].Value = IGSTAmt.ToString("N4");
                dgvInventory.Rows[Current_Row].Cells["txtCess"].Value = CessAmt.ToString("N4");
                dgvInventory.Rows[Current_Row].Cells["txtAddCess"].Value = AddCessAmt.ToString("N4");
                dgvInventory.Rows[Current_Row].Cells["txtCCess"].Value = CCessAmt.ToString("N4");
                //'===================================Step 2: Add Taxes=====================================================
                TotApplied = AmtAftDisc + SGSTAmt + CGSTAmt + IGSTAmt + CessAmt + AddCessAmt + CCessAmt;
                // Only the total after tax is rounded to the configured decimalPoints; the
                // separate tax amounts keep 4 places.
                TotApplied = ZenbeVia.General.Round(TotApplied, ZenbeVia.Settings.MainSettings.decimalPoints);
                // The cell that was read as MyRate at the start now receives the pre-discount
                // Amount.
                dgvInventory.Rows[Current_Row].Cells["txtTaxableAmount"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["AmountAfterTax"].Value = TotApplied.ToString(ZenbeVia.General.GetNumericFormat());
                // The unit rate is the amount after discount divided by quantity. A zero quantity
                // stores "0.00" instead of dividing.
                if (!(ItemCost == 0))
                {
                    dgvInventory.Rows[Current_Row].Cells["UnitRate"].Value = (AmtAftDisc / ItemCost).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["UnitRate"].Value = "0.00";
                }
                double TAmt = 0;
                // TAmt is what is lost when UnitRate is formatted and parsed back. Example: 100
                // over a quantity of 3 shown as 33.33 leaves 0.01 if the format keeps two
                // decimals.
                TAmt = AmtAftDisc - (ItemCost * ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["UnitRate"].FormattedValue.ToString()));
                dgvInventory.Rows[Current_Row].Cells["TotalDiscount"].Value = TAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // The totals are refreshed here only when auto calculation is ticked or the
                // current row index is below 15. The summary is switched on just long enough to
                // compute it, because CalculateTotal reads its AmountAfterTax value.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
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
        /// <summary>
        /// Refreshes the grid summary and then the totals, with a 100 ms pause between them.
        /// CalculateThreadIsWorking is true for the whole run.
        /// </summary>
        void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            System.Threading.Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }
        /// <summary>
        /// NetAmount depends on the grid summary, so callers run CalculateAutoSummary first. The
        /// tax labels come from plain column sums.
        /// </summary>
        void CalculateTotal()
        {
            double NetAmount, BillDiscount, GrandTotal, Calc;
            double totNetAmount=0;
            double TotSGST, TotIGST, TotCGST, TotCess, TotCCess, TotAddCess;
            try
            {
                NetAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("AmountAfterTax"));
                TotSGST = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("txtSGST"));
                TotCGST = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("txtCGST"));
                TotIGST = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("txtIGST"));
                TotCess = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("txtCess"));
                TotAddCess = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("txtAddCess"));
                TotCCess = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("txtCCess"));
                double SRAmt = ZenbeVia.General.Val(txtSRAmount.Text);
                BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                double CouponAmt=ZenbeVia.General.Val(lblCouponAmt.Text);
                double AddnlAmount= ZenbeVia.General.Val(txtAdditionalAmount.Text);
                lblTotSGST.Text = TotSGST.ToString("N4");
                lblTotCGST.Text = TotCGST.ToString("N4");
                lblTotIGST.Text = TotIGST.ToString("N4");
                lblTotCess.Text = TotCess.ToString("N4");
                lblTotAddCess.Text = TotAddCess.ToString("N4");
                lblTotCCess.Text = TotCCess.ToString("N4");
                txtNetAmount.Text = NetAmount.ToString(ZenbeVia.General.GetNumericFormat());
                // Example: net 1000 + additional 20 − bill discount 50 − SR 30 = 940.
                totNetAmount = NetAmount + AddnlAmount - BillDiscount - SRAmt;
                double GTotal = 0;
                // When the round-off box is enabled, ticking it rounds to a whole number and
                // unticking it leaves the amount as it is. When the box is disabled,
                // POSRoundAmount decides the rounding.
                if (chkRoundOff.Enabled && chkRoundOff.Checked)
                {
                    GTotal = ZenbeVia.General.Round(totNetAmount, 0);
                }
                else if (chkRoundOff.Enabled && chkRoundOff.Checked == false)
                {
                    GTotal = totNetAmount;
                }
                else
                {
                    GTotal = ZenbeVia.General.POSRoundAmount(totNetAmount);
                }
                lblGrandTotal.Text = GTotal.ToString(ZenbeVia.General.GetNumericFormat());
                // The round amount is the grand total minus the unrounded net. For example, 940.40
                // rounded to 940 shows -0.40.
                txtRoundAmt.Text = (GTotal - totNetAmount).ToString(ZenbeVia.General.GetNumericFormat());
                // With both cash boxes ticked, cash received is prefilled from the net amount less
                // the coupon, rounded by POSRoundAmount and not taken from GTotal.
                if (chkSetDefaultCashRcvd.Checked == true && chkCashRcvd.Checked == true)
                {
                    txtCashRcvd.Text = ZenbeVia.General.POSRoundAmount(totNetAmount - CouponAmt).ToString();
                }
                // The handler is called directly with null arguments, so fields that depend on
                // cash received are refreshed even when its text did not change.
                txtCashRcvd_TextChanged(null, null);
            }
            catch (Exception ex)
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
        /// Opens the product serial form for the current row and passes the grid by reference,
        /// together with the row's Counter, product code, name, VOUCHERTYPE and InvTransMasterID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int Counter;
            Counter = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Counter"].FormattedValue.ToString()));

            var pro = new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["txtProductName"].FormattedValue.ToString(), Counter, VOUCHERTYPE, InvTransMasterID); ;
        }
        /// <summary>
        /// Each branch is chosen by the name of the clicked column. The delete branch uses
        /// e.RowIndex, while the dialog branches act on CurrentRow.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "ButtonColumnDel")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "txtProductName")
                {
                    ShowProductSerialForm();
                }
                
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Image")
                {
                    var frmPSImage = new JalroNia.General.frmProductImageView(dgvInventory.CurrentRow.Cells["UC"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString());
                    frmPSImage.ShowDialog();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "txtRate")
                {
                    // Clicking the rate cell converts the row's taxable amount into a per-unit
                    // rate.
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Select Flavor")
                {
                    if(dgvInventory.CurrentRow.Cells["txtProductName"].FormattedValue.ToString() != "")
                    {
                        var Item = dgvInventory.CurrentRow.Cells["txtProductName"].FormattedValue.ToString();
                        var frm = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue), Item, true);
                        // The flavor dialog opens only when it has flavor rows to list.
                        // objGSTsales gives it a reference back to this form.
                        if (frm.dgvPSFlavor.Rows.Count > 0)
                        {
                            frm.objGSTsales = this;
                            frm.ShowDialog();
                        }
                    }
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Select Class")
                {
                    if (dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString() != "")
                    {
                        long xprdid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue);
                        object[,] q = { { "@ProductID", xprdid }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                        // The GetflavourClassCount stored procedure counts classes for this
                        // product and branch. The selection dialog opens only when the count is
                        // positive, and the current row is recalculated after it closes.
                        int QryFlani = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("GetflavourClassCount", q));
                        if(QryFlani >0)
                        {
                            var Item = dgvInventory.CurrentRow.Cells["txtProductName"].FormattedValue.ToString();
                            var frm = new frmFlavourSelection(dgvInventory.CurrentRow.Cells["txtProductName"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue));
                            frm.ShowDialog();
                            this.CalculateRowAmount(-1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// DiscountPercent holds txtTaxableAmount and DiscountAmt holds txtRQty, so the new rate is
        /// the taxable amount divided by quantity. Example: 250 / 5 = 50. Nothing changes when the
        /// result already equals UnitRate.
        /// </summary>
        void ChangeGrossToUnitRate()
        {
            double DiscountAmt = 0;
            double DiscountPercent = 0;
            double CurrentCost = 0;
            CurrentCost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["UnitRate"].FormattedValue.ToString());
            DiscountPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtTaxableAmount"].FormattedValue.ToString());
            DiscountAmt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtRQty"].FormattedValue.ToString());
            if (DiscountPercent > 0 && DiscountAmt != 0)
            {
                if (!((DiscountPercent / DiscountAmt) == CurrentCost))
                {
                    CurrentCost = DiscountPercent / DiscountAmt;
                    dgvInventory.CurrentRow.Cells["txtRate"].Value = CurrentCost.ToString();
                    this.CalculateRowAmount();
                }
            }

        }
        /// <summary>
        /// Asks for confirmation only when the option is ticked. After removing the row, a blank
        /// row is added so the grid keeps the same row count.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {

                if (ZenbeVia.General.ShowMessageBox("Do you want to Delete this record", "Inventory", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            try
            {
                dgvInventory.Rows.Remove(dgvInventory.Rows[Row]);
                dgvInventory.Rows.Add();
                // Headers are renumbered from the deleted position down to the first row with an
                // empty Barcode, giving 1-based numbers.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                    { break; }
                    else
                    {
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }
                // Focus goes to the first writable column of the same index, which now holds the
                // row that moved up.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // CalculateTotal runs while the summary is still switched on, so it reads the
                // fresh AmountAfterTax sum.
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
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
            // Leaving the prefix box looks up the next voucher number for that prefix.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the privilege card given by PrivilageCardID and copies its holder details into
        /// both the card fields and the party fields. The shown balance is the old points plus the
        /// current points, for example 120 + 30 = 150. An empty result leaves every field
        /// unchanged.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet DSCH = new DataSet();
            try
            {
                DSCH = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (DSCH.Tables[0].Rows.Count > 0)
                {
                    double TotBal = 0;
                    txtCardNo.Text = DSCH.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = DSCH.Tables[0].Rows[0]["CardHolder"].ToString();
                    txtPCardAddress.Text = DSCH.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = DSCH.Tables[0].Rows[0]["MobileNo"].ToString();
                    TotBal = ZenbeVia.General.Val(DSCH.Tables[0].Rows[0]["PointAccumulateOld"].ToString());
                    TotBal += ZenbeVia.General.Val(DSCH.Tables[0].Rows[0]["PointAccumulate"].ToString());
                    txtPrevOldBalance.Text = TotBal.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is reassigned from the loaded row's Privilegecardmasterid.
                    PrivilageCardID = Convert.ToInt32(DSCH.Tables[0].Rows[0]["Privilegecardmasterid"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}

/*
 * Resets a sales invoice form to a blank new bill, chooses the starting warehouse, and
 * recalculates one grid line's amounts, with helpers that read tax figures across the filled rows.
 * ClearControls runs the resets in order, and several defaults are set more than once, so the last
 * assignment wins. CalculateRowAmount reads quantity, rate, discount and VAT from the current
 * line's cells, writes back the derived gross, net, tax, total, rate and profit, and then
 * refreshes the grid summary and CalculateTotal. The helpers loop only up to
 * dgvInventory.FirstFreeRow, read the MRP cell as the row's tax percentage, and return a partial
 * result if a cell cannot be converted.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Threading;
using System.Web;
using DevExpress.XtraPrinting;
using JalroNia.Properties;
using Settings = ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the form to an empty new invoice. When LoadNextVrNo is false, the next voucher
        /// number is not fetched and EnableControls is not called. ClearMannualInviceNumber
        /// controls only whether the manual invoice number box is emptied.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            UndoEditMode();
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = true;
            pendingOrderListToolStripMenuItem.Enabled = true;
            InvTransMasterID = 0;
            btnConvertToInvoice.Visible = false;
            SalesDraftTransactionMasterID = 0;
            chkDraftMode.Enabled = true;
            Current_Loaded_Prefix = "";
            Current_Loaded_Vno = "";
            OldQuoteVatPercentage = 0;
            ADVANCE_AMT_FROM_SO = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;

            AllowStockUpdate = true;

            CreditStopped = false;

            lblSoTotalAdvance.Visible = false;

            dtCouponDetails.Rows.Clear();

            // The accounts default cost centre is applied first. A positive PRESET_COSTCENTER_ID
            // then replaces it and locks the combo.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            cbCreditAccount.SelectedValue = Convert.ToInt32("" + ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            Address3 = Address2 = "";
            StrPendingOrdListMasterIDs = "";

            lblCouponAmt.Text = "0.00";
            lblCustomerType.Text = CUSTOMER_TYPE = "";

            // When the KSA e-invoice setting is on, a new bill starts with the customer type CASH
            // instead of blank.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = CUSTOMER_TYPE = "CASH";
            }

            blnDetailsNotCleared = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;

            PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;

            txtVatNumber.Text = "";
            chkTemporaryVATNumber.Checked = false;
            // Sizes the grid to fill the space between the bottom of the masters panel and the top
            // of the amount summary panel, less 30 pixels.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

            Msg = "";
            lblChecking.Text = "";

            txtTaxOnDisc.Text = "0.00";
            
            if (ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";
            
            // Cash received starts from the user's default checkbox. It is forced on for franchise
            // sale and POS form codes, and the database ID check below then forces it off, so that
            // later step overrides both.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            
            if (
                FormCode == ((int)CommonFormCodes.FranchiseSale).ToString()
                || FormCode == ((int)CommonFormCodes.POS).ToString()
                )
                chkCashRcvd.Checked = true;

            if (General.DBID_VALUE.Trim() == "LIPFI")
            {
                chkCashRcvd.Checked = false;
            }
            txtPartyName.Text = "";
            txtRefNumber.Text = "";

            txtBillDiscPerc.Text = "0.00";

            // Clearing Address For Every Bill
            txtAddress.Text = "";

            txtSRAmount.Text = "0.00";

            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0";
            txtMobileNo.Text = "";
            pnlPrivilage.Visible = false;

            PartyCashRcvdTransDetailID = 0;
            PartyBankRcvdTransDetailID = 0;

            OldLedgerID = 0;
            DsBillWiseTrans = null;

            // When the hold-salesman box is ticked, the selected salesman carries over to the next
            // bill.
            if (chkHoldSalesman.Checked == false)
                cbSalesMan.SelectedIndex = -1;

            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            chkIsLocked.Enabled = true;
            // These totals are set to "0.0" here, but the grand total label is reset again on the
            // next lines and ends as "0.00".
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text
                = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.0";
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            lblGrandTotal.Text = "0.00";

            if (LoadNextVrNo) GetNextVrNo();

            // Moves the cursor to the first writable column of the first row. The grid was cleared
            // above, so row 0 is the new bill's first line.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

            // Runs after Save, Edit, Delete and Print have been disabled and after EnableControls,
            // so it acts on the freshly reset button states.
            SetUserRights();

            // These fields are reset a second time. The only resulting change is that
            // txtSalesmanInc ends empty rather than "0".
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";

            setwarehouse();

            // With sales counters allowed and a counter cash ledger set, the party defaults to
            // that ledger. It is locked unless FORMTYPE is POS, but it is unlocked again when
            // shifts are not maintained.
            if (General.COUNTERWISECASHLEDGERID > 0
                    && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                if (FORMTYPE != ((int)CommonFormCodes.POS).ToString()) cbParty.Enabled = false;
                if (ZenbeVia.General.IsMaintainshift == false)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
            setIntialFocusToCustomer();

            QtyDecimalPoint();

            // For these database IDs, the party set above is replaced by the default customer
            // ledger. The salesman is taken from the logged-in employee when one is set.
            if (General.DBID_VALUE.Trim() == "SAAMA" ||
                General.DBID_VALUE.Trim() == "GKTRD" ||
                General.DBID_VALUE.Trim() == "MEMO000018")
            {
                if (General.EMPLOYEEID > 0) cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                if (General.DBID_VALUE.Trim() == "GKTRD")
                {
                    cbSalesMan.Enabled = false;
                }
            }

            // When the option is ticked, the party search opens straight after the reset, ready
            // for the next customer.
            if (chkShowCustomerSelectionAfterSales.Checked)
            {
                btnPartySearch_Click(null, null);
            }
        }

        /// <summary>
        /// A positive PRESETWAREHOUSEID wins and locks the combo. Otherwise the route-wise lookup
        /// runs first, and for any business type other than Hotel its result is replaced by the
        /// counter warehouse (when counters are allowed and one is set) or by the inventory
        /// default. For Hotel, the combo keeps whatever the route-wise step left.
        /// </summary>
        private void setwarehouse()
        {
            // specified store in general settings
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                SetRoutewiseSalesmanIDWarehouseID();
                if (ZenbeVia.Settings.MainSettings.BusinessType != "Hotel")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if (General.DBID_VALUE.Trim() == "COLDC")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes one line: sub total = qty × rate, taxable = sub total − discount, tax =
        /// taxable × VAT% / 100, total = taxable + tax. With -1 it uses the grid's current row. Any
        /// exception is caught and ignored, which ends the calculation and leaves the cells already
        /// written in place.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // The line's cells are written with the auto summary off (each write would recalculate it again).
                dgvInventory.ShowAutoSummary = false;

                // A line with no amount value is left untouched, and the summary is not refreshed.
                if (dgvInventory.Rows[Current_Row].Cells["amount"].Value == null || dgvInventory.Rows[Current_Row].Cells["amount"].Value == "")
                {
                    return;
                }

                double Amount;
                double Rate = 0;
                double Disc = 0;
                double DiscAmt = 0;
                double TaxAmt;

                double Original_Tax_Value = 0;
                double Tax = 0;

                DiscAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount"].FormattedValue.ToString());
                Disc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscPerc"].FormattedValue.ToString());
                // Amount holds the quantity cell, not a money value.
                Amount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["qty"].FormattedValue.ToString());
                TaxAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["VatAmount"].FormattedValue.ToString());
                Tax = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["VatPerc"].FormattedValue.ToString());

                Original_Tax_Value = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["VatPerc"].FormattedValue.ToString());

                double Sell_Rate;
                // Sell_Rate is read only while the VatAmount cell is visible. Otherwise it is 0,
                // and every tax-inclusive branch below is skipped.
                if (dgvInventory.Rows[Current_Row].Cells["VatAmount"].Visible == true)
                {
                    Sell_Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["SellRate"].FormattedValue.ToString());
                }
                else
                {
                    Sell_Rate = 0;
                }

                //Calculate Amount If Sell Price Given

                double dblSRTaxable;
                // When the user is editing SellRate, the tax-exclusive unit rate is worked back
                // from it. The rounding is done at the Fact multiple and then divided back down.
                // Example: sell rate 11.5, VAT 15, Fact 12 gives 138 / 1.15 = 120, then 120 / 12 =
                // 10. An empty or zero Fact counts as 1.
                if (Sell_Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SellRate")
                {
                    dblSRTaxable = Tax / 100 + 1;//SR taxable div by Vat Perc
                    double intFactor = 1;

                    intFactor = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Fact"].Value);
                    if (intFactor == 0) intFactor = 1;
                    Rate = ZenbeVia.General.Round(Sell_Rate * intFactor / dblSRTaxable, ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint);
                    Rate = Rate / intFactor;
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = Rate.ToString();
                }
                else
                {

                }
                // In every other case the rate comes from the UnitPrice cell.
                if (Rate == 0)
                {
                    Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["UnitPrice"].FormattedValue.ToString());
                }

                double Sub_Total;
                Sub_Total = ZenbeVia.General.Round(Amount * Rate, 4);

                double Disc_Amount;
                // The percentage drives the discount amount unless the user is editing Discount
                // itself. Setting ReverseDiscountClicked forces the percentage to win even then.
                if (Disc > 0 && (ReverseDiscountClicked == true || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount"))
                {
                    if (!(Disc * Sub_Total / 100 == DiscAmt))
                    {
                        DiscAmt = ZenbeVia.General.Round((Disc * Sub_Total / 100), 5);
                    }
                }


                // Editing Discount makes the amount the source and the percentage is derived from
                // it. Example: discount 10 on a sub total of 200 gives 5%. A zero sub total with a
                // non-zero rate divides by zero here, and the outer catch ends the calculation.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    Disc = ZenbeVia.General.Round((100 * DiscAmt) / Sub_Total, 5);
                }
                else
                {

                }

                double diff;
                diff = 0;
                // diff measures how far the rounded rate has drifted from the exact tax-exclusive
                // price. Example: sell rate 10 at 15% is 8.69565, and with the rate rounded to
                // 8.70 and a qty of 3, the sub total of 26.10 differs by about 0.013.
                diff = Sub_Total - (Amount * (Sell_Rate / (1 + Tax / 100)));

                // With rates shown before tax, no discount and a drift under 0.5, the sub total is
                // replaced by the exact figure, 26.08696 in the example above. This lets the total
                // land back on qty × sell rate.
                if (Sell_Rate > 0 && Tax > 0 && DiscAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(diff) < 0.5)
                {
                    Sub_Total = ZenbeVia.General.Round(Amount * (Sell_Rate / (1 + Tax / 100)), 5);
                }

                double taxableAmount;
                taxableAmount = ZenbeVia.General.Round(Sub_Total - DiscAmt, 4);

                dgvInventory.Rows[Current_Row].Cells["NetValue"].Value = General.GetFormattedValue(taxableAmount);
                dgvInventory.Rows[Current_Row].Cells["DiscPerc"].Value = General.GetFormattedValue(Disc);
                dgvInventory.Rows[Current_Row].Cells["Discount"].Value = ZenbeVia.General.GetFormattedValue(DiscAmt);
                // The reverse-discount flag lasts for one calculation only.
                ReverseDiscountClicked = false;

                double Tax_Amount;
                Tax_Amount = ZenbeVia.General.Round(taxableAmount * Tax / 100, 4);

                dgvInventory.Rows[Current_Row].Cells["VatAmount"].Value = ZenbeVia.General.GetFormattedValue(Tax_Amount);

                double netAmount;
                netAmount = taxableAmount + Tax_Amount;

                netAmount = ZenbeVia.General.Round(taxableAmount + Tax_Amount, 4);
                // Under the same conditions, a net amount within 0.5 of qty × sell rate is snapped
                // to that product. In the example, 26.08696 + 3.91304 becomes exactly 30.00.
                if (Sell_Rate > 0 && Tax_Amount > 0 && DiscAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Amount * Sell_Rate - netAmount) < 0.5)
                {
                    netAmount = ZenbeVia.General.Round(Amount * Sell_Rate, 4, MidpointRounding.AwayFromZero);
                }

                dgvInventory.Rows[Current_Row].Cells["Gross"].Value = ZenbeVia.General.GetFormattedValue(Sub_Total);
                // The line total is the net amount (taxable plus tax).
                dgvInventory.Rows[Current_Row].Cells["Total"].Value = netAmount.ToString(General.GetNumericFormat());

                if (Amount != 0)
                {
                    // The Rate cell is overwritten with the effective tax-exclusive rate after
                    // discount, taxable ÷ qty, which replaces any rate written earlier in this
                    // method. A quantity of zero gives "0".
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = (taxableAmount / Amount).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = "0";
                }

                double dif;
                dif = 0;
                // Profit is the taxable amount less qty × the Cost cell.
                dif = taxableAmount - Amount * ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Cost"].FormattedValue.ToString());
                dgvInventory.Rows[Current_Row].Cells["Profit"].Value = dif.ToString(General.GetNumericFormat());
                
                // Totals are refreshed only when auto calculation is ticked or the grid's current
                // cell is in the first 15 rows. This test uses the current cell, not Current_Row,
                // so editing further down with auto calculation off leaves the totals stale.
                if (chkAutoCalculation.Checked|| dgvInventory.CurrentCell.RowIndex < 15)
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

        private void CaluclationThread()
        {
            // CalculateThreadIsWorking stays true from the summary refresh until CalculateTotal
            // returns. The summary is switched on just long enough to be recalculated, and the 100
            // ms pause comes before the totals are computed.
            CalculateThreadIsWorking = true;

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        /// <summary>
        /// Returns the VAT contained in the bill discount, treating that discount as tax-inclusive
        /// at the highest MRP value among the filled rows. Example: a discount of 115 at 15% gives
        /// 115 − 115 / 1.15 = 15. A discount of zero or less returns 0, and the result is capped at
        /// the SubTotal summary.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal Amount = 0;
            decimal MinVatPercentage = 0;
            decimal TotBillAmount;
            decimal DiscAmt;
            TotBillAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("SubTotal"));
            DiscAmt = Convert.ToDecimal("" + txtBillDiscount.Text);
            if (DiscAmt <= 0) return 0;
            try
            {
                // Despite its name, MinVatPercentage ends as the largest MRP value, or 0 when no
                // row is above 0. A conversion error stops the scan and keeps the largest value
                // found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["MRP"].Value) > MinVatPercentage)
                    {
                        MinVatPercentage = Convert.ToDecimal(dgvInventory.Rows[i].Cells["Mrp"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
            }

            Amount = DiscAmt - (DiscAmt / (1 + MinVatPercentage / 100));

            if (Amount > TotBillAmount)
            {
                Amount = TotBillAmount;
            }

            return Amount;
        }

        /// <summary>
        /// Sums the SubTotal cells of the filled rows whose MRP value equals taxPercentage exactly.
        /// An empty or non-numeric cell throws inside the loop, so the sum gathered so far is
        /// returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)

        {
            decimal val;
            val = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {

                    if (Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["MRP"].Value) == taxPercentage)
                    {
                        val += Convert.ToDecimal(Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["SubTotal"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return val;
        }


        /// <summary>
        /// Returns the largest MRP value among the filled rows, or 0 when there are no rows or none
        /// is positive. As in the other helpers, an empty or non-numeric cell ends the scan early.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal max;
            max = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["MRP"].Value) > max)
                    {
                        max = Convert.ToDecimal(Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["MRP"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return max;
        }

    }
}

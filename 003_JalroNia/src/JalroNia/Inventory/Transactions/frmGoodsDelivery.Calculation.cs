/*
 * Clears the goods delivery form for a new voucher and works out its money figures. Each item row
 * gets its gross, discount, tax and tax-inclusive amount. The bill gets its tax on bill discount,
 * net amount, rounding and grand total. CalculateRowAmount fills one row's cells, refreshes the
 * grid's auto summary, then calls CalculateTotal, which reads the summed dcAmount, dcVATAmount and
 * dcAmtInclTax columns and the bill-level text boxes. Row deletion follows the same
 * summary-then-total order. ShowAutoSummary is turned on only around CalculateAutoSummary calls
 * and is off otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        // Sub For Clear The Controls

        private void ClearControls(
            bool LoadNextVrNo = true,
            bool ClearMannualInviceNumber = true
        )
        {
            // Puts the voucher state and controls back to a new entry. LoadNextVrNo decides
            // whether the next voucher number is fetched and the controls are enabled again.
            // ClearMannualInviceNumber decides whether the manual invoice number is kept.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            OldQuoteVatPercentage =
                0.0; // reset varible value to default after save or undo operation;
            pendingOrdersToolStripMenuItem.Enabled = true;
            Msg = "";
            txtTaxOnDisc.Text = "0";
            pnlProductInfo.Visible = false;
            CreditStopped = false;
            dgvInventory.ClearGridView();
            // Scrolls the grid to the top so that row 0, which receives the current cell further
            // down, is in view.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            IsInvoiced = false;
            PreviouseGrandTotal = 0.0;

            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";

            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtMobileNo.Text = "";
            txtSRAmount.Text = "0";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRefNumber.Text = "";
            txtRedeem.Text = "0";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // A new voucher starts against the default cash ledger from the accounts settings.
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            // When "hold salesman" is checked, the chosen salesman carries over to the next
            // voucher.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;

            dtpRefDate.Value = dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            var _with14 = this;
            _with14.txtBillDiscount.Text =
            _with14.txtNetAmount.Text =
            _with14.lblTotTax.Text =
            _with14.txtAdditionalAmount.Text =
            _with14.txtRoundAmt.Text =
            _with14.lblGrandTotal.Text = "0";
            _with14.txtCashRcvd.Text =
            _with14.txtCardAmt.Text = "0";
            _with14.lblGrandTotal.Text = "0";
            if (LoadNextVrNo)
                GetNextVrNo();
            // Entry restarts in the first writable column of row 0. This needs the grid to still
            // have at least one row after ClearGridView.
            dgvInventory.CurrentCell = dgvInventory.Rows[0]
                .Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "0";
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
            // Controls are enabled again only when a fresh voucher number is loaded. A clear with
            // LoadNextVrNo false leaves them as they were.
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[
                dgvInventory.FirstVisibleWritableColumnIndex,
                0
            ];
            isEdit = false;
            IsRowEdit = false;
            // SetUserRights runs after the four buttons are disabled and the edit flags cleared,
            // so whatever it sets on the controls is applied last.
            SetUserRights();

            // This second block repeats the reference and delivery resets. It leaves txtPINo,
            // txtDeliveryNo and txtSalesmanInc empty, replacing the "0" written into them above.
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

            // Set Sales man combo box to the loged in user and disable the combobox
            if (ZenbeVia.General.DBID_VALUE.Trim() == "fp")
            {
                // When DBID_VALUE is "fp" and a logged-in employee id is present, the salesman is
                // fixed to that employee and cannot be changed.
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = ZenbeVia
                        .General
                        .EMPLOYEEID
                        .ToString();
                    cbSalesMan.Enabled = false;
                }
            }

            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
        }

        //Setting up ware house company wise

        private void setwarehouse()
        {
            // Picks the warehouse in priority order. A preset warehouse comes first and is locked.
            // Next is the counter warehouse, used when sales counters are allowed, and locked only
            // under the "fp" DBID. Otherwise the default warehouse from the inventory settings is
            // used. This method never enables the combo.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (
                    ZenbeVia.Settings.AccountsSettings.AllowSalesCounter
                    && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0
                )
                {
                    cbWarehouse.SelectedValue = ZenbeVia
                        .General
                        .COUNTERWISEWAREHOUSEID;

                    if (ZenbeVia.General.DBID_VALUE.Trim() == "fp")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue =
                        ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
        }

        //Calculate the row amounts: gross, discount, tax and amount including tax
        private void CalculateRowAmount(int Current_Row = -1)
        {
            // Works out one row from its cells and writes back amount, discount, VAT, gross and
            // the tax-inclusive figures. Then, depending on the checks at the end, it refreshes
            // the summary and the bill totals. Any exception ends the method quietly, and cells
            // already written keep their new values.
            try
            {
                // A row argument of -1 means the grid's current row.
                if (Current_Row == -1)
                {
                    Current_Row = dgvInventory.CurrentRow.Index;
                }

                // Rows with no product id are skipped, so blank rows never get amounts.
                if (
                    dgvInventory.Rows[Current_Row].Cells["dcProductID"].Value == null
                    || dgvInventory.Rows[Current_Row].Cells["dcProductID"].Value == ""
                )
                {
                    return;
                }

                double Qty = 0.0,
                    Rate = 0.0,
                    DiscAmount = 0.0,
                    Gross = 0.0;
                double DiscPercentage = 0.0;
                double VATPercentage = 0.0,
                    Total = 0.0;
                double VATAmount = 0.0;
                double EnteredRate = 0.0;

                DiscAmount = ZenbeVia.General.Val(
                    dgvInventory.Rows[Current_Row].Cells["dcDiscAmount"].FormattedValue.ToString()
                );
                DiscPercentage = ZenbeVia.General.Val(
                    dgvInventory.Rows[Current_Row].Cells["dcDiscPercentage"].FormattedValue.ToString()
                );
                Qty = ZenbeVia.General.Val(
                    dgvInventory.Rows[Current_Row].Cells["dcQty"].FormattedValue.ToString()
                );
                VATPercentage = ZenbeVia.General.Val(
                    dgvInventory.Rows[Current_Row].Cells["dcVATPercentage"].FormattedValue.ToString()
                );

                // When the dcRate column is hidden, EnteredRate stays 0 and the rate is taken from
                // dcRateCopy further down.
                if (
                    dgvInventory.Rows[Current_Row].Cells["dcRate"].Visible
                )
                {
                    EnteredRate = ZenbeVia.General.Val(
                        dgvInventory.Rows[Current_Row].Cells["dcRate"].FormattedValue.ToString()
                    );
                }
                else
                {
                    EnteredRate = 0;
                }

                double TAXInRateValue = 0;

                // A rate typed into dcRate is treated as tax-inclusive, and the tax-exclusive unit
                // rate is worked out from it. Example: VAT 15, rate 115, qty 2 gives multiplier
                // 1.15; 230 / 1.15 = 200 after rounding to unit-price decimals, then 200 / 2 = 100
                // is stored in dcRateCopy. A quantity of 0 is treated as 1 so the division still
                // works.
                if (
                    EnteredRate > 0
                    && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name
                        == "dcRate"
                )
                {
                    // user entered the rate including tax
                    // so we need to find the rate before tax

                    double multiplier = (VATPercentage / 100.0d) + 1.0d;
                    double remainder1 = 1.0d;
                    remainder1 = System.Convert.ToDouble(
                        dgvInventory.Rows[Current_Row].Cells["dcQty"].Value
                    );
                    if (remainder1 == 0)
                        remainder1 = 1;
                    Rate = ZenbeVia.General.Round(
                        EnteredRate * remainder1 / multiplier,
                        ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint
                    );
                    Rate = Rate / remainder1;
                    dgvInventory.Rows[Current_Row].Cells["dcRateCopy"].Value = Rate.ToString();
                }

                // When the rate was not just typed, the tax-exclusive rate saved earlier in
                // dcRateCopy is used.
                if (Rate == 0)
                {
                    Rate = ZenbeVia.General.Val(
                        dgvInventory.Rows[Current_Row].Cells["dcRateCopy"].FormattedValue.ToString()
                    );
                }

                Gross = ZenbeVia.General.Round(Qty * Rate, 5);
                // Rate X Qty
                // If a discount percentage is entered, the discount amount is found from it
                if (DiscPercentage > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "dcDiscAmount")
                {
                    // Unless the user is editing dcDiscAmount, a positive percentage sets the
                    // discount amount. For example, 10% of a 200 gross gives 20.
                    if (!(DiscPercentage * Gross / 100.0d == DiscAmount))
                    {
                        DiscAmount = ZenbeVia.General.Round(DiscPercentage * Gross / 100.0d, 5);
                    }
                }

                // Discount Amount * 100 / Gross = Discount Percentage
                if (
                    Rate > 0
                    && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dcDiscAmount"
                )
                {
                    // When the discount amount itself is edited, the percentage is worked out
                    // backwards from it. For example, 20 on a 200 gross gives 10.
                    DiscPercentage = ZenbeVia.General.Round(100.0d * DiscAmount / Gross, 5);
                }

                TAXInRateValue = 0;
                // This measures how far the rounded gross has drifted from the quantity times the
                // tax-stripped typed rate. Example: rate 10, VAT 15, qty 3, two unit-price
                // decimals: Rate is 26.09 / 3, so gross is 26.09 against 3 × 8.695652 = 26.086957,
                // a drift of about 0.003.
                TAXInRateValue = Gross - Qty * (EnteredRate / (1 + VATPercentage / 100));
                // With "show rate before tax" checked, no discount and a drift under 0.5, gross is
                // replaced by the unrounded tax-stripped value. In the example above that is
                // 26.08696, so tax added back returns exactly to the typed price.
                if (
                    (
                        (
                            EnteredRate > 0
                            && VATPercentage > 0
                            && DiscAmount == 0
                            && chkShowRateBeforeTax.Checked
                            && System.Math.Abs(TAXInRateValue) < 0.5d
                        )
                    )
                )
                {
                    Gross = ZenbeVia.General.Round(Qty * (EnteredRate / (1 + VATPercentage / 100)), 5);
                }
                Total = Gross - DiscAmount;
                // Amount
                dgvInventory.Rows[Current_Row].Cells["dcAmount"].Value =
                    ZenbeVia.General.GetFormattedValue(Total);
                dgvInventory.Rows[Current_Row].Cells["dcDiscPercentage"].Value =
                    ZenbeVia.General.GetFormattedValue(DiscPercentage);
                dgvInventory.Rows[Current_Row].Cells["dcDiscAmount"].Value =
                    ZenbeVia.General.GetFormattedValue(DiscAmount);
                // Now Calculate VAT Amount by VAT Percentage X Amount
                VATAmount = ZenbeVia.General.Round(Total * VATPercentage / 100.0d, 4);

                // VAT is charged on the amount after discount and rounded to four decimals.
                dgvInventory.Rows[Current_Row].Cells["dcVATAmount"].Value =
                    ZenbeVia.General.GetFormattedValue(VATAmount);

                double AmountInclTax = Total + VATAmount;
                // Under the same conditions, the tax-inclusive amount snaps to quantity × typed
                // rate when within 0.5. In the example, 26.08696 + 3.91304 gives 30, which equals
                // 3 × 10.
                if (
                    (
                        (
                            EnteredRate > 0
                            && VATAmount > 0
                            && DiscAmount == 0
                            && chkShowRateBeforeTax.Checked
                            && System.Math.Abs(Qty * EnteredRate - AmountInclTax) < 0.5d
                        )
                    )
                )
                {
                    AmountInclTax = ZenbeVia.General.Round(
                        Qty * EnteredRate,
                        ZenbeVia.Settings.MainSettings.decimalPoints
                    );
                }

                dgvInventory.Rows[Current_Row].Cells["dcGross"].Value =
                    ZenbeVia.General.GetFormattedValue(Gross);
                dgvInventory.Rows[Current_Row].Cells["dcAmtInclTax"].Value =
                    AmountInclTax.ToString(ZenbeVia.General.GetNumericFormat());
                // The per-unit tax-inclusive price is shown as "0" for a zero quantity instead of
                // dividing by zero.
                if (Qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["dcGrossInclTax"].Value =
                        (AmountInclTax / Qty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["dcGrossInclTax"].Value = "0";
                }

                // Bill totals refresh only when auto calculation is on or the current cell is in
                // one of the first 15 rows. Otherwise the row cells change but the summary and
                // totals wait for a later refresh.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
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

        private void CaluclationThread()
        {
            // CalculateThreadIsWorking is true for the whole method. It refreshes the grid
            // summary, pauses 100 ms on the calling thread, then recomputes the bill totals.
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            System.Threading.Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        /// <summary>
        /// //a = Loss- (Loss / ((100 + b) / 100))
        /// </summary>
        /// <returns></returns>
        private decimal GetDiscountVatAmount()
        {
            // Returns the tax part contained in the bill discount, using the highest VAT rate in
            // the rows, and never more than the summed row VAT. Example: discount 115 at 15% gives
            // 115 − 115 / 1.15 = 15; if the rows' VAT totals only 10, it returns 10.
            decimal vatAmount = new decimal();
            decimal taxPerc = new decimal();
            decimal loss = new decimal();
            decimal payableTax = new decimal();
            loss =
                ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("dcVATAmount"));
            // The "0" prefix lets an empty discount box parse as zero.
            payableTax = System.Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (payableTax <= decimal.Zero)
                return decimal.Zero;

            try
            {
                // Scans rows before FirstFreeRow for the highest VAT percentage. An exception
                // stops the scan and keeps the highest value found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (
                        System.Convert.ToDecimal(dgvInventory.Rows[i].Cells["dcVATPercentage"].Value)
                        > taxPerc
                    )
                    {
                        taxPerc = System.Convert.ToDecimal(
                            dgvInventory.Rows[i].Cells["dcVATPercentage"].Value
                        );
                    }
                }
            }
            catch (Exception)
            {
            }

            vatAmount = payableTax - (payableTax / (decimal.One + (taxPerc / new decimal(100))));
            if (vatAmount > loss)
            {
                vatAmount = loss;
            }

            return vatAmount;
        }

        /// <summary>
        /// Get total taxable amount
        /// </summary>
        /// <returns></returns>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            // Adds up dcAmount for rows whose VAT percentage exactly equals taxPercentage.
            // Prefixing "0" turns an empty or null cell into 0 and "15" into "015", which is still
            // 15. An exception returns the partial sum reached.
            decimal amount = new decimal();
            try
            {
                for (int i = 0; i < this.dgvInventory.FirstFreeRow; i++)
                {
                    if (
                        Convert.ToDecimal("0".ToString() + dgvInventory.Rows[i].Cells["dcVATPercentage"].Value)
                        == taxPercentage
                    )
                    {
                        amount =
                            amount
                            + Convert.ToDecimal(
                                ("0".ToString() + dgvInventory.Rows[i].Cells["dcAmount"].Value)
                            );
                    }
                }
            }
            catch (Exception)
            {
            }
            return amount;
        }

        /// <summary>
        /// GetMaxTaxPercInItemList(), thi sfunction will get the maximum tax percentage in the item list
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxTaxPercInItemList()
        {
            // Returns the highest VAT percentage among rows before FirstFreeRow, or 0 when there
            // are none. A failed conversion stops the scan with the largest value found so far.
            decimal taxPerc = new decimal();
            try
            {
                for (int i = 0; i < this.dgvInventory.FirstFreeRow; i++)
                {
                    if (
                        Convert.ToDecimal("0".ToString() + dgvInventory.Rows[i].Cells["dcVATPercentage"].Value)
                        > taxPerc
                    )
                    {
                        taxPerc = Convert.ToDecimal(
                            ("0".ToString() + dgvInventory.Rows[i].Cells["dcVATPercentage"].Value)
                        );
                    }
                }
            }
            catch (Exception)
            {
            }
            return taxPerc;
        }

        //Calculate All Total Fields like Tax Gross Amount net amount and Grand total
        private void CalculateTotal()
        {
            try
            {
                // Builds the bill totals from the grid summary and the discount, additional amount
                // and sales return boxes. It writes the tax, net amount, grand total and
                // round-off, and swallows any exception.
                double Tax = 0.0,
                    NetTotal = 0.0,
                    GrndTot = 0.0;
                double Disc = 0.0,
                    AddAmt = 0.0,
                    srAmt;
                double GrndTotRounded = 0.0;
                NetTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("dcAmtInclTax"));
                Tax = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("dcVATAmount"));
                double Amt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("dcAmount"));

                // When the summed tax-inclusive column disagrees with amount plus tax, the net
                // total is taken as amount plus tax, rounded to the main decimal places.
                if ((Amt + Tax) != (NetTotal))
                {
                    NetTotal = Math.Round(Amt + Tax, ZenbeVia.Settings.MainSettings.decimalPoints);
                }

                srAmt = ZenbeVia.General.Val(txtSRAmount.Text);

                decimal TaxOnBill = new decimal();
                TaxOnBill = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);
                bool Flag = true;

                // this flag is used to skip recalculation of tax on discount if, after postion of the bill tax on discount was zero and after reopening tax on discount was still calculated.

                if (
                    InvTransMasterID > 0
                    && isEdit == false
                    && ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == decimal.Zero
                )
                {
                    Flag = false;
                }
                // With KSA e-invoicing and tax on bill discount both enabled, the bill tax is
                // recalculated. It uses only the amount taxed at the highest rate, less the bill
                // discount.
                if (
                    (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                    && Flag == true
                )
                {
                    decimal maxTaxPercInItemList = new decimal(); 
                    decimal totalTaxable = new decimal(); 
                    decimal grossAmount = new decimal(); 
                    decimal billDis = new decimal();
                    decimal perc = TaxOnBill;
                    grossAmount = ZenbeVia.General.ValDecimal(
                        this.dgvInventory.GetSummaryValue("dcAmount")
                    );
                    billDis = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    maxTaxPercInItemList = GetMaxTaxPercInItemList();

                    totalTaxable = GetTotalTaxable(maxTaxPercInItemList);
                    // Example: 1000 taxable at 15% and a discount of 100 leaves 900 taxable. The
                    // tax on discount is 15, and the bill tax becomes 135. Rows at other rates do
                    // not contribute to Tax on this path.
                    if (totalTaxable >= billDis)
                    {
                        totalTaxable = totalTaxable - billDis;
                        perc = (billDis * maxTaxPercInItemList) / new decimal(100);
                        perc = Math.Round(perc, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (billDis > grossAmount && billDis > 0 && grossAmount > 0)
                    {
                        // A discount larger than the row amount total is rejected. The message
                        // shows that total, the discount box is reset to 0, and the bill tax
                        // becomes 0.
                        ZenbeVia.General.ShowMessageBox(
                            "Grand total after discount " + grossAmount.ToString(),
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly,
                            false
                        );
                        billDis = 0;
                        this.txtBillDiscount.Text = "0";
                        totalTaxable = 0;
                    }
                    else
                    {
                        // Any other case, such as a discount above the max-rate taxable but within
                        // the gross, sets both the taxable base and the tax on discount to zero.
                        totalTaxable = 0;
                        perc = 0;
                    }

                    // Rounds first to three decimals, half away from zero, then to the configured
                    // decimal places.
                    Tax = (double)Math.Round(
                         (totalTaxable * maxTaxPercInItemList) / new decimal(100),
                         3,
                         MidpointRounding.AwayFromZero
                     );
                    Tax = Math.Round(
                        Tax,
                        ZenbeVia.Settings.MainSettings.decimalPoints
                    );
                    this.txtTaxOnDisc.Text = perc.ToString(ZenbeVia.General.GetNumericFormat());
                }
                Disc = ZenbeVia.General.Val(txtBillDiscount.Text);
                AddAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text =
                    ((Tax).ToString(ZenbeVia.General.GetNumericFormat()));
                txtNetAmount.Text = (
                   NetTotal)
                    .ToString(ZenbeVia.General.GetNumericFormat());

                // Grand total is net + additional amount − bill discount − sales return. For
                // example, 1150 + 0 − 100 − 0 = 1050.
                GrndTot = ((NetTotal + AddAmt) - Disc) - srAmt;
                // txtRoundAmt shows whatever RoundAmount added or removed. If it turned 1049.75
                // into 1050, the round-off would read 0.25.
                GrndTotRounded = ZenbeVia.General.RoundAmount(GrndTot);
                lblGrandTotal.Text = ((GrndTotRounded)
                    .ToString(ZenbeVia.General.GetNumericFormat()));
                txtRoundAmt.Text = ((GrndTotRounded - GrndTot)
                    .ToString(ZenbeVia.General.GetNumericFormat()));
                // Runs the cash-received handler again so that anything it derives from the grand
                // total follows the new figure.
                txtCashRcvd_TextChanged(null, null);
                // The customer pole display is updated only when the form is not loading.
                if (!IsLoading)
                    ZenbeVia.General.ShowPoleDisplay("Total " + lblGrandTotal.Text, "");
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

        // Shows the dialog box to enter the serial,expiry rate force etc

        private void ShowProductSerialForm()
        {
            // The quantity is passed to the serial form as a whole number, along with the current
            // row's product id and group, the voucher type and the master id.
            int ManualEntry = System.Convert.ToInt32(
                ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dcQty"].FormattedValue.ToString())
            );
            new Masters.frmProductSerials(
                ref dgvInventory,
                dgvInventory.CurrentRow.Cells["dcProductID"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["dcProductGroup"].FormattedValue.ToString(),
                ManualEntry,
                VOUCHERTYPE,
                InvTransMasterID
            );
        }

        // Delete the row from the Item List

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 means the row header, so header clicks are ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dcRowDelete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "dcCreateSerials")
                {
                    ShowProductSerialForm();
                }
            }
        }

        // Sub to Delete the row from the item list

        private void DeleteRow(int Row)
        {
            try
            {
                // Removing a row and adding one blank row keeps the grid's row count the same. Row
                // headers are then renumbered from the deleted position until the first row with
                // an empty product name.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (
                        dgvInventory.Rows[i]
                            .Cells["dcProductName"]
                            .FormattedValue.ToString() == ""
                    )
                    {
                        break;
                    }

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // Focus moves to the first writable column of the row that took the deleted row's
                // place. The summary and totals are then recalculated. Here CalculateTotal runs
                // before ShowAutoSummary is turned off.
                dgvInventory.CurrentCell = dgvInventory[
                    dgvInventory.FirstVisibleWritableColumnIndex,
                    Row
                ];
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
            // Leaving the prefix box fetches the next voucher number for the new prefix.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        // Loads Privilage Card Holder

        private void LoadPrivilageCardHolder()
        {
            // Loads the card holder for PrivilageCardID and fills the card and retail customer
            // fields. The previous balance shown is opening plus current balance, for example 500
            // + 120 = 620. An empty result leaves the fields unchanged, and exceptions are
            // swallowed.
            DataSet Ds = new DataSet();
            try
            {
                {
                    var withBlock = new CydaVo.Masters.PrivilageCard();
                    Ds = withBlock.LoadPrivilegeCardByID(PrivilageCardID);
                }
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    double Amt = 0;
                    this.txtCardNo.Text = Ds.Tables[0].Rows[0]["CardNo"].ToString();
                    this.txtPCardCustomer.Text = Ds.Tables[0].Rows[0]["LedgerName"].ToString();
                    this.txtPCardAddress.Text = Ds.Tables[0].Rows[0]["address"].ToString();
                    this.txtPCardMobileNo.Text = Ds.Tables[0].Rows[0]["mobileNo"].ToString();
                    Amt = ZenbeVia.General.Val(Ds.Tables[0].Rows[0]["OpeningBalance"].ToString());
                    Amt = Amt + ZenbeVia.General.Val(Ds.Tables[0].Rows[0]["CurrentBalance"].ToString());
                    this.txtPrevOldBalance.Text = Amt.ToString();
                    // This is for Retail Sales
                    this.txtPartyName.Text = this.txtPCardCustomer.Text;
                    this.txtAddress.Text = this.txtPCardAddress.Text;
                    this.txtMobileNo.Text = this.txtPCardMobileNo.Text;
                    // PrivilageCardID is set again from the returned row.
                    PrivilageCardID = System.Convert.ToInt32(
                        Ds.Tables[0].Rows[0]["PrivilageCardID"].ToString()
                    );
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

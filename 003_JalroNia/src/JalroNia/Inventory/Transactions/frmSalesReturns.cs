/*
 * Drives an inventory voucher form whose grid rows are priced, taxed and totalled as the user
 * edits them, with defaults taken from the settings classes and the logged-in branch, counter,
 * warehouse and employee. Initialize and ClearControls set up or reset every control, and both
 * apply the same cash-ledger and counter rules to the party combo. An edited row flows through
 * CalculateRowAmount, which writes the row's derived cells, refreshes the grid's auto summary and
 * then calls CalculateTotal. CalculateTotal reads those summary values plus the discount and
 * additional-amount boxes to fill the tax, net, round-off and grand-total fields. The fields
 * isEdit and InvTransMasterID decide whether a loaded voucher is recomputed and whether its edit
 * lock is released.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {

        private void editButton1_Click(object sender, EventArgs e)
        {

        }
        private void Initialize()
        {
            #region AccountsSettings
            if (AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }
            if (MainSettings.MaintainKSAEInvoice)
            {
                btnDelete.Visible = false;
            }
            #endregion
            if (isInvokingTrans == false)
            {
                GetNextSIVrNo();
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();


                // Prefixing "0" makes an unset selection convert to 0 instead of failing. For
                // example, a value of 12 becomes "012", which converts to 12. The id is saved so
                // it can be restored after the employee list is reloaded.
                Int32 employeeid = Convert.ToInt32("0" + cbEmployee.SelectedValue);

                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = employeeid;

                if (Constructor == false)
                {
                    GetNextVrNo();
                    cbPriceCategory.RefreshPriceCategories();
                    cbPriceCategory.SelectedIndex = 0;
                    // The counter's cash ledger is used only when one is assigned and sales
                    // counters are allowed. The party combo is locked unless shifts are not
                    // maintained.
                    if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;

                        if (General.IsMaintainshift == false)
                            cbParty.Enabled = true;
                    }
                    else
                    {
                        cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                    }
                    // The selection is cleared first so that no stale employee remains when
                    // EMPLOYEEID is 0.
                    cbEmployee.SelectedIndex = -1;
                    if (General.EMPLOYEEID > 0)
                    {
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                        if (General.DBID_VALUE.Trim() == "1005")
                        {
                            cbEmployee.Enabled = false;
                        }
                    }
                }
            }
            chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
            btnBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;

        }
        /// <summary>
        /// Passes the current prefix and takes the next prefix and number back by ref. If the call
        /// leaves them unchanged, the prefix is "" and the number is 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            Int64 vrnumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false
            , ref prefix, ref vrnumber);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = vrnumber.ToString();
        }
        private void InitializeFormControls()
        {

        }
        /// <summary>
        /// Runs only for a voucher opened for editing. It sends the master id with type "ETI" and
        /// empty remarks to UpdateTransactionEditMode. ClearControls calls this before it sets
        /// InvTransMasterID to 0, because the id must still be set when this runs.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster trans = new IxdeNex.Transaction.InventoryTransactionMaster();
                trans.TType = "ETI";
                trans.InvTransactionMasterID = InvTransMasterID;
                trans.EditRemarks = "";
                trans.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Runs the pProductAccountHistory procedure for the branch and product. It binds the first
        /// result table to the purchase grid and the second to the sales grid. The ledger filter is
        /// 0 unless the selected-party option is checked.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int LedgerID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    LedgerID = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] Params = new object[,] {
                    { "BRANCHID", General.BRANCHID },
                    {"PRODUCTID", ProductID},
                    {"LEDGERID", LedgerID},
                    { "USEDINVOICESONLY" , 0}
                };
                ds = DB.ExecuteQuery_SP("pProductAccountHistory", Params);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The item grid is shortened so that it ends 130 pixels above the amount summary,
                // and the info panel is placed at the grid's new bottom edge.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Resets the form to an empty voucher. When LoadNextVrNo is false, the controls are not
        /// re-enabled and the voucher number is left as it is.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            UndoEditMode();
            chkSelectDebitAccount.Checked = false;
            AllowStockUpdate = true;
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;            
            Address4 = Address2 = Address3 = "";
            DRInvTransMasterID = 0;
            dgvInventory.ClearGridView();
            cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
            cbDebitLedger.SelectedValue =Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            // A preset cost centre overrides the default set on the line above and locks the
            // combo.
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            btnSave.Enabled = false;
            cbPriceCategory.SelectedIndex = 0;
            Msg = "";
            lblCustomerType.Text = CUSTOMER_TYPE = "";
            // With KSA e-invoicing, the customer type starts as B2C instead of empty.
            if (MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = CUSTOMER_TYPE = "B2C";
            }
            txtSalesInvoiceNumber.Text = "";
            pnlProductInfo.Visible = false;
            txtRefNo.Text = "";
            // Cash-paid starts in the state of the default-cash-paid option. CalculateTotal copies
            // the grand total into the cash box only when both are checked.
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtCashPaid.Text = "0";
            cbEmployee.SelectedIndex = -1;
            txtSalesInvoiceNumber.Enabled = true;
            if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;

                if (General.IsMaintainshift == false)
                    cbParty.Enabled = true;
            }
            else
            {
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            }

            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // The chained assignment sets every listed total field to "0".
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text =
                txtRoundAmt.Text = lblGrandTotal.Text = "0";
            lblGrandTotal.Text = "0";

            PartyAccTransDetailID = 0;
            PartyCashPaidTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            txtDespatchNo.Text = ""; dtpDespatch.Value = General.SoftwareDate; cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = ""; dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = ""; dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0"; dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "0"; dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";
            setwarehouse();

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            if (LoadNextVrNo)
                GetNextVrNo();
            #region "User Profile"
            // When DBID_VALUE is "1695", the default customer ledger replaces the cash or counter
            // ledger chosen above.
            if (General.DBID_VALUE.Trim() == "1695")
            {
                if (General.EMPLOYEEID > 0)
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    if (General.DBID_VALUE.Trim() == "1005")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
                cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
            }
            #endregion


        }
        /// <summary>
        /// A preset warehouse always wins and locks the combo. Otherwise, for any business type
        /// except "petrol", the counter's warehouse is used when sales counters are allowed and one
        /// is assigned, and the default warehouse is used if not. For "petrol", the selection is
        /// left unchanged.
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

                if (ZenbeVia.Settings.MainSettings.BusinessType != "petrol")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                        if (General.DBID_VALUE.Trim() == "1005")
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
            /// Supplier ledgers appear in the party list only when ShowAccountPayableInSales is
            /// set.
            /// </summary>
            private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType =
                        ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                cbParty.AccLedgerType =
                    ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }
        /// <summary>
        /// Recomputes the current row from its cells and then updates the totals. The "rate" cell
        /// is used as a percentage here, both to strip tax from uRateWithTax and to compute the
        /// excise amount. Example: rate 5, qty 2, rateBeforTax 100, tax 10% gives gross 200, tax
        /// 20, net 180, excise 9, amount 189 and rateExtax 90.
        /// </summary>
        private void CalculateRowAmount()
        {
             
            
            try
            {
                // Nothing is computed while the rate cell holds no value.
                if (dgvInventory.CurrentRow.Cells["rate"].Value == null || dgvInventory.CurrentRow.Cells["rate"].Value == "")
                {
                    return;
                }
                double rate = 0, Qty = 0, vatper = 0, grossAmt = 0, taxAmt = 0, netAmt = 0, rateBf = 0;
                double uRateWithTax = 0;
                rate = General.Val(dgvInventory.CurrentRow.Cells["rate"].FormattedValue.ToString());
                // A hidden uRateWithTax column counts as 0, which turns off the back-calculation
                // and both tax-inclusive adjustments below.
                if (dgvInventory.CurrentRow.Cells["uRateWithTax"].Visible)
                {
                    uRateWithTax = General.Val(dgvInventory.CurrentRow.Cells["uRateWithTax"].FormattedValue.ToString());
                }
                else
                    uRateWithTax = 0;
                if (uRateWithTax > 0)
                {
                    // rateBeforTax is derived only while the user is in the uRateWithTax column,
                    // and it is rounded to the unit-price decimals. Example: 105 at rate 5 gives
                    // 100.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "uRateWithTax")
                    {
                        double taxPercent = rate / 100 + 1;
                        dgvInventory.CurrentRow.Cells["rateBeforTax"].Value = Math.Round(uRateWithTax / taxPercent, ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint).ToString();
                    }
                }
                Qty = General.Val(dgvInventory.CurrentRow.Cells["qty"].FormattedValue.ToString());
                rateBf = General.Val(dgvInventory.CurrentRow.Cells["rateBeforTax"].FormattedValue.ToString());
                grossAmt = General.Round(Qty * rateBf, 5);
                taxAmt = General.Val(dgvInventory.CurrentRow.Cells["taxamt"].FormattedValue.ToString());
                vatper = General.Val(dgvInventory.CurrentRow.Cells["tax_Percentage"].FormattedValue.ToString());
                // The tax amount follows the percentage unless the user is editing taxamt itself.
                // In that case the percentage is derived from the amount instead: tax 15 on gross
                // 200 gives 7.5.
                if (vatper > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "taxamt")
                {
                    if (!((vatper * grossAmt / 100) == taxAmt))
                    {
                        taxAmt = General.Round((vatper * grossAmt / 100), 5);
                    }
                }
                if (rateBf > 0)
                {
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "taxamt")
                    {
                        vatper = General.Round(((double)(100 * taxAmt / grossAmt)), 5);
                    }
                }

                double diff = 0;
                // Compares the gross amount with the value implied by the unrounded tax-inclusive
                // price. When they differ by less than 0.5, the unrounded value is used so that
                // the rounding of rateBeforTax does not drift. Example: uRateWithTax 10, rate 5,
                // rateBeforTax 9.52 and qty 3 give gross 28.56, which becomes 28.57143.
                diff = grossAmt - Qty * (uRateWithTax / (1 + rate / 100));
                if (uRateWithTax > 0 && rate > 0 && taxAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(diff) < .5)
                {
                    grossAmt = ZenbeVia.General.Round(Qty * (uRateWithTax / (1 + rate / 100)), 5);
                }
                netAmt = grossAmt - taxAmt;
                dgvInventory.CurrentRow.Cells["netAmt"].Value = General.GetFormattedValue(netAmt);
                dgvInventory.CurrentRow.Cells["tax_Percentage"].Value = General.GetFormattedValue(vatper);
                dgvInventory.CurrentRow.Cells["taxamt"].Value = General.GetFormattedValue(taxAmt);
                double ExciseAmt = General.Round(netAmt * rate / 100, 4);
                dgvInventory.CurrentRow.Cells["exciseDuty"].Value = General.GetFormattedValue(ExciseAmt);

                double amt = netAmt + ExciseAmt;
                amt = ZenbeVia.General.Round(amt, ZenbeVia.Settings.MainSettings.decimalPoints);
                // In the same way, the amount is set to exactly qty times the tax-inclusive price
                // when the rounded result is within 0.5 of it.
                if (uRateWithTax > 0 && ExciseAmt > 0 && taxAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Qty * uRateWithTax - amt) < .5)
                {
                    amt = ZenbeVia.General.Round(Qty * uRateWithTax, ZenbeVia.Settings.MainSettings.decimalPoints);
                }
                dgvInventory.CurrentRow.Cells["totalVal"].Value = General.GetFormattedValue(grossAmt);
                dgvInventory.CurrentRow.Cells["amount"].Value = amt.ToString(General.GetNumericFormat());
                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["rateExtax"].Value = (netAmt / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["rateExtax"].Value = "0";
                }
                double rateWithoutExciseTax = 0;
                // After the sign flip, Profit_amt holds qty times prate minus the net amount.
                rateWithoutExciseTax = netAmt - Qty * General.Val(dgvInventory.CurrentRow.Cells["prate"].FormattedValue.ToString());
                rateWithoutExciseTax = rateWithoutExciseTax * (-1);
                dgvInventory.CurrentRow.Cells["Profit_amt"].Value = rateWithoutExciseTax.ToString(General.GetNumericFormat());
                // The summary must be recalculated before CalculateTotal, because CalculateTotal
                // reads its values.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Returns the tax contained in a tax-inclusive bill discount at the highest value found in
        /// grid column 5, capped at the totalVal summary. Example: a discount of 115 at 15 gives
        /// 115 − 100 = 15. A discount of 0 or less returns 0 without scanning.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal taxing = 0;
            double discountPercentage = 0.0;
            decimal MaxTaxPerc = 0;
            decimal totTaxableAmount;
            decimal totalAmount;
            decimal discount;
            totTaxableAmount = General.ValDecimal(dgvInventory.GetSummaryValue("totalVal"));
            discount = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (discount <= 0) return 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells[5].Value) > MaxTaxPerc)
                    {
                        MaxTaxPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells[5].Value);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            taxing = discount - discount / (1 + MaxTaxPerc / 100);
            if (taxing > totTaxableAmount)
            {
                taxing = totTaxableAmount;
            }
            return taxing;
        }
        /// <summary>
        /// Sums totalval over the filled rows whose column-5 value equals taxPercentage. Empty
        /// cells read as 0 through the "0" prefix, so passing 0 also sums rows with no value there.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal totalTaxable = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells[5].Value) == taxPercentage)
                    {
                        totalTaxable = totalTaxable + Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["totalval"].Value);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return totalTaxable;
        }
        /// <summary>
        /// Returns the largest column-5 value among the filled rows, or 0 when there are no rows or
        /// none is positive.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal MaxTaxPerc = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells[5].Value) > MaxTaxPerc)
                    {
                        MaxTaxPerc = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells[5].Value);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return MaxTaxPerc;
        }
        /// <summary>
        /// Builds the footer totals from the grid summaries. If the amount sum disagrees with
        /// exciseDuty plus totalVal, that rounded sum replaces it.
        /// </summary>
        private void CalculateTotal()
        {

            double total = General.Val(dgvInventory.GetSummaryValue("amount"));
            double vatSum = General.Val(dgvInventory.GetSummaryValue("totalVal"));
            double discount, additionalAmount;
            decimal taxOnDisc = 0;

            decimal exciseDuty = 0;
            exciseDuty = General.ValDecimal(dgvInventory.GetSummaryValue("exciseDuty"));
            if (exciseDuty + (decimal)vatSum != (decimal)total)
            {
                total = (Math.Round((double)exciseDuty + vatSum, ZenbeVia.Settings.MainSettings.decimalPoints));
            }
            bool apply = true;
            // A saved voucher that is only being viewed, with no tax on discount, skips the
            // discount-tax recalculation so that its loaded figures stay as they are.
            if (InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == 0)
                apply = false;
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && apply)
            {
                decimal MaxTaxPerc = 0;
                decimal totTaxableAmount;
                decimal discount2;

                discount2 = General.ValDecimal(txtBillDiscount.Text);
                MaxTaxPerc = GetMaxTaxPercInItemList();

                totTaxableAmount = GetTotalTaxable(MaxTaxPerc);
                // When the discount fits within the taxable total at the highest rate, its tax is
                // discount × rate / 100, rounded away from zero, and the tax total is charged on
                // the reduced base. Example: base 1000 at 15 with a discount of 100 gives tax on
                // discount 15 and total tax 135. The other two branches leave the total tax at 0.
                if (totTaxableAmount >= discount2)
                {
                    totTaxableAmount = totTaxableAmount - discount2;
                    taxOnDisc = discount2 * MaxTaxPerc / 100;
                    taxOnDisc = Math.Round(taxOnDisc, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }
                else if (discount2 > exciseDuty && discount2 > 0 && exciseDuty > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Ckeck Taxable amount\r\n." + exciseDuty.ToString(), "");
                    discount2 = 0;
                    txtBillDiscount.Text = "0.00";
                    totTaxableAmount = 0;
                }
                else
                {
                    totTaxableAmount = 0;
                    taxOnDisc = 0;
                }
                vatSum = (double)Math.Round(totTaxableAmount * MaxTaxPerc / 100, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                vatSum = Math.Round(vatSum, ZenbeVia.Settings.MainSettings.decimalPoints);
                txtTaxOnDisc.Text = taxOnDisc.ToString(ZenbeVia.General.GetNumericFormat());
            }
            discount = General.Val(txtBillDiscount.Text);
            additionalAmount = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = vatSum.ToString(ZenbeVia.General.GetNumericFormat());
            txtNetAmount.Text = total.ToString(ZenbeVia.General.GetNumericFormat());
            // Worked example: total 1000, additional amount 50, discount 100 and tax on discount
            // 15 give 935 before rounding.
            double gtot = total + additionalAmount - discount - (double)taxOnDisc;
            double rAmt = ZenbeVia.General.POSRoundAmount(gtot);
            // An enabled and checked round-off rounds to a whole number. An enabled but unchecked
            // one applies no rounding. A disabled one uses POSRoundAmount. The round-off field
            // shows the rounded value minus the unrounded one, for example 1035 − 1034.6 = 0.4.
            if (chkRoundOff.Enabled && chkRoundOff.Checked)
            {
                rAmt = General.Round(gtot, 0);
            }
            else if (chkRoundOff.Enabled && !chkRoundOff.Checked)
            {
                rAmt = gtot;
            }
            else
            {
                rAmt = ZenbeVia.General.POSRoundAmount(gtot);
            }
            lblGrandTotal.Text = rAmt.ToString(ZenbeVia.General.GetNumericFormat());
            txtRoundAmt.Text = (rAmt - gtot).ToString(ZenbeVia.General.GetNumericFormat());
            if (chkSetDefaultCashPaid.Checked && chkCashPaid.Checked)
            {
                txtCashPaid.Text = lblGrandTotal.Text;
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
        /// A content click in the column named "provide" deletes that row. Column index -1 is the
        /// row header and is ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "provide")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
    }
}

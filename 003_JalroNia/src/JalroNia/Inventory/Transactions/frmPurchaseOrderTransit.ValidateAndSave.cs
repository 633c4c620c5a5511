/*
 * Validates and saves a purchase order transit voucher: Validate checks dates, credit limits,
 * stock and rates against the grid lines and settings, and Save writes the master record and then
 * the item lines. Validate is meant to run first, because it finishes by recalculating the grid
 * summary and totals that SaveInvTranMaster then reads from the grid and labels. Save returns the
 * master ID only when the master save gives a positive ID and the details save gives a positive
 * status. RefreshCombo reloads the combo lists, and EnableControls and DisableControls switch the
 * entry panels on and off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Each check returns false at its first failure, mostly after a message box, so later
        /// checks run only when the earlier ones pass; true comes back only after the totals are
        /// recalculated at the end.
        /// </summary>
        private bool Validate()
        {
            // Every line loop below stops before this index, so a value of 3 checks rows 0, 1 and
            // 2.
            Int32 lastrowindex = dgvInventory.FirstFreeRow;

            // A result of 0 from the date check means the date lies outside the financial year.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date is not within the financial year", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            DateTime ClosedDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("INV");

            // The test uses >=, so a transaction dated on the closing day itself is refused as
            // well.
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction Date already closed!! Change Transaction date!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // When editing, the previously stored date is checked too, so a record already inside
            // a closed period cannot be changed even if it is given a new, open date.
            if (isEdit == true)
            {
                if (ClosedDate.Date >= this.PrevTransDate)
                {
                    General.ShowMessageBox("Editing not possible as Transaction Date is already closed!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            #region CHECK CREDIT LIMIT
            // The setting must equal "Yes" exactly, with this case; the rate warning setting
            // further down is upper-cased before it is compared.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Yes")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    General.ShowMessageBox("Block on Credit limit reached!!" + "\r\n" +
                     "\r\n" + "Please clear the pending Dues!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Yes")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    General.ShowMessageBox("Credit limit reached!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            #endregion

            // The sales route limit is read for the selected party's ledger, and a limit of zero
            // or less turns the check off.
            if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster itm = new IxdeNex.Transaction.InventoryTransactionMaster();
                double SRCreditLimit = 0.00;
                double SRPointCredit = 0.00;

                // The selected value is converted as it stands, so a selected value of 25 gives
                // 25.
                itm.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                ds = itm.LoadSalesRouteCreditLimit();
                // Rows[0] is read only when the first table has at least one row.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    SRPointCredit = General.Val(ds.Tables[0].Rows[0]["PointCredit"].ToString());
                    // Prepending "0" leaves a numeric text such as "1500" reading as "01500",
                    // which has the same value.
                    SRCreditLimit = General.Val("0" + ds.Tables[0].Rows[0]["malpointLimit"].ToString());

                }
                // Example: point credit 800 plus a grand total of 300 gives 1100, which is over a
                // limit of 1000, so the user is asked; answering No stops validation, and Yes lets
                // it continue.
                if (SRCreditLimit > 0)
                    if (SRPointCredit + General.Val(lblGrandTotal.Text) > SRCreditLimit)
                    {
                        if (General.ShowMessageBox("Sales Route Credit Limit exceeded by Rs." + SRPointCredit.ToString() + "\r \r Do you wish to Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                            return false;
                    }
            }


            // SelectedIndex of -1 means no party is chosen, and focus goes back to the combo so it
            // can be picked.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Account Part not Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbParty.Focus();
                return false;
            }

            // A missing salesman fails validation with no message; only the focus moves to the
            // combo.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            // Any line whose Quantity reads as 0 stops validation, and the message numbers lines
            // from 1.
            for (Int32 count = 0; count < lastrowindex; count++)
            {
                if (General.Val(dgvInventory.Rows[count].Cells["Quantity"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("invalid Quantity or Amount at Line no " + (count + 1).ToString() + ", please remove it or give valid quantity and Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                    return false;
                }
            }

            // The setting is compared with the string "1", not with a boolean.
            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "1")
            {
                for (Int32 count = 0; count < lastrowindex; count++)
                {
                    // Rows[count] is read here, so every pass takes the stock figures from its
                    // own line, along with the product, unit and quantity.
                    double StockCheck = General.Val(dgvInventory.Rows[count].Cells["qty"].FormattedValue);
                    double newdrCount = General.Val(dgvInventory.Rows[count].Cells["qty"].Tag);
                    // Available stock is the qty cell's shown value minus the figure held in its
                    // Tag.
                    StockCheck = StockCheck - newdrCount;

                    double StockConversion = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[count].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[count].Cells["Unit"].Value.ToString()));
                    StockCheck = StockCheck * StockConversion;
                    double qty = General.Val(dgvInventory.Rows[count].Cells["Quantity"].FormattedValue);

                    if (qty > StockCheck)
                    {
                        General.ShowMessageBox("Quantity at Line no " + (count + 1) + " exceeds stock quantity!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                        return false;
                    }
                }
            }

            // Upper-casing lets "yes", "Yes" and "YES" all switch the rate check on.
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
            {
                for (Int32 count = 0; count < lastrowindex; count++)
                {
                    double StockConversionSno = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[count].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[count].Cells["Unit"].Value.ToString()));
                    double rate = General.Val(dgvInventory.Rows[count].Cells["Rate"].FormattedValue);
                    // The rate is scaled by the same unit factor and compared with the
                    // SerialNumber cell, which acts as the maximum price. Example: rate 5 times
                    // factor 12 gives 60, which exceeds a maximum of 55.
                    rate = rate * StockConversionSno;
                    double sxRate = General.Val(dgvInventory.Rows[count].Cells["SerialNumber"].FormattedValue);
                    if (rate > sxRate)
                    {
                        General.ShowMessageBox("Rate at Line no " + (count + 1) + " Rs " + sxRate + " exceeds the max price!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                        return false;
                    }

                }
            }

            for (Int32 count = 0; count < lastrowindex; count++)
            {
                if (General.Val(dgvInventory.Rows[count].Cells["Quantity"].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[count].Cells["Rate"].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("Rate at Line no " + (count + 1).ToString() + " is Rs " + General.Val(dgvInventory.Rows[count].Cells["Rate"].FormattedValue.ToString()) + ", Do you want to set the Tax Rate as 0?...", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                        {
                            this.dgvInventory.CurrentCell = dgvInventory["Rate", count];
                            return false;
                        }
                    }
                }
            }

            // The auto summary is switched on only while it is recalculated and is switched off
            // again afterwards, so the flag ends as false.
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;

            // Totals are recalculated only once every check has passed, so a failed validation
            // leaves them as they were.
            CalculateTotal();

            return true;
        }
        /// <summary>
        /// Reloads the list behind each combo on the form; the warehouse reload is passed true.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
        /// <summary>
        /// Re-enables the master panel, grid and amount summary so the voucher can be edited.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Locks the master panel, grid and amount summary, and hides the data entry box, the
        /// product batch panel and the product name label.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Returns the master ID when both saves succeed, and 0 when the details status is 0 or
        /// DBConnectionCloseCount is above 0. The starting value of -1 is returned only when the
        /// master ID is positive and the details save returns a negative status.
        /// </summary>
        private long Save()
        {
            long SaveStatus = -1;
            long InvTransMasterSaveStatus = 0;
            long InvTransDetailsSaveStatus = 0;
            long InvTransMasterID = 0;
            InvTransMasterID = this.InvTransMasterID;

            InvTransMasterID = SaveInvTranMaster();
            if (isEdit == true && InvTransMasterID == 0)
            {
                General.ShowMessageBox("InvTransactionMasterID is 0:: SAVE INIVENTORY TRANSACTION MASTER!!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

            // Only a positive master ID goes on to save the item lines. An ID of 0 leaves the
            // details unsaved and the status at 0.
            if (InvTransMasterID > 0)
            {

                InvTransDetailsSaveStatus = SaveInvTransDetails(InvTransMasterID);


                if (InvTransDetailsSaveStatus > 0)
                {
                    SaveStatus = InvTransMasterID;
                }
            }

            // A positive DBConnectionCloseCount forces 0 even when both the master and the details
            // were saved.
            if (InvTransDetailsSaveStatus == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) SaveStatus = 0;

            return SaveStatus;
        }

        /// <summary>
        /// Copies the form's fields into a new master object and returns whatever SaveMaster
        /// returns; any exception while building or saving it gives 0, which Save treats as a
        /// failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long InvTransactionMasterStatus = 0;
            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // New records send ID 0 and edits send the stored ID.
                if (isEdit == false)
                {
                    InvTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvTransMaster.InvTransactionMasterID = this.InvTransMasterID;
                }

                // An empty party name is filled from the combo text, which also changes the text
                // box on the form.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;

                InvTransMaster.TransactionDate = dtpTransDate.Value;
                InvTransMaster.ActiveStatus = true;
                InvTransMaster.Address1 = txtAddress.Text;
                // Address2 to Address4 are cleared here, and Address4 is set again to the mobile
                // number further down.
                InvTransMaster.Address4 = InvTransMaster.Address3 = InvTransMaster.Address2 = "";
                InvTransMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                InvTransMaster.AdjustMentType = "";
                InvTransMaster.Amount = 0.00;
                InvTransMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvTransMaster.CashReceived = General.Val(txtCashRcvd.Text);
                InvTransMaster.CashReturned = 0.00;
                InvTransMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvTransMaster.PartyName = txtPartyName.Text;
                InvTransMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                // The inventory ledger comes from the default sales account setting rather than
                // from the form.
                InvTransMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                InvTransMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvTransMaster.ReferalAgentID = 0;
                InvTransMaster.Remarks = txtRemarks.Text;
                InvTransMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                // The salesman ID copies the employee ID taken from the salesman combo.
                InvTransMaster.SalesManID = InvTransMaster.EmployeeID;
                InvTransMaster.EmployeeIncentive = 0;
                // Without a warehouse name, ID 1 is stored. Otherwise the selected value is used
                // as for the other combo IDs.
                if (cbWarehouse.Text != "")
                    InvTransMaster.FromWarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                else
                    InvTransMaster.FromWarehouseID = 1;
                InvTransMaster.DespatchDate = dtpDespatch.Value;
                InvTransMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                InvTransMaster.DriverID = Convert.ToInt64(cbDriver.SelectedValue);
                // The order number is parsed with General.Val and then converted to a whole
                // number.
                InvTransMaster.OrderNumber = Convert.ToInt64(General.Val(txtRefNumber.Text));
                InvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                InvTransMaster.OrderDate = dtpOrder.Value.Date;
                InvTransMaster.QuotationNumber = Convert.ToInt64(General.Val(txtPoNumber.Text));
                InvTransMaster.QuotationDate = dtpQuotation.Value.Date;
                InvTransMaster.PurchaseInvoiceNumber = txtPINo.Text;
                InvTransMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                InvTransMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                InvTransMaster.DeliveryDate = dtpDelivery.Value.Date;
                InvTransMaster.DeliveryManID = Convert.ToInt64(cbDeliveryman.SelectedValue);
                InvTransMaster.GatePassNo = txtGatePassNo.Text;
                InvTransMaster.DueDays = General.Val(txtDueDays.Text);
                InvTransMaster.DueDate = dtpDueDate.Value.Date;
                InvTransMaster.VehicelID = Convert.ToInt64(cbVehicle.SelectedValue);
                InvTransMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherForm = FORMTYPE;
                InvTransMaster.VoucherType = VOUCHERTYPE;
                InvTransMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from grid columns, while VAT and the grand
                // total are read from labels set by CalculateTotal.
                InvTransMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossAmount");
                InvTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("ItemDiscount");
                InvTransMaster.VatAmount = General.Val(lblTotTax.Text);
                InvTransMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                // Example: cash received 1000 against a grand total of 940 gives 60 returned;
                // receiving 900 gives -40.
                InvTransMaster.CashReturned = InvTransMaster.CashReceived - InvTransMaster.GrandTotal;
                InvTransMaster.IsLocked = chkIsLocked.Checked;
                InvTransMaster.PrivilageCardId = PrivilageCardID;
                InvTransMaster.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                InvTransMaster.PrivilageRedeem = General.Val(txtRedeem.Text);
                InvTransMaster.Address4 = txtMobileNo.Text;
                InvTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // When the incentive setting is positive it replaces the typed incentive: a grand
                // total of 1000 with a setting of 2 gives 1000 × 0.02 = 20.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0) InvTransMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);


                InvTransMaster.CashAmt = General.Val(txtCashRcvd.Text);
                InvTransMaster.BankAmt = General.Val(txtCardAmt.Text);
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                {
                    InvTransMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - InvTransMaster.CashAmt - InvTransMaster.BankAmt;
                    if (InvTransMaster.CreditAmt < 0) InvTransMaster.CreditAmt = 0;
                }
                InvTransMaster.CreditAmt = InvTransMaster.BankAmt = InvTransMaster.CashAmt = 0.00;
                // The status from SaveMaster is passed back as the master ID that Save uses for
                // the detail lines.
                InvTransactionMasterStatus = InvTransMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                InvTransactionMasterStatus = 0;
            }
            return InvTransactionMasterStatus;

        }
    }
}

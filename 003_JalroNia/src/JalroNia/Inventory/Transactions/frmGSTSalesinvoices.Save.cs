/*
 * Saves a GST sales invoice from the form's controls. Save runs a chain of steps: the invoice
 * master, then its detail rows, then gift coupons, then the accounting entries, then the bill-wise
 * details for bill-wise ledgers. A step runs only when the one before it returned a positive ID.
 * Save_Garrirel runs a shorter version of the chain and only starts once the cashcredit flag is
 * set. If the flag is not set, it shows the cash/credit panel instead. SaveInvTranMaster builds
 * the master record from form fields and settings. Failures return 0 and add their text to the
 * shared Msg string; isEdit, InvTransMasterID, FORMTYPE and VOUCHERTYPE decide how the master is
 * keyed and tagged.
 */
using System;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms; 

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads every lookup combo and applies the cost-centre and party defaults. The ledger
        /// type is switched to branch receivable/payable before refreshAccountLedgers runs, so the
        /// party list is loaded with that type.
        /// </summary>
        private void RefreshCombo()
        {
            if (FORMTYPE == ZenbeVia.FormTypes.SalesInvoice_Branch) cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();

            cbCostCentre.RefreshCostCentres();
            // The settings default is applied first, so that a preset cost centre below can
            // override it and lock the combo.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            // This only ever makes the cost-centre controls visible; nothing here hides them when
            // the setting is off.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
            // For these two DBID_VALUE values only, the party combo starts on the default customer
            // ledger from the accounts settings.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "35004" ||  ZenbeVia.General.DBID_VALUE.Trim() == "6002")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// lblGrandTotal stays enabled here while the grid, masters panel and amount summary are
        /// disabled. The batch panel, txtData and product-name label are hidden rather than
        /// disabled.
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
        /// Nothing is written unless cashcredit is already true. Otherwise the cash/credit panel is
        /// shown, focus moves to btnCash, and -1 is returned.
        /// </summary>
        private long Save_Garrirel()
        {
            long valReturn = -1;
            long invMasterID = 0;
            long invDetID = 0;
            long accPostID = 0;
            // Unlike Save, this path skips gift coupons and does not check
            // DB.DBConnectionCloseCount.
            if (cashcredit)
            {
                pnlCashCredit.Visible = false;
                //SAVING  The Main Invoice
                invMasterID = SaveInvTranMaster();
                if (invMasterID == 0)
                {
                    Msg = Msg + "Failed To Post Transaction Master" + System.Environment.NewLine;
                }
                if (invMasterID > 0)
                {

                    //Saving Invoice Details
                    invDetID = SaveInvTransDetails(invMasterID);
                    //Saving Financial Records
                    if (invDetID > 0)
                    {
                        // If the details save but the accounts do not, this detail ID is what gets
                        // returned. On full success it is replaced by the master ID.
                        valReturn = invDetID;
                        accPostID = SaveAccounts(invMasterID);
                        if (accPostID > 0)
                        {
                            //if the ledger is in billwise accounting form the billwise details are saved 
                            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                            {
                                long billID = SaveBillwiseDetails();
                                // A failed bill-wise save returns 0 right away, so cashcredit is
                                // not reset on this path.
                                if (billID == 0)
                                    return 0;
                            }
                            lblLastBillAmount.Text = "Last Bill :" + lblGrandTotal.Text + " Bal: " + lblBillBalance.Text;
                            valReturn = invMasterID;
                        }
                    }
                }
                // Clearing the flag means the next call shows the cash/credit panel again.
                cashcredit = false;
            }
            else
            {
                pnlCashCredit.Visible = true;
                pnlCashCredit.BringToFront();
                btnCash.Focus();
                return -1;
            }
            return valReturn;
        }

        /// <summary>
        /// Returns the master ID on success and 0 on any failed step. lblChecking shows which stage
        /// is running. Msg gathers failure text, so the caller can see it after a 0.
        /// </summary>
        private long Save()
        {
            long retVal = -1, invMasterID = 0, invDetID = 0, accPostID = 0;
            //SAVING InvTransMaster.



            lblChecking.Text = "Master";
            invMasterID = SaveInvTranMaster();
            lblChecking.Text = "Details";
            // A zero master ID counts as a connection failure only when the DB layer has recorded
            // closed connections. During an edit, a zero ID means the transaction number was
            // invalid. A new invoice with a zero ID and no closes falls through, and then invDetID
            // stays 0, so the check below returns 0.
            if (invMasterID == 0 && DB.DBConnectionCloseCount >0)
            {
                Msg = Msg + "Failed To Post Transaction Master" + System.Environment.NewLine;
                return 0;
            }
            else if (isEdit && invMasterID == 0)
            {
                Msg = Msg + "Invalid Transaction Number" + System.Environment.NewLine;
                return 0;
            }
            // Only positive IDs go on to detail saving.
            if (invMasterID > 0)
            {

                //Saving Invoice Details
                lblChecking.Text = "Details.";
                invDetID = SaveInvTransDetails(invMasterID);
                lblChecking.Text = "Details..";
                if (invDetID > 0)
                {
                    //saving Gift Coupons
                    bool Flag = SaveGiftCouponTransactions(invMasterID);
                    // A gift coupon failure sets invDetID to 0. That skips accounts posting below
                    // and makes the final check return 0.
                    if (Flag == false)
                    {
                        invDetID = retVal = 0;
                        Msg = Msg + "Failed To POST Gift Coupons";
                    }
                }
                if (invDetID > 0)
                {
                    // For this DBID and the "Cash Sales" voucher type, accounts posting is skipped
                    // and accPostID stays 0.
                    if (ZenbeVia.General.DBID_VALUE == "13002" && VOUCHERTYPE == "Cash Sales")
                    {
                        retVal = invMasterID;
                    }
                    else
                    {
                        accPostID = SaveAccounts(invMasterID);
                        if (accPostID > 0)
                        {
                            //if the ledger is in billwise accounting form the billwise details are saved 
                            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                            {
                                long billID = SaveBillwiseDetails();
                                if (billID == 0)
                                    return 0;
                            }
                            lblLastBillAmount.Text = "Last Bill :" + lblGrandTotal.Text + " Bal: " + lblBillBalance.Text;
                            retVal = invMasterID;
                        }
                    }
                }
            }
            // This is the last gate, and it overrides earlier results. For DBID 4202, success
            // needs the details saved and no connection closes. For all other DBIDs, a posted
            // accounts entry is also needed.
            if (ZenbeVia.General.DBID_VALUE != "4202")
            {
                if ((invDetID == 0 || accPostID == 0) || DB.DBConnectionCloseCount >0)
                    retVal = 0;
            }
            else
            {
                if (invDetID == 0 || DB.DBConnectionCloseCount > 0)
                    retVal = 0;
            }

            return retVal;
        }
        /// <summary>
        /// Copies the form into an InventoryTransactionMaster and returns the result of SaveMaster.
        /// Any exception, including failed conversions, returns 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            try
            {
                // A new invoice uses master ID 0. An edit reuses InvTransMasterID, so that
                // SaveMaster updates the existing master.
                if (!isEdit)
                {
                
                        invMaster.InvTransactionMasterID = 0;
                    }
                else
                {
                    invMaster.InvTransactionMasterID = InvTransMasterID;
                }
                // If no party name was typed, the selected ledger's text is used and also written
                // back to the textbox.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                invMaster.TransactionDate = dtpTransDate.Value;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = txtAddress.Text;
                invMaster.Address2 = Address2;
                invMaster.Address3 = Address3;
                invMaster.Address4 = txtMobileNo.Text;
                invMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                invMaster.AdjustMentType = "ADD";
                invMaster.StockUpdate = AllowStockUpdate;
                invMaster.Amount = 0;
                invMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                invMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                invMaster.CashReturned = 0;
                invMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invMaster.PartyName = txtPartyName.Text;
                invMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                invMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // This throws when no party is selected, because SelectedValue is null. The catch
                // then makes the method return 0.
                invMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0;
                if (cbWarehouse.Text != "")  invMaster.FromWarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                else invMaster.FromWarehouseID =1;
                invMaster.DespatchDate = dtpDespatch.Value;
                invMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                invMaster.DriverID = Convert.ToInt64(cbDriver.SelectedValue);
                invMaster.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(txtOrderNo.Text));
                invMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                invMaster.OrderDate = dtpOrder.Value.Date;
                invMaster.QuotationNumber = Convert.ToInt64(ZenbeVia.General.Val(txtQuotationNo.Text));
                invMaster.QuotationDate = dtpQuotation.Value.Date;
                invMaster.PurchaseInvoiceNumber = txtPINo.Text;
                invMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                invMaster.DeliveryNoteNumber = txtRefNumber.Text;
                invMaster.DeliveryDate = dtpRefDate.Value.Date;
                invMaster.DeliveryManID = Convert.ToInt64(cbDeliveryman.SelectedValue);
                invMaster.GatePassNo = txtGatePassNo.Text;
                invMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                invMaster.DueDate = dtpDueDate.Value.Date;
                invMaster.VehicelID = Convert.ToInt64(cbVehicle.SelectedValue);
                invMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherForm = this.FORMTYPE;
                invMaster.VoucherType = this.VOUCHERTYPE;
                invMaster.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                invMaster.TotalGross = dgvInventory.CalculateColumnSum("col_subTotal");
                invMaster.TotalDiscount = dgvInventory.CalculateColumnSum("col_discountAmount");
                
                double vatAmt = 0;
                invMaster.Tot_SGST = ZenbeVia.General.Val(lblTotSGST.Text);
                invMaster.Tot_CGST = ZenbeVia.General.Val(lblTotCGST.Text);
                invMaster.Tot_IGST = ZenbeVia.General.Val(lblTotIGST.Text);
                invMaster.Tot_Cess = ZenbeVia.General.Val(lblTotCess.Text);
                invMaster.Tot_AdditionalCess = ZenbeVia.General.Val(lblTotAddCess.Text);
                invMaster.Tot_TCS = 0;
                invMaster.Tot_TDS = 0;
                invMaster.Tot_CalamityCess = ZenbeVia.General.Val(lblTotCCess.Text);

                // The GST total adds SGST, CGST, IGST and the three cess totals. TCS and TDS are
                // set to 0 above and left out.
                vatAmt = invMaster.Tot_SGST + invMaster.Tot_CGST + invMaster.Tot_IGST + invMaster.Tot_Cess+ invMaster.Tot_AdditionalCess + invMaster.Tot_CalamityCess ;
                invMaster.VatAmount = vatAmt;
                invMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                invMaster.CashReturned = invMaster.CashReceived - invMaster.GrandTotal;
                invMaster.IsLocked = chkIsLocked.Checked;
                invMaster.PrivilageCardId = PrivilageCardID;
                invMaster.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                invMaster.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                invMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // The percentage comes from the settings. For example, a grand total of 2000 at 5
                // gives 2000 × 5 / 100 = 100, which replaces the typed incentive.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    invMaster.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                invMaster.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                invMaster.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text);
                invMaster.CouponAmt = ZenbeVia.General.Val(lblCouponAmt.Text);
                // Credit is worked out only for parties that are not cash or bank ledgers, and it
                // is floored at 0. For example, a total of 1000 with 300 cash, 200 card and no
                // coupon gives credit 500.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    invMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - invMaster.CashAmt - invMaster.BankAmt - invMaster.CouponAmt;
                    if (invMaster.CreditAmt < 0) invMaster.CreditAmt = 0;
                }
                // For this DBID, the whole grand total is booked as credit and cash is zeroed,
                // whatever the ledger or the amount received.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "4202")
                {
                    invMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text);
                    invMaster.CashAmt = 0;
                }
                // Change is what the tenders exceed the total by; SRAmount counts as a tender. For
                // example, 500 cash against a total of 450 gives 50 returned, and cash then drops
                // to 450. A shortfall gives a negative value, which leaves cash unchanged.
                invMaster.CashReturned = (invMaster.CashAmt + invMaster.BankAmt + invMaster.SRAmount + invMaster.CouponAmt) - invMaster.GrandTotal;
                if (invMaster.CashReturned > 0)
                {
                    invMaster.CashAmt = invMaster.CashAmt - invMaster.CashReturned;
                }
                invMaster.CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                // The radio buttons map to the "CR" and "CA" codes.
                if (rbCredit.Checked)
                {
                    invMaster.CashOrCredit = "CR";
                }
                else
                {
                    invMaster.CashOrCredit = "CA";
                }
                invMaster.IsInvoiced = true;
                invMaster.TokenNumber = txtVatNumber.Text;
                // For DBID 5851 the master is saved as not invoiced and keeps the cash from above.
                // All other DBIDs recompute cash as the rest of the total. For example, 1000 − 200
                // card − 500 credit − 0 coupon = 300.
                if (ZenbeVia.General.DBID_VALUE == "5851")
                {
                    invMaster.IsInvoiced = false;
                }
                else
                {
                    invMaster.CashAmt = invMaster.GrandTotal - invMaster.BankAmt - invMaster.CreditAmt - invMaster.CouponAmt;
                }
                invMaster.TotalProfit = dgvInventory.CalculateColumnSum("col_Profit");
                    // The ID that SaveMaster returns becomes this method's result, and Save checks
                    // whether it is positive.
                    retVal = invMaster.SaveMaster();
            }
            catch (Exception)
            {
                retVal = 0;

            }
            return retVal;
        }
    }
}

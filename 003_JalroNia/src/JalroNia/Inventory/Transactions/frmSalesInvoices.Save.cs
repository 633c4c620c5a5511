/*
 * Saves a sales invoice from this form and keeps the form's combos and panels in step. Save, and
 * the Save_Garrirel variant that first needs a cash/credit choice, run a fixed chain:
 * SaveInvTranMaster builds and writes the master, then details, gift coupons (Save only), accounts
 * and billwise details follow, each only when the step before returned a positive ID. Failures add
 * text to the shared Msg and usually end with a result of 0. Much of the branching depends on the
 * shared FORMTYPE, VOUCHERTYPE, isEdit and DBID_VALUE values. GetTotQtyofParticularItem sums a
 * batch's grid quantity in base units, while RefreshCombo and the Enable/Disable pair reset the
 * lookups and panels.
 */
using System;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region FUNCTIONS

        #region METHODS

        /// <summary>
        /// Walks rows RowNumber through TotalRows inclusive and adds up every row whose batch cell
        /// matches. Each row counts its quantity less the amount held in the reOrderValue cell's
        /// Tag, times the product's unit factor. Example: qty 5, Tag 2 and unit factor 12 add
        /// (5-2)*12 = 36. Rows match on batch only; each row's own UnitID cell picks its factor.
        /// </summary>
        decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal TotalQty = 0;
            // The bound is inclusive, so TotalRows must be a valid row index.
            for (int I = RowNumber; I <= TotalRows; I++)
            {
                // The comparison is on text: the batch ID string against the cell's displayed
                // value.
                if (ProductBatchID.ToString() == dgvInventory.Rows[I].Cells[this.ProductBatchID.Name].FormattedValue.ToString())
                {
                    decimal CurrentQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[I].Cells[this.Qty.Name].FormattedValue);
                    decimal AlreadyTaken = ZenbeVia.General.ValDecimal(dgvInventory.Rows[I].Cells[this.reOrderValue.Name].Tag);
                    CurrentQty = CurrentQty - AlreadyTaken;
                    // The row's quantity becomes base units, so rows entered in different units
                    // can be added together.
                    double dblUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[I].Cells[this.ProductID.Name].Value.ToString())
                        , Convert.ToInt32(dgvInventory.Rows[I].Cells[this.UnitID.Name].Value.ToString()));
                    CurrentQty = CurrentQty * (decimal)dblUnitQty;
                    TotalQty += CurrentQty;
                }

            }
            return TotalQty;
        }

        /// <summary>
        /// Reloads the party, bank, warehouse, vehicle and cost-centre lists and reapplies their
        /// defaults.
        /// </summary>
        void RefreshCombo()
        {
            // The ledger type is set before the reload so that regular sales list branch
            // receivable/payable ledgers.
            if (FORMTYPE == "REGULAR_SALES") cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;

            // The party list reloads only while the master panel is enabled, so a locked panel
            // keeps its current party.
            if (pnlMasters.Enabled)
                cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            // setwarehouse runs after the warehouse list reloads, so its choice applies to the
            // fresh items.
            setwarehouse();
            cbVehicle.RefreshVehicles();

            cbCostCentre.RefreshCostCentres();
            // The configured default comes first, and a preset cost centre above zero then
            // overrides it and locks the combo.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
            // The non-short-circuit | evaluates all three comparisons; a match on any of them
            // preselects the default customer ledger.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "UNITEDCO" |
                ZenbeVia.General.DBID_VALUE.Trim() == "UNITEDF" |
                ZenbeVia.General.DBID_VALUE.Trim() == "UNITEDM")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }

        }
        /// <summary>
        /// Re-enables the panels and grid, but does not show again the entry box, batch panel or
        /// product label that DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Locks input while the form is not editable; the grand total label stays enabled here
        /// too.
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
        /// Without a cash/credit choice it shows the choice panel, focuses the cash button and
        /// returns -1, so the caller must save again after the user picks. Once cashcredit is set
        /// it runs the save chain and clears the flag afterwards, so the next save asks again. The
        /// result is the details ID after details save and becomes the master ID once accounts are
        /// posted.
        /// </summary>
        private long Save_Garrirel()
        {
            long Status = -1, InvTransMasterID = 0, InvTransDetailsID = 0, AccTransID = 0;
            if (this.cashcredit)
            {
                pnlCashCredit.Visible = false;
                InvTransMasterID = SaveInvTranMaster();
                if (InvTransMasterID == 0) { Msg = Msg + "Invoice number could not be saved." + Environment.NewLine; }

                if (InvTransMasterID > 0)
                {
                    InvTransDetailsID = SaveInvTransDetails(InvTransMasterID);
                    if (InvTransDetailsID > 0)
                    {
                        Status = InvTransDetailsID;
                        if (VOUCHERTYPE != "CNM")
                        {
                            AccTransID = SaveAccounts(InvTransMasterID);

                            if (AccTransID > 0)
                            {
                                if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                                {
                                    long BillTransID = SaveBillwiseDetails();
                                    // This early return skips clearing cashcredit, so the flag
                                    // stays set for a retry.
                                    if (BillTransID == 0) return 0;
                                }
                                lblLastBillAmount.Text = "Last Bill Amt: " + lblGrandTotal.Text + ",Balance:" + lblBillBalance.Text;
                                Status = InvTransMasterID;
                            }
                        }
                    }
                }
                cashcredit = false;
            }
            else
            {
                pnlCashCredit.Visible = true;
                pnlCashCredit.BringToFront();
                btnCash.Focus();
                return -1;
            }
            return Status;
        }
        /// <summary>
        /// Runs the save chain, writing progress into lblChecking. It returns the master ID on
        /// success and 0 on failure, with Msg extended for the master-level cases.
        /// </summary>
        private long Save()
        {
            long Status = -1, InvTransMasterID = 0, InvTransDetailsID = 0, AccTransID = 0;
            lblChecking.Text = "SaveMaster";
            InvTransMasterID = SaveInvTranMaster();
            lblChecking.Text = "Completed";
            // A master result of 0 is reported as unsaved only when the connection-close counter
            // is above zero, and in edit mode as not modified. Otherwise it falls through with
            // details ID 0, and the final check returns 0.
            if (InvTransMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Invoice number could not be saved." + Environment.NewLine;
                return 0;
            }
            else if (isEdit && (InvTransMasterID == 0))
            {
                Msg = Msg + "Invoice could not be modified." + Environment.NewLine;
                return 0;
            }
            else if (InvTransMasterID == -25)
            {
                // -25 is a distinct failure code that SaveMaster returns for a date rule.
                Msg = Msg + "From and check date cant be same." + Environment.NewLine;
                return 0;
            }

            // Details are saved only for a positive master ID; any other skips every later step
            // and the final check then sets the result to 0.
            if (InvTransMasterID > 0)
            {

                lblChecking.Text = "SaveGoods";
                InvTransDetailsID = SaveInvTransDetails(InvTransMasterID);
                lblChecking.Text = "Completed";
                if (InvTransDetailsID > 0)
                {
                    // Coupons are saved only after the details succeed. A failure zeroes the
                    // details ID, which skips accounts and makes the final check return 0.
                    bool gift_status = SaveGiftCouponTransactions(InvTransMasterID);
                    if (!gift_status)
                    {
                        InvTransDetailsID = Status = 0;
                        Msg += "Gift Coupons could not be updated.";
                    }
                }
                if (InvTransDetailsID > 0)
                {
                    // For this database, sales orders (SO) post no accounts and succeed with the
                    // master ID.
                    if (ZenbeVia.General.DBID_VALUE == "APOLLICS" && VOUCHERTYPE == "SO")
                    {
                        Status = InvTransMasterID;
                    }
                    else
                    {
                        if (VOUCHERTYPE != "CNM")
                        {
                            AccTransID = SaveAccounts(InvTransMasterID);

                            if (AccTransID > 0)
                            {
                                if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                                {
                                    long BillTransID = SaveBillwiseDetails();
                                    // Returns at once, without reaching the final status check.
                                    if (BillTransID == 0) return 0;
                                }
                                // The last-bill label is updated only after accounts and any
                                // billwise details succeed.
                                lblLastBillAmount.Text = "Last Bill Amt: " + lblGrandTotal.Text + ",Balance:" + lblBillBalance.Text;
                                Status = InvTransMasterID;
                            }
                        }
                        else
                        {
                            // CNM vouchers post no accounts. AccTransID is set to 1 so that the
                            // final check does not read this as a failed posting.
                            AccTransID = 1;
                            Status = InvTransMasterID;
                        }
                    }
                }
            }

            // Final gate: any closed-connection count forces 0. Other databases also need both the
            // details and accounts IDs, while APOLLICS needs only the details ID.
            if (ZenbeVia.General.DBID_VALUE != "APOLLICS")
            {
                if ((InvTransDetailsID == 0 || AccTransID == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    Status = 0;
            }
            else
            {
                if ((InvTransDetailsID == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    Status = 0;
            }
            return Status;
        }
        /// <summary>
        /// Copies the form's controls and settings into an InventoryTransactionMaster and returns
        /// the value of SaveMaster. Any exception gives 0. New invoices send ID 0, while edits send
        /// the form's stored InvTransMasterID so the existing record is modified.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Status = 0;
            InventoryTransactionMaster Master = new InventoryTransactionMaster();
            try
            {
                #region ADVITX

                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "REGULAR_SALES")
                {
                    // Under KSA e-invoicing for regular sales, item tax details are loaded from
                    // the grid first. The "0" prefix turns an empty discount box into 0.
                    Master.LoadItemTaxDetails(ref Master, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }

                #endregion

                if (!isEdit)
                    Master.InvTransactionMasterID = 0;
                else
                    Master.InvTransactionMasterID = InvTransMasterID;

                // An empty party name takes the party combo's text, and this is written back to
                // the textbox too.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;

                Master.TransactionDate = dtpTransDate.Value;
                Master.ActiveStatus = true;
                Master.Address1 = txtAddress.Text;
                Master.Address2 = Address2;
                Master.Address3 = Address3;
                Master.Address4 = txtMobileNo.Text;
                Master.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                Master.AdjustMentType = "sales";
                Master.StockUpdate = AllowStockUpdate;
                Master.Amount = 0;
                Master.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                Master.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                Master.CashReturned = 0;
                Master.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                Master.PartyName = txtPartyName.Text;
                Master.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                Master.InventoryLedgerID = Convert.ToInt64((ZenbeVia.Settings.InventorySettings.defaultSalesAccount));
                // A credit account selected with an ID above zero replaces the default sales
                // account.
                if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
                {
                    Master.InventoryLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
                }
                Master.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                Master.ReferalAgentID = 0;
                Master.Remarks = txtRemarks.Text;
                Master.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                Master.SalesManID = Master.EmployeeID;
                Master.EmployeeIncentive = 0;

                // An empty warehouse text falls back to warehouse 1.
                if (cbWarehouse.Text != "") Master.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else Master.FromWarehouseID = 1;



                Master.DespatchDate = dtpDespatch.Value;
                Master.DespatchDocumentNumber = txtDespatchNo.Text;
                Master.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                Master.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(txtOrderNo.Text));
                Master.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                Master.OrderDate = dtpOrder.Value.Date;
                // The "0" prefix makes an empty box parse as 0. Text that does not parse throws,
                // and the catch returns 0.
                Master.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                Master.QuotationDate = dtpQuotation.Value.Date;
                Master.PurchaseInvoiceNumber = txtPINo.Text;
                Master.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                Master.DeliveryNoteNumber = txtRefNumber.Text;
                Master.DeliveryDate = dtpRefDate.Value.Date;
                Master.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                Master.GatePassNo = txtGatePassNo.Text;
                Master.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                Master.DueDate = dtpDueDate.Value.Date;
                Master.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                Master.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                Master.VoucherNumber = txtVrNumber.Text;
                Master.VoucherPrefix = txtVrPrefix.Text;
                Master.VoucherForm = FORMTYPE;
                Master.VoucherType = VOUCHERTYPE;
                Master.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                Master.TotalGross = dgvInventory.CalculateColumnSum(this.Gross.Name);
                Master.TotalDiscount = dgvInventory.CalculateColumnSum(this.Discount.Name);
                Master.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                Master.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // This first value is overwritten when the payment split is worked out below.
                Master.CashReturned = Master.CashReceived - Master.GrandTotal;
                Master.IsLocked = chkIsLocked.Checked;
                Master.PrivilageCardId = this.PrivilageCardID;
                Master.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                Master.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                Master.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // Incentive is a percentage of the grand total, for example 1000 at setting 2
                // gives 20.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    Master.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                Master.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                Master.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text);
                Master.CouponAmt = ZenbeVia.General.Val(lblCouponAmt.Text);

                // For a party outside cash/bank ledgers, the unpaid rest is credit, floored at 0.
                // For example 1000 total, 300 cash and 200 card give 500 credit.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    Master.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - Master.CashAmt - Master.BankAmt - Master.CouponAmt;
                    if (Master.CreditAmt < 0) Master.CreditAmt = 0;
                }
                // This database books the whole total as credit with no cash.
                if (General.DBID_VALUE.Trim() == "UNITEDCO")
                {
                    Master.CreditAmt = Convert.ToDouble(lblGrandTotal.Text);
                    Master.CashAmt = 0;
                }

                // Change is the tendered amount plus SR amount minus total. A positive change
                // reduces cash, so cash 1200 on a total of 1000 returns 200 and leaves cash 1000.
                Master.CashReturned = Master.CashAmt + Master.BankAmt + Master.SRAmount + Master.CouponAmt - Master.GrandTotal;
                if (Master.CashReturned > 0)
                {
                    Master.CashAmt = Master.CashAmt - Master.CashReturned;
                }
                Master.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                if (rbCredit.Checked)
                {
                    Master.CashOrCredit = "CREDIT";
                }
                else
                {
                    Master.CashOrCredit = "CASH";
                }
                Master.IsInvoiced = true;
                Master.TokenNumber = txtVatNumber.Text;
                // Except for VISIONINT, cash is then recomputed as the remainder, which overrides
                // the earlier adjustment. For example total 1000, bank 200, credit 500 and coupon
                // 0 give cash 300.
                if (General.DBID_VALUE == "VISIONINT")
                {
                    Master.IsInvoiced = false;
                }
                else
                    Master.CashAmt = Master.GrandTotal - Master.BankAmt - Master.CreditAmt - Master.CouponAmt;

                Master.TotalProfit = dgvInventory.CalculateColumnSum(this.Profit.Name);
                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {
                    Master.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
                }
                else
                {
                    Master.ProjectID = 0;
                }
                Master.AdvanceAmt = this.ADVANCE_AMT_FROM_SO;
                Master.CUSTOMER_TYPE = this.CUSTOMER_TYPE;

                #region
                // KSA standard invoices (SI) dated from a fixed cutoff onward are locked. An empty
                // customer type becomes "Unregistered" on the master, the label and the form
                // field.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "REGULAR_SALES" && VOUCHERTYPE == "SI")
                {
                    if (Master.TransactionDate >= new DateTime(2021, 12, 04))
                    { Master.IsLocked = true; }
                    if (this.CUSTOMER_TYPE == "")
                    {
                        Master.CUSTOMER_TYPE = lblCustomerType.Text = CUSTOMER_TYPE = "Unregistered";
                    }
                }
                // Order matters: UNITEDCO restores the checkbox lock over the KSA lock, and POS
                // sales, checked last, are always locked with an empty customer type.
                if (General.DBID_VALUE == "UNITEDCO")
                {
                    Master.IsLocked = chkIsLocked.Checked;
                }
                if (FORMTYPE == "POS_SALES")
                {
                    Master.IsLocked = true; Master.CUSTOMER_TYPE = CUSTOMER_TYPE = "";
                }
                #endregion

                Master.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);
                // A draft link is sent only when this invoice came from a draft with a positive
                // ID.
                if (SalesDraftTransactionMasterID > 0)
                    Master.DraftTransactionMasterID = SalesDraftTransactionMasterID;

                Status = Master.SaveMaster();
            }
            catch (Exception ex)
            {
                // The exception is swallowed and only 0 reaches Save, which then reports through
                // its own checks.
                Status = 0;
            }

            return Status;
        }
        #endregion

        #endregion
    }
}

/*
 * Saves a sales tax invoice from this form in two stages: an inventory record and an accounting
 * voucher. SaveInvTranMaster copies the header controls into an inventory master and returns what
 * SaveMaster gives back, and SaveInvTransDetails writes one detail per filled grid row under a
 * given master ID. SaveAccounts saves an accounting master through SaveAccMaster, then passes its
 * result to SaveAccDetails. SaveAccDetails hands one shared AccTransactionDetails object by ref to
 * the party, bank, tax, incentive and cash helpers, so any field one helper sets stays set for the
 * next save. The form fields IsBoth, PartyAccTransDetailID and PartyCashRcvdTransDetailID carry
 * state between these helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo;
using IxdeNex;
using System.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the value from SaveMaster, or 0 when any step throws, because the catch swallows
        /// the exception. A Convert call on empty text, such as txtRoundAmt or a combo with no
        /// selection in "" + SelectedValue, throws FormatException and so ends with 0.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
            Int64 BaseResult = 0;
            IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new invoice is sent with ID 0; an edit reuses InvTransMasterID so the existing
                // record is the one saved.
                if (isEdit == false)
                {
                    ITM.InvTransactionMasterID = 0;

                }
                else
                {
                    ITM.InvTransactionMasterID = InvTransMasterID;
                }
                // Fills an empty party name from the party combo, so the saved name matches the
                // selected ledger's display text.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;

                ITM.TransactionDate = dtpTransDate.Value;
                ITM.ActiveStatus = true;
                ITM.Address1 = txtAddress.Text;
                ITM.Address2 = Address2; ITM.Address3 = Address3;
                ITM.Address4 = txtMobileNo.Text;
                ITM.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                ITM.AdjustMentType = "Add";
                ITM.StockUpdate = AllowStockUpdate;
                ITM.Amount = 0;
                ITM.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                ITM.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                ITM.CashReturned = 0;
                ITM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                ITM.PartyName = txtPartyName.Text;
                ITM.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                ITM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                ITM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                ITM.ReferalAgentID = 0;
                ITM.Remarks = txtRemarks.Text;
                ITM.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                ITM.SalesManID = ITM.EmployeeID;
                ITM.EmployeeIncentive = 0;
                // With no warehouse text, the warehouse falls back to ID 1.
                if (cbWarehouse.Text != "") ITM.FromWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue); else ITM.FromWarehouseID = 1;
                ITM.DespatchDate = dtpDespatch.Value;
                ITM.DespatchDocumentNumber = txtDespatchNo.Text;
                ITM.DriverID = Convert.ToInt64("" + cbDriver.SelectedValue);
                ITM.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(txtOrderNo.Text));
                ITM.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                ITM.OrderDate = dtpOrder.Value.Date;
                // Prefixing "0" lets an empty quotation box parse as 0, while "15" becomes "015"
                // and parses as 15.
                ITM.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                ITM.QuotationDate = dtpQuotation.Value.Date;
                ITM.PurchaseInvoiceNumber = txtPINo.Text; ;
                ITM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                ITM.DeliveryNoteNumber = txtRefNumber.Text;
                ITM.DeliveryDate = dtpRefDate.Value.Date;
                ITM.DeliveryManID = Convert.ToInt64("" + cbDeliveryman.SelectedValue);
                ITM.GatePassNo = txtGatePassNo.Text;
                ITM.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                ITM.DueDate = dtpDueDate.Value.Date;
                ITM.VehicelID = Convert.ToInt64("" + cbVehicle.SelectedValue);
                ITM.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                ITM.VoucherNumber = txtVrNumber.Text;
                ITM.VoucherPrefix = txtVrPrefix.Text;
                ITM.VoucherForm = FORMTYPE;
                ITM.VoucherType = VOUCHERTYPE;
                    ITM.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                    ITM.TotalGross = dgvInventory.CalculateColumnSum("colGrossValue");
                    ITM.TotalDiscount = dgvInventory.CalculateColumnSum("colDiscAmt");
                    ITM.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                    ITM.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                    // CashReturned is set again further down from cash plus card, so this value is
                    // overwritten before saving.
                    ITM.CashReturned = ITM.CashReceived - ITM.GrandTotal;
                    ITM.IsLocked = chkIsLocked.Checked;
                    ITM.PrivilageCardId = PrivilageCardID;
                    ITM.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                    ITM.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                    ITM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                    // When the incentive setting is above zero, it replaces the typed incentive
                    // with a percentage of the grand total: 2 on a total of 1000 gives 1000 * (2 /
                    // 100) = 20.
                    if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                        ITM.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                    ITM.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                    ITM.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text);
                    CydaVo.Masters.AccountLedgers LED = new CydaVo.Masters.AccountLedgers();
                    // Only a party that is not a cash or bank ledger carries a credit balance.
                    // With total 1000, cash 300 and card 200, credit is 500; with cash 1200 it
                    // would be -200 and is clamped to 0.
                    if (!LED.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        ITM.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - ITM.CashAmt - ITM.BankAmt;
                        if (ITM.CreditAmt < 0) ITM.CreditAmt = 0;
                    }
                    // Change due is what cash and card exceed the total by. Cash 1200, card 0 and
                    // total 1000 give 200 returned, and CashAmt drops to 1000 so the stored cash
                    // equals what was kept.
                    ITM.CashReturned = ITM.CashAmt + ITM.BankAmt - ITM.GrandTotal;
                    if (ITM.CashReturned > 0)
                    {
                        ITM.CashAmt = ITM.CashAmt - ITM.CashReturned;
                    }
                
                ITM.CostCentreID = Convert.ToInt32("" + cbCostCentre.SelectedValue);
                BaseResult = ITM.SaveMaster();
            }
            catch (Exception ex)
            {
                BaseResult = 0;
            }
            return BaseResult;
        }

        /// <summary>
        /// Unlike the master, this has no try/catch, so a bad cell value throws to the caller. The
        /// single ITD object is refilled and saved once per row, and the method returns the last
        /// SaveDetails result, or 0 if none ran.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID)
        {
            Int64 BaseResult = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails ITD = new IxdeNex.Transaction.InventoryTransactionsDetails();

            ITD.InvTransactionMasterID = MasterID;
            ITD.VoucherType = VOUCHERTYPE;
            // Scans rows up to FirstFreeRow and stops at the first row whose description is blank.
            // Rows after a blank one are not saved even if they hold data.
            for (int fr = dgvInventory.FirstFreeRow, i = 0; i < fr; i++)
            {
                if (dgvInventory.Rows[i].Cells["colDescription"].FormattedValue.ToString() == "")
                {
                    break;
                }

                ITD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colBarcode"].Value.ToString());
                ITD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colProductID"].Value.ToString());
                ITD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colTotQty"].FormattedValue.ToString());
                ITD.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString());
                ITD.BarcodeQty = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colUnit"].FormattedValue.ToString());
                ITD.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colFree"].FormattedValue.ToString());
                ITD.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colCostRate"].FormattedValue.ToString());
                ITD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString());
                ITD.StockUpdate = AllowStockUpdate;
                // A first profit estimate from unit price; it is replaced below in both branches.
                ITD.TotalProfit = (ITD.UnitPrice - ITD.CostPerItem) * ITD.Quantity;
                ITD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colRateWithTax"].FormattedValue.ToString());
                // A row with no tax-inclusive rate stores the plain unit price instead.
                if (ITD.RateWithTax == 0) ITD.RateWithTax = ITD.UnitPrice;
                ITD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colDiscPer"].FormattedValue.ToString());
                ITD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colDiscAmt"].FormattedValue.ToString());
                ITD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnitID"].Value.ToString());
                ITD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colVatPer"].FormattedValue.ToString());
                ITD.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colCSTPer"].FormattedValue.ToString());
                ITD.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colCSTAmt"].FormattedValue.ToString());
                ITD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colTaxAmt"].FormattedValue.ToString());
                ITD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colGrossValue"].FormattedValue.ToString());
                ITD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colTotal"].FormattedValue.ToString());
                ITD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colTotalNetAmount"].FormattedValue.ToString());
                ITD.ProductDescription = dgvInventory.Rows[i].Cells["colDescription"].FormattedValue.ToString();
                ITD.InvStatus = "";
                ITD.Color = dgvInventory.Rows[i].Cells["colColor"].FormattedValue.ToString();

                // Profit spreads the net amount over paid plus free units and counts only paid
                // units. Net 550, quantity 10, free 1 and cost 40 give 550 / 11 = 50, then (50 -
                // 40) * 10 = 100. Zero total units would divide by zero, so profit is 0 there.
                if ((ITD.Quantity + ITD.Free) > 0)
                {
                    double UnitConvertionFactor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["colBarcode"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnitID"].Value.ToString()));
                    ITD.TotalProfit = ((ITD.NetAmount / (ITD.Quantity + ITD.Free)) - ITD.CostPerItem) * (ITD.Quantity);
                }
                else { ITD.TotalProfit = 0; }
                // A salesman stored in the row's SalesMan cell tag wins; otherwise the header
                // salesman is used. The "0" prefix makes a missing tag or selection read as 0.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesMan"].Tag) > 0) ITD.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesMan"].Tag); else ITD.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                // Without warehouse maintenance every line goes to warehouse 1, regardless of the
                // combo.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    ITD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else ITD.WareHouseID = 1;
                ITD.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colOrderTransId"].FormattedValue.ToString());
                ITD.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colGDTransId"].FormattedValue.ToString());
                ITD.StockUpdate = AllowStockUpdate;
                BaseResult = ITD.SaveDetails();
                // Stops at the first failed row, or as soon as the database reports a closed
                // connection, and returns 0. Rows already saved stay saved.
                if (BaseResult == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
            }
            return BaseResult;
        }

        /// <summary>
        /// Returns 1 without posting anything when per-sale posting is turned off or the form type
        /// is "T" in a Retail business, provided the party is a cash or bank ledger. A credit party
        /// is posted in every case.
        /// </summary>
        private Int64 SaveAccounts(Int64 InvTransMasterID)
        {
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || ((FORMTYPE == "T") && ZenbeVia.Settings.MainSettings.BusinessType == "Retail"))
            {
                CydaVo.Masters.AccountLedgers LED = new CydaVo.Masters.AccountLedgers();
                if (LED.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }
            Int64 Result = 0;

            try
            {
                Result = SaveAccMaster(InvTransMasterID);

                // The value from SaveAccMaster becomes the master ID of every detail line, so a 0
                // from it stops the run before any details are written. The master ID is returned
                // only if the details also succeed.
                if (Result > 0)
                {
                    if (SaveAccDetails(Result) > 0)
                    {

                        return Result;
                    }
                    else return 0;
                }
                else return 0;
            }
            catch (Exception EX)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the accounting master for this invoice, linked to the inventory master by
        /// InvTransactionID. Returns the Save result, or 0 on any exception.
        /// </summary>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 BaseResult = 0;
            CydaVo.Transactions.AccTransactionMaster ACTM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                ACTM.AccTransactionMasterID = 0;
                ACTM.InvTransactionID = InvTransMasterID;
                ACTM.BankDate = System.DateTime.Today;
                ACTM.CheckBouncedDate = System.DateTime.Today;
                ACTM.CommonNarration = "";
                ACTM.CostCentreID = Convert.ToInt32("" + cbCostCentre.SelectedValue);
                ACTM.CreditNoteTransID = 0;
                ACTM.CurrencyID = 1;
                ACTM.CurrencyRate = 1;
                ACTM.DebitNoteTransID = 0;
                ACTM.DepartmentID = 1;
                ACTM.DueDate = dtpTransDate.Value;
                ACTM.EmpIncentive = 0;
                ACTM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                ACTM.FormType = FORMTYPE;
                ACTM.isEdit = isEdit;
                ACTM.IsPosted = true;
                ACTM.OnlineTrans = "";
                ACTM.Particulars = cbParty.Text;
                ACTM.ReferenceDate = dtpRefDate.Value;
                ACTM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                ACTM.Remarks = "";
                // Sales types credit the grand total and return types debit it. Any other voucher
                // type leaves DrCr and both totals as the object's defaults.
                switch (VOUCHERTYPE)
                {
                    case "Sales":
                    case "POS Sales":
                    case "Sales Invoice":
                        ACTM.DrCr = "Cr";
                        ACTM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ACTM.TotalDebit = 0;
                        break;
                    case "SalesReturn":
                    case "Sales Return":
                    case "SI-Return":
                        ACTM.DrCr = "Dr";
                        ACTM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ACTM.TotalCredit = 0;
                        break;
                }
                ACTM.TotDiscount = 0;
                ACTM.TransactionDate = dtpTransDate.Value;
                // The voucher number is parsed through Val, so a non-numeric voucher number is
                // converted by Val before the Int64 cast.
                ACTM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                ACTM.VoucherPrefix = txtVrPrefix.Text;
                ACTM.VoucherType = VOUCHERTYPE;

                BaseResult = ACTM.Save();

            }
            catch (Exception EX)
            {
                BaseResult = 0;
            }
            return BaseResult;

        }

        /// <summary>
        /// Posts the lines in a fixed order: card, party, tax, incentive, cash. Each step returns 0
        /// at once on failure, leaving earlier lines saved. The result is the BaseResult of the
        /// last step that ran.
        /// </summary>
        private Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 BaseResult = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("01-Jan-1900");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.CostCentreID = Convert.ToInt32("" + cbCostCentre.SelectedValue);
            TD.ProjectSiteID = 0;
            Boolean IsBankCardAmtSaved = false;

            // SelectedIndex is -1 when no bank account is picked, so card lines need a selection
            // even though the default card account may then replace it.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {

                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID) > 0)
                    {
                        // A configured default card account overrides the user's bank choice
                        // before posting.
                        cbBankAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);

                    }




                    BaseResult = SavePartyBankAccountDetails(ref TD);

                    // When the card alone covers the total, for example card 1000 against total
                    // 1000, the party line below is skipped. IsBoth is set for any card payment
                    // and changes how the party line is sized.
                    if (BaseResult > 0 && ZenbeVia.General.Val(txtCardAmt.Text) >= ZenbeVia.General.Val(lblGrandTotal.Text)) IsBankCardAmtSaved = true;
                    IsBoth = true;

                    if (BaseResult == 0) return 0;
                }
            }

            if (!IsBankCardAmtSaved)
            {
                BaseResult = SavePartyAccountDetails(ref TD);
                if (BaseResult == 0) return 0;
            }

            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                BaseResult = SaveTaxAccountDetails(ref TD);
                if (BaseResult == 0) return 0;
            }

            // Both an incentive percentage and an incentive ledger are needed. The helper also
            // returns 0 when the salesman has no ledger, which ends the run here.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {

                BaseResult = SaveSalesmanIncentive_AccDetails(ref TD);
                if (BaseResult == 0) return 0;
            }

            // Cash is posted only when it was received and the party is neither the default cash
            // ledger nor a cash-in-hand ledger. For a cash-in-hand party BaseResult keeps the
            // previous step's value, so the check below passes.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
            {
                if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
                {
                    CydaVo.Masters.AccountLedgers LED = new CydaVo.Masters.AccountLedgers();
                    if (!LED.IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        BaseResult = SaveCashRcvdDetails(ref TD);
                    if (BaseResult == 0) return 0;
                }
            }
            return BaseResult;
        }

        /// <summary>
        /// Posts the card amount to the bank account against the party, or against the default
        /// sales account when the party is itself a cash or bank ledger. The saved ID goes to
        /// PartyAccTransDetailID.
        /// </summary>
        private Int64 SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 BaseResult = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            CydaVo.Masters.AccountLedgers LED = new CydaVo.Masters.AccountLedgers();
            if (!LED.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            BaseResult = TD.Save();
            PartyAccTransDetailID = BaseResult;
            return BaseResult;
        }

        /// <summary>
        /// Posts the party's share against the default sales account. Without a card it is the
        /// whole total; with one it is the cash actually kept. Cash 700, card 500 and total 1000
        /// give 700 + 500 - 1000 = 200 returned, so 700 - 200 = 500.
        /// </summary>
        private Int64 SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 BaseResult = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if (!IsBoth)
            {
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            }
            else
            {
                double ReturnAmt = 0;
                ReturnAmt = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - ReturnAmt;
            }
            // A bank party paid with no card gets total minus cash, for example 1000 - 300 = 700.
            if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
            {
                CydaVo.Masters.AccountLedgers LED = new CydaVo.Masters.AccountLedgers();
                if (LED.CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && ZenbeVia.General.Val(txtCardAmt.Text) == 0)
                {
                    TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text);
                }
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            BaseResult = TD.Save();
            // Stores one less than the saved ID, unlike the bank helper, which stores the ID
            // itself.
            PartyAccTransDetailID = BaseResult - 1;
            return BaseResult;
        }

        /// <summary>
        /// Posts the tax total from the default sales account against the sales tax account.
        /// Narration is set to "Sales Tax" on the shared object and stays that way for later lines
        /// that don't set their own.
        /// </summary>
        private Int64 SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 BaseResult = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Sales Tax";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            BaseResult = TD.Save();
            return BaseResult;
        }

        /// <summary>
        /// Looks up the ledger of the header salesman and returns 0 without saving if there is
        /// none. The amount uses the same percentage rule as the master's incentive, so 2% of 1000
        /// is 20.
        /// </summary>
        private Int64 SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees EMP = new ValraTo.Masters.Employees();
            Int64 ReturnResult = 0;
            Int64 LedgerID = 0;
            EMP.EmployeeID = Convert.ToInt64("" + cbSalesMan.SelectedValue);
            LedgerID = EMP.getEmployLedgerIDByID();
            if (LedgerID > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = LedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentive";
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                ReturnResult = TD.Save();
            }
            return ReturnResult;
        }

        /// <summary>
        /// Posts all cash received to the warehouse combo's cash ledger, with no deduction for
        /// change. Narration is not set here, so it keeps whatever the previous line on the shared
        /// object used.
        /// </summary>
        private Int64 SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 BaseResult = 0;

            TD.LedgerID = cbWarehouse.CashLedgerID;
            CydaVo.Masters.AccountLedgers LED = new CydaVo.Masters.AccountLedgers();
            // A bank party paid with no card is set against the sales account, matching the party
            // line above; every other party is set against itself.
            if (LED.CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && ZenbeVia.General.Val(txtCardAmt.Text) == 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            BaseResult = TD.Save();
            PartyCashRcvdTransDetailID = BaseResult;
            return BaseResult;
        }
    }
}

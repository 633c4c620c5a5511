/*
 * Saves a sales return's item rows and its accounting entries, then prints the voucher.
 * SaveInvTransDetails writes one inventory detail record for each filled grid row under an
 * existing inventory master ID. SaveAccounts creates an accounting master with SaveAccMaster, then
 * posts the entries with SaveAccDetails, which runs SavePartyAccountDetails_Single_Entry and may
 * add a cash-paid entry through SaveCashPaidDetails. The save methods report failure by returning
 * 0 and add error text to the form's Msg field, so each caller stops at the first zero. The IDs of
 * saved party and cash entries are kept in the form fields PartyAccTransDetailID and
 * PartyCashPaidTransDetailID.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CydaVo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        #region ------------------------------ MY FUNCTIONS -------------------------------------------

        /// <summary>
        /// Returns the ID of the last saved row, or 0 on the first failure. One detail object is
        /// reused for every row, and each pass overwrites its fields. Rows saved before a failure
        /// stay saved, and Msg gets the 1-based number of the failing row.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails ID = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;
            ID.VoucherType = VOUCHERTYPE;
            // Only rows above FirstFreeRow are scanned.
            for (int i = 0; i < (dgvInventory.FirstFreeRow); i++)
            {
                // An empty product name ends the scan, so no row below the first blank row is
                // saved, even if it holds data.
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    break;

                ID.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                ID.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                ID.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                // The leading "0" lets an empty cell convert to 0. For example, "" becomes "0" and
                // "12" becomes "012", which converts to 12.
                ID.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                ID.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());

                ID.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // If the tax-inclusive rate is empty or zero, the plain rate is stored in its
                // place.
                if (ID.RateWithTax == 0)
                    ID.RateWithTax = ID.UnitPrice;

                ID.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscPer"].FormattedValue.ToString());
                ID.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscAmt"].FormattedValue.ToString());
                ID.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                ID.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatPercentage"].FormattedValue.ToString());
                ID.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                ID.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                ID.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());

                ID.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                ID.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                ID.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                ID.ProductDescription = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();

                ID.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                // Profit is net value minus total cost, with the sign flipped. For example,
                // NetValue 100, Cost 30 and Quantity 3 give 100 - 90 = 10, which is stored as -10.
                ID.TotalProfit = (ID.NetValue - (ID.CostPerItem * ID.Quantity));
                ID.TotalProfit = ID.TotalProfit * -1;

                // Without warehouse tracking, every row is stored under warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    ID.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    ID.WareHouseID = 1;

                // With multi-warehouse billing and the popup search, a positive number in the
                // ItemDisplayText cell's Tag replaces the row's warehouse. If the Tag is empty or
                // fails to convert, the exception is ignored and the warehouse chosen above stays.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling &&
                    ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ItemDisplayText"].Tag.ToString()) > 0)
                        {
                            ID.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ItemDisplayText"].Tag.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                ID.InvStatus = "";
                ID.StockUpdate = AllowStockUpdate;
                // The Tstatus cell supplies the linked detail ID, and an empty cell gives 0.
                ID.SITransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Tstatus"].FormattedValue.ToString());
                ret = ID.SaveDetails();

                // A nonzero DBConnectionCloseCount counts as a failure even when SaveDetails
                // returned an ID.
                if (ret == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg += "Error in saving product in Row: " + (i + 1).ToString();
                    return 0;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the accounting master ID, or 0 if the master save, the detail save or anything
        /// inside the try fails. When the skip conditions below hold, it returns 1 without creating
        /// any accounting records.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            // Posting is skipped only when a skip setting applies and the party ledger sits under
            // cash or bank. If the party is any other ledger, posting goes ahead even when a skip
            // setting is on.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales ||
                (FORMTYPE == "CashSales" && ZenbeVia.Settings.MainSettings.BusinessType == "Service"))
            {
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }
            try
            {
                // The master is saved first because every detail entry is keyed to its returned
                // ID.
                long AccTransMasterID = SaveAccMaster(InvTransMasterID);
                if (AccTransMasterID > 0)
                {
                    long ac = SaveAccDetails(AccTransMasterID);
                    if (ac > 0)
                        return AccTransMasterID;
                    return 0;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Fills the accounting header from the form and returns the ID from Save. Any exception,
        /// for example from a non-numeric employee selection, gives 0. Currency, currency rate and
        /// department are fixed at 1.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today;
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransDate.Value;
                AM.EmpIncentive = 0;
                AM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AM.FormType = FORMTYPE;
                AM.isEdit = isEdit;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = cbParty.Text;
                AM.ReferenceDate = dtpRefDate.Value;
                AM.ReferenceNumber = txtRefNo.Text.Trim();
                AM.Remarks = "";
                // The debit/credit side and the total come from the voucher type. For any type not
                // listed here, DrCr, TotalDebit and TotalCredit keep the values of a newly created
                // object.
                switch (VOUCHERTYPE)
                {
                    case "Sales":
                    case "SalesService":
                    case "StockJournalAgainstSales":
                        AM.DrCr = "Dr";
                        AM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        AM.TotalCredit = 0;
                        break;

                    case "SalesChallan":
                    case "DeliveryNotes":
                    case "DeliveryNotesStockNotMaintained":
                        AM.DrCr = "Cr";
                        AM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        AM.TotalDebit = 0;
                        break;
                }
                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransDate.Value;
                // Val parses the voucher text first, so the value is read as a number before it
                // becomes a long.
                AM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                AM.VoucherPrefix = txtVrPrefix.Text;
                AM.VoucherType = VOUCHERTYPE;
                ret = AM.Save();
            }
            catch (Exception e)
            {
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Builds one detail template with the shared fields and passes it by ref to the entry
        /// methods. Each entry method changes ledgers, amounts and narration in place, so later
        /// steps see values left by earlier ones. Returns the last saved entry ID, or 0.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long PartyAccTransDetailID2 = 0;

            CydaVo.Transactions.AccTransactionDetails AD = new CydaVo.Transactions.AccTransactionDetails();
            AD.AccTransactionMasterID = MasterID;

            AD.AdjAmount = 0;
            AD.BankDate = Convert.ToDateTime("01-01-1900");
            AD.CheckStatus = "";
            AD.ChequeNumber = "";
            AD.CurrencyID = 1;
            AD.Discount = 0;
            AD.ExchangeRate = 1;
            AD.Incentives = 0;
            AD.isDisplay = true;
            AD.isDr = true;
            AD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            AD.Narration = txtRemarks.Text;
            // Any project selection that is not positive, including an empty one, is stored as
            // project 0.
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
            {
                AD.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
            }
            else
            {
                AD.ProjectID = 0;
            }

            // The party and ledger entries must succeed before any cash entry is attempted.
            PartyAccTransDetailID2 = SavePartyAccountDetails_Single_Entry(ref AD);
            if (PartyAccTransDetailID2 == 0)
                return 0;
            else
            {

                // A cash entry is added only when cash paid is positive, the party is not the
                // default cash ledger and, below, the party is not a cash-in-hand ledger. If only
                // the last check fails, the result of the party entries is returned.
                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0 &&
                    Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) !=
                    Convert.ToInt64(cbParty.SelectedValue))
                {
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        PartyAccTransDetailID2 = SaveCashPaidDetails(ref AD);
                    if (PartyAccTransDetailID2 == 0)
                        return 0;
                }
                return PartyAccTransDetailID2;
            }
        }
        /// <summary>
        /// Posts the cash-paid amount against the party ledger. The cash ledger is picked in this
        /// order: the current user's own ledger if one exists, otherwise the warehouse's cash
        /// ledger, otherwise the counter cash ledger when sales counters are allowed and that
        /// ledger's ID is positive. Because TD is passed by ref, the caller's template keeps these
        /// values afterwards.
        /// </summary>
        private long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;

            int ULID = 0;
            CydaVo.Masters.UserLedgers UL = new CydaVo.Masters.UserLedgers();
            ULID = UL.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));
            if (ULID > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(ULID);
            }
            else
            {
                TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    TD.RelatedLedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                }
            }

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Cash Sales";
            ret = TD.Save();
            // The field gets the returned ID minus one. If Save returns 0, the field gets -1.
            PartyCashPaidTransDetailID = ret - 1;
            return ret;
        }
        /// <summary>
        /// Posts a single Amount entry for the grand total, with the sales return account as the
        /// ledger and the party as the related ledger. It records the result in
        /// PartyAccTransDetailID.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            // When DBID_VALUE is "5", the selection in cbReturnPayable replaces the party as the
            // related ledger.
            if (ZenbeVia.General.DBID_VALUE == "5")
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbReturnPayable.SelectedValue);
            }

            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            PartyAccTransDetailID = ret;
            return ret;
        }
        /// <summary>
        /// Posts a balanced set of debit/credit entries through Save_SingleEntry, which takes a
        /// ledger, its counter ledger, a debit and a credit. _DiffAmt adds up debit minus credit
        /// across every entry. At the end, a leftover within ±0.5 is posted to round-off, and
        /// anything larger fails with a message. Example: NetValue total 1000, tax 50 and grand
        /// total 1050 give 1000 - 1050 + 50 = 0. Entries saved before a failure are not removed
        /// here.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;

            // A positive selection in cbDebitLedger replaces the configured sales return account
            // as the debit ledger.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            if (ZenbeVia.General.DBID_VALUE == "5")
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbReturnPayable.SelectedValue);
            }

            long debit_ID = 0;
            long credit_ID = 0;
            decimal _DiffAmt = 0;

            double BillDiscount = 0;
            // The bill discount is rounded to the configured number of decimal places before use.
            BillDiscount = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);

            credit_ID = TD.RelatedLedgerID;
            debit_ID = TD.LedgerID;

            TD.Credit = 0;
            TD.Debit = dgvInventory.CalculateColumnSum("NetValue");
            // With tax on bill discount, the discount is taken off this debit and set to zero, so
            // the separate discount entry further down is skipped.
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
            {
                TD.Debit = TD.Debit - BillDiscount;
                BillDiscount = 0;
            }
            _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
            // First entry: the return ledger is debited with the sum of the NetValue column,
            // against the party.
            ret = TD.Save_SingleEntry(debit_ID, credit_ID, TD.Debit, TD.Credit);
            if (ret == 0)
                return 0;


            TD.Debit = 0;
            // Second entry: the party is credited with the grand total, with the ledger order
            // swapped. Its ID is the one kept as PartyAccTransDetailID.
            TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text);

            _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);

            ret = TD.Save_SingleEntry(credit_ID, debit_ID, TD.Debit, TD.Credit);
            if (ret == 0)
                return 0;
            PartyAccTransDetailID = ret;

            // Tax is debited to the sales tax account only when the tax total is positive.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                long Tax_accID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.Narration = "Tax";
                TD.Credit = 0;
                TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);
                _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                ret = TD.Save_SingleEntry(Tax_accID, credit_ID, TD.Debit, TD.Credit);
                if (ret == 0)
                    return 0;
            }

            if (BillDiscount > 0)
            {
                long DiscountAccID = 0;
                try
                {
                    // If the setting is not numeric, the exception here is ignored and the
                    // conversion below is tried again. If that conversion throws, the exception
                    // reaches SaveAccounts, which returns 0.
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        Msg += "The default Bill Discount Given Account is not set in the settings!";
                        return 0;
                    }
                }
                catch (Exception e)
                { }

                DiscountAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Discount";
                TD.Credit = BillDiscount;
                TD.Debit = 0;
                _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                ret = TD.Save_SingleEntry(DiscountAccID, credit_ID, TD.Debit, TD.Credit);
                if (ret == 0)
                    return 0;
            }

            // An additional amount is posted as a debit against the party.
            if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0)
            {
                long AdditionalAmountAccID = 0;
                try
                {
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount) == 0)
                    {
                        Msg += "The default Additional Account is not set in the settings!" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                { }

                AdditionalAmountAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Additional Amount";
                TD.Debit = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                TD.Credit = 0;
                _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                ret = TD.Save_SingleEntry(AdditionalAmountAccID, credit_ID, TD.Debit, TD.Credit);
                if (ret == 0)
                    return 0;
            }

            decimal RoundOffDiff = 0;
            RoundOffDiff = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);
            // A positive round amount is posted as a debit and a negative one as a credit. For
            // example, 0.30 becomes a 0.30 debit and -0.30 becomes a 0.30 credit.
            if (RoundOffDiff != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        Msg += "The default RoundOff Account is not set in the settings!";
                        return 0;
                    }
                }
                catch (Exception ex)
                { }
                TD.Narration = "RoundOff";
                if (RoundOffDiff > 0)
                {
                    long RoundOffAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = Math.Abs((double)RoundOffDiff);
                    TD.Credit = 0;
                    _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                    ret = TD.Save_SingleEntry(RoundOffAccID, credit_ID, TD.Debit, TD.Credit);
                    if (ret == 0)
                        return 0;
                }
                else
                {
                    long RoundOffAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = 0;
                    TD.Credit = Math.Abs((double)RoundOffDiff);
                    _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                    ret = TD.Save_SingleEntry(RoundOffAccID, credit_ID, TD.Debit, TD.Credit);
                    if (ret == 0)
                        return 0;
                }
            }

            // The leftover is posted on the opposite side so the set nets to zero. For example,
            // _DiffAmt 0.2 gives a 0.2 credit and _DiffAmt -0.3 gives a 0.3 debit. Amounts are
            // doubles cast to decimal, so small float leftovers also land here.
            if (_DiffAmt != 0)
            {
                // The bounds are inclusive, so a leftover of exactly ±0.5 is still absorbed.
                if (_DiffAmt >= -0.5m && _DiffAmt <= 0.5m)
                {
                    RoundOffDiff = _DiffAmt;
                    if (RoundOffDiff != 0)
                    {
                        TD.Narration = "RoundOff";
                        if (RoundOffDiff > 0)
                        {
                            long RoundOffAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)RoundOffDiff);
                            TD.Debit = 0;
                            _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                            ret = TD.Save_SingleEntry(RoundOffAccID, credit_ID, TD.Debit, TD.Credit);
                            if (ret == 0)
                                return 0;
                        }
                        else
                        {
                            long RoundOffAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)RoundOffDiff);
                            _DiffAmt = _DiffAmt + (decimal)(TD.Debit - TD.Credit);
                            ret = TD.Save_SingleEntry(RoundOffAccID, credit_ID, TD.Debit, TD.Credit);
                            if (ret == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg += "The Account difference amount is " + _DiffAmt.ToString() + Environment.NewLine + " , please recheck amounts";
                        return 0;
                    }
                }
                else
                {
                    // If the leftover is larger than ±0.5, the method stops, and the entries
                    // already saved stay in place.
                    Msg += "The Account difference amount is " + _DiffAmt.ToString() +
                        Environment.NewLine +
                        " , please recheck amounts";
                    return 0;
                }
            }

            // This is the ID of the last entry saved, not of the party entry, whose ID is kept in
            // PartyAccTransDetailID.
            return ret;
        }
        /// <summary>
        /// Posts the tax total as a single Amount entry, with the tax account as the ledger. The
        /// related ledger is the sales return account, or the cbDebitLedger selection when that is
        /// positive.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
        private bool Delete()
        {
            return true;
        }
        private void LoadDetails()
        {
        }
        private void GetNextVoucherNumber()
        {
        }
        /// <summary>
        /// With the "Standard" printing style, the work is handed to PrintVoucher_Std. Otherwise
        /// PrintTrans is called with today's short date and the preview flag, and the save is
        /// logged under "Inventory". Exceptions are ignored, so if PrintTrans throws, the user
        /// action is not logged.
        /// </summary>
        void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "Standard")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                ZenbeVia.General.SaveUserActions("Saved " + VOUCHERTYPE + " in " + FORMTYPE + " Voucher No: " + txtVrPrefix.Text + txtVrNumber.Text, "Sales Save", "Inventory", txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Prints with the standard invoice printer and logs the save under the voucher type
        /// instead of "Inventory".
        /// </summary>
        void PrintVoucher_Std(long _InvTransMasterID)
        {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Saved " + VOUCHERTYPE + " in " + FORMTYPE + " Voucher No: " + txtVrPrefix.Text + txtVrNumber.Text, "Sales Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion
        private void saveButton1_Click(object sender, EventArgs e)
        {
        }
    }
}

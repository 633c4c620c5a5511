/*
 * Saves an invoice's line items and then its accounting entries, reading every value from the
 * form's grid and controls; 0 means failure throughout, and any other value is an id returned by a
 * save. SaveInvTransDetails walks the grid rows and saves each one through a single reused detail
 * object. SaveAccounts saves the account master first and passes its id to SaveAccDetails.
 * SaveAccDetails posts the party entry, then an optional cash-paid entry, then one entry per
 * additional-charge row in dtTemp, all on a single reused TD object. Failures are reported through
 * the shared Msg field, and PartyCashRcvdTransDetailID is set as a side effect of the cash-paid
 * entry.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Returns the id from the last row's SaveDetails call, or 0 if any row fails a check,
        /// fails to save or throws. An empty grid, or a first row with a blank batch, also returns
        /// 0 because nRetVal never changes.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long nRetVal = 0;
            // One instance serves every row: the master id and voucher type are set once here, and
            // the fields below are reassigned on each pass before SaveDetails.
            IxdeNex.Transaction.InventoryTransactionsDetails InvTD =
                new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvTD.InvTransactionMasterID = MasterID;
            InvTD.VoucherType = VOUCHERTYPE;
            bool isWarehouseLedger;
            // FirstFreeRow is the upper bound for the loop, so rows at or past it are never read.
            int lastRowIndex = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < lastRowIndex; i++)
                {
                    // The first row with a blank batch ends the loop, so no later row is saved
                    // even if it is below FirstFreeRow.
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    isWarehouseLedger = false;
                    InvTD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                    InvTD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                    InvTD.Quantity = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                    // Prefixing "" does not help when the cell is empty: Convert.ToInt64("")
                    // throws, and the outer catch turns that into a return of 0.
                    InvTD.QtyInNumbers = Convert.ToInt64("" +
                                                      dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue
                                                          .ToString());
                    InvTD.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue
                        .ToString());
                    InvTD.UnitPrice = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                    InvTD.TransDate = dtpTransDate.Value.Date;
                    // This placeholder is replaced from the row's UnitID cell a few lines below,
                    // and that value is the one checked for zero.
                    InvTD.UnitID = 1;
                    InvTD.DiscountPer1 =
                        ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                    InvTD.DiscountAmt1 =
                        ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                    InvTD.CSTPerc =
                        ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                    InvTD.CSTAmt = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["AdditionalExpense"].FormattedValue.ToString());
                    InvTD.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                    InvTD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                    // AdditionalExpense and SchemeDiscount both read the SchemeDiscount column, so
                    // they always hold the same value, which is later added to CostPerItem.
                    InvTD.AdditionalExpense = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["SchemeDiscount"].FormattedValue.ToString());
                    InvTD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxPerc"]
                        .FormattedValue.ToString());
                    InvTD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxAmount"]
                        .FormattedValue.ToString());
                    InvTD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossAmount"]
                        .FormattedValue.ToString());
                    InvTD.NetValue = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                    InvTD.NetAmount = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["Margin"].FormattedValue.ToString());
                    InvTD.ProductDescription = "";
                    InvTD.InvStatus = "";
                    InvTD.MarginPer = ZenbeVia.General.Val(
                        dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                    InvTD.StdSalesPrice =
                        ZenbeVia.General.Val(
                            dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString());
                    InvTD.Specification =
                        dgvInventory.Rows[i].Cells["SupplierProductReferenceCode"].FormattedValue.ToString();
                    InvTD.CostPerItem =
                        ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalProfit"].FormattedValue
                            .ToString());
                    InvTD.TotalProfit = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Profit"]
                        .FormattedValue.ToString());
                    InvTD.BarcodeQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["BarcodeQty"]
                        .FormattedValue.ToString());
                    InvTD.ProductDescription =
                        dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                    InvTD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateTax"]
                        .FormattedValue.ToString());
                    // When the row has no tax-inclusive rate (the text parses to 0), the plain
                    // unit price is stored in its place.
                    if (InvTD.RateWithTax == 0)
                        InvTD.RateWithTax = InvTD.UnitPrice;
                    InvTD.SchemeDiscount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SchemeDiscount"]
                        .FormattedValue.ToString());
                    // A zero unit stops the whole save and reports the row by its 1-based number.
                    // Rows before it have already gone through SaveDetails.
                    if (InvTD.UnitID == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Unit field is mandatory!!" + ZenbeVia.Output
                                    .LF +
                                ZenbeVia.Output.LF +
                                "Transaction cannot be saved in row no " + (i + 1),
                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }

                    // Gross may differ from quantity times rate by at most 1. Example: qty 3 at
                    // 10.50 gives 31.50, so a gross of 32 passes, while 33 (off by 1.5) makes the
                    // row recalculate and the save returns 0, so the user must save again.
                    if (Math.Abs(InvTD.GrossValue - (InvTD.Quantity * InvTD.UnitPrice)) > 1)
                    {
                        CalculateRowAmount(i);
                        ZenbeVia.General.ShowMessageBox("RECALCULATED GROSSVALUE BASED ON QTY AND RATE",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }

                    // This runs after the checks, so the gross comparison above uses the cost
                    // before the expense is added.
                    InvTD.CostPerItem += InvTD.AdditionalExpense;
                    // Without warehouse maintenance every row goes to warehouse 1; otherwise the
                    // form's warehouse combo applies.
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    {
                        InvTD.WareHouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                    }
                    else
                        InvTD.WareHouseID = 1;

                    // With both settings on, a positive warehouse id in the row's txtProdID tag
                    // overrides the form warehouse. A missing or non-numeric tag throws and is
                    // swallowed, which keeps the form value.
                    if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling &&
                        ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        try
                        {
                            if (Convert.ToInt64("" +
                                                dgvInventory.Rows[i].Cells["txtProdID"].Tag.ToString()) > 0)
                            {
                                InvTD.WareHouseID = Convert.ToInt64("" +
                                                                    dgvInventory.Rows[i].Cells["txtProdID"].Tag
                                                                        .ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    InvTD.XRate = 1;
                    // The exchange rate stays 1 unless the form type is "IN", where it is read
                    // from the Margin column.
                    if (FORMTYPE == "IN")
                    {
                        InvTD.XRate = ZenbeVia.General.Val("" +
                                                                 dgvInventory.Rows[i].Cells["Margin"]
                                                                     .FormattedValue.ToString());
                    }

                    InvTD.StockUpdate = AllowStockUpdate;
                    InvTD.SupplierProductReferenceCode =
                        dgvInventory.Rows[i].Cells["ProductUniqueCode"].FormattedValue.ToString();
                    // An empty cell in this column throws, and the outer catch turns that into 0.
                    InvTD.GRTransDetailID = Convert.ToInt64("" +
                                                         dgvInventory.Rows[i].Cells["GrossRateWithTaxAndDiscount"]
                                                             .FormattedValue.ToString());

                    InvTD.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString();
                    // The tag can be empty. If reading it throws, the row's linked quantities are
                    // saved as empty.
                    try
                    {
                        InvTD.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["QtyInNumbers"].Tag.ToString();
                    }
                    catch (Exception)
                    {
                        InvTD.PO_PITransDetailQtys = "";
                    }

                    InvTD.Memo = dgvInventory.Rows[i].Cells["Memo"].FormattedValue.ToString();
                    // A zero id or any counted closed connection counts as a failure: the message
                    // is appended to Msg rather than replacing it, and 0 is returned at once.
                    nRetVal = InvTD.SaveDetails();
                    if (nRetVal == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    {
                        Msg += "Error while saving purchase / sales detail: Row No. " + (i + 1);
                        return 0; //If Details not Saved then cancel transaction
                    }
                }
            }
            catch (Exception)
            {
                // An exception returns 0 without adding anything to Msg.
                nRetVal = 0;
            }
            return nRetVal;
        }

        /// <summary>
        /// The master must be saved first because its id becomes the details' master id. The master
        /// id is returned only when the details also return non-zero; otherwise 0 is returned, even
        /// though the master has already been saved.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long RetVal = 0;
            try
            {
                RetVal = SaveAccMaster(InvTransMasterID);
                if (RetVal > 0)
                {
                    if (SaveAccDetails(RetVal, InvTransMasterID) > 0)
                    {
                        return RetVal;
                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the accounting header from the form controls and returns the id from MST.Save, or
        /// 0 if any conversion or the save throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long RetVal = 0;
            CydaVo.Transactions.AccTransactionMaster MST =
                new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                MST.AccTransactionMasterID = 0;
                MST.InvTransactionID = InvTransMasterID;
                MST.BankDate = System.DateTime.Today;
                MST.CheckBouncedDate = System.DateTime.Today;
                MST.CommonNarration = "";
                MST.CostCentreID = Convert.ToInt32("" + cbCostCentre.SelectedValue);
                MST.CreditNoteTransID = 0;
                // These defaults are always replaced by the FORMTYPE branch below.
                MST.CurrencyID = 1;
                MST.CurrencyRate = 1;
                MST.DebitNoteTransID = 0;
                MST.DepartmentID = 1;
                MST.DueDate = dtpTransDate.Value;
                MST.EmpIncentive = 0;
                MST.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                MST.FormType = FORMTYPE;
                MST.isEdit = isEdit;
                MST.IsPosted = true;
                MST.OnlineTrans = "";
                MST.Particulars = cbParty.Text;
                MST.ReferenceDate = dtpRefDate.Value;
                MST.ReferenceNumber = txtRefNo.Text.Trim();
                MST.Remarks = "";
                if (FORMTYPE == "SI")
                {
                    MST.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    MST.CurrencyRate = Convert.ToDouble(txtExchangeRate.Text);
                }
                else
                {
                    MST.CurrencyID = 0;
                    MST.CurrencyRate = 1;
                }

                // The voucher type decides which side carries the grand total: CPB, SRT and PRT
                // debit it, while BPB, CPS and PI credit it. Any other type leaves DrCr and both
                // totals unassigned here.
                switch (VOUCHERTYPE)
                {
                    case "CPB":
                    case "SRT":
                    case "PRT":
                        MST.DrCr = "Dr";
                        MST.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        MST.TotalCredit = 0;
                        break;
                    case "BPB":
                    case "CPS":
                    case "PI":
                        MST.DrCr = "Cr";
                        MST.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        MST.TotalDebit = 0;
                        break;
                }

                MST.TotDiscount = 0;
                MST.TransactionDate = dtpTransDate.Value;
                // The text is parsed with Val first, so stray characters do not throw.
                // Convert.ToInt64 then rounds the double to the nearest whole number.
                MST.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                MST.VoucherPrefix = txtVrPrefix.Text;
                MST.VoucherType = VOUCHERTYPE;
                RetVal = MST.Save();
            }
            catch (Exception)
            {
                RetVal = 0;
            }

            return RetVal;
        }

        /// <summary>
        /// Returns the id from the last entry saved, or 0 as soon as any step returns 0. This
        /// method has no catch of its own, so a conversion error here reaches SaveAccounts and
        /// becomes 0 there.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long RetVal = 0;
            long xledgerid = 0;
            long CashPaidLedger = 0;
            CydaVo.Transactions.AccTransactionDetails TD =
                new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = System.DateTime.Today;
            TD.CheckStatus = ("");
            TD.ChequeNumber = "" + ("");
            TD.CostCentreID = Convert.ToInt32("" + cbCostCentre.SelectedValue);
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            // This only sets the starting side; the additional-charge loop sets isDr for each of
            // its rows.
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            // A positive project selection is stored; anything else stores 0. With nothing
            // selected, "" + null is "", which makes Convert.ToInt32 throw.
            if (Convert.ToInt32("" + cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("" + cbProject.SelectedValue);
            }
            else
                TD.ProjectID = 0;

            // The party entry always comes first, and TD as it leaves that call is the starting
            // point for the cash-paid entry.
            xledgerid = SavePartyAccountDetails_Single_Entry(ref TD);
            if (xledgerid == 0)
                return 0;
            // The cash entry is skipped when the party is the warehouse's cash ledger or a
            // cash-in-hand ledger. When it is skipped, xledgerid keeps the party entry's id, so
            // the check below still passes.
            if (ZenbeVia.General.Val(txtCashPaid.Text) > 0 &&
                cbWarehouse.CashLedgerID != Convert.ToInt64(cbParty.SelectedValue))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    xledgerid = SaveCashPaidDetails(ref TD);
                if (xledgerid == 0)
                    return 0;
            }

            // This block runs when the additional amount is non-zero or dtTemp has rows. If the
            // amount is set but dtTemp is empty, both ledgers stay 0 and the method returns 0 with
            // the message below.
            if (Math.Abs(ZenbeVia.General.Val(txtAdditionalAmount.Text)) != 0 || dtTemp.Rows.Count > 0)
            {
                //*********** Additional Charges Entry
                double Amt = 0;
                IxdeNex.Transaction.InvAccTransactions IAT =
                    new IxdeNex.Transaction.InvAccTransactions();
                long PartyLedger = 0;
                long RelatedLedger = 0;
                // The DrCr column holds the debit amount. The first row with a positive debit
                // fixes PartyLedger, and the first row without one fixes RelatedLedger; the scan
                // stops once both are found.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    if (ZenbeVia.General.Val(dtTemp.Rows[i]["DrCr"].ToString()) > 0)
                    {
                        if (PartyLedger == 0)
                            PartyLedger = Convert.ToInt64("" + dtTemp.Rows[i]["LedgerIDOld"].ToString());
                    }
                    else
                    {
                        if (RelatedLedger == 0)
                            RelatedLedger = Convert.ToInt64("" + dtTemp.Rows[i]["LedgerIDOld"].ToString());
                    }

                    if (RelatedLedger > 0 && PartyLedger > 0)
                    {
                        break;
                    }
                }

                // Msg is replaced here, unlike the detail save, which appends to it.
                if (RelatedLedger == 0 || PartyLedger == 0)
                {
                    Msg = "Bottom related ledger not available";
                    return 0;
                }

                // Each charge row is saved first as an inventory-account record, and the id
                // returned by Save is written back into the row's InvTransAccountsID.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    IAT.InvTransAccountsID = Convert.ToInt64("" + dtTemp.Rows[i]["InvTransAccountsID"]);
                    IAT.InvTransactionMasterID = InvTransID;
                    IAT.LedgerID = Convert.ToInt32("" + dtTemp.Rows[i]["LedgerIDOld"].ToString());
                    IAT.Debit = ZenbeVia.General.Val(dtTemp.Rows[i]["DrCr"].ToString());
                    IAT.Credit = ZenbeVia.General.Val(dtTemp.Rows[i]["Credit"].ToString());
                    IAT.Remarks = dtTemp.Rows[i]["Remarks"].ToString();
                    dtTemp.Rows[i]["InvTransAccountsID"] = IAT.Save();
                    Amt = IAT.Debit - IAT.Credit;
                    // Each side is paired with the first ledger found on the opposite side.
                    // Example: row A debits 50 and row B credits 50, so A is posted Dr 50 against
                    // B, and B is posted Cr 50 against A. If a row has both a debit and a credit,
                    // the credit branch runs second and sets the values that are saved.
                    if (IAT.Debit > 0)
                    {
                        TD.LedgerID = Convert.ToInt64("" + dtTemp.Rows[i]["LedgerIDOld"].ToString());
                        TD.RelatedLedgerID = RelatedLedger;
                        TD.Debit = IAT.Debit;
                        TD.Credit = 0;
                        TD.Amount = Math.Abs(IAT.Debit);
                        TD.isDr = true;
                    }

                    if (IAT.Credit > 0)
                    {
                        TD.LedgerID = Convert.ToInt64("" + dtTemp.Rows[i]["LedgerIDOld"].ToString());
                        TD.RelatedLedgerID = PartyLedger;
                        TD.Credit = IAT.Credit;
                        TD.Debit = 0;
                        TD.Amount = Math.Abs(IAT.Credit);
                        TD.isDr = false;
                    }

                    // The remarks narration from the party entry is cleared so that charge entries
                    // carry none, and the particulars ledger follows the paired ledger.
                    TD.Narration = "";
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    xledgerid = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
                    if (xledgerid == 0)
                        return 0;
                }

                //*********** Additional Charges Entry END
            }

            // When the charges block runs, this is the last charge entry's id; otherwise it is the
            // party entry's or cash entry's id.
            return xledgerid;
        }

        /// <summary>
        /// Reuses TD from the party entry, so every field not set here keeps that entry's value.
        /// The party ledger is posted against the warehouse cash ledger for the typed cash-paid
        /// amount.
        /// </summary>
        private long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long nRetVal = 0;

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
            TD.Amount = ZenbeVia.General.Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Cash Purchase";
            nRetVal = TD.Save();
            // Stores one less than the returned id, so a failed save (0) leaves -1 here.
            PartyCashRcvdTransDetailID = nRetVal - 1;
            return nRetVal;
        }

        #endregion
    }
}

/*
 * Writes a purchase return to the database: one inventory detail row per filled grid line, then an
 * accounting voucher master and its ledger entries, along with printing, form setup, voucher
 * numbering and edit-mode release. Both SaveInvTransDetails and SaveAccounts take the inventory
 * master id. SaveAccounts saves the account master first and passes its new id to SaveAccDetails,
 * which fills one shared AccTransactionDetails object and hands it by ref to the party, tax,
 * discount, additional-amount, round-off and cash-received posting steps. Failures come back as 0
 * or false, in several places with text appended to the form's Msg field. Amounts are read as text
 * from grid cells, labels and text boxes through ZenbeVia.General.Val.
 */
using ZenbeVia.Windows.Forms;
using System;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : Form
    {

        /// <summary>
        /// Saves each grid line as an inventory detail under MasterID and returns the id from the
        /// last SaveDetails call, or 0 when a save fails or no line is saved. One TR object is
        /// reused across lines: the master id and voucher type are set once, and every other field
        /// is reassigned for each line.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TR = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TR.InvTransactionMasterID = MasterID;
            TR.VoucherType = VOUCHERTYPE;
            // Walks rows from 0 up to FirstFreeRow minus 1; with FirstFreeRow 0 the loop never
            // runs and the method returns 0, the same value a failed save gives.
            for (int i = dgvInventory.FirstFreeRow, j = 0; j < i; j++)
            {
                // The first line with an empty product cell ends the scan, so filled lines after a
                // blank one are not saved.
                if (dgvInventory.Rows[j].Cells[colProductID.Index].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Batch, product and unit ids are read from Value rather than FormattedValue and
                // parsed with Convert, so a null or non-numeric cell throws here instead of
                // becoming 0.
                TR.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[j].Cells[colBatchID.Index].Value.ToString());
                TR.ProductID = Convert.ToInt64(dgvInventory.Rows[j].Cells[colProductID.Index].Value.ToString());
                TR.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colQty.Index].FormattedValue.ToString());
                TR.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colPrice.Index].FormattedValue.ToString());
                // This 1 is overwritten a few lines below by the value from the unit column.
                TR.UnitID = 1;
                // Prefixing "0" turns an empty cell into 0 and leaves digits unchanged: "" becomes
                // "0", and "12" becomes "012", which parses to 12.
                TR.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[j].Cells[colNumbers.Index].FormattedValue.ToString());
                TR.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colDiscPerc.Index].FormattedValue.ToString());
                TR.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colDiscAmount.Index].FormattedValue.ToString());
                // CostPerItem set here from colCost is replaced further down by the colCostPerItem
                // value, so the latter is what gets saved.
                TR.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colCost.Index].FormattedValue.ToString());
                TR.UnitID = Convert.ToInt32(dgvInventory.Rows[j].Cells[colUnitID.Index].Value.ToString());
                TR.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colTaxPerc.Index].FormattedValue.ToString());
                TR.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colTaxAmt.Index].FormattedValue.ToString());
                TR.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colCSTPerc.Index].FormattedValue.ToString());
                TR.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colCSTAmt.Index].FormattedValue.ToString());
                TR.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colGrossValue.Index].FormattedValue.ToString());
                TR.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colNetValue.Index].FormattedValue.ToString());
                TR.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colAmount.Index].FormattedValue.ToString());
                // Cleared here and then set from the description column further down.
                TR.ProductDescription = "";
                TR.InvStatus = "";

                TR.MarginPer = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colMarginPerc.Index].FormattedValue.ToString());
                TR.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colSalesPriceBilled.Index].FormattedValue.ToString());
                TR.Specification = dgvInventory.Rows[j].Cells[colSpecification.Index].FormattedValue.ToString();

                TR.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colCostPerItem.Index].FormattedValue.ToString());
                TR.TotalProfit = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colTotalProfitBilled.Index].FormattedValue.ToString());
                TR.BarcodeQty = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells[colBarcodeQty.Index].FormattedValue.ToString());
                TR.ProductDescription = dgvInventory.Rows[j].Cells[colDescription.Index].FormattedValue.ToString();
                #region multiWarehouse
                // Without warehouse tracking every line goes to warehouse 1; with it, to the
                // warehouse chosen in cbWarehouse, which gives 0 when nothing is selected because
                // of the "0" prefix.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    TR.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

                }
                else
                    TR.WareHouseID = 1;

                // When both multi-warehouse billing and popup item search are on, a positive
                // number stored in the description cell's Tag replaces the form-level warehouse
                // for that line only.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                   
                    // Any exception here, for example from a null Tag, is swallowed and the line
                    // keeps the warehouse chosen above.
                    try
                    {
                        
                          if (Convert.ToInt64("0" + dgvInventory.Rows[j].Cells[colDescription.Index].Tag.ToString()) > 0)
                        { 
                          TR.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[j].Cells[colDescription.Index].Tag.ToString());
                         }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                #endregion
                // The form-level AllowStockUpdate flag is passed unchanged to every line.
                TR.StockUpdate = AllowStockUpdate;
                retValue = TR.SaveDetails();
                if (retValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + ". Error saving details at line " + (j + 1).ToString();
                    return 0;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Saves the account master for the inventory transaction and then its ledger entries,
        /// returning true only when both give a positive id; any exception yields false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long retValue = SaveAccMaster(InvTransMasterID);
                if (retValue > 0)
                {
                    if (SaveAccDetails(retValue) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Builds the voucher header from the form's controls, saves it and returns the new id, or
        /// 0 when anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long retValue = 0;

            CydaVo.Transactions.AccTransactionMaster AccMaster = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                AccMaster.AccTransactionMasterID = 0;

                AccMaster.InvTransactionID = InvTransMasterID;

                AccMaster.BankDate = DateTime.Today;
                AccMaster.CheckBouncedDate = DateTime.Today;
                AccMaster.CommonNarration = "";
                // Cost centre uses the same "0" prefix rule, so no selection gives 0.
                AccMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                // Convert.ToInt32 on a null SelectedValue gives 0.
                AccMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccMaster.FormType = FORMTYPE;
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = cbParty.Text;
                AccMaster.ReferenceDate = dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                AccMaster.Remarks = "";

                // The grand total goes to the debit side for sales, purchase returns and stock
                // out, and to the credit side for purchases, sales returns and stock receipts; for
                // a purchase return with a grand total of 1040 this gives DrCr "DR", TotalDebit
                // 1040 and TotalCredit 0. A voucher type outside these six leaves DrCr and both
                // totals unassigned here.
                switch (VOUCHERTYPE)
                {
                    case MyConstants.VT_SALES_INVOICE:
                    case MyConstants.VT_PURCHASE_RETURN:
                    case MyConstants.VT_STOCK_OUT:
                        AccMaster.DrCr = "DR";
                        AccMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        AccMaster.TotalCredit = 0;
                        break;
                    case MyConstants.VT_PURCHASE_INVOICE:
                    case MyConstants.VT_SALES_RETURN:
                    case MyConstants.VT_STOCK_RECEIPT:
                        AccMaster.DrCr = "CR";
                        AccMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        AccMaster.TotalDebit = 0;
                        break;
                }
                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                AccMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = VOUCHERTYPE;

                retValue = AccMaster.Save();
            }
            catch (Exception Ex)
            {
                retValue = 0;
            }

            return retValue;
        }
        /// <summary>
        /// Fills the fields shared by every posting (cost centre, narration, project, cheque
        /// placeholders) on one TD object, posts the party entries, then the cash-received entry
        /// when one applies, and returns the id of the last entry saved or 0 on failure.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long retValue = 0;
            long TotalRecords = 0;
            long PartyLedgerID = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;

            TD.AdjAmount = 0;
            // Every entry posted through TD keeps this fixed bank date and status "NA", since no
            // later step here changes them.
            TD.BankDate = Convert.ToDateTime("1900-01-01");
            TD.CheckStatus = "NA";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            TD.Narration = txtRemarks.Text;
            // A project is stored only when the selection parses above 0; otherwise ProjectID is
            // 0.
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
            }
            else
            {
                TD.ProjectID = 0;
            }
             PartyLedgerID = SavePartyAccountDetails_Single_Entry(ref TD);
            if (PartyLedgerID == 0)
                return 0;

            // Cash received is posted only when the amount is positive and the party is not the
            // default cash ledger; a party that is a cash-in-hand ledger skips the posting, and
            // PartyLedgerID then keeps the id from the party entries.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    PartyLedgerID = SaveCashRcvdDetails(ref TD);
                if (PartyLedgerID == 0)
                    return 0;
            }
            return PartyLedgerID;
        }
        /// <summary>
        /// Posts the voucher as a series of single entries against the party ledger (CRLedger) and
        /// keeps a running Balance of debit minus credit, which is checked at the end. For example,
        /// item amounts summing to 1000, a grand total of 1040 and tax of 40 give Balance = -1000 +
        /// 1040 - 40 = 0, so no correction is posted. Returns the id of the last entry saved, or 0
        /// as soon as any save returns 0 or the check fails.
        /// </summary>
        long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long TransId = 0;
            // The purchase-return ledger comes from settings unless cbCreditAccount has a positive
            // selection, which takes precedence.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            long DRLedger = 0;
            long CRLedger = 0;
            decimal Balance = 0;

            double BillAmount = 0;
            // BillAmount holds the bill discount from txtBillDiscount, rounded to the configured
            // number of decimal places.
            BillAmount = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);

            CRLedger = TD.LedgerID;
            DRLedger = TD.RelatedLedgerID;
            TD.Debit = 0;
            // The first entry puts the sum of the grid's amount column on the credit side, passing
            // the purchase-return ledger first and the party second.
            TD.Credit = dgvInventory.CalculateColumnSum(colAmount.Index);
            Balance += (decimal)(TD.Debit - TD.Credit);
            // Each Save_SingleEntry that returns 0 ends the method with 0; entries already saved
            // are not undone here.
            TransId = TD.Save_SingleEntry(DRLedger, CRLedger, TD.Debit, TD.Credit);

            if (TransId == 0)
                return 0;

            TD.Credit = 0;
            // The second entry swaps the ledger order and carries the grand total as a debit; its
            // id is the one kept in PartyAccTransDetailID.
            TD.Debit = ZenbeVia.General.Val(lblGrandTotal.Text);
            
            Balance += (decimal)(TD.Debit - TD.Credit);
            TransId = TD.Save_SingleEntry(CRLedger, DRLedger, TD.Debit, TD.Credit);

            if (TransId == 0)
                return 0;

            PartyAccTransDetailID = TransId;



            decimal RoundAmt = 0;
            #region  Tax Amount
            // Tax is posted as a credit against the purchase tax ledger only when the tax label
            // shows a positive value.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                long TaxLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
                TD.Narration = "PURCHASE ENTRY";
                TD.Debit = 0;
                TD.Credit = ZenbeVia.General.Val(lblTotTax.Text);

                Balance += (decimal)(TD.Debit - TD.Credit);
                TransId = TD.Save_SingleEntry(TaxLedger, CRLedger, TD.Debit, TD.Credit);
                if (TransId == 0)
                    return 0;
            }
            #endregion

            #region Bill discount Entry
            // A positive bill discount is posted as a debit against the bill-discount ledger from
            // settings.
            if (BillAmount > 0)
            {
                long BillDisc = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount);
                TD.Narration = "BILL DISCOUNT";
                TD.Debit = BillAmount;
                TD.Credit = 0;

                Balance += (decimal)(TD.Debit - TD.Credit);
                TransId = TD.Save_SingleEntry(BillDisc, CRLedger, TD.Debit, TD.Credit);
                if (TransId == 0)
                    return 0;
            }

            #endregion

            #region Additional Amount Entry
            // A positive additional amount needs an additional-amount ledger in settings; a
            // setting of 0 stops here with a message in Msg and returns 0.
            if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount) == 0)
                    {
                        Msg = Msg + "Additional Amount Ledger Not Set" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception esx)
                {
                }
                long AddLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "ADDITIONAL AMOUNT";
                TD.Credit = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                TD.Debit = 0;

                Balance += (decimal)(TD.Debit - TD.Credit);
                TransId = TD.Save_SingleEntry(AddLedger, CRLedger, TD.Debit, TD.Credit);
                if (TransId == 0)
                    return 0;
            }

            #endregion

            #region Round Off
            RoundAmt = 0;
            // A positive round-off is posted as a credit and a negative one as a debit of its
            // absolute value, so -0.25 becomes Debit 0.25; either way Balance moves by minus the
            // round-off.
            RoundAmt = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);

            // Without a round-off ledger in settings nothing is posted, a message is added to Msg
            // and 0 is returned.
            if (RoundAmt != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        Msg = Msg + "Round Off Ledger Not Set" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception sex)
                {  }
                TD.Narration = "ROUND OFF";
                if (RoundAmt > 0)
                {
                    long RoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = Math.Abs((double)RoundAmt);
                    TD.Debit = 0;

                    Balance += (decimal)(TD.Debit - TD.Credit);
                    TransId = TD.Save_SingleEntry(RoundLedger, CRLedger, TD.Debit, TD.Credit);
                    if (TransId == 0)
                        return 0;
                }
                else
                {
                    long RoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)RoundAmt);

                    Balance += (decimal)(TD.Debit - TD.Credit);
                    TransId = TD.Save_SingleEntry(RoundLedger, CRLedger, TD.Debit, TD.Credit);
                    if (TransId == 0)
                        return 0;
                }
            }

            #endregion

            // A leftover Balance within ±0.5 is posted to the round-off ledger, as a debit when
            // positive and a credit when negative; a larger difference ends the save with an
            // UNBALANCED message carrying it. For example, amounts of 1000, a grand total of 1040
            // and tax of 40.4 give Balance -0.4, so 0.4 is credited to the round-off ledger.
            if (Balance != 0)
            {
                if (Balance >= -0.5m && Balance <= 0.5m)
                {
                    RoundAmt = Balance;
                    if (RoundAmt != 0)
                    {
                        TD.Narration = "PURCHASE ENTRY";
                        if (RoundAmt > 0)
                        {
                            long RoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Debit = Math.Abs((double)RoundAmt);
                            TD.Credit = 0;

                            Balance += (decimal)(TD.Debit - TD.Credit);
                            TransId = TD.Save_SingleEntry(RoundLedger, CRLedger, TD.Debit, TD.Credit);
                            if (TransId == 0)
                                return 0;
                        }
                        else
                        {
                            long RoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Debit = 0;
                            TD.Credit = Math.Abs((double)RoundAmt);

                            Balance += (decimal)(TD.Debit - TD.Credit);
                            TransId = TD.Save_SingleEntry(RoundLedger, CRLedger, TD.Debit, TD.Credit);
                            if (TransId == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + " Round off amount is needed as total invoice was not routed up, but zero received" + Balance.ToString() + "For Ledger";
                        return 0;
                    }
                }
                else
                {
                    Msg = Msg + "UNBALANCED PURCHASE VOUCHER Diff = " + Balance.ToString() + "CRLEDGER =";
                    return 0;
                }

            }

            return TransId;
        }
        /// <summary>
        /// Posts the cash received as one entry from the cash ledger of the selected warehouse,
        /// stores its id in PartyCashRcvdTransDetailID and returns it. The related ledger is the
        /// default sales account when CheckIsLedgerUnderBank is true for the party, and the party
        /// itself otherwise.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "PURCHASE RETURN";
            retValue = TD.Save();
            PartyCashRcvdTransDetailID = retValue;

            return retValue;
        }
        /// <summary>
        /// Posts the grand total as one TD.Save between the party and the purchase-return ledger,
        /// or cbCreditAccount when it has a positive selection. PartyAccTransDetailID is set to the
        /// returned id minus 1, so 501 gives 500.
        /// </summary>
        long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            PartyAccTransDetailID = retValue - 1;

            return retValue;
        }
        /// <summary>
        /// Posts the tax total with the purchase tax ledger as related ledger and the
        /// purchase-return ledger, or a positively selected cbCreditAccount, as ledger, returning
        /// the id from Save.
        /// </summary>
        long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            return retValue;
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
        /// Prints through PrintVoucher_Std when the configured invoice printing style equals the
        /// constant checked here. Otherwise it prints through PrintTrans, logs the print as a user
        /// action and records it with InsertInvPrintDetails. isReprint and DesignType only reach
        /// the PrintTrans path.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == MyConstants.STANDARD_BRITEREL_DOT_MATRIX_INVOICE_STYLE)
            {
                PrintVoucher_Std(InvTransMasterID);
            }
            else
            {
                // The customer type is appended to FORMTYPE, today's date is passed as text, and
                // chkPrintPreview decides whether a preview is shown.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                ZenbeVia.General.SaveUserActions("PRINTED FROM ERP " + VOUCHERTYPE + " VOUCHER FOR " + FORMTYPE + " NUMBER  " + txtVrPrefix.Text + txtVrNumber.Text, "PRINTED FROM ERP", MyConstants.VT_PURCHASE_RETURN, txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans PRN = new JalroNia.Accounts.Transactions.PrintTrans();
                PRN.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
            }
        }
        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prepares the form: search options, grid summary columns for net value, amount and tax,
        /// and setting-driven visibility of the project and bill-wise controls. A new voucher,
        /// where isInvokingTrans is false, also gets the software date, 500 empty grid rows, the
        /// saved grid layout, the first cell focused, the next voucher number and the default cash
        /// ledger as party.
        /// </summary>
        private void Initialize()
        {
            SetInsearchOption();
            // The grid's totals, which CalculateTotal reads from its summary row (the summary columns were never set up).
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(colNetValue.Index);
            dgvInventory.AddSummaryColumns(colAmount.Index);
            dgvInventory.AddSummaryColumns(colTaxAmt.Index);
       
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }
            
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
            }

            if (!isInvokingTrans)
            {

                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // Rows are added before the layout is loaded and before CurrentCell is set to row
                // 0, which needs at least one row to exist.
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                GetNextVrNo();

                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            btnBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;

        }
        /// <summary>
        /// Asks getLastVoucherNumber for the prefix and number, passing the current prefix text;
        /// both come back by ref and fill the text boxes, with 1 as the number if the call leaves
        /// it unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            long vrNumber = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref vrNumber);

            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = vrNumber.ToString();
        }
        /// <summary>
        /// Only while editing, calls UpdateTransactionEditMode for the inventory master with id
        /// InvTransMasterID, using the status from ChangeTransactionStatusOnEdit and empty edit
        /// remarks.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster TR = new IxdeNex.Transaction.InventoryTransactionMaster();
                TR.TType = ZenbeVia.Settings.MainSettings.ChangeTransactionStatusOnEdit;
                TR.InvTransactionMasterID = InvTransMasterID;
                TR.EditRemarks = "";
                TR.UpdateTransactionEditMode();
            }
        }
    }
}

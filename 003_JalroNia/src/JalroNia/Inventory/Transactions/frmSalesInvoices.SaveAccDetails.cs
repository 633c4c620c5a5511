/*
 * Posts the accounting side of a sales invoice. SaveAccDetails fills one AccTransactionDetails
 * object with defaults from the form and passes it by ref through each posting step, so any field
 * a step sets is still on the object for the next step. The main step,
 * SavePartyAccountDetails_Single_Entry, writes single entries for the sales credit, the party or
 * tender debits, tax, bill discount, additional amounts, coupon and round off. It keeps a running
 * debit-minus-credit total and sends any gap of at most 0.5 to the round-off ledger. The other
 * Save methods here post similar amounts through the object's Save() instead of Save_SingleEntry.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using JalroNia;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenleTo;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region NEW Methods
        
        /// <summary>
        /// Returns the ID of the last detail saved. It returns 0 as soon as a step saves nothing or
        /// the party is refused. InvTransID is used only by the single-entry step, which links the
        /// additional-amount rows to it.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long ID = 0;
            long DrLedgerID = 0;
            long CrLedgerID = 0;

            // One details object carries the shared defaults (master ID, currency 1 at exchange
            // rate 1, zero discount and incentives) into every later step. Each step then
            // overwrites the ledgers, amounts and narration on it.
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(ZenbeVia.General.SQLDate.NULLDate);
            TD.CheckStatus = "Cha";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            // The narration starts as the invoice remarks. Later entries replace it (for example
            // with "Vat Amount..."), and the new text stays on the shared object for the steps
            // that follow.
            TD.Narration = txtRemarks.Text;
            // An empty selection becomes 0 (no cost centre, no project), as in the master's save.
            TD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            // A project is recorded only when the selection converts to a positive number;
            // anything else leaves ProjectID at 0.
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                TD.ProjectID = Convert.ToInt32("" + cbProject.SelectedValue);
            else
                TD.ProjectID = 0;

            bool isCheckPassed = false;
            #region CASH COUNTER CHECK PATCH

            // On the database whose ID is "SWS", a cash-in-hand party ends the method with 0
            // before any entry is written.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "SWS" && new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                return 0;

            #endregion
            #region NEW PATCH FOR SINGLE ENTRY
            // This step must run first. It posts the sales, party, tax and adjustment entries and
            // leaves the shared object's ledger fields, narration and isDr set as its last entry
            // left them when the steps below run.
            ID = SavePartyAccountDetails_Single_Entry(ref TD, InvTransID);
            if (ID == 0)
                return 0;
            #endregion

            #region RECEIPTS

            // Receipts are posted here only for parties outside cash and bank. For cash or bank
            // parties, the single-entry step already split the payment into card, cash and party
            // lines.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                // Each receipt is posted only when its box holds a positive amount, and a receipt
                // save returning 0 ends the method with 0.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                {
                    ID = SavePartyCashRcvdDetails(ref TD);
                    if (ID == 0)
                        return 0;
                }
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    ID = SavePartyBankRcvdDetails(ref TD);
                    if (ID == 0)
                        return 0;
                }
            }

            // The incentive entry is posted only when both the incentive setting and the default
            // incentive ledger are positive.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                ID = SaveSalesmanIncentive_AccDetails(ref TD);
                if (ID == 0)
                    return 0;
            }

            #endregion
            // ID holds the last successful save, which may come from the single-entry step, a
            // receipt or the incentive, whichever ran last.
            return ID;


        }


        /// <summary>
        /// Posts the card amount to the bank account chosen in cbBankAccount. The related ledger
        /// starts as the default sales account, is replaced by a chosen credit account, and is
        /// replaced again by the party when the party is not a cash or bank ledger. The last of
        /// these that applies wins. The saved ID is kept in PartyAccTransDetailID.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("" + cbCreditAccount.SelectedValue);
            }
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();

            PartyAccTransDetailID = ID;
            return ID;
        }
        /// <summary>
        /// Posts the whole bill to the party ledger against the sales account, or against the
        /// chosen credit account when one is selected. The amount is the grand total less the
        /// coupon, e.g. 1050 − 50 = 1000.
        /// </summary>
        private long SaveCreditPartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("" + cbCreditAccount.SelectedValue);
            }

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double GrandTotal = 0;
            GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text);
            TD.Amount = GrandTotal;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save();

            PartyAccTransDetailID = ID - 1;


            return ID;
        }

        /// <summary>
        /// Writes the invoice as single entries, one Save_SingleEntry call per amount. BalanceDiff
        /// is the running sum of debit minus credit over every entry. Any failed save or missing
        /// setting returns 0 at once, with setting problems appended to Msg; otherwise the last
        /// saved ID is returned.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD, long InvTransID)
        {
            long ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);


            // CrLedger keeps the party ledger and DrLedger keeps the sales (or credit) ledger.
            // CrLedger is then the second ledger passed on every later entry.
            long DrLedger = 0;
            long CrLedger = 0;
            decimal BalanceDiff = 0;
            double BillDiscAmount = 0;

            // The bill discount is rounded to the configured decimal places, e.g. 12.3456 with 2
            // places becomes 12.35.
            BillDiscAmount = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);

            CrLedger = TD.LedgerID;
            DrLedger = TD.RelatedLedgerID;
            TD.Debit = 0;
            // The sales credit is the sum of the lines' net values (the grid has no "Debit" column).
            TD.Credit = dgvInventory.CalculateColumnSum("NetValue");
            // When tax applies on the bill discount, the discount comes straight off the sales
            // credit. BillDiscAmount is then zeroed, so no separate discount entry is posted
            // below. For example, net 1000 with discount 50 gives a credit of 950.
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
            {
                TD.Credit = TD.Credit - BillDiscAmount;
                BillDiscAmount = 0;
            }

            // After the sales credit, BalanceDiff is minus the net value, e.g. −1000.
            BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);
            // The sales entry passes the sales ledger first and the party second.
            ID = TD.Save_SingleEntry(DrLedger, CrLedger, TD.Debit, TD.Credit);
            if (ID == 0)
                return 0;

            // A party outside cash and bank gets one debit for the grand total less the coupon,
            // with the ledgers swapped so the party comes first. Example: net 1000, tax 50 and
            // total 1050 give BalanceDiff −1000 + 1050 = 50, which the tax credit below brings
            // back to 0.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.Credit = 0;
                TD.Debit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text);

                BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(CrLedger, DrLedger, TD.Debit, TD.Credit);
                if (ID == 0)
                    return 0;
                // PartyAccTransDetailID records this party debit.
                PartyAccTransDetailID = ID;
            }
            else
            {

                // A cash or bank party has its total split in order: card first, then cash up to
                // what is left, then any remainder to the party ledger itself. Am tracks what is
                // still unpaid.
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                    double GrandTotal = 0;
                    GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text);

                    double Am = 0;
                    Am = GrandTotal;
                    if (Am > 0)
                    {
                        if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                        {
                            // The card ledger is the default bank account. It is replaced by the
                            // default credit-card account when one is set, and by the bank account
                            // chosen in cbBankAccount when the tender dialog is enabled; the last
                            // of these that applies wins.
                            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                            if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;


                            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
                            {
                                TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                            }



                            // The card amount is taken whole and is not capped at Am. If it is
                            // larger than the total, Am drops to zero or below and the cash and
                            // remainder steps are skipped.
                            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
                            Am = Am - TD.Amount;

                            TD.Debit = TD.Amount;
                            TD.Credit = 0;

                            BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(TD.LedgerID, CrLedger, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = ID;
                            if (ID == 0)
                                return 0;
                        }
                        if (Am > 0 && ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                        {
                            // Cash goes to the party itself when the party is a cash-in-hand
                            // ledger. Otherwise it goes to the warehouse's cash ledger, or to the
                            // counter's cash ledger when one is set and sales counters are
                            // allowed.
                            if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                            {
                                TD.LedgerID = cbWarehouse.CashLedgerID;
                                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                                {
                                    TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                                }
                            }
                            else
                            {
                                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                            }
                            // Cash is capped at what is still owed. Example: total 1000 and card
                            // 300 leave Am at 700. Cash of 900 posts 700 and Am becomes 0; cash of
                            // 500 posts 500 and leaves 200.
                            if (ZenbeVia.General.Val(txtCashRcvd.Text) <= Am)
                            {
                                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
                            }
                            else
                            {
                                TD.Amount = Am;
                            }
                            Am = Am - TD.Amount;
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;

                            BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(TD.LedgerID, CrLedger, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = ID;
                            if (ID == 0)
                                return 0;
                        }
                        // Whatever is still unpaid, e.g. the 200 above, is debited to the party
                        // ledger, and Am ends at 0.
                        if (Am > 0)
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                            TD.Amount = Am;
                            Am = Am - TD.Amount;
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;

                            BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(TD.LedgerID, CrLedger, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = ID;
                            if (ID == 0)
                                return 0;
                        }

                    }


                }
            }


            // Tax is credited with the sales-tax ledger first and the party second. The "Vat
            // Amount..." narration stays on the shared object for every later entry until it is
            // replaced.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                long SalesTaxLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);

                TD.Narration = "Vat Amount...";
                TD.Debit = 0;
                TD.Credit = ZenbeVia.General.Val(lblTotTax.Text);

                BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(SalesTaxLedger, CrLedger, TD.Debit, TD.Credit);
                if (ID == 0)
                    return 0;
            }

            // This is positive only when the discount was not already taken off the sales credit
            // above. A zero bill-discount setting appends a message to Msg and returns 0.
            if (BillDiscAmount > 0)
            {
                long DefaultBillDiscGivenAccID;
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        Msg = Msg + "Set Bill Discount Given Account in Settings" + Environment.NewLine;
                        return 0;
                    }


                }
                catch (Exception)
                {

                }
                DefaultBillDiscGivenAccID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);

                TD.Narration = "Bill Discount";
                // The discount is a debit to the bill-discount-given account against the party.
                TD.Debit = BillDiscAmount;
                TD.Credit = 0;

                BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(DefaultBillDiscGivenAccID, CrLedger, TD.Debit, TD.Credit);
                if (ID == 0)
                    return 0;
            }


            #region ADDITIONAL AMOUNT
            // Each row of dtTemp is saved as an InvAccTransactions record linked to InvTransID.
            // The ID returned by the save is written back into the row's acctransinvid column
            // before the matching entry is posted.
            if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0)
            {
                long Ledger = 0;
                double BillAmount = 0;
                InvAccTransactions IAT = new InvAccTransactions();
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    IAT.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["acctransinvid"].ToString());
                    IAT.InvTransactionMasterID = InvTransID;
                    IAT.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["ledgerid"].ToString());
                    IAT.Debit = ZenbeVia.General.Val(dtTemp.Rows[i]["debit"].ToString());
                    IAT.Credit = ZenbeVia.General.Val(dtTemp.Rows[i]["credit"].ToString());
                    IAT.Remarks = dtTemp.Rows[i]["remarks"].ToString();
                    dtTemp.Rows[i]["acctransinvid"] = IAT.Save();
                    // A positive debit minus credit is posted as a debit, and zero or a negative
                    // result as a credit of its absolute value. Example: debit 0 and credit 40
                    // give −40, which posts a credit of 40. In both branches Save_SingleEntry
                    // receives the row's own ledger; the default additional-amount account only
                    // goes into the object's fields.
                    BillAmount = IAT.Debit - IAT.Credit;
                    if (BillAmount > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                        TD.Amount = Math.Abs(BillAmount);
                        TD.isDr = true;
                        Ledger = Convert.ToInt64("0" + dtTemp.Rows[i]["ledgerid"].ToString());
                        TD.Debit = Math.Abs(BillAmount);
                        TD.Credit = 0;
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["ledgerid"].ToString());
                        TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                        TD.Amount = Math.Abs(BillAmount);
                        // isDr stays false on the shared object for the coupon and round-off
                        // entries that follow.
                        TD.isDr = false;
                        Ledger = Convert.ToInt64("0" + dtTemp.Rows[i]["ledgerid"].ToString());
                        TD.Credit = Math.Abs(BillAmount);
                        TD.Debit = 0;
                    }
                    TD.Narration = "Additional Amount";

                    BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                    ID = TD.Save_SingleEntry(Ledger, CrLedger, TD.Debit, TD.Credit);
                    if (ID == 0)
                        return 0;
                }
            }
            #endregion

            #region COUPON AMOUNT
            // A coupon is debited to the coupon sales account against the party. A zero setting
            // appends a message to Msg and returns 0.
            if (ZenbeVia.General.Val(lblCouponAmt.Text) > 0)
            {
                long DefaultCouponSalesAccID;
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0)
                    {
                        Msg = Msg + "Set Default Coupon Sales Account ID in Settings" + Environment.NewLine;
                        return 0;
                    }


                }
                catch (Exception)
                {

                }
                DefaultCouponSalesAccID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);

                TD.Narration = "Coupon Amount";
                TD.Debit = ZenbeVia.General.Val(lblCouponAmt.Text);
                TD.Credit = 0;

                BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(DefaultCouponSalesAccID, CrLedger, TD.Debit, TD.Credit);
                if (ID == 0)
                    return 0;
            }
            #endregion

            #region ROUNDOFF
            decimal ExecAmount;

            ExecAmount = 0;

            // The round amount is read as a decimal. A positive value is credited to the round-off
            // ledger and a negative one is debited, e.g. −0.25 posts a debit of 0.25. A zero
            // round-off setting appends a message to Msg and returns 0.
            ExecAmount = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);

            if (ExecAmount != 0)
            {

                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        Msg = Msg + "Set Round Off Account in Settings" + Environment.NewLine;
                        return 0;
                    }


                }
                catch (Exception)
                {

                }
                TD.Narration = "Round Off Amount...";

                if (ExecAmount > 0)
                {
                    long DefaultRoundOffAccount = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);

                    TD.Credit = Math.Abs((double)ExecAmount);
                    TD.Debit = 0;

                    BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                    ID = TD.Save_SingleEntry(DefaultRoundOffAccount, CrLedger, TD.Debit, TD.Credit);
                    if (ID == 0)
                        return 0;
                }
                else
                {
                    long DefaultRoundOffAccount = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)ExecAmount);

                    BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                    ID = TD.Save_SingleEntry(DefaultRoundOffAccount, CrLedger, TD.Debit, TD.Credit);
                    if (ID == 0)
                        return 0;
                }


            }

            #endregion

            #region DISPLAYED  BALANCE AMOUNT
            // A leftover gap from −0.5 to 0.5 inclusive is posted to the round-off ledger in the
            // opposite sense, which brings BalanceDiff to 0. For example, 0.3 posts a credit of
            // 0.3 and −0.2 posts a debit of 0.2. A gap such as 0.7 appends a message with the
            // amount to Msg and returns 0 without posting.
            if (BalanceDiff != 0)
            {
                if (BalanceDiff >= (decimal)-0.5 && BalanceDiff <= (decimal)0.5)
                {
                    ExecAmount = BalanceDiff;
                    if (ExecAmount != 0)
                    {

                        TD.Narration = "Balance Check";

                        if (ExecAmount > 0)
                        {
                            long DefaultRoundOffAccount = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);

                            TD.Credit = Math.Abs((double)ExecAmount);
                            TD.Debit = 0;

                            BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(DefaultRoundOffAccount, CrLedger, TD.Debit, TD.Credit);
                            if (ID == 0)
                                return 0;
                        }
                        else
                        {
                            long DefaultRoundOffAccount = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)ExecAmount);

                            BalanceDiff = BalanceDiff + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(DefaultRoundOffAccount, CrLedger, TD.Debit, TD.Credit);
                            if (ID == 0)
                                return 0;
                        }


                    }
                    else
                    {
                        Msg = Msg + "Balance Amount " + BalanceDiff + " Can not be saved" + Environment.NewLine;
                        return 0;
                    }

                }
                else
                {
                    Msg = Msg + "Balance Amount " + BalanceDiff + " Can not be saved...Check all additional amounts" + Environment.NewLine;
                    return 0;
                }
            }
            #endregion
            // ID here is the last entry saved: the balance check, round off, coupon or whichever
            // entry ran last.
            return ID;
        }
        /// <summary>
        /// Splits the grand total less the coupon into card, capped cash and a party remainder, in
        /// the same order and with the same ledger choices as the cash/bank branch of the
        /// single-entry step, but each part is saved through Save(). ParticularsLedgerID follows
        /// the sales or credit ledger on every part.
        /// </summary>
        private long SaveCashBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("" + cbCreditAccount.SelectedValue);
            }

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double GrandTotal = 0;
            GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text);
            double Am = 0;
            Am = GrandTotal;
            if (Am > 0)
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                    if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                        TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;

                    if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
                    {
                        TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                    }

                    TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
                    Am = Am - TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    ID = TD.Save();
                    PartyAccTransDetailID = ID - 1;
                    if (ID == 0)
                        return 0;
                }
                if (Am > 0 && ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                {
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        TD.LedgerID = cbWarehouse.CashLedgerID;
                        if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                        {
                            TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        }
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    }
                    if (ZenbeVia.General.Val(txtCashRcvd.Text) <= Am)
                    {
                        TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
                    }
                    else
                    {
                        TD.Amount = Am;
                    }
                    Am = Am - TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    ID = TD.Save();
                    PartyAccTransDetailID = ID - 1;
                    if (ID == 0)
                        return 0;
                }
                if (Am > 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    TD.Amount = Am;
                    Am = Am - TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    ID = TD.Save();
                    PartyAccTransDetailID = ID - 1;
                    if (ID == 0)
                        return 0;
                }
            }
            else
            {
                // When the total is zero or less, one line is still saved with Amount 0.
                TD.Amount = 0;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;

                ID = TD.Save();
                PartyAccTransDetailID = ID - 1;
            }
            return ID;
        }
        /// <summary>
        /// Posts the tax total with the sales account (or the chosen credit account) as LedgerID
        /// and the sales-tax account as both the related and particulars ledger. The narration is
        /// cleared first.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt32("" + cbCreditAccount.SelectedValue);
            }
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save();

            return ID;
        }
        /// <summary>
        /// Posts the coupon amount with the coupon sales account as LedgerID and the sales (or
        /// credit) account as related. Unlike the single-entry step, a zero setting shows a message
        /// box instead of appending to Msg, then returns 0.
        /// </summary>
        private long SaveCouponAmountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ID;
            try
            {
                if (Convert.ToInt64("" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Set Default Coupon Sales Account ID in Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }
            catch (Exception)
            {

            }
            ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("" + cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblCouponAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();

            return ID;
        }


        #endregion

    }
}

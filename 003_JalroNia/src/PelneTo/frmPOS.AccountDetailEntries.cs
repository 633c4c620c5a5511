/*
 * Posts the accounting entries for a point-of-sale sales or sales-return voucher, records gift
 * coupon sales, and handles a touch-keypad digit button. Most methods take one shared
 * AccTransactionDetails by ref. Each sets its ledger pair and amount, or its debit and credit,
 * from on-form labels and settings, then calls Save or Save_SingleEntry. VOUCHERTYPE ("SALES" or
 * "SALES_RETURN") decides which side each ledger sits on. Saved ids are kept in
 * PartyAccTransDetailID and PartyCashRcvdTransDetailID, which SaveBillwiseDetails reads, so the
 * party and cash saves must run before it for the bill links to point at this voucher's rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using ZenleTo;


using DevExpress.XtraGrid.Views.Grid;
using System.IO.Compression;
using static ZenbeVia.Settings;
using System.Windows.Forms.VisualStyles;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Microsoft.Reporting.WinForms;
using ZenbeVia;
using System.Data.SqlTypes;
using System.Management;
using IxdeNex.Masters;
using CydaVo.Masters;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Posts the card amount to the default credit-card ledger, with the default sales account
        /// as the related ledger. The returned id overwrites PartyAccTransDetailID, so a later
        /// SaveBillwiseDetails links bills to this card row unless another save replaces the id
        /// first.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
            // The amount is read from the label text, so it is whatever the form shows at save
            // time.
            TD.Amount = ZenbeVia.General.Val(lblCardAmt.Text);
            // ParticularsLedgerID mirrors the related ledger here and in every other Save-based
            // method below.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rVal = TD.Save();
            PartyAccTransDetailID = rVal;

            return rVal;
        }

        /// <summary>
        /// Posts the voucher one leg at a time with Save_SingleEntry(ledger, against-ledger, debit,
        /// credit) and keeps tmBalAmt as the running total of debits minus credits. The order is:
        /// sales leg, party or payment legs, tax, bill discount, coupons, label round-off, then a
        /// final balancing round-off. Any save returning 0 makes the method return 0 at once, and
        /// legs saved earlier are not undone here. Missing ledger settings are reported through
        /// Msg.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rVal = 0;
            long tmPartyLedger = 0;
            long tmRelLedger = 0;


            // tmPartyLedger and tmRelLedger always hold the party and the sales or sales-return
            // account, whichever TD field each sits in. If VOUCHERTYPE is neither value, both stay
            // 0.
            if (VOUCHERTYPE == "SALES")
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                tmPartyLedger = TD.LedgerID;
                tmRelLedger = TD.RelatedLedgerID;
            }
            else if (VOUCHERTYPE == "SALES_RETURN")
            {
                // sales return
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

                tmPartyLedger = TD.RelatedLedgerID;
                tmRelLedger = TD.LedgerID;
            }

            decimal tmBalAmt = 0;
            double tmBillDisc = 0;
            // The bill discount is rounded to the configured number of decimal places before any
            // use.
            tmBillDisc = Math.Round(ZenbeVia.General.Val(this.lblBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);

            // The sales account is credited with the grid's totAmount total, or debited for a
            // return. When EnableTaxOnBillDiscount is on, the discount is netted into this leg and
            // tmBillDisc is zeroed, so the separate bill-discount leg later is skipped. Example:
            // total 1000 and discount 50 give a single credit of 950.
            if (VOUCHERTYPE == "SALES")
            {
                TD.Debit = 0;
                TD.Credit = dgvInventory.CalculateColumnSum("totAmount");


                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
                {
                    TD.Credit -= tmBillDisc;
                    tmBillDisc = 0;
                }
            }
            else if (VOUCHERTYPE == "SALES_RETURN")
            {
                TD.Credit = 0;
                TD.Debit = dgvInventory.CalculateColumnSum("totAmount");

                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
                {
                    TD.Debit -= tmBillDisc;
                    tmBillDisc = 0;
                }
            }
            // Continuing the example, a sales credit of 950 leaves tmBalAmt at -950.
            tmBalAmt += (decimal)(TD.Debit - TD.Credit);
            // The first leg is posted to the sales or return account against the party ledger.
            rVal = TD.Save_SingleEntry(tmRelLedger, tmPartyLedger, TD.Debit, TD.Credit);

            // A zero id means the save failed, and the whole posting stops with 0.
            if (rVal == 0)
                return 0;

            decimal tmAmt = 0;
            // A party not under cash or bank is posted in one leg for the grand total less
            // coupons. Example: grand total 1060 and coupons 60 give a party debit of 1000 on a
            // sale. PartyAccTransDetailID then holds this leg.
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                if (VOUCHERTYPE == "SALES") // sales
                {
                    TD.Credit = 0;
                    TD.Debit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                }
                else if (VOUCHERTYPE == "SALES_RETURN")
                {
                    TD.Debit = 0;
                    TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                }

                tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                rVal = TD.Save_SingleEntry(tmPartyLedger, tmRelLedger, TD.Debit, TD.Credit);
                if (rVal == 0)
                    return 0;

                PartyAccTransDetailID = rVal;
            }
            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {


                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                double tmGTot = 0;
                tmGTot = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);

                double tmBalance = 0;

                tmBalance = tmGTot;

                if (tmBalance > 0)
                {
                    // The card leg uses the credit-card ledger when one is configured (id above
                    // 0), and otherwise the default bank ledger.
                    if (Convert.ToDouble(lblCardAmt.Text) > 0)
                    {
                        TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;

                        if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                        {
                            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                        }

                        TD.Amount = Convert.ToDouble(lblCardAmt.Text);
                        tmBalance -= TD.Amount;

                        if (VOUCHERTYPE == "SALES")
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == "SALES_RETURN")
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }

                        // Every payment leg is saved against the party ledger and overwrites
                        // PartyAccTransDetailID, so the id ends as the last payment leg saved.
                        tmBalAmt += (decimal)(TD.Debit - TD.Credit);
                        rVal = TD.Save_SingleEntry(TD.LedgerID, tmPartyLedger, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = rVal;
                        if (rVal == 0)
                            return 0;
                    }

                    // The cash leg runs only while a balance remains and some cash was received.
                    // If the party is not itself the cash-in-hand ledger, the warehouse's cash
                    // ledger is used, or the counter cash ledger when one is set and sales
                    // counters are allowed.
                    if ((tmBalance > 0) && (ZenbeVia.General.Val(txtCashRcvd.Text) > 0))
                    {
                        if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                        {
                            TD.LedgerID = cbWarehouse.CashLedgerID;
                            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                            {
                                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                            }
                        }
                        else
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        }

                        // Cash is capped at the remaining balance, so change is not posted.
                        // Example: due 1000, card 300, cash 800 gives a cash leg of 700 and a
                        // balance of 0.
                        if (ZenbeVia.General.Val(txtCashRcvd.Text) <= tmBalance)
                            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
                        else
                            TD.Amount = tmBalance;

                        tmBalance -= TD.Amount;

                        if (VOUCHERTYPE == "SALES")
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == "SALES_RETURN")
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        tmBalAmt += (decimal)(TD.Debit - TD.Credit);
                        rVal = TD.Save_SingleEntry(TD.LedgerID, tmPartyLedger, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = rVal;

                        if (rVal == 0)
                            return 0;
                    }

                    // Whatever card and cash did not cover is posted to the party ledger. Unlike
                    // the other blocks, any voucher type other than SALES takes the credit side
                    // here.
                    if ((tmBalance > 0))
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                        TD.Amount = tmBalance;
                        tmBalance -= TD.Amount;
                        if (VOUCHERTYPE == "SALES")
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                        rVal = TD.Save_SingleEntry(TD.LedgerID, tmPartyLedger, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = rVal;

                        if (rVal == 0)
                            return 0;
                    }
                }
            }



            // The tax leg credits the sales tax account on a sale and debits it on a return.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                // save Tax amount

                long tmTaxLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);

                if (VOUCHERTYPE == "SALES")
                {
                    TD.Narration = "Tax Amount";
                    TD.Debit = 0;
                    TD.Credit = ZenbeVia.General.Val(lblTotTax.Text);
                }
                else if (VOUCHERTYPE == "SALES_RETURN")
                {
                    TD.Narration = "Tax Amount";
                    TD.Credit = 0;
                    TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);
                }

                tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                rVal = TD.Save_SingleEntry(tmTaxLedgerID, tmPartyLedger, TD.Debit, TD.Credit);
                if (rVal == 0)
                    return 0;
            }

            // This leg runs only when the discount was not netted into the sales leg. Prefixing
            // "0" lets a blank setting parse as zero, which appends a message to Msg and returns
            // 0.
            if (tmBillDisc > 0)
            {
                long tmBillDiscLedger;

                try
                {

                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        Msg += "Bill Discount Ledger Not Assigned" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }

                // If the setting is not numeric, the exception swallowed above is raised again by
                // this conversion and leaves the method.
                tmBillDiscLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);

                TD.Narration = "Bill Discount";
                // On a sale the discount is a debit, offsetting part of the credit the sales leg
                // carried at the full grid total.
                if (VOUCHERTYPE == "SALES")
                {
                    TD.Debit = tmBillDisc;
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "SALES_RETURN")
                {
                    TD.Credit = tmBillDisc;
                    TD.Debit = 0;
                }

                tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                rVal = TD.Save_SingleEntry(tmBillDiscLedger, tmPartyLedger, TD.Debit, TD.Credit);
                if (rVal == 0)
                    return 0;

            }

            // The coupon total was subtracted from the party amount above. This leg debits it to
            // the coupon sales ledger on a sale, so the voucher still balances.
            if (ZenbeVia.General.Val(lblCouponAmountTotal.Text) > 0)
            {
                long tmCoupLedger;
                try
                {

                    if (Convert.ToInt64("0" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0)
                    {
                        Msg += "Gift Coupon Ledger Not Assigned" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }

                tmCoupLedger = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = "Gift Coupon Purchase";

                if (VOUCHERTYPE == "SALES")
                {
                    TD.Debit = ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "SALES_RETURN")
                {
                    TD.Credit = ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                    TD.Debit = 0;
                }

                tmBalAmt += (decimal)(TD.Debit - TD.Credit);
                rVal = TD.Save_SingleEntry(tmCoupLedger, tmPartyLedger, TD.Debit, TD.Credit);
                if (rVal == 0)
                    return 0;
            }

            // The round-off shown on the form is posted first. A positive amount is credited to
            // the round-off ledger on a sale, and a negative one is debited.
            tmAmt = 0;
            tmAmt = ZenbeVia.General.ValDecimal(this.lblRoundAmt.Text);


            if (tmAmt != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        Msg += "Round off Ledger Not Assigned" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }

                TD.Narration = "Round Amount";
                if (tmAmt > 0)
                {//add round off amount
                    long tmRoundLedger;
                    tmRoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);

                    if (VOUCHERTYPE == "SALES")
                    {
                        TD.Credit = Math.Abs((double)tmAmt);
                        TD.Debit = 0;
                    }
                    else if (VOUCHERTYPE == "SALES_RETURN")
                    {
                        TD.Debit = Math.Abs((double)tmAmt);
                        TD.Credit = 0;
                    }

                    tmBalAmt += (decimal)(TD.Debit - TD.Credit);
                    rVal = TD.Save_SingleEntry(tmRoundLedger, tmPartyLedger, TD.Debit, TD.Credit);

                    if (rVal == 0)
                        return 0;

                }
                else
                {//less round off amount - appears as debit in party account
                    long tmRoundLedger;
                    tmRoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);

                    if (VOUCHERTYPE == "SALES")
                    {
                        TD.Credit = 0;
                        TD.Debit = Math.Abs((double)tmAmt);
                    }
                    else if (VOUCHERTYPE == "SALES_RETURN")
                    {
                        TD.Debit = 0;
                        TD.Credit = Math.Abs((double)tmAmt);
                    }

                    tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                    rVal = TD.Save_SingleEntry(tmRoundLedger, tmPartyLedger, TD.Debit, TD.Credit);
                    if (rVal == 0)
                        return 0;
                }
            }

            // After all legs, tmBalAmt should be zero. A leftover within ±0.5 is posted to the
            // round-off ledger with the sign that cancels it. Example: a net of -0.02 takes the
            // negative branch, debits 0.02 on a sale, and brings tmBalAmt to 0. A larger leftover
            // adds a message to Msg and returns 0.
            if (tmBalAmt != 0)
            {
                if ((tmBalAmt >= -0.5M) && (tmBalAmt <= 0.5M))
                {
                    tmAmt = tmBalAmt;
                    if (tmAmt != 0)
                    {
                        TD.Narration = "Round Amount";
                        if (tmAmt > 0)
                        {//add round off amount
                            long tmRoundLedger;
                            tmRoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);

                            if (VOUCHERTYPE == "SALES")
                            {
                                TD.Credit = Math.Abs((double)tmAmt);
                                TD.Debit = 0;
                            }
                            else if (VOUCHERTYPE == "SALES_RETURN")
                            {
                                TD.Debit = Math.Abs((double)tmAmt);
                                TD.Credit = 0;
                            }

                            // This brings tmBalAmt back to zero: a positive leftover is removed by
                            // an equal credit.
                            tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                            rVal = TD.Save_SingleEntry(tmRoundLedger, tmPartyLedger, TD.Debit, TD.Credit);

                            if (rVal == 0)
                                return 0;
                        }
                        else
                        {//less round off amount - appears as debit in party account
                            long tmRoundLedger;
                            tmRoundLedger = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);

                            if (VOUCHERTYPE == "SALES")
                            {
                                TD.Credit = 0;
                                TD.Debit = Math.Abs((double)tmAmt);
                            }
                            else if (VOUCHERTYPE == "SALES_RETURN")
                            {
                                TD.Debit = 0;
                                TD.Credit = Math.Abs((double)tmAmt);
                            }

                            tmBalAmt += (decimal)(TD.Debit - TD.Credit);

                            rVal = TD.Save_SingleEntry(tmRoundLedger, tmPartyLedger, TD.Debit, TD.Credit);
                            if (rVal == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + "Round off amount is too big" + tmBalAmt.ToString() + "Please change rounding on settings";
                        return 0;

                    }
                }
                else
                {
                    // A leftover outside ±0.5 ends here, with nothing posted for it.
                    Msg = Msg + "Small Difference amount found" + tmBalAmt.ToString() + "Please change rounding on settings";
                    return 0;
                }
            }
            // On success, this returns the id of the last leg saved.
            return rVal;
        }

        /// <summary>
        /// Saves the party entry through Save as one amount, with the ledger pair swapped for a
        /// return. Without IsBoth, the amount is the grand total less coupons. With IsBoth, it is
        /// what the card did not cover, or, when the card covers everything, the cash received
        /// minus any overpayment.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rVal = 0;

            if (VOUCHERTYPE == "SALES_RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            }

            double tmAmt = 0;

            tmAmt = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);

            if (IsBoth == false)
            {
                TD.Amount = tmAmt;
            }
            else
            {
                double tmCheck = 0;

                // tmCheck is the overpayment. Anything below 0.005, including an underpayment,
                // counts as none.
                tmCheck = (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(lblCardAmt.Text) - tmAmt);
                if (tmCheck < 0.005)
                    tmCheck = 0;

                // Example: total 1000 and card 400 give a party amount of 600. Total 1000, card
                // 1000 and cash 50 give tmCheck 50 and an amount of 0.
                if ((tmAmt - (ZenbeVia.General.Val(lblCardAmt.Text))) > 0)
                {
                    TD.Amount = tmAmt - ZenbeVia.General.Val(lblCardAmt.Text); ;
                }
                else
                {
                    TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - tmCheck;
                }
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            // With IsBoth, a zero amount and an earlier saved party id, no zero row is written.
            // The earlier id is returned and kept instead.
            if ((IsBoth == true) && (TD.Amount == 0) && (PartyAccTransDetailID > 0))
            {
                rVal = PartyAccTransDetailID;

            }
            else
            {
                rVal = TD.Save();
                PartyAccTransDetailID = rVal;
            }

            return rVal;
        }

        /// <summary>
        /// Posts the gift coupon total through Save. If the coupon ledger setting is blank or zero,
        /// a message box is shown and 0 is returned without saving. An exception in that check is
        /// ignored.
        /// </summary>
        private long SaveCouponAmountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rVal = 0;
            try
            {
                if (Convert.ToInt64("0" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Gift Coupon Ledger Not Assigned", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }

            }
            catch (Exception ex)
            {

            }

            rVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);

            // On a sale the coupon ledger is LedgerID and the sales account is related. On a
            // return they swap.
            if (VOUCHERTYPE == "SALES_RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);

            }

            TD.Narration = "Gift Coupon Purchase";
            // The amount comes from the coupon total label, the same figure subtracted from the
            // party amount.
            TD.Amount = ZenbeVia.General.Val(lblCouponAmountTotal.Text); ;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rVal = TD.Save();

            return rVal;
        }

        /// <summary>
        /// Posts the tax total through Save. On a return the tax account is paired with the
        /// sales-return account; on a sale the sales account is LedgerID and the tax account is
        /// related.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rVal = 0;

            if (VOUCHERTYPE == "SALES_RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            }

            TD.Narration = "Tax Amount";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rVal = TD.Save();
            return rVal;
        }

        /// <summary>
        /// Posts a salesman incentive only when the selected salesman resolves to a ledger id above
        /// 0. Otherwise nothing is saved and 0 is returned.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees objEmp = new ValraTo.Masters.Employees();
            long rVal = 0;
            long empLedgerID = 0;

            // Prefixing "0" turns a missing selection into employee id 0 instead of a conversion
            // of null.
            objEmp.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            empLedgerID = objEmp.getEmployLedgerIDByID();

            if (empLedgerID > 0)
            {
                if (VOUCHERTYPE == "SALES_RETURN")
                {
                    TD.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                    TD.LedgerID = empLedgerID;
                }
                else
                {
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                    TD.RelatedLedgerID = empLedgerID;
                }
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentive";
                // SalesmanIncentive is a percentage of the grand total. Example: 2000 at 1.5 gives
                // 30.
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                rVal = TD.Save();
            }
            return rVal;
        }

        /// <summary>
        /// Posts the final cash received against the counter cash ledger, with the party as related
        /// ledger, or the reverse for a return.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rVal = 0;

            if (VOUCHERTYPE == "SALES_RETURN")
            {
                TD.RelatedLedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            else
            {
                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            }

            TD.Amount = ZenbeVia.General.Val(lblFinalCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rVal = TD.Save();

            // The stored id is one more than the saved id. SaveBillwiseDetails subtracts one
            // again, so these two must change together.
            PartyCashRcvdTransDetailID = rVal + 1;
            return rVal;
        }

        /// <summary>
        /// Runs only when the party ledger is billwise. It links PartyAccTransDetailID to the cash
        /// received entry and then to each BillNo and Amount row of DsBillWiseTrans table 0. A null
        /// or empty dataset leaves only the cash link. The method always returns 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objMaster = new CydaVo.Transactions.AccTransactionMaster();

                // Links the party entry to the cash received entry for the final cash amount. The
                // cash received id is used less one.
                if (ZenbeVia.General.Val(lblFinalCashRcvd.Text) > 0)
                    objMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(lblFinalCashRcvd.Text));


                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        // Each bill row produces its own link against the same party entry.
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillNo"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }


            return 0;
        }

        /// <summary>
        /// Saves one gift coupon record per row of dtCouponDetails against the inventory master id,
        /// passing StockItemID, StockCode and Amount as strings. It stops and returns false at the
        /// first failure, and returns true when the table is empty.
        /// </summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool rVal = true;


            if (dtCouponDetails.Rows.Count > 0)
            {
                IxdeNex.Transaction.InventoryTransactionMaster imaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                for (int i = 0; i < dtCouponDetails.Rows.Count; i++)
                {
                    rVal = imaster.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["StockItemID"].ToString(), dtCouponDetails.Rows[i]["StockCode"].ToString(), dtCouponDetails.Rows[i]["Amount"].ToString());

                    if (rVal == false)
                    {
                        return false;
                    }
                }
            }

            return rVal;
        }



        /// <summary>
        /// Touch keypad handler: selected text in the active touch box is cleared first, so the
        /// digit replaces it rather than being added. The button's caption is appended and focus
        /// goes back to the box. Any exception is ignored.
        /// </summary>
        private void btnDigit0_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.ActiveTouchTextBox.IsTextSelected == true)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                General.ActiveTouchTextBox.Append(((Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
            }
            catch (Exception ex)
            {

            }
        }
    }
}

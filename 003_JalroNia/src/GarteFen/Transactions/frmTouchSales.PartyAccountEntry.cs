/*
 * Posts the ledger lines for a touch-sales voucher and handles the screen's party, keypad,
 * product-group and payment buttons. The posting method works through a fixed order on one shared
 * AccTransactionDetails object: sales or return line, party or payment split, tax, bill discount,
 * additional amount, coupon, then round off. It sums every line's debit minus credit so the
 * voucher can be checked for balance at the end. The keypad handlers type into
 * General.ActiveTouchTextBox, and the cash and card buttons choose which box that is. Party
 * selection fills the billing fields from the cached party table and applies the KSA e-invoice
 * customer rules.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Data;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Posts each line through TD.Save_SingleEntry and returns the ID of the last line saved,
        /// or 0 as soon as a save fails or a required setting is missing. TD is reused for every
        /// line, so each step sets its own ledger, debit, credit and narration before saving. The
        /// running difference must end at zero, or within half a unit so a round-off line can close
        /// it.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long savedTranDetailID = 0L;
            long particularLedgerID = 0L;
            long drLedgerId = 0L;

            // In both voucher types drLedgerId ends up as the party, and it is the counter ledger
            // for the tax, discount, additional-amount, coupon and round-off lines.
            // particularLedgerID is the sales or sales-return account. For any other voucher type
            // both IDs stay 0.
            if (this.VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                drLedgerId = TD.LedgerID;
                particularLedgerID = TD.RelatedLedgerID;
            }
            else if (this.VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
            {
                TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                drLedgerId = TD.RelatedLedgerID;
                particularLedgerID = TD.LedgerID;
            }

            // Running total of debit minus credit over every line saved below; a balanced voucher
            // brings it back to 0.
            decimal difference = 0;

            double BillDiscountTaxAmt = 0;

            // When tax on bill discount is enabled, the discount is taken off the sales line here
            // and zeroed so that the separate bill-discount line further down is skipped.
            // Otherwise the discount stays here and is posted on its own line.
            BillDiscountTaxAmt = Math.Round(General.Val(this.txtBillDisc.Text), MainSettings.decimalPoints);

            // A sale credits the items total to sales and a return debits it. With tax on bill
            // discount enabled, items 100 and discount 5 give a sales credit of 95.
            if (this.VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
            {
                TD.Debit = 0;
                TD.Credit = General.Val(dgvItems.CalculateColumnSum("Amount"));
                if (MainSettings.EnableTaxOnBillDiscount)
                {
                    TD.Credit -= BillDiscountTaxAmt;
                    BillDiscountTaxAmt = 0;
                }
            }
            else if (this.VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
            {
                TD.Credit = 0;
                TD.Debit = General.Val(dgvItems.CalculateColumnSum("Amount"));
                if (MainSettings.EnableTaxOnBillDiscount)
                {
                    TD.Debit -= BillDiscountTaxAmt;
                    BillDiscountTaxAmt = 0;
                }
            }
            difference += (decimal)(TD.Debit - TD.Credit);
            // The first argument is the ledger the line is posted to and the second is its counter
            // ledger. Here that is the sales account against the party.
            savedTranDetailID = TD.Save_SingleEntry(particularLedgerID, drLedgerId, TD.Debit, TD.Credit);
            if (savedTranDetailID == 0)

                return 0L;

            // For a credit party (not under cash or bank), the whole grand total is posted to the
            // party in one line. Example for a sale: sales credit 100 makes difference -100, then
            // party debit 100 brings it back to 0.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                {
                    TD.Credit = 0;
                    TD.Debit = General.Val(txtGrandtotal.Text);
                }
                else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                {
                    TD.Debit = 0;
                    TD.Credit = General.Val(txtGrandtotal.Text);
                }
                difference += (decimal)(TD.Debit - TD.Credit);
                // The arguments are swapped relative to the sales line, so this line goes to the
                // party with the sales account as its counter ledger.
                savedTranDetailID = TD.Save_SingleEntry(drLedgerId, particularLedgerID, TD.Debit, TD.Credit);

                if (savedTranDetailID == 0)
                    return 0L;

                // Records the party line's ID for later use by the form.
                PartyAccTransDetailID = savedTranDetailID;
            }
            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);

                double receivableAmount = 0;
                receivableAmount = General.Val(this.txtGrandtotal.Text);
                double remainingReceivableAmount = 0;
                remainingReceivableAmount = receivableAmount;

                // Trace: grand total 200 and card 80 leave 120. Cash received 150 is capped to
                // 120, leaving 0, so no remainder line is posted.
                if (remainingReceivableAmount > 0)
                {
                    //Save The Receiving Amount If Any By Card
                    if (Convert.ToDouble(this.txtCardAmt.Text) > 0)
                    {
                        // The card line goes to the default bank account, or to the default
                        // credit-card account when that one is set.
                        TD.LedgerID = AccountsSettings.DefaultBankAccID;
                        if (AccountsSettings.DefaultCreditCardAccID > 0)
                        {
                            TD.LedgerID = AccountsSettings.DefaultCreditCardAccID;
                        }
                        // The card amount is posted in full without being capped at the grand
                        // total, so the remaining amount can go negative and skip the cash and
                        // remainder steps.
                        TD.Amount = Convert.ToDouble(this.txtCardAmt.Text);
                        remainingReceivableAmount = remainingReceivableAmount - TD.Amount;

                        if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        difference += (decimal)(TD.Debit - TD.Credit);
                        savedTranDetailID = TD.Save_SingleEntry(TD.LedgerID, particularLedgerID, TD.Debit, TD.Credit);
                        this.PartyAccTransDetailID = savedTranDetailID;

                        if (savedTranDetailID == 0)
                            return 0L;

                    }

                    //Save The Receiving Amount If Any By Cash
                    if (remainingReceivableAmount > 0 && Convert.ToDouble(this.txtCashRcvd.Text) > 0)
                    {
                        // The cash line goes to the party only when the party is a cash-in-hand
                        // ledger. Otherwise TD.LedgerID keeps its previous value: the party set
                        // above, or the card ledger if a card line was just posted.
                        if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(this.cbParty.SelectedValue)))
                        {
                            TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                        }
                        // Cash beyond what is still owed is not posted, which keeps the payment
                        // lines from exceeding the grand total.
                        if (Convert.ToDouble(this.txtCashRcvd.Text) <= remainingReceivableAmount)
                        {
                            TD.Amount = Convert.ToDouble(this.txtCashRcvd.Text);
                        }
                        else
                        {
                            TD.Amount = remainingReceivableAmount;
                        }

                        remainingReceivableAmount = remainingReceivableAmount - TD.Amount;

                        if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        difference += (decimal)(TD.Debit - TD.Credit);
                        savedTranDetailID = TD.Save_SingleEntry(TD.LedgerID, particularLedgerID, TD.Debit, TD.Credit);
                        this.PartyAccTransDetailID = savedTranDetailID;
                        if (savedTranDetailID == 0)
                            return 0L;
                    }

                    // Whatever card and cash did not cover is posted back to the party ledger
                    // itself.
                    if (remainingReceivableAmount > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                        TD.Amount = remainingReceivableAmount;
                        remainingReceivableAmount = remainingReceivableAmount - TD.Amount;

                        // A plain else is used here, so any voucher type other than a sales
                        // invoice gets a credit.
                        if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        difference += (decimal)(TD.Debit - TD.Credit);
                        savedTranDetailID = TD.Save_SingleEntry(TD.LedgerID, particularLedgerID, TD.Debit, TD.Credit);
                        this.PartyAccTransDetailID = savedTranDetailID;
                        if (savedTranDetailID == 0)
                            return 0L;
                    }
                }
            }
            // Save Tax
            if (General.Val(txtTaxValue.Text) > 0)
            {
                // A sale credits output tax and a return debits input tax. Either way the line is
                // posted to the sales tax account with the party as its counter ledger.
                long salesTaxLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
                if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                {
                    TD.Narration = "Output Sales Tax";
                    TD.Debit = 0;
                    TD.Credit = General.Val(txtTaxValue.Text);
                }
                else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                {
                    TD.Narration = "input Sales Tax";
                    TD.Credit = 0;
                    TD.Debit = General.Val(txtTaxValue.Text);
                }
                difference += (decimal)(TD.Debit - TD.Credit);
                savedTranDetailID = TD.Save_SingleEntry(salesTaxLedgerID, drLedgerId, TD.Debit, TD.Credit);
                if (savedTranDetailID == 0)
                    return 0L;
            }

            // This amount is still above zero only when tax on bill discount is disabled, because
            // the sales step zeroes it otherwise.
            if (BillDiscountTaxAmt > 0)
            {
                try
                {
                    // Prefixing "0" makes an empty setting parse as 0, which triggers the message.
                    // A parse exception is swallowed by the empty catch and the check is passed
                    // over.
                    if (Convert.ToInt64("0" + InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        // Problems are added to Msg instead of shown at once, so the caller can
                        // report them together.
                        this.Msg = this.Msg + "Please Select Default Bill Discount Given Account In Settings" + Environment.NewLine;
                        return 0L;
                    }
                }
                catch (Exception ex)
                { }
                long BillDiscountTaxLedgerID = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Bill discount";
                if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                {
                    // The discount is debited on a sale and credited on a return, the opposite of
                    // the sales line. With items 100, discount 5 and tax 5 credited, this debit of
                    // 5 brings the difference back to 0.
                    TD.Debit = BillDiscountTaxAmt;
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                {
                    TD.Credit = BillDiscountTaxAmt;
                    TD.Debit = 0;
                }
                difference += (decimal)(TD.Debit - TD.Credit);
                savedTranDetailID = TD.Save_SingleEntry(BillDiscountTaxLedgerID, drLedgerId, TD.Debit, TD.Credit);
                if (savedTranDetailID == 0)
                    return 0L;
            }
            // The additional charge is credited for a sale and debited for a return.
            if (General.Val(txtAdAmt1TbBill.Text) > 0)
            {
                try
                {
                    // Same setting check as for the bill discount: a missing account adds a
                    // message to Msg and aborts with 0.
                    if (Convert.ToInt64("0" + InventorySettings.DefaultAdditionalAmountAccount) == 0)
                    {
                        this.Msg = this.Msg + "Please Select Default Additional Amount Account In Settings" + Environment.NewLine;
                        return 0L;
                    }
                }
                catch (Exception ex)
                { }
                long AdditionalAmountLedgerId = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Additional Amount";
                if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                {
                    TD.Credit = General.Val(txtAdAmt1TbBill.Text);
                    TD.Debit = 0;
                }
                else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                {
                    TD.Debit = General.Val(txtAdAmt1TbBill.Text);
                    TD.Credit = 0;
                }
                difference += (decimal)(TD.Debit - TD.Credit);
                savedTranDetailID = TD.Save_SingleEntry(AdditionalAmountLedgerId, drLedgerId, TD.Debit, TD.Credit);
                if (savedTranDetailID == 0)
                    return 0L;
            }

            //Save Coupon
            if (General.Val(txtCouponAmount.Text) > 0)
            {
                try
                {
                    // Coupon lines need the default coupon sales account from the accounts
                    // settings. Without it a message is added and 0 is returned.
                    if (Convert.ToInt64("0" + AccountsSettings.DefaultCouponSalesAccount) == 0)
                    {
                        this.Msg = this.Msg + "Please Select Default Coupon Sales Account In Settings" + Environment.NewLine;
                        return 0L;
                    }
                }
                catch (Exception ex)
                { }

                long CouponLedgerID = Convert.ToInt64(AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = "Redeem Coupon";
                if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                {
                    // A redeemed coupon is debited on a sale, like a payment, and credited on a
                    // return.
                    TD.Debit = General.Val(txtCouponAmount.Text);
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                {
                    TD.Credit = General.Val(txtCouponAmount.Text);
                    TD.Debit = 0;
                }
                difference += (decimal)(TD.Debit - TD.Credit);
                savedTranDetailID = TD.Save_SingleEntry(CouponLedgerID, drLedgerId, TD.Debit, TD.Credit);


                if (savedTranDetailID == 0)
                    return 0L;
            }

            decimal round_off = 0;

            if (round_off != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        this.Msg = this.Msg + "Please Select Default Round Off In Settings" + Environment.NewLine;
                        return 0L;
                    }
                }
                catch (Exception ex)
                { }
                TD.Narration = "Round Off";
                if (round_off > 0)
                {
                    long RoundOffLedgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                    {
                        TD.Credit = Math.Abs((double)round_off);
                        TD.Debit = 0;
                    }
                    else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                    {
                        TD.Debit = Math.Abs((double)round_off);
                        TD.Credit = 0;
                    }
                    difference += (decimal)(TD.Debit - TD.Credit);
                    savedTranDetailID = TD.Save_SingleEntry(RoundOffLedgerID, drLedgerId, TD.Debit, TD.Credit);
                    if (savedTranDetailID == 0)
                        return 0L;
                }
                else
                {
                    long RoundOffLedgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                    {
                        TD.Credit = 0;
                        TD.Debit = Math.Abs((double)round_off);
                    }
                    else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                    {
                        TD.Debit = 0;
                        TD.Credit = Math.Abs((double)round_off);
                    }
                    difference += (decimal)(TD.Debit - TD.Credit);
                    savedTranDetailID = TD.Save_SingleEntry(RoundOffLedgerID, drLedgerId, TD.Debit, TD.Credit);
                    if (savedTranDetailID == 0)
                        return 0L;
                }
            }
            // Any imbalance of at most 0.5 either way is absorbed by a round-off line. A larger
            // one adds the difference to Msg and returns 0. Lines already saved during this call
            // are not removed by this method.
            if (difference != 0)
            {
                if ((difference >= (decimal)-0.5) && (difference <= (decimal)0.5))
                {
                    round_off = difference;
                    if (round_off != 0)
                    {
                        TD.Narration = "Round Off";
                        // Positive and negative differences are each posted the same way in both
                        // voucher types. A positive difference is credited and a negative one
                        // debited, which drives the difference back to zero. Example: 0.3 gives a
                        // credit of 0.3, and -0.2 gives a debit of 0.2.
                        if (round_off > 0)
                        {
                            long RoundOffLedgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                            {
                                TD.Credit = Math.Abs((double)round_off);
                                TD.Debit = 0;
                            }
                            else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                            {
                                TD.Credit = Math.Abs((double)round_off);
                                TD.Debit = 0;
                            }
                            difference += (decimal)(TD.Debit - TD.Credit);
                            savedTranDetailID = TD.Save_SingleEntry(RoundOffLedgerID, drLedgerId, TD.Debit, TD.Credit);
                            if (savedTranDetailID == 0)
                                return 0L;
                        }
                        else
                        {
                            long RoundOffLedgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice))
                            {
                                TD.Credit = 0;
                                TD.Debit = Math.Abs((double)round_off);
                            }
                            else if (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn))
                            {
                                TD.Debit = Math.Abs((double)round_off);
                                TD.Credit = 0;
                            }
                            difference += (decimal)(TD.Debit - TD.Credit);
                            savedTranDetailID = TD.Save_SingleEntry(RoundOffLedgerID, drLedgerId, TD.Debit, TD.Credit);
                            if (savedTranDetailID == 0)
                                return 0L;
                        }
                    }
                    else
                    {
                        this.Msg = this.Msg + "Please Clear Spens for Particulars = " + difference.ToString() + Environment.NewLine;
                        return 0L;
                    }
                }
                else
                {
                    // Reached when the imbalance is more than 0.5 in either direction, for example
                    // 2.75 when the entered amounts do not add up to the grand total.
                    this.Msg = this.Msg + "Please Clear Spens for Particulars = "+ difference.ToString() + Environment.NewLine;
                    return 0L;
                }
            }
            // On success this is the ID from the last Save_SingleEntry call made above, whichever
            // line that was.
            return savedTranDetailID;
        }

        /// <summary>
        /// Saves one card-payment line through TD.Save and keeps its ID in PartyAccTransDetailID.
        /// Returns 0 when no default credit-card account is set.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long savedTranDetailID = 0L;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {

            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            // The line is always posted against the default sales account, whatever the party
            // check above did.
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

            TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCreditCardAccID);


            // Unlike the single-entry method, this one shows the message box right away instead of
            // adding to Msg.
            if (TD.LedgerID <= 0)
            {
                General.ShowMessageBox("Please Select Default Credit Card Account");
                return 0L;
            }

            // The whole card amount from the payment box becomes the line amount.
            TD.Amount = General.Val(this.txtCardAmt.Text);

            // The particulars ledger is kept the same as the related ledger, which is the sales
            // account.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            savedTranDetailID = TD.Save();
            PartyAccTransDetailID = savedTranDetailID;
            return savedTranDetailID;
        }


        private void txtGrandtotal_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtGrandtotal_TextChanged_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Leaves the start panel for the billing view and marks the session as continued. Focus
        /// goes to the product-code box, or to the product box when combo-model search is on, since
        /// that focus call comes later.
        /// </summary>
        public void btnContinue_Click(object sender, EventArgs e)
        {
            pnlFirst.Visible = false;
            txtPCode.Focus();
            pnlLogo.Visible = true;
            IsContinue = true;
            if (ComboModelProductSearch)
            {
                pnlProductComboModel.Visible = true;
                txtProduct.Focus();
            }

            if (blnShowWaiterAfterSave)
            {
                // ShowDialog blocks, so the large-view settings below load only after the waiter
                // list is closed.
                new frmWaiterList(this).ShowDialog();
            }
            LoadLargeViewSettings();
        }

        private void btnBackToMain_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the party's tax number and customer type before each lookup, so values from the
        /// previous party never carry over.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Party_TaxRegNumber = "";
            this.CUSTOMER_TYPE = "";

            // With KSA e-invoicing on, sales and return vouchers are marked B2B before the party
            // row is read.
            if (MainSettings.MaintainKSAEInvoice && (VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice) || VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesReturn)))
            {
                CUSTOMER_TYPE = "B2B";
            }
            try
            {
                DataView dv1 = new DataView();
                DataTable dt1 = new DataTable();
                dv1 = dsPartyMaster.Tables[0].DefaultView;
                // Filters the cached party table by the selected ledger ID. A null selection
                // throws here and is swallowed by the empty catch.
                dv1.RowFilter = "AL_ID = " + cbParty.SelectedValue.ToString();
                dt1 = dv1.ToTable();
                if (dt1.Rows.Count > 0)
                {
                    this.txtNameTbBill.Text = dt1.Rows[0]["AL_NAME"].ToString();
                    // The first address line goes both to the visible address box and to Address1;
                    // lines two and three are kept only in fields.
                    this.txtAddress.Text = this.Address1 = dt1.Rows[0]["AL_ADDRESS1"].ToString();
                    this.Address2 = dt1.Rows[0]["AL_ADDRESS2"].ToString();
                    this.Address3 = dt1.Rows[0]["AL_ADDRESS3"].ToString();
                    this.txtMobileNo.Text = dt1.Rows[0]["AL_PHONE"].ToString();
                    this.Party_TaxRegNumber = dt1.Rows[0]["AL_TAX_REG_NUMBER"].ToString();
                    // With KSA e-invoicing on, a sales invoice may not use a party that has a tax
                    // registration number. The selection is cleared and the rest of the fill is
                    // skipped.
                    if (MainSettings.MaintainKSAEInvoice && VOUCHERTYPE == General.VoucherTypeConst(General.VOUCHER_TYPE.SalesInvoice) && Party_TaxRegNumber.Length > 0)
                    {
                        General.ShowMessageBox("Please Select B2C Customer");
                        this.cbParty.SelectedIndex = -1;
                        return;
                    }
                    if (cbPriceCategory.Visible)
                    {
                        // A price category of 0 or blank (read as 0 after the "0" prefix) keeps
                        // the current category; any positive ID selects it.
                        if (Convert.ToInt32("0" + dt1.Rows[0]["AL_PRICE_CATEGORY_ID"].ToString()) > 0)
                            this.cbPriceCategory.SelectedValue = dt1.Rows[0]["AL_PRICE_CATEGORY_ID"].ToString();
                    }
                }
                else
                {
                    // When no party row matches, the name, Address1 and mobile are cleared and the
                    // price category goes back to its first entry.
                    this.txtNameTbBill.Text = "";
                    this.Address1 = "";
                    this.txtMobileNo.Text = "";
                    this.cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception ex) { }

        }

        private void dgvPendingOrderItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared keypad handler: the button's caption is the value it types.
        /// </summary>
        private void tbtnNos1_Click(object sender, EventArgs e)
        {
            try
            {
                String Text = "";
                Text = (((ZenbeVia.Windows.Forms.Button)sender).Text);

                // Captions of 10 or more are treated as currency buttons and handed to
                // CurrencyClick instead of being typed.
                if (General.Val(Text) >= 10)
                {
                    this.CurrencyClick(sender);
                    return;
                }

                // Selected text is replaced rather than appended to. The cash and card buttons set
                // this flag, so the first digit overwrites the box.
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                    General.ActiveTouchTextBox.IsTextSelected = false;
                }

                General.ActiveTouchTextBox.Append(Text);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Backspace for the on-screen keypad, removing the last character of the active box, so
        /// "125" becomes "12". Empty boxes are left alone.
        /// </summary>
        private void tbtnBack_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                // Read-only boxes such as computed totals cannot be edited from the keypad.
                if (!General.ActiveTouchTextBox.ReadOnly)
                    General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        private void pnlFirst_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Places the group panel exactly over the item panel so the two swap in the same space.
        /// </summary>
        private void ShowGroups()
        {
            pnlGroup.Top = (pnlItem.Top);
            pnlGroup.Left = (pnlItem.Left);
            pnlGroup.Size = (pnlItem.Size);
            // Product groups load only on the first call; the flag keeps later calls from
            // reloading them.
            if (!GroupResized)
            {
                LoadProductGroups();
                GroupResized = true;
            }
            pnlGroup.Visible = true;
        }

        private void btnGroupShow_Click(object sender, EventArgs e)
        {
            // The caption works as a toggle state. "Groups" means the group list is hidden, and
            // any other caption means a group is open and the full product list should come back.
            if (btnGroupShow.Text == "Groups")
            {
                ShowGroups();
                pnlGroup.BringToFront();
            }
            else
            {
                // Going back reloads the full product list, hides the groups and resets the last
                // selected group to 0 before restoring the caption.
                ClearItemPanel();
                LoadProductList();
                LoadProducts();
                pnlGroup.Visible = false;
                LastSelectedGroupID = 0L;
                btnGroupShow.Text = "Groups";
            }
            txtPCode.Focus();
        }

        /// <summary>
        /// Moves keypad input to the cash box and marks its text as selected, so the next digit
        /// replaces the old amount.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            this.txtCashRcvd.Focus();
            this.txtCashRcvd.IsTextSelected = true;
        }

        private void btnCard_Click(object sender, EventArgs e)
        {
            double RemainingReceivableAmount = 0;
            // Fills the card box with whatever cash does not cover. Example: grand total 250 and
            // cash 100 give a card amount of 150. If cash covers the total, the card box is left
            // as it was.
            RemainingReceivableAmount = General.Val(txtGrandtotal.Text) - General.Val(txtCashRcvd.Text);
            if (RemainingReceivableAmount > 0)
            {
                this.txtCardAmt.Text = RemainingReceivableAmount.ToString();
            }
            this.txtCardAmt.Focus();
            this.txtCardAmt.IsTextSelected = true;
        }

        private void lblPaymentBalance_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The balance is recalculated on every edit of the payment discount.
        /// </summary>
        private void txtPaymentDisc_TextChanged(object sender, EventArgs e)
        {
            CalcuclateBal();
        }
    }
}

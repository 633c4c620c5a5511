/*
 * Turns a saved sales invoice into accounting entries: SaveAccounts writes one voucher master
 * through SaveAccMaster, then SaveAccDetails posts detail lines for the party or a cash/bank
 * split, SGST, IGST, coupon, salesman incentive and any extra ledger rows. Amounts are read
 * straight from the form's labels and text boxes. A single AccTransactionDetails object is passed
 * by ref through the helpers, so each helper overwrites only the fields it sets and inherits the
 * rest from earlier lines. Helpers record detail IDs in PartyAccTransDetailID and
 * PartyCashRcvdTransDetailID, which SaveBillwiseDetails reads, so bill-wise adjustment depends on
 * the details having been saved first.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenleTo;
using ValvoLio;
using ValraTo.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using IxdeNex;
using ZenbeVia;
using static ZenbeVia.Settings;
using static ZenbeVia.General;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using JalroNia.Accounts.Masters;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region "-- Save and Delete Procedures ---------"



        /// <summary>
        /// Returns the new accounting master ID, or 0 when the master or its details fail or
        /// anything throws. When settings say cash sales are not posted one by one and the party
        /// ledger sits under cash or bank, nothing is written and 1 is returned, a nonzero value
        /// just like a real ID.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {

            // Each step writes a marker such as 2.1 to lblChecking, so the text left on the label
            // shows how far the save got.
            lblChecking.Text = "2.1";
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                lblChecking.Text = "2.2";
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    lblChecking.Text = "2.3";
                    return 1;
                }
            }

            long TransMasterID = 0;
            try
            {
                lblChecking.Text = "2.4";
                TransMasterID = SaveAccMaster(InvTransMasterID);
                lblChecking.Text = "2.5";
                if (TransMasterID > 0)
                {
                    lblChecking.Text = "2.6";
                    // Details are posted only under a master saved with a positive ID; their
                    // result is tested only for being positive, and the master ID, not the detail
                    // ID, is what is returned.
                    if (SaveAccDetails(TransMasterID, InvTransMasterID) > 0)
                    {
                        lblChecking.Text = "2.7";
                        return TransMasterID;
                    }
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
        /// Fills a new voucher master from the form controls and saves it, returning the ID from
        /// Save, or 0 if a conversion or the save throws. Currency, currency rate and department
        /// are fixed at 1, and bank and bounce dates at today.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long RetTransMasterID = 0;
            AccTransactionMaster AccTrans = new AccTransactionMaster();

            try
            {
                // Getting Details from Controls and set to Master Structure
                AccTrans.AccTransactionMasterID = 0;
                AccTrans.InvTransactionID = InvTransMasterID;
                AccTrans.BankDate = DateTime.Today;
                AccTrans.CheckBouncedDate = DateTime.Today;
                AccTrans.CommonNarration = "";
                // Prefixing "0" turns an empty or null selection into "0", so no cost centre gives
                // 0; a selected 12 becomes "012" and parses to 12.
                AccTrans.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                AccTrans.CreditNoteTransID = 0;
                AccTrans.CurrencyID = 1;
                AccTrans.CurrencyRate = 1;
                AccTrans.DebitNoteTransID = 0;
                AccTrans.DepartmentID = 1;
                AccTrans.DueDate = dtpTransDate.Value;
                AccTrans.EmpIncentive = 0;
                // No "0" prefix here: a null salesman converts to 0, but a non-numeric value
                // throws and the master is not saved.
                AccTrans.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AccTrans.FormType = FORMTYPE;
                AccTrans.isEdit = isEdit;
                AccTrans.IsPosted = true;
                AccTrans.OnlineTrans = "";
                AccTrans.Particulars = cbParty.Text;
                AccTrans.ReferenceDate = dtpRefDate.Value;
                AccTrans.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                // The manual invoice number and the reference number are joined with a slash; if
                // the manual number is empty the result starts with "/", which the next check
                // strips, so "" and "R5" give "R5".
                if (txtRefNumber.Text != "") AccTrans.ReferenceNumber = AccTrans.ReferenceNumber + "/" + txtRefNumber.Text;

                if (AccTrans.ReferenceNumber.Length > 0)
                {
                    if (AccTrans.ReferenceNumber.Substring(0, 1) == "/") AccTrans.ReferenceNumber = AccTrans.ReferenceNumber.Substring(1);
                }

                AccTrans.Remarks = "";
                // JV, DNV and PRV vouchers put the grand total on the debit side; every other
                // voucher type puts it on the credit side.
                switch (VOUCHERTYPE)
                {
                    case "JV":
                        AccTrans.DrCr = "DR"; AccTrans.TotalDebit = Val(lblGrandTotal.Text); AccTrans.TotalCredit = 0;
                        break;
                    case "DNV":
                        AccTrans.DrCr = "DR"; AccTrans.TotalDebit = Val(lblGrandTotal.Text); AccTrans.TotalCredit = 0;
                        break;
                    case "PRV":
                        AccTrans.DrCr = "DR"; AccTrans.TotalDebit = Val(lblGrandTotal.Text); AccTrans.TotalCredit = 0;
                        break;
                    default:
                        AccTrans.DrCr = "CR"; AccTrans.TotalCredit = Val(lblGrandTotal.Text); AccTrans.TotalDebit = 0;
                        break;
                }
                AccTrans.TotDiscount = 0;
                AccTrans.TransactionDate = dtpTransDate.Value;
                AccTrans.VoucherNumber = Convert.ToInt64(Val(txtVrNumber.Text));
                AccTrans.VoucherPrefix = txtVrPrefix.Text;
                AccTrans.VoucherType = VOUCHERTYPE;
                RetTransMasterID = AccTrans.Save();
            }
            catch (Exception ex)
            {
                RetTransMasterID = 0;
            }
            return RetTransMasterID;
        }
        /// <summary>
        /// Posts every detail line for the voucher through one shared AccTransactionDetails and
        /// returns the ID of the last line saved, or 0 as soon as a required line fails. Lines go
        /// in a fixed order: party or cash/bank, then SGST, IGST, coupon, incentive, then the extra
        /// ledger rows. Values set here, such as isDr true and the cost centre, stay in force for
        /// each helper that does not overwrite them.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long RetTransDetailID = 0, RetTransDetailID2 = 0, retTransDetailsID = 0;
            AccTransactionDetails AccDetails = new AccTransactionDetails();

            AccDetails.AccTransactionMasterID = MasterID;
            AccDetails.AdjAmount = 0;
            AccDetails.BankDate = Convert.ToDateTime("01-01-1753");
            AccDetails.CheckStatus = "NONE";
            AccDetails.ChequeNumber = "";
            AccDetails.CurrencyID = 1;
            AccDetails.Discount = 0;
            AccDetails.ExchangeRate = 1;
            AccDetails.Incentives = 0;
            AccDetails.isDisplay = true;
            AccDetails.isDr = true;
            AccDetails.Narration = txtRemarks.Text;
            AccDetails.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            AccDetails.ProjectSiteID = 0;

            bool _ok = false;
            // With DBID_VALUE "1" and a cash-in-hand party no lines are saved and 0 is returned,
            // which SaveAccounts reports as a failed save.
            if (DBID_VALUE.Trim() == "1" && new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))) { return 0; }


            // A party that is not a cash or bank ledger gets one line for the whole bill, then
            // separate receipt lines for any cash and card taken; a cash or bank party instead has
            // the bill split across card, cash and party in SaveCashBankAccountDetails.
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                RetTransDetailID2 = SaveCreditPartyAccountDetails(ref AccDetails);
                if (RetTransDetailID2 == 0) return 0;
                if (Val(txtCashRcvd.Text) > 0)
                {
                    RetTransDetailID2 = SavePartyCashRcvdDetails(ref AccDetails);
                    if (RetTransDetailID2 == 0) return 0;
                }
                if (Val(txtCardAmt.Text) > 0)
                {
                    RetTransDetailID2 = SavePartyBankRcvdDetails(ref AccDetails);
                    if (RetTransDetailID2 == 0) return 0;
                }
            }
            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {
                RetTransDetailID2 = SaveCashBankAccountDetails(ref AccDetails);
                if (RetTransDetailID2 == 0) return 0;
            }
            // Tax lines are written only for positive totals, each carrying its own label's
            // amount.
            if (Val(lblTotSGST.Text) > 0)
            {
                RetTransDetailID2 = SaveSGSTAccountDetails(ref AccDetails);
                if (RetTransDetailID2 == 0) return 0;
            }
            if (Val(lblTotIGST.Text) > 0)
            {
                RetTransDetailID2 = SaveTaxAccountDetails(ref AccDetails);
                if (RetTransDetailID2 == 0) return 0;
            }
            if (Val(lblCouponAmt.Text) > 0)
            {
                RetTransDetailID2 = SaveCouponAmountDetails(ref AccDetails);
                if (RetTransDetailID2 == 0) return 0;
            }

            // The incentive line needs both a percentage and an incentive ledger set in the
            // accounts settings.
            if (AccountsSettings.SalesmanIncentive > 0 && AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                RetTransDetailID2 = SaveSalesmanIncentive_AccDetails(ref AccDetails);
                if (RetTransDetailID2 == 0) return 0;
            }

            // Each extra ledger row in dtTemp is stored as an inventory-linked entry, its saved ID
            // is written back into the row, and a matching line is posted against the default
            // sales account. Net debit minus credit picks the side: debit 0, credit 50 gives -50,
            // so the sales account is the ledger for 50 with isDr true; debit 30, credit 0 puts
            // the row's related ledger first for 30 with isDr false. A net of zero takes the
            // second branch.
            if (Val(txtAdditionalAmount.Text) != 0)
            {
                double amt = 0;
                InvAccTransactions accTr = new InvAccTransactions();
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    accTr.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["InvTransAccountsID"].ToString());
                    accTr.InvTransactionMasterID = InvTransID;
                    accTr.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                    accTr.Debit = Val(dtTemp.Rows[i]["Debit"].ToString());
                    accTr.Credit = Val(dtTemp.Rows[i]["Credit"].ToString());
                    accTr.Remarks = dtTemp.Rows[i]["Remarks"].ToString();
                    dtTemp.Rows[i]["InvTransAccountsID"] = accTr.Save();

                    amt = accTr.Debit - accTr.Credit;
                    if (amt < 0)
                    {
                        AccDetails.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                        AccDetails.RelatedLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["RelatedLedgerID"].ToString());
                        AccDetails.Amount = Math.Abs(amt);
                        AccDetails.isDr = true;
                    }
                    else
                    {
                        AccDetails.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["RelatedLedgerID"].ToString());
                        AccDetails.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                        AccDetails.Amount = Math.Abs(amt);
                        AccDetails.isDr = false;
                    }
                    AccDetails.Narration = "";
                    AccDetails.ParticularsLedgerID = AccDetails.RelatedLedgerID;
                    RetTransDetailID2 = AccDetails.Save();
                }
            }
            return RetTransDetailID2;
        }

        /// <summary>
        /// Posts the card amount to the bank chosen in cbBankAccount, related to the party, or to
        /// the default sales account when the party is itself a cash or bank ledger. Unlike the
        /// other party helpers it stores the saved ID in PartyAccTransDetailID unchanged.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long RetTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetTransDetailID = TD.Save();
            PartyAccTransDetailID = RetTransDetailID;
            return RetTransDetailID;
        }
        /// <summary>
        /// Posts the bill net of coupon to the party ledger against the default sales account: a
        /// grand total of 1000 with a 100 coupon gives 900. PartyAccTransDetailID is set to one
        /// less than the saved ID, and SaveBillwiseDetails adjusts bills against that value.
        /// </summary>
        private long SaveCreditPartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RetTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            double bal = 0;
            bal = Val(lblGrandTotal.Text) - Val(lblCouponAmt.Text);

            TD.Amount = bal;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetTransDetailID = TD.Save();
            PartyAccTransDetailID = RetTransDetailID - 1;
            return RetTransDetailID;
        }
        /// <summary>
        /// Spreads the bill, net of coupon, over card, then cash, then the party ledger, each line
        /// taking what is still unpaid. With a 1000 total, 100 coupon, 300 card and 800 cash, 900
        /// is due, card takes 300, cash is capped at the remaining 600 and no party line is
        /// written; with 200 cash the party line takes the last 400. Each saved line sets
        /// PartyAccTransDetailID to one less than its ID, and a failed line returns 0.
        /// </summary>
        private long SaveCashBankAccountDetails(ref AccTransactionDetails TD)
        {
            long RetTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            double bal = 0;
            bal = Val(lblGrandTotal.Text) - Val(lblCouponAmt.Text);

            double stillRemainBal = 0;

            stillRemainBal = bal;

            if (stillRemainBal > 0)
            {

                if (Val(txtCardAmt.Text) > 0)
                {

                    // Card receipts go to the default bank, replaced by the credit card ledger
                    // when one is set, and by the bank picked in cbBankAccount when the tender
                    // dialog is on; that last setting wins.
                    TD.LedgerID = AccountsSettings.DefaultBankAccID;
                    if (AccountsSettings.DefaultCreditCardAccID > 0)
                    {
                        TD.LedgerID = AccountsSettings.DefaultCreditCardAccID;
                    }
                    if (AccountsSettings.ShowTenderDialogInSales)
                        TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);

                    // The full card amount is taken without capping it at the balance; if it
                    // exceeds what is due the balance goes negative and no cash or party line
                    // follows.
                    TD.Amount = Convert.ToDouble(txtCardAmt.Text);
                    stillRemainBal -= TD.Amount;

                    TD.ParticularsLedgerID = TD.RelatedLedgerID;


                    RetTransDetailID = TD.Save();
                    PartyAccTransDetailID = RetTransDetailID - 1;

                    if (RetTransDetailID == 0) return 0;
                }

                if (stillRemainBal > 0 && Val(txtCashRcvd.Text) > 0)
                {

                    // Cash goes to the warehouse cash ledger, or to the counter cash ledger when
                    // sales counters are on and one is set; a party that is itself the
                    // cash-in-hand ledger takes the cash directly.
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        TD.LedgerID = cbWarehouse.CashLedgerID;
                        if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                        {
                            TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                        }
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    }
                    if (Convert.ToDouble(txtCashRcvd.Text) <= stillRemainBal)
                    {
                        TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                    }
                    else
                    {
                        TD.Amount = stillRemainBal;
                    }
                    stillRemainBal -= TD.Amount;

                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    RetTransDetailID = TD.Save();
                    PartyAccTransDetailID = RetTransDetailID - 1;

                    if (RetTransDetailID == 0) return 0;
                }
                if (stillRemainBal > 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    TD.Amount = stillRemainBal;
                    stillRemainBal -= TD.Amount;

                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    RetTransDetailID = TD.Save();
                    PartyAccTransDetailID = RetTransDetailID - 1;

                    if (RetTransDetailID == 0) return 0;
                }
            }
            else
            {
                // When nothing is due, such as a coupon equal to the grand total, one zero-amount
                // line is still saved against the party ledger and its ID becomes the return
                // value.
                TD.Amount = 0;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;

                RetTransDetailID = TD.Save();
                PartyAccTransDetailID = RetTransDetailID - 1;
            }

            return RetTransDetailID;
        }
        /// <summary>
        /// Posts the IGST total with the sales tax account as related ledger and the default sales
        /// account as ledger; the narration cleared here carries into every later line on the
        /// shared object.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long retAccTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = Val(lblTotIGST.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            retAccTransDetailID = TD.Save();
            return retAccTransDetailID;
        }
        /// <summary>
        /// Same shape as the IGST line, using the output SGST ledger and the SGST total.
        /// </summary>
        private long SaveSGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long retAccTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.OutputSGSTLedgerID);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = Val(lblTotSGST.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            retAccTransDetailID = TD.Save();
            return retAccTransDetailID;
        }

        /// <summary>
        /// Posts the coupon amount to the coupon sales ledger against the default sales account.
        /// With no coupon ledger configured it shows a message and returns 0, which stops
        /// SaveAccDetails; an exception raised by that check is ignored.
        /// </summary>
        private long SaveCouponAmountDetails(ref AccTransactionDetails TD)
        {
            long retAccTransDetailID;

            try
            {
                if (Convert.ToInt64("0" + AccountsSettings.DefaultCouponSalesAccount) == 0)
                {
                    General.ShowMessageBox("There is no ledger to show Coupon Incentive." +
                                    "Please select ledgerfor display Coupon Incentive Amount in AccountsSetting.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }
            catch (Exception)
            {
            }

            retAccTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCouponSalesAccount);
            TD.Narration = "Incentive Details";
            TD.Amount = Val(lblCouponAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            retAccTransDetailID = TD.Save();
            return retAccTransDetailID;
        }


        /// <summary>
        /// Looks up the salesman's own ledger and, if one exists, posts the incentive between the
        /// configured incentive ledger and that ledger. The amount is the grand total times the
        /// percentage: 2000 at 2.5 gives 50. With no employee ledger it returns 0, so
        /// SaveAccDetails returns 0 as well.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees emp = new Employees();
            long retAccTransDetailID = 0, LedgerID = 0;
            emp.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            LedgerID = emp.getEmployLedgerIDByID();

            if (LedgerID > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = LedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentive";
                TD.Amount = Val(lblGrandTotal.Text) * (Val(AccountsSettings.SalesmanIncentive) / 100);

                retAccTransDetailID = TD.Save();
            }

            return retAccTransDetailID;
        }


        /// <summary>
        /// Posts the cash received to the warehouse cash ledger. The related ledger is the default
        /// sales account only for a bank party with no card amount; otherwise it is the party. The
        /// ID goes to PartyCashRcvdTransDetailID for bill-wise matching.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetTransDetailID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            if (new AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && Val(txtCardAmt.Text) == 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.Amount = Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetTransDetailID = TD.Save();
            PartyCashRcvdTransDetailID = RetTransDetailID;

            return RetTransDetailID;
        }

        /// <summary>
        /// Records cash received from a credit party, into the counter cash ledger when sales
        /// counters are on and one is set, else the warehouse cash ledger; its ID is what
        /// SaveBillwiseDetails matches the cash against.
        /// </summary>
        private long SavePartyCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetTransDetailID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;

            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
            }

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetTransDetailID = TD.Save();
            PartyCashRcvdTransDetailID = RetTransDetailID;

            return RetTransDetailID;
        }

        /// <summary>
        /// Records the card receipt from a credit party in the credit card ledger when set, else
        /// the default bank. It also overwrites PartyCashRcvdTransDetailID, so when both cash and
        /// card are taken the field ends up holding the card line's ID.
        /// </summary>
        private long SavePartyBankRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetTransDetailID = 0;
            TD.LedgerID = AccountsSettings.DefaultBankAccID;
            if (AccountsSettings.DefaultCreditCardAccID > 0)
                TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCreditCardAccID);

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetTransDetailID = TD.Save();
            PartyCashRcvdTransDetailID = RetTransDetailID;

            return RetTransDetailID;
        }
        #region "---- Gift Coupon related operations -------"
        /// <summary>
        /// Saves each row of dtCouponDetails against the invoice, passing coupon ID, barcode and
        /// amount as text, and returns false at the first row that fails; with no rows it returns
        /// true.
        /// </summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool _ok = true;
            if (dtCouponDetails.Rows.Count > 0)
            {
                InventoryTransactionMaster IM = new InventoryTransactionMaster();

                for (int i = 0; i < dtCouponDetails.Rows.Count; i++)
                {
                    _ok = IM.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["CouponID"].ToString(), dtCouponDetails.Rows[i]["BarCode"].ToString(), dtCouponDetails.Rows[i]["Amount"].ToString());
                    if (_ok == false)
                    {
                        return false;
                    }
                }
            }
            return _ok;
        }
        #endregion
        #region "-- Bill Wise Transactions --"

        /// <summary>
        /// Runs only for a party ledger marked bill-wise; otherwise it returns 1 at once. Cash
        /// received is first matched to the party line, then each row of DsBillWiseTrans is
        /// adjusted against PartyAccTransDetailID. If the adjustments add up to more than the grand
        /// total, say 400 and 700 against 1000, no row is saved, text is appended to Msg and 0 is
        /// returned, though the cash match has already been made.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster AM = new AccTransactionMaster();
                if (Val(txtCashRcvd.Text) > 0)
                    AM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, Val(txtCashRcvd.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double BillWisetotal = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            BillWisetotal = BillWisetotal + Val(DsBillWiseTrans.Tables[0].Rows[i]["AdjustmentAmount"].ToString());
                        }
                        if (Val(lblGrandTotal.Text) < BillWisetotal)
                        {
                            Msg = Msg + " Bank Account is Marked as Credit Card.";
                            return 0;
                        }
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            AM.SaveBillwiseDetails(PartyAccTransDetailID,
                            Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["LedgerID"].ToString()),
                            Val(DsBillWiseTrans.Tables[0].Rows[i]["AdjustmentAmount"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }

        #endregion

        bool Delete()
        {
            return true;
        }

        #endregion

        #region "--------- Other Functions ------"

        void GetNextVoucherNumber()
        {
        }

        #endregion

    }
}

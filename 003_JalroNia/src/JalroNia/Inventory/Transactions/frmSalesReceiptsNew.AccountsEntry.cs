/*
 * Posts receipts and payments for the bills picked on this form into account vouchers, checks the
 * entered amounts first, and feeds an on-screen keypad into the active text box. A header is saved
 * first by SaveAccMaster or SaveAccMaster_Payment, and its ID is kept in the shared
 * AccTransactionMasterID field. The detail methods then copy that field into every
 * AccTransactionDetails row they save, so the header must be saved before any details. The detail
 * helpers also read the form's PartyLedgerID, TotalVAT, TransBillDiscount and amount text boxes. A
 * failed save is reported by returning 0 rather than by throwing.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Data;
using System.Data.SqlClient;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.Collections.Generic;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        #region AccountsEntry
        /// <summary>
        /// Saves a debit-side voucher header with the given voucher type, dated today, with bank
        /// and due dates from the date picker. The returned ID goes into AccTransactionMasterID,
        /// and any exception leaves that field at 0, so callers should treat 0 as failure before
        /// saving details.
        /// </summary>
        private long SaveAccMaster(string VrType)
        {
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                
                OldAccTransactionMasterID = ATM.AccTransactionMasterID;
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = 0;
                ATM.BankDate = dtpTransactionDate.Value.Date;
                ATM.CheckBouncedDate = DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = General.PRESET_COSTCENTER_ID;
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransactionDate.Value.Date;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = General.EMPLOYEEID;
                ATM.FormType = "";
                ATM.isEdit = true;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "False";
                ATM.Particulars = txtParty.Text;
                ATM.ReferenceDate = DateTime.Today;
                // Remove drops the last character, so "12,15," becomes "12,15"; an empty string is
                // passed through as is because Remove(-1) would throw.
                ATM.ReferenceNumber = SelectedInvoices != "" ? SelectedInvoices.Remove(SelectedInvoices.Length - 1): "";
                ATM.Remarks = "";
                ATM.IsSalesView = false;
                ATM.TotDiscount = 0;
                ATM.TransactionDate = DateTime.Today;
                ATM.VoucherNumber = 0;
                ATM.VoucherPrefix = "";
                ATM.VoucherType = VrType;
                ATM.DrCr = "D";
                ATM.CounterID = General.COUNTERID;
                AccTransactionMasterID = ATM.Save();
            }
            catch (Exception)
            {
                AccTransactionMasterID = 0;
            }

            return AccTransactionMasterID;
        }
        /// <summary>
        /// Writes the receipt lines for one party under the current AccTransactionMasterID, so
        /// SaveAccMaster must run first. It returns the ID of the cash or bank line, or 0 when any
        /// save fails. It also returns 0 when neither a cash nor a bank line applies, even if a
        /// discount line was saved.
        /// </summary>
        private long SaveAccDetails(long PartyLedgerID, string VoucherType)
        {
            System.Data.DataSet dt = new System.Data.DataSet();
            long l_ExpenseAccTransDetailsID = 0;
            long Status = 0;
            long CashStatus = 0;

            // The detail object starts as a displayed debit row in currency 1 at rate 1, dated
            // today and tied to the saved header; the helpers below fill in ledgers and amount.
            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = AccTransactionMasterID;
            ATD.AdjAmount = 0;
            ATD.BankDate = DateTime.Today.Date;
            ATD.CheckBouncedDate = DateTime.Today.Date;
            ATD.CheckStatus = "0";
            ATD.ChequeNumber = "";
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            ATD.isDr = true;
            ATD.Narration = "On Account By :" + General.LOGGED_USERNAME;
            ATD.ProjectSiteID = 0;

            // The bill discount replaces the 0 set above and decides whether a discount line is
            // written at the end.
            ATD.Discount = General.Val(txtBillDisc.Text);

            // Nothing is posted when the party is the default cash ledger or any cash-in-hand
            // ledger, and the method then returns 0.
            if (Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(PartyLedgerID))
            {
                if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                {
                    // The voucher type picks either the cash line or the bank line, and an amount
                    // in the other box is ignored for this call.
                    if (General.Val(txtCashRcvd.Text) > 0 && VoucherType == "CASH")
                    {
                        // ATD is passed by reference and reused for the discount line, which
                        // overwrites the ledgers and the amount that this helper sets.
                        CashStatus = SaveCashRcvdDetails(ref ATD);
                        if (CashStatus == 0)
                            return 0;
                    }
                    if (General.Val(txtBankAmount.Text) > 0 && VoucherType == "BANK")
                    {
                        CashStatus = SaveBankRcvdDetails(ref ATD);
                        if (CashStatus == 0)
                            return 0;
                    }
                    // The discount line posts to the configured bill-discount-given account
                    // against the PartyLedgerID parameter, still with isDr true, and is hidden
                    // with isDisplay false. For example, a discount of 50 saves a second row of
                    // 50.
                    if (ATD.Discount > 0)
                    {
                        ATD.LedgerID = InventorySettings.defaultBillDiscGivenAccount;
                        ATD.RelatedLedgerID = PartyLedgerID;
                        ATD.ParticularsLedgerID = ATD.LedgerID;
                        ATD.Narration = "Pymt.Rcpt";
                        ATD.Amount = ATD.Discount;
                        ATD.isDisplay = false;
                        long l_ATDDiscountID = ATD.Save();
                        if (l_ATDDiscountID == 0)
                            return 0;
                    }
                }
            }

            return CashStatus;
        }

        /// <summary>
        /// Builds a credit-side header with VoucherType "CREDIT" and DrCr "C" for payments. Unlike
        /// SaveAccMaster it uses cost centre 0, and OnlineTrans is "True" only when bill-to-bill
        /// mode is checked, otherwise an empty string.
        /// </summary>
        private long SaveAccMaster_Payment()
        {
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                OldAccTransactionMasterID = ATM.AccTransactionMasterID;
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = 0;
                ATM.BankDate = dtpTransactionDate.Value.Date;
                ATM.CheckBouncedDate = DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = 0;
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransactionDate.Value.Date;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = General.EMPLOYEEID;
                ATM.FormType = "";
                ATM.isEdit = true;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = txtParty.Text;
                ATM.ReferenceDate = DateTime.Today;
                ATM.ReferenceNumber = SelectedInvoices != "" ? SelectedInvoices.Remove(SelectedInvoices.Length-1) : "";
                ATM.Remarks = "";
                ATM.IsSalesView = false;
                ATM.TotDiscount = 0;
                ATM.TransactionDate = DateTime.Today;
                ATM.VoucherNumber = 0;
                ATM.VoucherPrefix = "";
                ATM.VoucherType = "CREDIT";
                ATM.DrCr = "C";
                if (rbBillToBill.Checked)
                    ATM.OnlineTrans = "True";
                AccTransactionMasterID = ATM.Save();
            }
            catch (Exception)
            {
                // A failed save leaves AccTransactionMasterID at 0 for the detail methods that
                // read it.
                AccTransactionMasterID = 0;
            }

            return AccTransactionMasterID;

        }
        /// <summary>
        /// Writes one payment line of PAmount for ledger p_ALedgerID under the current header ID.
        /// It returns the saved line's ID. It returns 0 when the save fails, and also when the
        /// ledger is the default cash ledger or a cash-in-hand ledger, since no line is written
        /// then.
        /// </summary>
        private long SaveAccDetails_Payment(long p_ALedgerID, double PAmount)
        {
            double l_TotalGrossAmt = 0;
            System.Data.DataSet dt = new System.Data.DataSet();
            long l_ExpenseAccTransDetailsID = 0;
            long Status = 0;
            long CashStatus = 0;

            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = AccTransactionMasterID;
            ATD.AdjAmount = 0;
            ATD.BankDate = DateTime.Today.Date;
            ATD.CheckBouncedDate = DateTime.Today.Date;
            ATD.CheckStatus = "0";
            ATD.ChequeNumber = "";
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            ATD.isDr = true;
            ATD.Narration = "On Account By :" + General.LOGGED_USERNAME;
            ATD.ProjectSiteID = 0;
            if (Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(p_ALedgerID))
            {
                if(!new AccountLedgers().IsCashInHandLedger(p_ALedgerID))
                    CashStatus = SaveCashPaymentDetails(ref ATD, PAmount, p_ALedgerID);

                // CashStatus is still 0 here when the ledger is cash-in-hand, so that case also
                // returns 0.
                if (CashStatus == 0)
                    return 0;
            }


            return CashStatus;
        }

        /// <summary>
        /// Posts the party's net amount against the default sales account: cash received minus
        /// TransBillDiscount, so 500 received with a discount of 20 saves 480. The ledger comes
        /// from the form's PartyLedgerID field.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Status = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;
            TD.Amount = General.Val(txtCashRcvd.Text) - TransBillDiscount;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Status = TD.Save();
            return Status;
        }
        /// <summary>
        /// Posts TotalVAT with the default sales account as the ledger and the sales tax account as
        /// the related ledger. The narration is cleared so that the row does not keep text set
        /// earlier on the shared object.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Status = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = TotalVAT;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Status = TD.Save();
            return Status;
        }
        /// <summary>
        /// Fills and saves the cash-received line on the object passed in, taking the amount from
        /// the cash box.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Status = 0;
            int UserLedger = 0;

            UserLedgers L = new UserLedgers();
            UserLedger = L.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));

            // A positive user ledger ID makes the logged-in user's own ledger the cash ledger; 0
            // or less falls back to the default cash ledger.
            if (UserLedger > 0)
            {
                TD.LedgerID = Convert.ToInt64(UserLedger);
            }
            else
            {
                TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
            }

            // A party ledger that sits under a bank group is swapped for the default sales account
            // as the related ledger; any other party is used directly. This check reads the form's
            // PartyLedgerID field, not a parameter.
            if(new AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = PartyLedgerID;
            }
            
            TD.Amount = General.Val(txtCashRcvd.Text);
            // The particulars ledger mirrors the related ledger, as in each helper method of this
            // region.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Status = TD.Save();
            return Status;
        }
        
        /// <summary>
        /// Follows the same pattern as SaveCashRcvdDetails but posts the bank box amount to a
        /// bank-side ledger.
        /// </summary>
        private long SaveBankRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Status = 0;
            int UserLedger = 0;

            UserLedgers L = new UserLedgers();
            UserLedger = L.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));

            // The credit card account comes first, and a value of 0 falls back to the default bank
            // account. ValidateControls rejects a bank amount when both of these are 0.
            TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCreditCardAccID);
            if (TD.LedgerID == 0)
                TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultBankAccID);

            if (new AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = PartyLedgerID;
            }

            TD.Amount = General.Val(txtBankAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Status = TD.Save();
            return Status;
        }

        /// <summary>
        /// Mirrors SaveCashRcvdDetails for payments. The cash ledger goes to RelatedLedgerID, and
        /// the account, or the sales account when the account is under a bank group, goes to
        /// LedgerID. Amount comes from the argument rather than from a text box.
        /// </summary>
        private long SaveCashPaymentDetails(ref CydaVo.Transactions.AccTransactionDetails TD, double Amount, long p_AccLedgerID)
        {
            int UserLedger = 0;
            long Status = 0;

            UserLedgers L = new UserLedgers();
            UserLedger = L.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));


            if (UserLedger > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(UserLedger);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
            }

            if (new AccountLedgers().CheckIsLedgerUnderBank(p_AccLedgerID))
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.LedgerID = p_AccLedgerID;
            }
            
            TD.Amount = Amount;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Status = TD.Save();
            return Status;
        }
        #endregion

        #region Event_&_Functions

        /// <summary>
        /// Shows a message and returns false at the first rule broken. The order matters because
        /// each later check runs only after the earlier ones pass. l_TotalSelectedAmount starts as
        /// the grand total and is replaced by the sum of the row amounts only when more than one
        /// bill is selected.
        /// </summary>
        private bool ValidateControls()
        {
            decimal l_TotalSelectedAmount;
            l_TotalSelectedAmount = new decimal();
            l_TotalSelectedAmount = General.ValDecimal(txtGrandTotal.Text);
            // Blank boxes become "0" so that the Convert.ToDecimal calls at the end never meet an
            // empty string. The grand total above is read before this fill.
            if (txtCashRcvd.Text == "") txtCashRcvd.Text = "0";
            if (txtBillDisc.Text == "") txtBillDisc.Text = "0";
            if (txtGrandTotal.Text == "") txtGrandTotal.Text = "0";


            if (General.ValDecimal(txtBankAmount.Text) > 0)
            {
                // A bank amount needs at least one of the bank or credit card accounts configured,
                // because SaveBankRcvdDetails posts to one of them.
                if (AccountsSettings.DefaultBankAccID == 0 && AccountsSettings.DefaultCreditCardAccID == 0)
                {
                    General.ShowMessageBox("Please Assign Bank A/c for this location in Briterel Settings ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            if (dgvSelectedVouchers.Rows.Count == 0)
            {
                General.ShowMessageBox("Please select bills to receive payment", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else
            {
                // When several bills are selected only cash may be used, so any bank amount is
                // rejected.
                if (dgvSelectedVouchers.Rows.Count > 1)
                {
                    if (General.ValDecimal(txtBankAmount.Text) > 0)
                    {
                        General.ShowMessageBox("Only adjust cash amount against all selected bills", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
                if (dgvSelectedVouchers.Rows.Count > 1)
                {
                    l_TotalSelectedAmount = new decimal();
                    for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // Each Amount cell is added in turn; for example, bills of 300 and 200
                        // give 500.
                        l_TotalSelectedAmount = l_TotalSelectedAmount + General.ValDecimal(dgvSelectedVouchers.Rows[i].Cells["Amount"].Value.ToString());
                    }
                    // This underpayment check runs only for several bills. With a total of 500 and
                    // a discount of 50, bank, received and cash together must reach 450, so 400 is
                    // rejected.
                    if (General.ValDecimal(txtBankAmount.Text) + General.ValDecimal(txtReceivedAmt.Text) + General.ValDecimal(txtCashRcvd.Text) < l_TotalSelectedAmount - General.ValDecimal(txtBillDisc.Text))
                    {
                        General.ShowMessageBox("Entered Amount is less than total amount of selected bills ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }


                // This overpayment check applies in every case. With one bill the limit is the
                // grand total, so 1200 against a grand total of 1000 is rejected; with several
                // bills it is the row sum before discount.
                if (General.ValDecimal(txtBankAmount.Text) + General.ValDecimal(txtCashRcvd.Text) + General.ValDecimal(txtReceivedAmt.Text) > l_TotalSelectedAmount)
                {
                    General.ShowMessageBox("Received Amount is greater than total Amount of selected bills ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;   
                }


                else if (!rbCredit.Checked && !rbCash.Checked)
                {
                    General.ShowMessageBox("Please select any transaction mode !!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
                else if (rbCash.Checked && (Convert.ToDecimal(txtCashRcvd.Text) < Convert.ToDecimal(txtGrandTotal.Text) || Convert.ToDecimal(txtGrandTotal.Text) < 0))
                {
                    // This branch returns true just like the final return, so a cash amount below
                    // the grand total, or a negative grand total, passes validation.
                    return true;
                }

             

                return true;
            }
        }

        private void loadDetailsToPanels()
        {
            RefreshVouchers();
        }

        /// <summary>
        /// Joins the AccTransactionMasterID of every row in the first table, each followed by a
        /// comma. IDs 12 and 15 give "12,15,", and an empty table gives an empty string, so callers
        /// that need a plain list must drop the last character.
        /// </summary>
        private string GetIdString(DataSet ds)
        {
            string strBillPassedIDs ="";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                strBillPassedIDs = strBillPassedIDs + (ds.Tables[0].Rows[i]["AccTransactionMasterID"]) + ",";
            }

            return strBillPassedIDs;
        }

        /// <summary>
        /// Applies an on-screen keypad press to the box held in ActiveTextbox; when none is set it
        /// only shows a warning.
        /// </summary>
        private void keypadBtnPressed(string value)
        {
            if (ActiveTextbox != null)
            {
                // The "<<<" key acts as the decimal point. It appends "." once per box, turns an
                // empty or zero box into "0", and does nothing in txtBillDisc.
                if (value == "<<<")
                {
                    if (!ActiveTextbox.Text.Contains(".") && ActiveTextbox.Name != "txtBillDisc")
                    {
                        if (ActiveTextbox.Text == "" || Convert.ToDouble(ActiveTextbox.Text) == 0)
                            ActiveTextbox.Text = "0";
                        else
                            ActiveTextbox.Text = ActiveTextbox.Text + ".";
                    }
                }
                else if (value == "CLR")
                {
                    // CLR appends the literal "<<<" only when the box holds a nonzero number or a
                    // decimal point; an empty or zero box is left as it is.
                    if ((ActiveTextbox.Text != "" && Convert.ToDouble(ActiveTextbox.Text) != 0) || ActiveTextbox.Text.Contains("."))
                        ActiveTextbox.Text = ActiveTextbox.Text + "<<<";
                }
                else if (ActiveTextbox.Name == "txtAmount")
                    ActiveTextbox.Text = ActiveTextbox.Text + value;
                else
                {
                    // Other keys first clear a zero value, so pressing 5 on "0" gives "5" rather
                    // than "05"; txtAmount skips this step and always appends.
                    if (ActiveTextbox.Text != "")
                    {
                        if (Convert.ToDouble(ActiveTextbox.Text) == 0)
                            ActiveTextbox.Text = "";
                    }
                    ActiveTextbox.Text = ActiveTextbox.Text + value;
                }
            }
            else
                General.ShowMessageBox("Select a textbox", "Keypad", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
        }
        #endregion
    }
}

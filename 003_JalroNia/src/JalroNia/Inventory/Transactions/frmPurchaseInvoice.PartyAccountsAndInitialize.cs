/*
 * Posts a purchase invoice's ledger rows and handles the form's setup, rights, printing and reset.
 * SavePartyAccountDetails_Single_Entry reuses one AccTransactionDetails object for a run of
 * single-entry rows: purchase debit, party credit, tax, bill discount and round-off. It keeps a
 * running debit-minus-credit total so that a leftover difference within ±0.5 can be posted to the
 * round-off account. SavePartyAccountDetails and SaveTaxAccountDetails fill Amount and call Save
 * for the party and tax rows instead. Both party methods store the party row's ID in
 * PartyAccTransDetailID. Initialize and ClearControls load defaults from settings and globals and
 * end by fetching the next voucher number through GetNextVrNo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes each ledger line as its own single-entry row and returns the ID of the last row
        /// saved, or 0 when a save fails or a required account setting is missing. TD is shared by
        /// every row, so a Narration set for one row stays on TD until a later step assigns a new
        /// one.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long AccountTransDetailID = 0;

            // The debit ledger starts as the purchase account setting and is replaced by the
            // cbDebitLedger choice only when that value converts to a positive number.
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
            // Each row adds its Debit minus its Credit to CreditSum, so a balanced set of rows
            // brings it back to zero.
            decimal CreditSum = 0;

            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            long DebitAccountID = 0, CreditAccountID = 0;

            // The bill discount is rounded to the configured number of decimal places, and a row
            // is posted for it only when the result is positive.
            double BillDiscount = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), Settings.MainSettings.decimalPoints);

            // Every Save_SingleEntry call passes the row's own ledger first and the opposite
            // ledger second; the party is the opposite side for the tax, discount and round-off
            // rows.
            CreditAccountID = TD.RelatedLedgerID;

            DebitAccountID = TD.LedgerID;

            TD.Credit = 0;
            // The purchase row is debited with the sum of the grid's TaxableAmount column. For
            // example, a taxable total of 1000 makes CreditSum 1000.
            TD.Debit = dgvInventory.CalculateColumnSum("TaxableAmount");

            CreditSum += (decimal)(TD.Debit - TD.Credit);

            //2) insert debit for total amount (=taxable value) to purchase
            AccountTransDetailID = TD.Save_SingleEntry(DebitAccountID, CreditAccountID, TD.Debit, TD.Credit);

            // A zero ID means the row was not saved, so the method stops here and no later rows
            // are attempted.
            if (AccountTransDetailID == 0) return 0;

            TD.Debit = 0;
            // The party is credited with the grand total minus the additional amount. For example,
            // with a grand total of 1180 and no additional amount, the credit is 1180 and
            // CreditSum goes from 1000 to −180.
            TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.Credit = TD.Credit - ZenbeVia.General.Val(txtAdditionalAmount.Text);

            CreditSum += (decimal)(TD.Debit - TD.Credit);
            //insert credit for total amount to party account.
            AccountTransDetailID = TD.Save_SingleEntry(CreditAccountID, DebitAccountID, TD.Debit, TD.Credit);
            
            if (AccountTransDetailID == 0) return 0;

            // The party row's ID is kept on the form before the optional rows are written, because
            // the return value may end up being a later row's ID.
            PartyAccTransDetailID = AccountTransDetailID;

            // The tax row is written only when the total-tax label is positive. It debits the
            // purchase tax account against the party. A tax of 180 moves CreditSum from −180 back
            // to 0.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {

                long taxAccount = Convert.ToInt64(Settings.InventorySettings.purchaseTaxAccount);


                TD.Narration = "Purchase Tax";
                TD.Credit = 0;
                TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);
                CreditSum += (decimal)(TD.Debit - TD.Credit);
                // Save Debit/Credit for tax to different head
                AccountTransDetailID = TD.Save_SingleEntry(taxAccount, CreditAccountID, TD.Debit, TD.Credit);

                if (AccountTransDetailID == 0) return 0;
            }

            //save bill discount header in party a/c
            if (BillDiscount > 0)
            {

                long billDiscAccount;

                try
                {
                    // Prefixing "0" turns an empty setting into 0, so a missing discount account
                    // is reported in Msg and ends the posting. Exceptions raised during this check
                    // are caught and ignored.
                    if (Convert.ToInt64("0" + Settings.InventorySettings.defaultBillDiscReveivedAccount) == 0)
                    {
                        Msg = Msg + "No Bill Discount Account Specified" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception)
                {
                }

                billDiscAccount = Convert.ToInt64(Settings.InventorySettings.defaultBillDiscReveivedAccount);

                TD.Narration = "Bill Discount";
                // The discount is credited to the discount-received account and lowers CreditSum
                // by the discount amount.
                TD.Credit = BillDiscount;
                TD.Debit = 0;
                CreditSum += (decimal)(TD.Debit - TD.Credit);

                AccountTransDetailID = TD.Save_SingleEntry(billDiscAccount, CreditAccountID, TD.Debit, TD.Credit);

                if (AccountTransDetailID == 0) return 0;

            }

            //save the round off account
            decimal RoundOff = 0;

            // A positive round-off amount is debited to the round-off account and a negative one
            // is credited there, both against the party. Zero skips this block.
            RoundOff = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);

            if (RoundOff != 0)
            {
                try
                {
                    // When the round-off account setting converts to zero, the missing account is
                    // noted in Msg and the posting stops. Conversion errors inside the check are
                    // ignored.
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751883006) + Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        Msg = Msg + "Please Specify Round OFF Account\n";
                        return 0;
                    }
                }
                catch (Exception)
                {
                }
                TD.Narration = "RoundOff";

                if (RoundOff > 0)
                {
                    // The amount is stored as a positive value on whichever side applies; the sign
                    // only decides between Debit and Credit.
                    TD.Debit = Math.Abs((double)RoundOff);
                    TD.Credit = 0;
                    CreditSum += (decimal)(TD.Debit - TD.Credit);

                    AccountTransDetailID = TD.Save_SingleEntry(Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount), CreditAccountID, TD.Debit, TD.Credit);

                    if (AccountTransDetailID == 0)
                        return 0;

                }
                else
                {
                    TD.Debit = 0;
                    TD.Credit = Math.Abs((double)RoundOff);
                    CreditSum += (decimal)(TD.Debit - TD.Credit);

                    AccountTransDetailID = TD.Save_SingleEntry(Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount), CreditAccountID, TD.Debit, TD.Credit);

                    if (AccountTransDetailID == 0)
                    {
                        return 0;
                    }

                }
            }
            
            //do round off only when the difference amount is between -0.5 and 0.5
            if (CreditSum != 0)
            {
                if (CreditSum >= (decimal)-0.5 && CreditSum <= (decimal)0.5)
                {
                    //Round Off Procedure in PI
                    RoundOff = CreditSum;
                    if (RoundOff != 0)
                    {
                        TD.Narration = "RoundOff";

                        // A positive leftover means debits exceed credits, so this branch credits
                        // the round-off account.
                        if (RoundOff > 0)
                        {
                            TD.Credit = Math.Abs((double)RoundOff);
                            TD.Debit = 0;
                            CreditSum += (decimal)(TD.Debit - TD.Credit);

                            AccountTransDetailID = TD.Save_SingleEntry(Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount), CreditAccountID, TD.Debit, TD.Credit);

                            if (AccountTransDetailID == 0)
                                return 0;

                        }
                        else
                        {
                            // A negative leftover means credits exceed debits, so this branch
                            // debits the round-off account for its absolute value.
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)RoundOff);
                            CreditSum += (decimal)(TD.Debit - TD.Credit);

                            AccountTransDetailID = TD.Save_SingleEntry(Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount), CreditAccountID, TD.Debit, TD.Credit);

                            if (AccountTransDetailID == 0)
                            {
                                return 0;
                            }

                        }
                    }
                    else
                    {
                        Msg = Msg + "error:RoundOff Amount is:" + CreditSum.ToString() + System.Environment.NewLine;
                        return 0;
                    }
                }
                else
                {
                    // An imbalance outside ±0.5 is added to Msg and the method returns 0. Rows
                    // already saved are not removed here.
                    Msg = Msg + "error:RoundOff Amount is:" + CreditSum.ToString() + "\nPlease Check the Sales Invoice And Make Sure The Round Off Amount Is Less Than 1 And Greater Than -1\n";
                    return 0;
                }
            }
            

            // This is the ID of the last row written, which may be a tax, discount or round-off
            // row; the party row's ID is in PartyAccTransDetailID.
            return AccountTransDetailID;

        }

        /// <summary>
        /// Fills TD for a single party row and saves it with Save rather than Save_SingleEntry. The
        /// ledger is the purchase or chosen debit ledger, the related and particulars ledger is the
        /// party, and the amount is the grand total minus the additional amount. The ID from Save
        /// is stored in PartyAccTransDetailID even when it is 0.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long AccountTransDetailID = 0;
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);

            // The selected value is appended to a string returned by VSb8aYHvXo before conversion,
            // and the chosen ledger replaces the default only when the result is positive.
            if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572357610) + cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764924353) + cbDebitLedger.SelectedValue);
            }

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);


            // As in the single-entry posting, the additional amount is taken off the grand total
            // before it reaches the party.
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.Amount = TD.Amount - ZenbeVia.General.Val(txtAdditionalAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            AccountTransDetailID = TD.Save();

            PartyAccTransDetailID = AccountTransDetailID;
            return AccountTransDetailID;

        }

        /// <summary>
        /// Saves the tax row: the ledger is the purchase tax account, and the related and
        /// particulars ledger is the purchase account, or the chosen debit ledger when one is
        /// selected. The amount comes from the total-tax label. The ID from Save is returned.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long AccountTransDetailID = 0;

            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.purchaseTaxAccount);

            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);

            if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504995783) + cbDebitLedger.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293588128) + cbDebitLedger.SelectedValue);
            }
            

            // TD is passed in by reference and may be shared with other rows, so the narration is
            // cleared to keep text from an earlier row off this one.
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            AccountTransDetailID = TD.Save();

            return AccountTransDetailID;

        }

        /// <summary>
        /// Walks the rows of dsInv's first table and returns 1. If reading the table throws, for
        /// example when dsInv is null or has no tables, it returns 0.
        /// </summary>
        private int SaveInvAccTransToAccout(ref CydaVo.Transactions.AccTransactionDetails TD, System.Data.DataSet dsInv)
        {
            double debAmt = 0;

            try
            {
                int i;

                for (i = 0; i <= dsInv.Tables[0].Rows.Count - 1; i++)
                {
               

                }

                return 1;
            }
            catch (System.Exception)
            {
                return 0;
            }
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
        /// Prints the invoice and logs the action. When reprint authorisation is enabled, a stored
        /// procedure is queried for this voucher type, number and branch. An Authorised value above
        /// 1 opens frmPrintAuthorisation, and printing continues only if IsAuthorised is true after
        /// the dialog closes. Every exception is swallowed, so a failure anywhere just ends without
        /// printing.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                if (Settings.MainSettings.ShowReprintAuthorisation)
                {
                    System.Data.DataSet ds = new DataSet();
                    object[,] values = {
                                        { "_VoucherType", VOUCHERTYPE },
                                        { "_VrNo", Convert.ToInt64(txtVrNumber.Text) },{
                                            "_BranchID", ZenbeVia.General.BRANCHID }
                                    };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("spINVTransMastersLastReprintAuth", values);

                    // Reads the first row of the first table; an empty result throws, the
                    // exception is swallowed, and nothing is printed.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["Authorised"]) > 1)
                    {
                        // IsAuthorised is reset before the dialog, which receives this form, so
                        // only a change made while the dialog is open lets printing go on.
                        IsAuthorised = false;

                        string s = "Reprint " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text;

                        JalroNia.General.frmPrintAuthorisation frmPrintAorz = new JalroNia.General.frmPrintAuthorisation(this, s, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        frmPrintAorz.ShowDialog();

                        if (!IsAuthorised)
                            return;
                    }

                    // This style check sits inside the reprint-authorisation block, so
                    // PrintVoucher_Std is reached only when that setting is on.
                    if (Settings.MainSettings.InvoicePrintingStyle == "BriterelStdReport")
                    {
                        PrintVoucher_Std(InvTransMasterID);
                        return;
                    }
                }

                JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();

                // The print details are recorded with today's date and AccTransMasterID before the
                // PrintTrans object is built with the invoice ID, voucher and form types, and the
                // preview checkbox state.
                PT.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");

                JalroNia.Accounts.Transactions.PrintTrans P = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);

                // The user-action log text is built from the voucher type, the form type, the
                // prefix and the number, joined by strings returned by VSb8aYHvXo.
                ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356053567) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005713996) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474955324) + txtVrPrefix.Text + txtVrNumber.Text,
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513576622), "Invoice", txtVrPrefix.Text + txtVrNumber.Text);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Hands the invoice to frmInvoicePrintDevExpress along with the voucher and form types,
        /// prefix, number and preview flag, then logs the action with the voucher type as its
        /// category.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070554714) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335732528) + FORMTYPE + 
                "-" + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430266995), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

        }


        /// <summary>
        /// When the financial-year status equals the value returned by VSb8aYHvXo, Save, Edit and
        /// Delete are disabled whatever the user's rights, and Print is left as it is. Otherwise
        /// each button is disabled when its right is missing for UserRightsFormCode. Nothing in
        /// this method enables a button.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467679053))
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                // The product summary button's visibility is checked against its own rights code,
                // not UserRightsFormCode.
                if (!ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662858127)))
                    btnProductSumary.Visible = false;

                if (!ZenbeVia.UserRights.HasAddRight(this.UserRightsFormCode))
                    this.btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(this.UserRightsFormCode))
                    this.btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(this.UserRightsFormCode))
                    this.btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(this.UserRightsFormCode))
                    this.btnPrint.Enabled = false;

            }
        }

        private void Initialize()
        {
            // The project controls are only ever made visible here; they are not hidden when the
            // setting is off.
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }

            // When the form is opened from another transaction, the dates, grid rows, employee,
            // voucher number and party defaults are all left as they are.
            if (!isInvokingTrans)
            {

                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;

                //Clear gridDetails and set default value
                dgvInventory.Rows.Add(500);
                // Grid design settings are loaded after the 500 blank rows are added, and row 0
                // must exist before the current cell is placed on it.
                dgvInventory.LoadGridViewDesignSettings();

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                

                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                cbEmployee.RefreshEmployees();

                GetNextVrNo();

                // The party defaults to the cash ledger from the accounts settings.
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                // Restricts the party code combo to supplier ledgers.
                cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
            }
        }

        /// <summary>
        /// Asks getLastVoucherNumber for the next prefix and number, passing the current prefix.
        /// The starting values "" and 1 are what appear if the call leaves the refs unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string NewVrPrefix="";
            long NewVrNumber=1;

            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref NewVrPrefix, ref NewVrNumber);
            txtVrPrefix.Text = NewVrPrefix;
            txtVrNumber.Text = NewVrNumber.ToString();
        }

        /// <summary>
        /// Clears the invoice's edit mode through InventoryTransactionMaster with empty remarks.
        /// ForceUndo does this even when isEdit is false; otherwise it runs only while isEdit is
        /// set. Both branches use the current InvTransMasterID, so the call must come before that
        /// field is reset.
        /// </summary>
        private void UndoEditMode(bool ForceUndo=false)
        {
            if(ForceUndo)
            {
                IxdeNex.Transaction.InventoryTransactionMaster TM = new IxdeNex.Transaction.InventoryTransactionMaster();
                TM.TType = VOUCHERTYPE;
                TM.InvTransactionMasterID = InvTransMasterID;
                TM.EditRemarks = "";
                TM.UpdateTransactionEditMode();
            }
            else if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster TM = new IxdeNex.Transaction.InventoryTransactionMaster();
                TM.TType = VOUCHERTYPE;
                TM.InvTransactionMasterID = InvTransMasterID;
                TM.EditRemarks = "";
                TM.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Resets the form for a new invoice. Any exception is swallowed, so a failure partway
        /// leaves the remaining fields unchanged.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            try
            {
                // UndoEditMode runs first, while InvTransMasterID and isEdit still describe the
                // invoice being edited; both are reset only afterwards.
                UndoEditMode();
                
                InvTransMasterID = 0;
                GRNMasterID = 0;
                AllowStockUpdate = true;

                dgvInventory.ClearGridView();
                dgvInventory.FirstDisplayedScrollingRowIndex = 0;

                this.chkIsLocked.Checked = false;
                this.chkIsLocked.Enabled = true;
                // The lock checkbox is disabled for the database ID that matches the value
                // returned by VSb8aYHvXo.
                if(ZenbeVia.General.DBID_VALUE==lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134682239))
                {
                    this.chkIsLocked.Enabled = false;
                }

                cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                chkSelectDebitAccount.Checked = false;


                txtRefNo.Text = "";

                txtVatNumber.Text = "";
                chkTemporaryVATNumber.Checked = false;

                pnlProductInfo.Visible = false;
                pnlSearch.Visible = false;

                // The grid height fills the gap between the bottom of the masters panel and the
                // top of the amount summary, less 30 pixels.
                this.dgvInventory.Height = this.pnlAmountSummary.Top - this.pnlMasters.Bottom - 30;

                Msg = "";
                lblLedgerBal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583705585);
                dtTemp.Clear();

                txtCashPaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408918473);
                txtGRNo.Text = "";
                chkCashPaid.Checked = false;



                txtPartyName.Text = "";
                txtAddress.Text = "";
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
                // A preset cost centre overrides the default and locks the combo so it can't be
                // changed.
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                {
                    cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                    cbCostCentre.Enabled = false;
                }

                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;

                txtRemarks.Text = "";
                // The chained assignment gives every total field the same value, and the grand
                // total is then set again on its own.
                txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662963561);
                lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603076125);
                

                // The party and cash-received row IDs and the bill-wise data are cleared so the
                // next save starts without them.
                PartyAccTransDetailID = 0;
                PartyCashRcvdTransDetailID = 0;
                OldLedgerID = 0;
                DsBillWiseTrans = null;

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                
                txtDespatchNo.Text = "";
                dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
                cbDriver.SelectedIndex = -1;

                txtOrderNo.Text = "";
                dtpOrder.Value = ZenbeVia.General.SoftwareDate;

                txtQuotationNo.Text = "";
                dtpQuotation.Value = ZenbeVia.General.SoftwareDate;

                txtPINo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209301497);
                dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

                txtDeliveryNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145832564);
                dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
                cbDeliveryman.SelectedIndex = -1;

                txtGatePassNo.Text = "";
                txtDueDays.Text = "";
                dtpDueDate.Value = ZenbeVia.General.SoftwareDate;

                cbVehicle.SelectedIndex = -1;
                txtSalesmanInc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393050924);


                setwarehouse();

                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;

                // With LoadNextVrNo false, EnableControls and GetNextVrNo are both skipped, so the
                // controls' state and the voucher number are left as they were.
                if(LoadNextVrNo)
                    EnableControls();

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

                // Edit flags are cleared only after UndoEditMode has used isEdit.
                isEdit = false;
                IsRowEdit = false;

                if(LoadNextVrNo)
                    GetNextVrNo();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Chooses the warehouse in order of precedence: a preset warehouse, which also locks the
        /// combo; then, when sales counters are allowed, the counter's warehouse, which is locked
        /// only for one database ID; then the default warehouse setting.
        /// </summary>
        void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    if (ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;

                        if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474948586))
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
        }

    }
}

/*
 * Validates and saves a cash receipt that applies one payment to the sales vouchers listed in
 * dgvSelectedVouchers. ValidateControls checks the input first. Save then begins a database
 * transaction and runs two steps in order. saveInvTransMaster handles each voucher: it writes that
 * voucher's share of discount, round-off and cash, then posts an accounts master and its detail
 * rows through SaveAccounts. insertSalesReceipt then writes the receipt header and one link row
 * per voucher. The methods pass values to each other through form fields such as DiscPerc,
 * TransBillDiscount, TransGrandTotal, InvTransactionMasterID and AccTransactionMasterID. While a
 * voucher is processed, the global General IDs are switched to that voucher's values.
 */
#region Using
using ZenbeVia;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System;
#endregion
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        #region Functions Declaration

        #region ValidateControls()
        /// <summary>
        /// This function is for checking whether the user entered the data properly or not.
        /// </summary>
        private bool ValidateControls()
        {
            if (txtCashRcvd.Text == "") txtCashRcvd.Text = "0";
            if (txtBillDisc.Text == "") txtBillDisc.Text = "0";
            if (txtReturnAmount.Text == "") txtReturnAmount.Text = "0";
            if (txtGrandTotal.Text == "") txtGrandTotal.Text = "0";
            
            

            // A receipt must be applied to at least one selected voucher, so an empty grid stops
            // validation here.
            if(dgvSelectedVouchers.Rows.Count==0)
            {
                ZenbeVia.General.ShowMessageBox("Please select Sales Bills to apply Cash Receipt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Short payment or a negative total asks for confirmation. For example, cash 300
            // against a grand total of 380 triggers the prompt, while cash 400 against 380 passes
            // straight through.
            if (Convert.ToDouble(txtCashRcvd.Text) < Convert.ToDouble(txtGrandTotal.Text) || Convert.ToDouble(txtGrandTotal.Text) < 0)
            {
                // Yes accepts the short payment and lets the save go ahead; No returns focus to
                // the cash field so the user can correct it.
                if (ZenbeVia.General.ShowMessageBox(ZenbeVia.General.CommonMessage(2), ZenbeVia.General.CommonMessage(1), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) return true;
                else
                {
                    txtCashRcvd.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Save()
        /// <summary>
        /// This function is to save the Total Transaction i.e. Inventory and Accounts.
        /// </summary>
        private int Save()
        {
            try
            {
                // The transaction is begun before either save step runs, so every stored-procedure
                // call below is made after it starts.
                ZenbeVia.DB.BeginTrans("");

                // The inventory and accounts work runs first, and the receipt records are written
                // only after it succeeds. Because of short-circuit evaluation, an empty grid never
                // reaches saveInvTransMaster.
                if (dgvSelectedVouchers.Rows.Count > 0 && saveInvTransMaster() > 0)
                {
                    if (insertSalesReceipt() > 0)
                    {
                        return 1;
                    }
                }
            }
            catch (Exception) { }
            // A failed step or any swallowed exception both return 0; a result of 1 means both
            // steps reported success.
            return 0;

        }
        #endregion

        /// <summary>
        /// Writes the receipt header through spPOS_InsSalesReceipt and then one link row per
        /// selected voucher. It returns 1 only when the header id and every link result are
        /// non-zero.
        /// </summary>
        int insertSalesReceipt()
        {
            try
            { 
                // Discount, round-off and return are turned into percentages of the net total. For
                // example, net 1000 and discount 50 give DiscPerc = 5.
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                    RoundPerc = (Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                    ReturnPerc = (Convert.ToDouble(txtReturnAmount.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                }
                else
                {
                    // With a zero net total, the return amount becomes the base. Double division
                    // by zero does not throw, and 0/0 gives NaN, which fails the DiscPerc > 0 test
                    // below, so the discount share becomes 0.
                    DiscPerc = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtReturnAmount.Text)) * 100;
                    RoundPerc = (Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtReturnAmount.Text)) * 100;
                    ReturnPerc = 0;
                }

                // Only the date part of the picker is kept, so the time of day is not stored.
                DateTime FromDate = Convert.ToDateTime(dtpTransactionDate.Value.Date);
                object[,] Parameters = {
                                           { "@GenTransDate", FromDate },
                                           { "@GenBranchId", General.BRANCHID },
                                           { "@GenNetAmount", txtNetTotal.Text },
                                           { "@GenDiscount", txtBillDisc.Text },
                                           { "@GenRoundOff", Math.Abs(Convert.ToDouble(txtRoundAmount.Text)) },
                                           { "@GenReturnAmount", txtReturnAmount.Text },
                                           { "@GenGrandTotal", txtGrandTotal.Text },
                                           { "@GenCashReceived", txtCashRcvd.Text},
                                           { "@GenBalanceToPay", txtBalanceToPay.Text}
                                       };
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = DB.ExecuteQuery_SP("spPOS_InsSalesReceipt", Parameters);
                // The first cell of the first result row is the new receipt id. If the result has
                // no table or row, the exception is caught and 0 is returned.
                SalesMasterID = Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
                if (SalesMasterID > 0)
                {
                    // Each selected voucher gets its own link row to the receipt header.
                    for(int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // A row with TxnType "SI" receives a discount share only when it is the
                        // only voucher, and that share is based on the grid's NetTotDisc. Other
                        // rows use NetTransDisc: with DiscPerc 5 and NetTransDisc 400, the share
                        // is 20.
                        if(dgvSelectedVouchers.Rows[i].Cells["TxnType"].Value.ToString()== "SI")
                        {
                            if (dgvSelectedVouchers.Rows.Count ==1)
                                TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["NetTotDisc"].Value.ToString()) : 0;
                            else TransBillDiscount = 0;
                        }
                        else TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["NetTransDisc"].Value.ToString()) : 0;
                        // The array is built with null placeholders, and slots 3 to 6 are filled
                        // by index below with the receipt date, the voucher's own date and number,
                        // and its discount share.
                        Parameters = new object[,]{{ "@GenSalesReceiptMasterID",SalesMasterID},
                                               { "@GenTransactionMasterID", dgvSelectedVouchers.Rows[i].Cells["TransactionMasterID"].Value.ToString() },
                                               { "@GenFinancialYearID",dgvSelectedVouchers.Rows[i].Cells["FinancialYearID"].Value.ToString()},
                                               { "@GenTransactionDate", null },
                                               { null, null },
                                               { null, null },
                                               { null, null }};
                        Parameters[3, 1] = dtpTransactionDate.Value.Date;
                        Parameters[4, 0] = "@GenInvTransDate";
                        Parameters[4, 1] = dgvSelectedVouchers.Rows[i].Cells["TransactionDate"].Value.ToString();
                        Parameters[5, 0] = "@GenVoucherNo";
                        Parameters[5, 1] = dgvSelectedVouchers.Rows[i].Cells["VoucherNumber"].Value.ToString();
                        Parameters[6, 0] = "@GenDiscount";
                        Parameters[6, 1] = TransBillDiscount;
                        ds = DB.ExecuteQuery_SP("spPOS_InsSalesMasterReceipt", Parameters);
                        
                        // The loop stops at the first zero result. Link rows inserted earlier in
                        // the loop are not removed here.
                        if (Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString()) == 0) return 0;
                    }
                    
                    return 1;
                }
            }
            catch (Exception) {};
            return 0;
        }
        #region Inventory Entry
        /// <summary>
        /// For each selected voucher, this fetches its totals and computes its share of discount
        /// and round-off. It writes the inventory receipt, then posts the accounts entry under that
        /// voucher's branch, counter, year and user. It returns 1 on success or 0 on the first
        /// failure.
        /// </summary>
        private long saveInvTransMaster()
        {
            int i = 0;
            bool saveAccSuccess;
            bool globalsSwitched = false;
            System.Data.DataSet ds;
            try
            {
                saveAccSuccess = true;
                // These are the same percentages as in insertSalesReceipt; they are computed here
                // as well because this method runs first.
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                    RoundPerc = (Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                }
                else
                {
                    DiscPerc = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtReturnAmount.Text)) * 100;
                    RoundPerc = (Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtReturnAmount.Text)) * 100;
                }
                // Both are reset before the loop; the loop sets them per voucher, and
                // SaveAccMaster reads InvTransactionMasterID.
                InvTransactionMasterID = 0;
                TransBranchID = 0;
                ds = new System.Data.DataSet();
                for(i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    InvTransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["MasterID"].Value.ToString());
                    TransBranchID= Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());
                    object[,] pT = { { "@GenInvTransMasterID", InvTransactionMasterID }, { "@GenBranchID", TransBranchID } };
                    // The result supplies NetTotalAfterDisc, NetTransDisc, NetRoundOff and
                    // GrandTotal for this voucher.
                    ds = ZenbeVia.DB.ExecuteQuery_SP("spINV_SelVwSalesReceipt", pT);
                    
                    // The current globals are saved before they are overwritten. SaveAccMaster and
                    // SaveAccDetails read General.BRANCHID, so the voucher's own IDs must be
                    // active while its entries are written.
                    tempBranchID = General.BRANCHID;
                    tempCounterID = General.COUNTERID;
                    tempFinancialYearID = General.FINANCIALYEARID;
                    tempUserID = General.USERID;
                    // This flag tells the catch block that the temp fields hold values worth
                    // restoring.
                    globalsSwitched = true;
                    General.BRANCHID = TransBranchID;
                    General.COUNTERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["CounterID"].Value.ToString());
                    General.FINANCIALYEARID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["FinancialYearID"].Value.ToString());
                    General.USERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["UserID"].Value.ToString());
                    if (dgvSelectedVouchers.Rows[i].Cells["TxnType"].Value.ToString() == "SI")
                    {
                        // A single "SI" voucher takes its discount base from the query's
                        // NetTotalAfterDisc. Several "SI" vouchers get no discount share.
                        if (dgvSelectedVouchers.Rows.Count == 1)
                            TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["NetTotalAfterDisc"].ToString()) : 0;
                        else TransBillDiscount = 0;
                    }
                    else TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["NetTransDisc"].ToString()) : 0;
                    // Round-off uses the absolute percentage. For example, RoundPerc -0.5 and
                    // NetRoundOff 400 give TransRoundAmount = 2.
                    TransRoundAmount = Math.Abs(RoundPerc) > 0 ? (Math.Abs(RoundPerc) / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["NetRoundOff"].ToString()) : 0;
                    TransGrandTotal = Convert.ToDouble(ds.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // With several vouchers, each is recorded as paid at its own grand total with
                    // nothing returned. A single voucher takes the typed cash and the
                    // balance-to-pay field.
                    CashReceived = dgvSelectedVouchers.Rows.Count > 1 ? TransGrandTotal : Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = dgvSelectedVouchers.Rows.Count > 1 ? 0 : Convert.ToDouble(txtBalanceToPay.Text);
                    object[,] Parameters = { { "@GenInvTransMasterID", InvTransactionMasterID },
                                             { "@GenBranchID", General.BRANCHID },
                                             { "@GenDiscount",TransBillDiscount},
                                             { "@GenRoundOff", TransRoundAmount},
                                             { "@GenGrandTotal", TransGrandTotal },
                                             { "@GenCashReceived", CashReceived },
                                             { "@GenCashReturned", CashReturned } };
                    
                    ds = ZenbeVia.DB.ExecuteQuery_SP("spINV_TransactionSalesReceipt", Parameters);
                    
                    // A zero in the first cell means the procedure reported failure; the globals
                    // are restored before returning so the rest of the form keeps its own IDs.
                    if (Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString()) == 0)
                    {
                        General.BRANCHID = tempBranchID;
                        General.COUNTERID = tempCounterID;
                        General.FINANCIALYEARID = tempFinancialYearID;
                        General.USERID = tempUserID;
                        return 0;
                    }

                    // Accounts are posted while this voucher's IDs are still active, and the
                    // globals are restored right afterwards whatever the result.
                    saveAccSuccess = SaveAccounts();
                    General.BRANCHID = tempBranchID;
                    General.COUNTERID = tempCounterID;
                    General.FINANCIALYEARID = tempFinancialYearID;
                    General.USERID = tempUserID;

                    // A failed accounts post ends the loop and makes the method return 0. Vouchers
                    // processed earlier in the loop are not undone here.
                    if (!saveAccSuccess)
                    {
                       break ;
                    }
                }
                if (saveAccSuccess)
                    return 1;
                else return 0;
            }
            catch (Exception)
            {
                // The temp fields are written again on every pass, so restoring them puts back the
                // values from before the voucher being processed when the exception occurred.
                if (globalsSwitched)
                {
                    General.BRANCHID = tempBranchID;
                    General.COUNTERID = tempCounterID;
                    General.FINANCIALYEARID = tempFinancialYearID;
                    General.USERID = tempUserID;
                }
            }
            return 0;
        }
        #endregion

        #region Accounts Entry
        /// <summary>
        /// Save the Accounts Transaction
        /// </summary>
        private bool SaveAccounts()
        {
            try
            {
                
                // SaveAccMaster sets AccTransactionMasterID and OldAccTransactionMasterID, which
                // SaveAccDetails reads, so the master must be saved first.
                long NewAccMasterID = SaveAccMaster();
                
                if (NewAccMasterID > 0)
                {
                    if (SaveAccDetails() > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }


        /// <summary>
        /// Function for saving Transaction data in AccTransactionMaster Table
        /// </summary>
        /// <returns>AccTransactionMasterID will be returned if saving succeeds, otherwise zero will be returned </returns>
        private long SaveAccMaster()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
            
            object[,] Parameters = {{ "@Q_InvTransactionID", InvTransactionMasterID },
                                    { "@Q_BranchID", General.BRANCHID }};
            
            // The lookup uses the InvTransactionMasterID and General.BRANCHID set by the caller's
            // loop. This query and the checks below sit outside the try, so their exceptions are
            // caught in SaveAccounts.
            ds = ZenbeVia.DB.ExecuteQuery_SP("spAcc_SelInvTransaction", Parameters);
            
            if (ds.Tables.Count == 0) return 0;
            if (ds.Tables[0].Rows.Count == 0) return 0;

            try
            {
                TM.AccTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());
                // The existing id is remembered so SaveAccDetails can fetch the detail rows
                // belonging to this accounting entry.
                OldAccTransactionMasterID = TM.AccTransactionMasterID;
                TM.InvTransactionID = InvTransactionMasterID;
                TM.BankDate=Convert.ToDateTime(ds.Tables[0].Rows[0]["BankDate"].ToString());
                // Converting to a short date string and parsing it back yields today's date at
                // midnight.
                TM.CheckBouncedDate= DateTime.Parse(DateTime.Now.ToShortDateString());
                TM.CommonNarration = "";                
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt64(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                TM.FormType = ds.Tables[0].Rows[0]["FormType"].ToString();
                // The master is marked as an edit and carries the AccTransactionMasterID read
                // above.
                TM.isEdit = true;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = ds.Tables[0].Rows[0]["Particulars"].ToString();
                TM.ReferenceDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                TM.ReferenceNumber = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                TM.Remarks = "";
                TM.IsSalesView = true;
                // SC, DN and STD vouchers are posted on the credit side and every other type on
                // the debit side. The amount is the grand total minus the discount share, so 400
                // and 20 give 380.
                switch (ds.Tables[0].Rows[0]["VoucherType"].ToString())
                {
                    case "SC":
                    case "DN":
                    case "STD":
                        TM.DrCr = "Cr";
                        TM.TotalDebit = 0;
                        TM.TotalCredit = General.Val((TransGrandTotal - TransBillDiscount));
                        break;
                    default:
                        TM.DrCr = "Dr";
                        TM.TotalCredit = 0;
                        TM.TotalDebit = General.Val((TransGrandTotal - TransBillDiscount));
                        break;
                }
                TM.TotDiscount = TransBillDiscount;
                TM.TransactionDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                TM.VoucherNumber = Convert.ToInt64(ds.Tables[0].Rows[0]["VoucherNumber"].ToString());
                TM.VoucherPrefix = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                TM.VoucherType = ds.Tables[0].Rows[0]["VoucherType"].ToString();
                // The saved id goes into a form field that SaveAccDetails uses. Any exception sets
                // it to 0, which SaveAccounts treats as failure.
                AccTransactionMasterID =  TM.Save();
            }
            catch (Exception) { AccTransactionMasterID = 0; }
            return AccTransactionMasterID;
        }

        /// <summary>
        /// Function for saving data in AccTransactionDetails Table
        /// </summary>
        private long SaveAccDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long PartyDetailID = 0;
            // The lookup is keyed by the id remembered in SaveAccMaster, even though the parameter
            // is named for an inventory transaction.
            object[,] Parameters = {{ "@Q_InvTransactionID", OldAccTransactionMasterID},
                                    {"@Q_BranchID", General.BRANCHID }};
            
            ds = ZenbeVia.DB.ExecuteQuery_SP("spAcc_SelInvRecPayTransactionDetails",Parameters); 
            if (ds.Tables.Count == 0) return 0;
            if (ds.Tables[0].Rows.Count == 0) return 0;

            // One details object is shared by the party and tax rows through ref, so the fields
            // set here carry into both saves.
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = AccTransactionMasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BankDate"].ToString());
            TD.CheckBouncedDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["CheckBouncedDate"].ToString());
            TD.CheckStatus = ds.Tables[0].Rows[0]["CheckStatus"].ToString();            
            TD.ChequeNumber = ds.Tables[0].Rows[0]["ChequeNumber"].ToString();
            TD.CurrencyID = 1;           
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            // Both saved detail rows are marked as debit.
            TD.isDr = true;
            TD.Narration = ds.Tables[0].Rows[0]["Narration"].ToString();
            TD.ProjectSiteID = 0;
            PartyDetailID = SavePartyAccountDetails(ref TD,ds);
            // A tax row is written only when the party row saved and the result has at least three
            // rows. It reads row index 2, so row 1 is not used, and the returned id becomes the
            // tax row's id.
            if (PartyDetailID > 0 && ds.Tables[0].Rows.Count > 2) PartyDetailID = SaveTaxAccountDetails(ref TD,ds);
            
            return PartyDetailID;
        }

        /// <summary>
        /// Function to save the data in AccTransactionDetails table for party ledger
        /// </summary>
        /// <param name="ds">transaction details dataset </param>
        /// <returns>AccTransactionDetailsID will be returned if saving succeeds, otherwise zero will be returned</returns>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD, System.Data.DataSet ds)
        {
            long TransactionDetailsID = 0;
            // The ledgers are cross-assigned: the row's LedgerID becomes RelatedLedgerID and its
            // RelatedLedgerID becomes LedgerID. The amount matches the master total.
            TD.RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
            TD.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["RelatedLedgerID"].ToString());
            TD.Amount = General.Val((TransGrandTotal- TransBillDiscount));
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.BillwiseDetails = ds.Tables[0].Rows[0]["BillwiseDetails"].ToString();
            TransactionDetailsID = TD.Save();            
            return TransactionDetailsID;
        }

        /// <summary>
        /// Function to save the data in AccTransactionDetails table for Tax ledger
        /// </summary>
        /// <param name="ds">transaction details dataset </param>
        /// <returns>AccTransactionDetailsID will be returned if saving succeeds, otherwise zero will be returned</returns>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD, System.Data.DataSet ds)
        {
            long TransactionDetailsID = 0;
            // Only the ledgers, narration and amount are replaced here. BillwiseDetails, cheque
            // fields and dates carry over from the party row because TD is the same object.
            TD.RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[2]["RelatedLedgerID"].ToString());
            TD.LedgerID =  Convert.ToInt64(ds.Tables[0].Rows[2]["LedgerID"].ToString());
            TD.Narration = "";
            // The tax amount comes from the query row as stored and is not recomputed from this
            // receipt's totals.
            TD.Amount = General.Val(ds.Tables[0].Rows[2]["Amount"].ToString());
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransactionDetailsID = TD.Save();
            return TransactionDetailsID;
        }
        
        #endregion


        #endregion

        #region Events
        /// <summary>
        /// Event for selecting the textbox which need to fill using keypad
        /// </summary>
        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            // Records this box as the target for on-screen keypad input.
            ActiveTextbox = txtBillDisc;
            // A zero value such as "0" or "0.00" is cleared on entry so keypad digits start from
            // an empty box instead of being appended to the zero.
            if (txtBillDisc.Text != "" && Convert.ToDouble(txtBillDisc.Text) == 0) txtBillDisc.Text = "";
        }

        /// <summary>
        /// Event for selecting the textbox which need to fill using keypad
        /// </summary>
        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            // Unlike the discount box, an existing zero here is not cleared on entry.
            ActiveTextbox = txtCashRcvd;
        }

        private void btnKeypad1_Click(object sender, EventArgs e)
        {
            // Passes the digit "1" to the shared keypad handler, which works on the box recorded
            // in ActiveTextbox.
            keypadBtnPressed("1");
        }
        #endregion
    }
}

/*
 * Records receipts against the vouchers listed in dgvSelectedVouchers, and can also turn orders
 * into sales invoices. saveInvTransMaster handles each grid row in turn: it loads the source
 * transaction and switches the General session globals to that row's branch, counter, year and
 * user. It then shares the form's bill discount and round-off out by percentage, can copy the
 * source into a new invoice, writes the cash-received figures, restores the session, posts the
 * accounts, clears the current balance and prints. insertSalesReceipt writes one receipt master
 * from the form totals and one receipt detail per grid row. The methods share form fields such as
 * DiscPerc, RoundPerc and TransBillDiscount, and the temp* fields that RestoreSessionContext
 * copies back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        #region "	INVENTORY TRANSACTION	"
        /// <summary>
        /// When every row posts, this returns the last row's new invoice ID, or the last source ID
        /// for edited invoices, or 1 when no invoice was created; otherwise it returns 0. With an
        /// empty grid in edited mode it returns 0, because InvTransactionMasterID stays 0.
        /// </summary>
        private long saveInvTransMaster()
        {
            double VoucherAmount = 0;
            long VoucherLedgerID = 0;
            // Holds the invoice created for the current row. It is not reset per row, and it stays
            // 0 when the cash, credit and delivery modes are all unchecked.
            long SalesTransID2 = 0;
            long SalesAccMasterID = 0;
            bool retValue;
            string selectedInv;
            // True only while General holds a row's values rather than the user's own, so the
            // catch restores the context only when it has been changed.
            bool contextSwitched = false;
            // Combined with each row's accounts result by AND, so one failed row decides the final
            // return while later rows are still processed.
            bool allRowsPosted = true;
            try
            {
                retValue = true;
                selectedInv = "";
                // Rebuilt on each call; each row appends its InvoiceNo followed by CRLF.
                SelectedInvoices = "";

                // Avoids dividing by zero; when the net total is 0, DiscPerc and RoundPerc keep
                // whatever values they already had. Example: NetTotal 200, BillDisc 10 and
                // RoundAmount -0.5 give DiscPerc 5 and RoundPerc -0.25.
                if (System.Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = ((System.Convert.ToDouble(txtBillDisc.Text) / System.Convert.ToDouble(txtNetTotal.Text)) * 100);
                    RoundPerc = ((System.Convert.ToDouble(txtRoundAmount.Text) / System.Convert.ToDouble(txtNetTotal.Text)) * 100);
                }
                else
                {
                }

                // Reset before the loop so that an empty grid leaves both IDs at 0.
                InvTransactionMasterID = 0;
                TransBranchID = 0;
                DataSet Ds = new DataSet();
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)  //for loop Starts Here.....
                {
                    // Each row must hold non-null PartyLedID, Transid, BranchID, CounterID,
                    // FinancialYearID, UserID, RoundOff, EditFlag and GrandTotal cells; a null
                    // value throws and the catch returns 0.
                    PartyLedgerID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["PartyLedID"].Value.ToString());

                    InvTransactionMasterID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["Transid"].Value.ToString());
                    TransBranchID = System.Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());
                    object[,] Param2 = {  {"ID",                 InvTransactionMasterID}, 
                                          {"BranchID",           TransBranchID}};
                    // The first row of this result supplies NetTotal, GrandTotal, VATAmount,
                    // InvoiceNo and ID for the calculations below.
                    Ds = DB.ExecuteQuery_SP("spInvTransactionMaster_Select_ByKey", Param2);

                    // Saves the session globals before they are overwritten, so the invoice copy
                    // and cash-received updates run under the row's branch, counter, year and
                    // user.
                    tempBranchID = General.BRANCHID;
                    tempCounterID = General.COUNTERID;
                    tempFinancialYearID = General.FINANCIALYEARID;
                    tempUserID = General.USERID;
                    contextSwitched = true;
                    General.BRANCHID = TransBranchID;
                    General.COUNTERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["CounterID"].Value.ToString());
                    General.FINANCIALYEARID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["FinancialYearID"].Value.ToString());
                    General.USERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["UserID"].Value.ToString());


                    // A RoundOff row takes its discount share from NetTotal only when it is the
                    // single selected row, and gets none when several rows are selected. Other
                    // rows use GrandTotal. Example: DiscPerc 5 with GrandTotal 400 gives 20.
                    if (dgvSelectedVouchers.Rows[i].Cells["RoundOff"].Value.ToString() == "YES")
                    {
                        if (dgvSelectedVouchers.Rows.Count == 1)
                            TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(Ds.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;
                        else
                            TransBillDiscount = 0;
                    }
                    else
                        TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(Ds.Tables[0].Rows[0]["GrandTotal"].ToString()) : 0;

                    // Uses the absolute percentage against NetTotal, so the share is never
                    // negative. Example: RoundPerc -0.25 with NetTotal 400 gives 1.
                    TransRoundAmount = Math.Abs(RoundPerc) > 0 ? Math.Abs(RoundPerc) / 100 * System.Convert.ToDouble(Ds.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;
                    TransGrandTotal = System.Convert.ToDouble(Ds.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // With several rows, each voucher counts as paid in full with no change
                    // returned; a single row takes both values from the form's text boxes.
                    CashReceived = dgvSelectedVouchers.Rows.Count > 1 ? TransGrandTotal : System.Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = dgvSelectedVouchers.Rows.Count > 1 ? 0 : System.Convert.ToDouble(txtBalanceToPay.Text);

                    TotalVAT = General.Val(Ds.Tables[0].Rows[0]["VATAmount"].ToString());


                    selectedInv = Ds.Tables[0].Rows[0]["InvoiceNo"].ToString();
                    SelectedInvoices += selectedInv + "\r\n";

                    // Taken from the grid's GrandTotal cell, not from the loaded master; it is the
                    // amount used for the payment posting below.
                    VoucherAmount = General.Val(dgvSelectedVouchers.Rows[i].Cells["GrandTotal"].Value.ToString());
                    SalesAccMasterID = System.Convert.ToInt64(Ds.Tables[0].Rows[0]["ID"].ToString());


                    // In these modes the source is copied into a new invoice; a failed copy
                    // restores the session and ends the whole method with 0.
                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        SalesTransID2 = SaveSalesOrderToSalesInvoice(InvTransactionMasterID);
                        if (SalesTransID2 == 0)
                        {
                            RestoreSessionContext();
                            return 0;
                        }
                    }

                    DataGridViewCheckBoxCell CheckCell = new DataGridViewCheckBoxCell();
                    CheckCell = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["EditFlag"];

                    // Only rows with EditFlag ticked get their cash received, discount and
                    // round-off written back, both on the source and on the new invoice. The cast
                    // fails if the cell value is null, and the catch then returns 0.
                    if ((bool)CheckCell.Value)
                    {
                        // Both cash received and balance are set to the master's GrandTotal. A
                        // first-column result of 0 counts as failure.
                        object[,] Params = { {"TransID",            InvTransactionMasterID},
                                             {"BranchID",           General.BRANCHID},
                                             {"@Discount",         TransBillDiscount},
                                             {"@RoundOff",         TransRoundAmount},
                                             {"@CashReceived",     TransGrandTotal},
                                             {"@BalanceAmt",       TransGrandTotal},
                                             {"@CashReturned",     CashReturned }};
                        Ds = DB.ExecuteQuery_SP("spInvTransactionMaster_UpdateCashReceived", Params);
                        if (System.Convert.ToDouble(Ds.Tables[0].Rows[0][0].ToString()) == 0)
                        {
                            RestoreSessionContext();
                            return 0;
                        }

                        // The same figures go onto the newly created invoice when there is one;
                        // the result of this second update is not checked.
                        if (SalesTransID2 > 0)
                        {
                            object[,] Params1 = { {"TransID",            SalesTransID2},
                                             {"BranchID",           General.BRANCHID},
                                             {"@Discount",         TransBillDiscount},
                                             {"@RoundOff",         TransRoundAmount},
                                             {"@CashReceived",     TransGrandTotal},
                                             {"@BalanceAmt",       TransGrandTotal},
                                             {"@CashReturned",     CashReturned }};
                            Ds = DB.ExecuteQuery_SP("spInvTransactionMaster_UpdateCashReceived", Params1);
                        }
                    }

                    // TO SAVE IN ACCOUNTS

                    General.BRANCHID = tempBranchID;
                    // From here the user's own session values are back in place, so the accounts,
                    // balance deletion and printing below run under them.
                    General.COUNTERID = tempCounterID;
                    General.FINANCIALYEARID = tempFinancialYearID;
                    General.USERID = tempUserID;
                    contextSwitched = false;

                    // Accounts are posted only when the cash box has text; otherwise the row
                    // counts as posted.
                    if (txtCashRcvd.Text != "")
                    {
                        // This receipt result is overwritten whenever the payment branch below
                        // runs.
                        retValue = SaveAccounts_Receipt(PartyLedgerID);

                        VoucherLedgerID = 0;
                        if (SalesAccMasterID > 0)
                        {
                            DataSet Dstemp = new DataSet();
                            object[,] Paramsup = { { "TransID", SalesAccMasterID }, { "BranchID", General.BRANCHID } };
                            // Looks up the ledger of the receipt voucher tied to the source
                            // master; VoucherLedgerID stays 0 when no row comes back.
                            Dstemp = DB.ExecuteQuery_SP("spAccMasterReceipt_SelectByVoucher", Paramsup);
                            if (Dstemp.Tables.Count > 0 && Dstemp.Tables[0].Rows.Count > 0)
                            {
                                VoucherLedgerID = Convert.ToInt64(Dstemp.Tables[0].Rows[0]["LedgerID"]);
                            }
                        }

                        // Runs when the voucher amount is positive and the active button is
                        // DarkSalmon, or whenever the active button is Gray.
                        if (VoucherAmount > 0 && ActiveButton.BackColor == Color.DarkSalmon || ActiveButton.BackColor == Color.Gray)
                        {
                            // The payment goes to the voucher's own ledger when one was found and
                            // it differs from the party ledger; otherwise it goes to the party
                            // ledger with the grid amount.
                            if (SalesAccMasterID > 0 && VoucherLedgerID > 0 && VoucherLedgerID != PartyLedgerID)
                                retValue = SaveAccounts_Payment(VoucherLedgerID, VoucherAmount);
                            else if (SalesAccMasterID > 0 && VoucherLedgerID > 0 && VoucherLedgerID != PartyLedgerID && VoucherAmount != General.Val(TransGrandTotal))
                                retValue = SaveAccounts_Payment(VoucherLedgerID, General.Val(TransGrandTotal));
                            else
                                retValue = SaveAccounts_Payment(PartyLedgerID, VoucherAmount);
                        }
                    }
                    else
                    {
                        retValue = true;
                    }
                    // A failed row turns the final return into 0, but the balance deletion,
                    // job-track update and printing still run for it.
                    allRowsPosted = allRowsPosted && retValue;


                    // Removes the source transaction's current-balance entry for its grand total,
                    // with the invoice flag set. It runs whatever the accounts result was, and its
                    // result is not checked.
                    object[,] Param = {  {"PriceID",          0},
                                             {"BranchID",         General.BRANCHID},
                                             {"@InvTransID",     InvTransactionMasterID},
                                             {"@IsVR",           false},
                                             {"@IsOrder",        false},
                                             {"@ISINVOICE",      true},
                                             {"@AMOUNT",        TransGrandTotal}};
                    DB.ExecuteQuery_SP("spInvSalesCurrentBalance_Delete_AmtByTransMasID", Param);

                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        // Reaches here only after a successful copy, so SalesTransID2 is the new
                        // invoice that takes the order's place in job tracking.
                        UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(InvTransactionMasterID, SalesTransID2);
                    }

                    // Edited invoices print the source transaction; the other modes print the new
                    // invoice, which is 0 when no invoice was created.
                    if (rbEditedInvoices.Checked)
                        PrintVoucher(InvTransactionMasterID);
                    else
                        PrintVoucher(SalesTransID2);
                }//for loop ends Here.........
                

                // Every row's accounts result decides the return value; any failure returns 0.
                if (allRowsPosted)
                {
                    // In edited mode the last row's source ID is returned.
                    if (rbEditedInvoices.Checked)
                    {
                        SalesTransID2 = InvTransactionMasterID;
                    }
                    else
                    {
                        // A result of 1 marks success when no new invoice ID exists, since 0 means
                        // failure to callers.
                        if (SalesTransID2 == 0)
                            SalesTransID2 = 1;
                    }
                    return SalesTransID2;

                }
                else
                {
                    SalesTransID2 = 0;
                    return SalesTransID2;
                }
            }
            catch (Exception eX)
            {
                // Any exception restores the session context and returns 0 as a failure.
                if (contextSwitched)
                    RestoreSessionContext();
                return 0;
            }
        }

        /// <summary>
        /// Copies back the values saved in the temp* fields; it is only meaningful once the loop
        /// has filled them.
        /// </summary>
        private void RestoreSessionContext()
        {
            General.BRANCHID = tempBranchID;
            General.COUNTERID = tempCounterID;
            General.FINANCIALYEARID = tempFinancialYearID;
            General.USERID = tempUserID;
        }
        #endregion "	INVENTORY TRANSACTION	"

        #region " SAVE "
        /// <summary>
        /// Copies an order into a new sales invoice: master, details, then account master and
        /// details. Returns the new master ID, or 0 when the master or details save fails. A failed
        /// account master or details save also returns 0.
        /// </summary>
        private long SaveSalesOrderToSalesInvoice(long m_TransID)
        {
            long informationElement = 0;
            try
            {
                long intRetValue = 0;
                long intRetValue1 = 0;
                long intRetValue2 = 0;

                // Each step runs only if the step before returned a positive ID; the new master ID
                // is passed to the details and account steps.
                intRetValue = SaveSalesTranMaster(m_TransID);

                if (intRetValue > 0)
                {
                    // Receives both the new master ID and the source ID, so the source's lines can
                    // be written under the new invoice.
                    intRetValue1 = SaveSalesTransDetails(intRetValue, m_TransID);

                    if (intRetValue1 > 0)
                    {
                        intRetValue2 = SaveSalesAccMaster(intRetValue);
                        if (intRetValue2 > 0)
                        {
                            // A failed account details save returns 0; otherwise the invoice
                            // master ID is returned.
                            informationElement = SaveSalesAccDetails(intRetValue2, 0);
                            if (informationElement <= 0)
                                return 0;
                            informationElement = intRetValue;
                            return informationElement;
                        }
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception eX)
            {
                // informationElement is set to a non-zero value only on the line just before the
                // successful return, so an exception always returns 0 here.
                return informationElement;
            }
            return informationElement;
        }
        #endregion "SAVE"

        #region "Print"

        /// <summary>
        /// The local designType is fixed to EPSON, and the DesignType parameter is passed
        /// separately to PrintTrans. The method records the print details, constructs the print
        /// form for the transaction and logs the user action. Exceptions are swallowed, so a print
        /// failure does not stop the save loop.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "", string FORMTYPE = "VAT")
        {
            string designType = "EPSON";
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans frmPrintTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                frmPrintTrans.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today, designType, FORMTYPE, "");
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, designType, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), false, 1, isReprint, DesignType, false, true, false, 0);
                string activityDet = "Printed Voucher No : " + designType + " with Design Type : " + FORMTYPE + " BranchID : ";
                General.SaveUserActions(activityDet, "Print", FormCode);
            }
            catch (Exception eX)
            {
            }
        }
        #endregion

        #region " SAVE_SALES_RECEIPTS "

        /// <summary>
        /// Returns 1 when the receipt master and all details are saved, or when the cash box is
        /// empty. It returns 0 when the master ID is not positive, when any detail returns 0, or on
        /// an exception.
        /// </summary>
        public int insertSalesReceipt()
        {
            try
            {
                if (txtCashRcvd.Text != "")
                {

                    // Same percentage split as in saveInvTransMaster, and it keeps the earlier
                    // values when the net total is 0.
                    if (System.Convert.ToDouble(txtNetTotal.Text) != 0)
                    {
                        DiscPerc = ((System.Convert.ToDouble(txtBillDisc.Text) / System.Convert.ToDouble(txtNetTotal.Text)) * 100);
                        RoundPerc = ((System.Convert.ToDouble(txtRoundAmount.Text) / System.Convert.ToDouble(txtNetTotal.Text)) * 100);
                    }
                    else
                    {
                    }

                    DateTime tmpTransDate = Convert.ToDateTime(dtpTransactionDate.Value.Date);
                    // The "0" prefix lets an empty box parse as 0: "" becomes "0", and "25"
                    // becomes "025", which is 25. RoundOff and BalanceAmt have no prefix, so an
                    // empty box throws and the method returns 0.
                    object[,] Params = {
                                        {"TransDate",           tmpTransDate},
                                        {"@BranchID",           General.BRANCHID},
                                        {"@NetTotal",           Convert.ToDouble("0" + txtNetTotal.Text)},
                                        {"@Discount",           Convert.ToDouble("0" + txtBillDisc.Text)},
                                        {"@RoundOff",           Math.Abs(Convert.ToDouble(txtRoundAmount.Text))},
                                        {"@VatAmount",          0},
                                        {"@GrandTotal",         Convert.ToDouble("0" + txtGrandTotal.Text)},
                                        {"@CashReceived",       Convert.ToDouble("0" + txtCashRcvd.Text)},
                                        {"@BalanceAmt",         Convert.ToDouble(txtBalanceToPay.Text)},
                                        {"@EmployeeID",         (General.EMPLOYEEID>0?General.EMPLOYEEID:0)},
                                        {"@IsByJob",            0},
                                        {"@BankAmount",         Convert.ToDouble("0" + txtBankAmount.Text)},
                                        {"@Costcenterid",       General.PRESET_COSTCENTER_ID},
                                        {"@CounterID",       General.COUNTERID}};
                    DataSet Ds = new DataSet();
                    Ds = DB.ExecuteQuery_SP("spInvTransactionMaster_Insert", Params);
                    // The first cell of the first result row is the new receipt master ID, stored
                    // in the SalesMasterID field.
                    SalesMasterID = System.Convert.ToInt64(Ds.Tables[0].Rows[0][0].ToString());

                    if (SalesMasterID > 0)
                    {
                        //INSERT RECEIPT DATA
                        for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                        {
                            // Same discount-share rule as saveInvTransMaster, but it reads
                            // NetTotal and GrandTotal from the grid cells instead of the database.
                            if (dgvSelectedVouchers.Rows[i].Cells["RoundOff"].Value.ToString() == "YES")
                            {
                                if (dgvSelectedVouchers.Rows.Count == 1)
                                    TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["NetTotal"].Value.ToString()) : 0;
                                else
                                    TransBillDiscount = 0;
                            }
                            else
                                TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["GrandTotal"].Value.ToString()) : 0;

                            double tmpCashReceived = 0;
                            // A single row records cash plus bank from the form. With several rows
                            // each records its balance less its discount share, for example
                            // BalanceAmt 300 and discount 15 give 285.
                            if (dgvSelectedVouchers.Rows.Count == 1)
                            {
                                tmpCashReceived = General.Val(txtCashRcvd.Text) + General.Val(txtBankAmount.Text);
                            }
                            else
                            {
                                tmpCashReceived = General.Val(dgvSelectedVouchers.Rows[i].Cells["BalanceAmt"].Value.ToString()) - TransBillDiscount;
                            }

                            object[,] Params1 = {
                                                {"MasterID",            SalesMasterID},
                                                {"TransID",             dgvSelectedVouchers.Rows[i].Cells["Transid"].Value.ToString()},
                                                {"InvoiceNo",           dgvSelectedVouchers.Rows[i].Cells["InvoiceNo"].Value.ToString()},
                                                {"Date",                dtpTransactionDate.Value.Date},
                                                {"@BalanceAmt",         tmpCashReceived},
                                                {"@Remarks",            dgvSelectedVouchers.Rows[i].Cells["InvoiceNo"].Value.ToString()},
                                                {"@BillDiscount",       TransBillDiscount}};
                            Ds = DB.ExecuteQuery_SP("spInvSalesReceiptDet_Insert", Params1);

                            // A detail result of 0 stops the loop and returns 0.
                            if (System.Convert.ToInt64(Ds.Tables[0].Rows[0][0].ToString()) == 0)
                                return 0;

                        }
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception eX)
            {

            }
            return 0;
        }
        #endregion

        #region "	MISCCASH ACCOUNTS SAVE	"
        /// <summary>
        /// Posts a cash entry and a bank entry, each only when its amount is positive. It returns
        /// true when at least one entry saved fully, and false when neither amount is positive,
        /// when a details save returns 0 or on an exception. A master save that returns 0 skips
        /// that entry without failing.
        /// </summary>
        private bool SaveAccounts_Receipt(long PartyLedgerID)
        {
            long intTransMasterID = 0;
            bool intRetValue = false;

            try
            {

                intRetValue = false;
                if (General.Val(txtCashRcvd.Text) > 0)
                {
                    // The master is saved against the cash ledger, then the details pair the party
                    // ledger with the cash ledger.
                    intTransMasterID = SaveAccMaster(General.CASH_LEDGER_ID);
                    if (intTransMasterID > 0)
                    {
                        if (SaveAccDetails(PartyLedgerID, General.CASH_LEDGER_ID) > 0)
                            intRetValue = true;
                        else
                            return false;
                    }
                }

                if (General.Val(txtBankAmount.Text) > 0)
                {
                    // The same two steps run against the preset bank ledger; a bank success alone
                    // also returns true.
                    intTransMasterID = SaveAccMaster(General.PRESET_BANK_LEDGER_ID);
                    if (intTransMasterID > 0)
                    {
                        if (SaveAccDetails(PartyLedgerID, General.PRESET_BANK_LEDGER_ID) > 0)
                            intRetValue = true;
                        else
                            return false;
                    }
                }
                return intRetValue;
            }
            catch (Exception eX)
            {
            }
            return false;
        }

        #endregion

        #region "	MISCCASH ACCOUNTS SAVE	"
        /// <summary>
        /// Saves a payment master and then its details for the given ledger and amount. It returns
        /// true only when both steps return positive IDs, and false on any exception.
        /// </summary>
        private bool SaveAccounts_Payment(long p_LedgerID, double PrevAmount)
        {
            long intTransMasterID = 0;

            try
            {

                intTransMasterID = SaveAccMaster_Payment();
                if (intTransMasterID > 0)
                {
                    if (SaveAccDetails_Payment(p_LedgerID, PrevAmount) > 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception eX)
            {
            }
            return false;
        }
        #endregion
    }
}

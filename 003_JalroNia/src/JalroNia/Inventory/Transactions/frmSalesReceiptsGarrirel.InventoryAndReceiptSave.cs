/*
 * Converts the invoices selected in the voucher grid into saved sales documents and posts the
 * matching receipt and payment accounting entries. saveInvTransMaster handles the grid one row at
 * a time. For each row it reads the stored invoice, switches the global branch, counter, financial
 * year and user to that invoice's values, converts the invoice through
 * SaveSalesOrderToSalesInvoice and applies a share of the bill discount and rounding. It then
 * restores the context before it posts accounts and prints. The saved context lives in the temp
 * fields that RestoreGlobalContext writes back, and SaveAccMaster passes its new master ID to
 * SaveAccDetails through the AccTransactionMasterID field, so SaveAccMaster must run first.
 * insertSalesReceipt separately records a service sales master with one detail row for each
 * selected invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using System.Data.SqlClient;

using JalroNia.Accounts.Transactions;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UserDesigner;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        #region Save Inventory Trans Master
        /// <summary>
        /// Returns the converted invoice ID from the last processed row, the last source ID for
        /// edited invoices, 1 when posting succeeded but no conversion ran, and 0 on any failure or
        /// exception. With an empty grid the loop never runs, so the result is 1, or 0 when edited
        /// invoices are selected because InvTransactionMasterID was just reset to 0.
        /// </summary>
        private Int64 saveInvTransMaster()
        {           
            double AmtForLedgering = 0; 
            Int64 TempInvTransMasterID = 0;
            Int64 SelReceiptMasterID = 0;
            Int64 SubAccountTransID = 0;
            // Combined with &= across rows, so a single failed receipt or payment posting makes
            // the whole call return 0.
            bool isCashSaved;
            // Tracks whether the globals currently hold a row's values, so the catch block
            // restores them only when they were actually switched.
            bool isContextSwitched = false;
            string SelInvNos = "";
            try
            {
                isCashSaved = true;
                SelectedInvoices = "";
                // Turns the bill discount and rounding into percentages of the net total so that
                // each invoice can take a proportional share. For example, a discount of 10 on a
                // net total of 200 gives DiscPerc 5. A zero net total skips the division and
                // leaves both fields as they were. Non-numeric text in these boxes throws, and the
                // catch returns 0.
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                    RoundPerc = (Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                }
                else
                { }
                                
                // Reset before the loop so that the edited-invoice return value comes only from
                // rows processed in this call.
                InvTransactionMasterID = 0; TransBranchID = 0;

                var FIn1 = new DataSet();
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["PartyLedgerID"].Value.ToString());
                    InvTransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["InvTransactionMasterID"].Value.ToString());
                    
                    TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());
                    object[,] p = {
                            {"pInvTransactionMasterID", InvTransactionMasterID}, {"pBranchID", TransBranchID}
                        };

                    // Row 0 of the first table supplies NetTotal, GrandTotal, TotalVAT,
                    // VoucherNumber and the linked AccTransactionMasterID used below.
                    FIn1 = ZenbeVia.DB.ExecuteQuery_SP("spGetInvTransMasterDetails", p);
                    // The global branch, counter, financial year and user are switched to the
                    // invoice's own values so the conversion and discount update run under that
                    // invoice's context. They are restored further down, and also on an early
                    // return or exception.
                    tempBranchID = ZenbeVia.General.BRANCHID; 
                    tempCounterID = ZenbeVia.General.COUNTERID;
                    tempFinancialYearID = ZenbeVia.General.FINANCIALYEARID;
                    tempUserID = ZenbeVia.General.USERID;
                    isContextSwitched = true;
                    ZenbeVia.General.BRANCHID = TransBranchID;
                    ZenbeVia.General.COUNTERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["CounterID"].Value.ToString());
                    ZenbeVia.General.FINANCIALYEARID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["FinancialYearID"].Value.ToString());
                    ZenbeVia.General.USERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["UserID"].Value.ToString());

                    // An invoice flagged "Y" gets a discount share only when it is the only
                    // selected row; with several rows it gets none. Unflagged invoices get
                    // DiscPerc percent of their own stored net total whenever DiscPerc is
                    // positive. With DiscPerc 5 and an invoice NetTotal of 80, the share is 4.
                    if (dgvSelectedVouchers.Rows[i].Cells["colIsDiscount"].Value.ToString() == "Y")
                    {
                        if (dgvSelectedVouchers.Rows.Count == 1)
                            TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100) * Convert.ToDouble(FIn1.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;
                        else
                            TransBillDiscount = 0;
                    }
                    else
                        TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100) * Convert.ToDouble(FIn1.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;

                    // Uses the absolute percentage, so TransRoundAmount is never negative. A
                    // rounding of -0.5 on a net total of 200 gives 0.25 percent, which is 0.2 on
                    // an invoice of 80.
                    TransRoundAmount = (Math.Abs(RoundPerc) > 0) ? (Math.Abs(RoundPerc) / 100) * Convert.ToDouble(FIn1.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;
                    
                    TransGrandTotal = Convert.ToDouble(FIn1.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // With several rows, each invoice is treated as paid in full at its grand
                    // total with no change returned; only a single row takes its values from the
                    // cash-received and balance boxes.
                    CashReceived = (dgvSelectedVouchers.Rows.Count > 1) ? TransGrandTotal : Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = (dgvSelectedVouchers.Rows.Count > 1) ? 0 : Convert.ToDouble(txtBalanceToPay.Text);
                    TotalVAT = ZenbeVia.General.Val(FIn1.Tables[0].Rows[0]["TotalVAT"].ToString());
                    SelInvNos = FIn1.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    // Holds only the current row's voucher number plus a trailing comma;
                    // SaveAccMaster strips the comma to build the receipt reference.
                    SelectedInvoices = SelInvNos + ",";
                        
                    // The ledger amount comes from the grid's NetTotal cell, not from the stored
                    // invoice totals.
                    AmtForLedgering = ZenbeVia.General.Val(dgvSelectedVouchers.Rows[i].Cells["NetTotal"].Value.ToString());  
                    SelReceiptMasterID = Convert.ToInt64(FIn1.Tables[0].Rows[0]["AccTransactionMasterID"].ToString()); 
                    // Conversion runs only in cash, credit or delivery-customer mode. In other
                    // modes TempInvTransMasterID keeps its value from an earlier row, or stays 0.
                    if ( ((rbCash.Checked) || (rbCredit.Checked))  || (rbDeliveryCust.Checked)
                       )
                    {
                        TempInvTransMasterID = SaveSalesOrderToSalesInvoice(InvTransactionMasterID);
                        // A failed conversion ends the whole call with 0, and the globals are
                        // restored first so the form does not stay in the invoice's context.
                        if (TempInvTransMasterID == 0) { RestoreGlobalContext(); return 0; }
                    }

                    
                    DataGridViewCheckBoxCell chkSave = new DataGridViewCheckBoxCell();
                    chkSave = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["chkSave"];
                    // The cast assumes the chkSave cell holds a bool; a null value throws, and the
                    // catch turns that into a 0 result.
                    if ((bool)chkSave.Value)
                    {
                        // Cash received is passed as the invoice grand total, and the branch is
                        // the invoice's branch because the context is still switched.
                        object[,] t = { {"pSalesMasterID", InvTransactionMasterID}, {"pBranchID", ZenbeVia.General.BRANCHID}, {"pAmount", TransBillDiscount}, 
                            { "pTransRoundAmount", TransRoundAmount}, { "pTransGrandTotal", TransGrandTotal}, { "pCashReceived",TransGrandTotal}, 
                            { "pCashReturned", CashReturned}
                        };
                        FIn1 = ZenbeVia.DB.ExecuteQuery_SP("spUpdSalesDiscount", t);
                        // A zero in the first cell returned by the procedure marks a failed
                        // update, so the globals are restored and the call returns 0.
                        if (Convert.ToDouble(FIn1.Tables[0].Rows[0][0].ToString()) == 0)
                        {
                            RestoreGlobalContext();
                            return 0;
                        }

                        //---if Temp INV Tans Master had been created ... 
                        if (TempInvTransMasterID > 0)
                        {
                            // The converted invoice gets the same discount, rounding and totals as
                            // its source; the result of this update is not checked.
                            object[,] jInvD = { {"pSalesMasterID", TempInvTransMasterID}, { "pBranchID",ZenbeVia.General.BRANCHID},  
                                   { "pAmount",TransBillDiscount}, { "pTransRoundAmount", TransRoundAmount},
                                   { "pTransGrandTotal", TransGrandTotal}, { "pCashReceived",TransGrandTotal}, { "pCashReturned", CashReturned }
                                 };
                            FIn1 = ZenbeVia.DB.ExecuteQuery_SP("spUpdSalesDiscount", jInvD);
                        }
                    }

                    // The context is restored here, before the end of the row, so the receipt,
                    // payment, posted-flag update and printing all run under the context saved
                    // before the switch.
                    ZenbeVia.General.BRANCHID = tempBranchID;
                    ZenbeVia.General.COUNTERID = tempCounterID;
                    ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
                    ZenbeVia.General.USERID = tempUserID;
                    isContextSwitched = false;
                    // The cash-received box does not change inside the loop, so either every row
                    // posts accounts or none does.
                    if (txtCashRcvd.Text != "")
                    {
                        // The receipt reads SelectedInvoices for its reference, so it must run
                        // after that field is set for this row.
                        isCashSaved &= SaveAccounts_Receipt(PartyLedgerID);

                        // Looks up the ledger of the receipt already linked to the invoice.
                        // SubAccountTransID is not reset for each row, so when no match is found
                        // it keeps the value from an earlier row.
                        if (SelReceiptMasterID > 0)
                        {
                            object[,] q = { 
                                {"pTransactionMasterID", SelReceiptMasterID},
                                { "pBranchID",ZenbeVia.General.BRANCHID}
                            };
                            DataSet FIn2 = new DataSet();
                            FIn2 = ZenbeVia.DB.ExecuteQuery_SP("spGetAccTransactionSubMasterDetails", q);
                            if (FIn2.Tables.Count > 0 && FIn2.Tables[0].Rows.Count > 0)
                            {
                                SubAccountTransID = Convert.ToInt64(FIn2.Tables[0].Rows[0]["PartyLedgerID"]);
                            }
                        }

                        // A payment entry is posted only when the active button is gray, or dark
                        // salmon with a positive ledger amount. The payment goes to the linked
                        // receipt's ledger when that ledger exists and differs from the party;
                        // otherwise it goes to the party ledger for the row's net total.
                        if (((ActiveButton.BackColor == Color.DarkSalmon) && (AmtForLedgering > 0)
                            ) || ActiveButton.BackColor == Color.Gray)
                        {
                            if ((SelReceiptMasterID > 0) && (SubAccountTransID > 0) && (SubAccountTransID != PartyLedgerID))
                                isCashSaved &= SaveAccounts_Payment(SubAccountTransID, AmtForLedgering);
                            else
                            if ((SelReceiptMasterID > 0) && (SubAccountTransID > 0) && (SubAccountTransID != PartyLedgerID) && (AmtForLedgering != ZenbeVia.General.Val (TransGrandTotal)))
                                isCashSaved &= SaveAccounts_Payment(SubAccountTransID, ZenbeVia.General.Val(TransGrandTotal));
                            else
                                isCashSaved &= SaveAccounts_Payment(PartyLedgerID, AmtForLedgering);

                        }
                    }
                    else
                    {
                        isCashSaved = true;
                    }
                    // UPDATE MASTER SALES INVOICE AS READ ONLY
                    object[,] f = { {"pAccTransactionMasterID", 0}, { "pBranchID",ZenbeVia.General.BRANCHID},
                              {"pInvTransMasterID", InvTransactionMasterID}, { "pIsEdit", false},{ "pIsPosted", false}, { "pIsConverted", true}, {"pNetTotal", TransGrandTotal}
                    };
                    // Flags the source invoice as converted, with its edit and posted flags false,
                    // and stores TransGrandTotal as its net total under the restored branch.
                    ZenbeVia.DB.ExecuteQuery_SP("spUpdInvTransMasterIsPosted", f);
                    if ( ((rbCash.Checked) || (rbCredit.Checked))  || (rbDeliveryCust.Checked)
                    )
                    {
                        // Uses the same mode check as the conversion, so TempInvTransMasterID here
                        // is the ID this row just created.
                        UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(InvTransactionMasterID, TempInvTransMasterID);
                 
                    }
                                        
                    // Edited invoices print under their own ID. Other modes print the converted
                    // invoice, which is 0 or an earlier row's ID when no conversion ran.
                    if (this.rbEditedInvoices.Checked)
                        PrintVoucher(InvTransactionMasterID, false, "");
                    else
                        PrintVoucher(TempInvTransMasterID, false, "");
                }

                // isCashSaved is false if any row's posting failed.
                if (isCashSaved)
                {
                    // Edited invoices return the last row's source ID. In other modes a missing
                    // conversion still returns 1, so the caller sees a successful save.
                    if (this.rbEditedInvoices.Checked)
                    {
                        TempInvTransMasterID = InvTransactionMasterID;
                    }
                    else
                    {
                        if (TempInvTransMasterID == 0) TempInvTransMasterID = 1;
                    }
                    return TempInvTransMasterID;
                }
                else
                    TempInvTransMasterID = 0;
            }
            catch (Exception exp)
            {
                // Restores only when the exception came between the switch and the normal restore;
                // otherwise the globals already hold the saved values.
                if (isContextSwitched) RestoreGlobalContext();
                TempInvTransMasterID = 0;
            }
            return TempInvTransMasterID;
        }

        /// <summary>
        /// Chains four saves, each fed by the result of the previous one: the inventory master, its
        /// details, the accounting master, then the accounting details. A zero from any step leaves
        /// the result at 0. On success the inventory master ID is returned, and exceptions are
        /// swallowed, giving 0.
        /// </summary>
        private Int64 SaveSalesOrderToSalesInvoice(Int64 m_TransID)
        {
            Int64 INVTransID = 0;
            Int64 VoucherMasterID = 0;
            Int64 SalesTransDetailsID = 0;
            Int64 SelectedReceiptsTransID = 0;
            try
            {
                #region INVENTORY TRANSACTIONS
                VoucherMasterID = SaveSalesTranMaster(m_TransID);                 
                if (VoucherMasterID > 0)
                {
                    SalesTransDetailsID = SaveSalesTransDetails(VoucherMasterID, m_TransID);

                    if (SalesTransDetailsID > 0)
                    {
                        #region  ACCOUNTING TRANSACTIONS
                        #region SALES INVOICE TRANSACTIONS
                        // The accounting master is built from the new inventory master ID, not
                        // from the source order ID.
                        SelectedReceiptsTransID = SaveSalesAccMaster(VoucherMasterID);
                        if (SelectedReceiptsTransID > 0)
                        {
                            INVTransID = SaveSalesAccDetails(SelectedReceiptsTransID, 0);
                     
                            // A successful accounting detail result is replaced; the caller needs
                            // the inventory master ID.
                            if (INVTransID > 0) INVTransID = VoucherMasterID;
                        }
                        #endregion
                        #endregion

                    }

                }
                else
                {
                    // This is the only explicit early exit; later failures fall through to the
                    // final return with INVTransID still at 0.
                    return 0;
                }
                #endregion

            }
            catch (Exception exp)
            {
            }
            return INVTransID;
        }

        /// <summary>
        /// Records a print entry dated today, then builds the print object with the tax-invoice
        /// title. Errors are swallowed, so a print failure never changes the save result.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            string TransTypeOnTitle = "TAX INVOICE";
            string TransName = "S.Invoice";
            try
            {
                PrintTrans objPrint1 = new PrintTrans();
                objPrint1.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today, TransTypeOnTitle, TransName, "");

                JalroNia.Accounts.Transactions.PrintTrans objPrint = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, TransTypeOnTitle, TransName, true, false, System.DateTime.Today.ToShortDateString(), false, 1, isReprint, DesignType, false, true, false, 0);
                string strJson = "TransTypeOnTitle=" + TransTypeOnTitle + "&TransName=" + TransName + "&InvTransactionMasterID=";
                if (strJson == null) { strJson = ""; }
                if (strJson == null) { strJson = ""; }
                // Logs the print as a user action under the sales form name.
                ZenbeVia.General.SaveUserActions(strJson, "Print", "FrmTransaction_Sales", "");

            }
            catch (Exception exp) { }
        }
        /// <summary>
        /// Writes back the values captured from the globals at the start of the current row; it
        /// relies on those temp fields having been filled by saveInvTransMaster.
        /// </summary>
        private void RestoreGlobalContext()
        {
            ZenbeVia.General.BRANCHID = tempBranchID;
            ZenbeVia.General.COUNTERID = tempCounterID;
            ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
            ZenbeVia.General.USERID = tempUserID;
        }
        #endregion

        #region Insert SalesMaster
        /// <summary>
        /// Insert with details for service/maintainance .
        /// </summary>
        public int insertSalesReceipt()
        {
            // Returns 1 on success, or when no cash was entered. Returns 0 when the master insert
            // gives no ID, when a detail insert returns 0, or on an exception, including
            // non-numeric text in the amount boxes.
            try
            {
                if (txtCashRcvd.Text != "")
                {
                    // DiscPerc is recomputed here so that each row's discount share below follows
                    // the current boxes.
                    if (Convert.ToDouble(txtNetTotal.Text) != 0)
                    {
                        DiscPerc = (Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                        RoundPerc = (Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100;
                    }
                    else
                    { }

                    DateTime trDate = System.Convert.ToDateTime(dtpTransactionDate.Value.Date);
                    // Master values come straight from the text boxes. Rounding is sent as an
                    // absolute value, VAT is fixed at 0 and the order type is "SERVICE"; the
                    // employee ID is passed only when it is positive, otherwise 0.
                    object[,] e = {
                                            {"pTransactionDate", trDate}, { "pBranchID",ZenbeVia.General.BRANCHID},
                                            { "pNetTotal",txtNetTotal.Text},{ "pDiscount", txtBillDisc.Text},
                                            { "pTransRoundAmount", Math.Abs(Convert.ToDouble(txtRoundAmount.Text))},{ "pTotalVAT",0},
                                            { "pGrandTotal", txtGrandTotal.Text},{ "pCashReceived",txtCashRcvd.Text},{ "pCashReturned", txtBalanceToPay.Text},
                                            { "pEmployeeID", (ZenbeVia.General.EMPLOYEEID > 0) ? ZenbeVia.General.EMPLOYEEID : 0 },
                                            { "pIsOrderType", "SERVICE" }
                                      };
                    var FIn = new DataSet();
                    FIn = ZenbeVia.DB.ExecuteQuery_SP("spInsertSalesMaster", e);
                    // The procedure's first cell is the new master ID; zero or less skips the
                    // detail loop and ends at the final return 0.
                    SalesMasterID = Convert.ToInt64(FIn.Tables[0].Rows[0][0].ToString());
                    if (SalesMasterID > 0)
                    {
                        for (int m = 0; m < dgvSelectedVouchers.Rows.Count; m++)
                        {
                            // Follows the same discount rule as saveInvTransMaster, but takes the
                            // share from the grid's NetTotal cell instead of the stored invoice.
                            if (dgvSelectedVouchers.Rows[m].Cells["colIsDiscount"].Value.ToString() == "Y")
                            {
                                if (dgvSelectedVouchers.Rows.Count == 1)
                                    TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100) * Convert.ToDouble(dgvSelectedVouchers.Rows[m].Cells["NetTotal"].Value.ToString()) : 0;
                                else
                                    TransBillDiscount = 0;
                            }
                            else
                                TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100) * Convert.ToDouble(dgvSelectedVouchers.Rows[m].Cells["NetTotal"].Value.ToString()) : 0;

                            // Each selected invoice becomes one detail of the new master, carrying
                            // its ID, branch, net total, invoice date and discount share.
                            object[,] t = {
                                                    { "pSalesMasterID",SalesMasterID}, { "pSalesInvoiceID", dgvSelectedVouchers.Rows[m].Cells["InvTransactionMasterID"].Value.ToString()},
                                                    { "pBranchID", dgvSelectedVouchers.Rows[m].Cells["BranchID"].Value.ToString()}, { "pRefDate", dtpTransactionDate.Value.Date}, 
                                                    { "pAmount", dgvSelectedVouchers.Rows[m].Cells["NetTotal"].Value.ToString()},
                                                    { "pInvoiceDate", dgvSelectedVouchers.Rows[m].Cells["TransactionDate"].Value.ToString()}, {"pdiscount",TransBillDiscount}
                                           };

                            FIn = ZenbeVia.DB.ExecuteQuery_SP("spSalesMasterOtherDetails", t);
                            // A zero result stops at that row and returns 0; detail rows inserted
                            // earlier are not removed here.
                            if (Convert.ToInt64(FIn.Tables[0].Rows[0][0].ToString()) == 0)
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
            catch (Exception exp)
            {
            }
            return 0;
        }
        #endregion

        #region AccTrans Save

        /// <summary>
        /// Succeeds only when both the master and the detail save return positive values.
        /// SaveAccMaster also stores the master ID in the AccTransactionMasterID field, which
        /// SaveAccDetails reads; the local variable here hides that field.
        /// </summary>
        private bool SaveAccounts_Receipt(Int64 PartyLedgerID)
        {
            try
            {
                Int64 AccTransactionMasterID = SaveAccMaster();
                if (AccTransactionMasterID > 0)
                {
                    if (SaveAccDetails(PartyLedgerID) > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exp)
            {
            }
            return false;
        }

        /// <summary>
        /// Follows the same two-step pattern as the receipt, using the payment versions of the
        /// master and detail saves; any exception gives false.
        /// </summary>
        private bool SaveAccounts_Payment(Int64 p_LedgerID, double PrevAmount)
        {
            try
            {
                Int64 AccTransactionMasterID = SaveAccMaster_Payment();
                if (AccTransactionMasterID > 0)
                {
                    if (SaveAccDetails_Payment(p_LedgerID, PrevAmount) > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exp)
            {
            }
            return false;
        }

        #region SaveAccMaster
        /// <summary>
        /// Builds a new receipt master with ID 0, on the credit side, dated today, with the bank
        /// and due dates taken from the date picker. The saved ID goes into the shared
        /// AccTransactionMasterID field and is returned; an exception sets it to 0.
        /// </summary>
        private Int64 SaveAccMaster()
        {
            CydaVo.Transactions.AccTransactionMaster objAcctransMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                OldAccTransactionMasterID = objAcctransMaster.AccTransactionMasterID;
                objAcctransMaster.AccTransactionMasterID = 0;
                objAcctransMaster.InvTransactionID = 0;

                objAcctransMaster.BankDate = dtpTransactionDate.Value.Date;
                objAcctransMaster.CheckBouncedDate = System.DateTime.Today;
                objAcctransMaster.CommonNarration = "";
                objAcctransMaster.CostCentreID = 0;
                objAcctransMaster.CreditNoteTransID = 0;
                objAcctransMaster.CurrencyID = 1;
                objAcctransMaster.CurrencyRate = 1;
                objAcctransMaster.DebitNoteTransID = 0;
                objAcctransMaster.DepartmentID = 1;
                objAcctransMaster.DueDate = dtpTransactionDate.Value.Date;
                objAcctransMaster.EmpIncentive = 0;
                objAcctransMaster.EmployeeID = ZenbeVia.General.EMPLOYEEID;
                objAcctransMaster.FormType = "";
                objAcctransMaster.isEdit = true;
                objAcctransMaster.IsPosted = true;
                objAcctransMaster.OnlineTrans = "L";
                objAcctransMaster.Particulars = txtParty.Text;
                objAcctransMaster.ReferenceDate = System.DateTime.Today;
                // Drops the trailing comma: "1045," becomes "1045", and an empty value stays
                // empty.
                objAcctransMaster.ReferenceNumber = (SelectedInvoices != "") ? SelectedInvoices.Remove(SelectedInvoices.Length - 1) : "";
                objAcctransMaster.Remarks = "";
                objAcctransMaster.IsSalesView = false;
                objAcctransMaster.TotDiscount = 0;
                objAcctransMaster.TransactionDate = System.DateTime.Today;
                objAcctransMaster.VoucherNumber = 0;
                objAcctransMaster.VoucherPrefix = "";

                objAcctransMaster.VoucherType = "Receipt";
                objAcctransMaster.DrCr = "Cr";

                // OnlineTrans stays "L" unless bill-to-bill mode is selected, which changes it to
                // "B".
                if (rbBillToBill.Checked) objAcctransMaster.OnlineTrans = "B";

                AccTransactionMasterID = objAcctransMaster.Save();
            }
            catch (Exception exp)
            {
                AccTransactionMasterID = 0;
            }
            return AccTransactionMasterID;
        }
        #endregion

        #region Save AccTransaction Details
        /// <summary>
        /// Builds a debit detail for the master ID held in the AccTransactionMasterID field, so
        /// SaveAccMaster must already have run.
        /// </summary>
        private Int64 SaveAccDetails(Int64 PartyLedgerID)
        {
            DataSet PartyLedgerDS = new DataSet();
            Int64 PartyLedgerAccountID = 0;
            Int64 insertedTranID = 0;
            CydaVo.Transactions.AccTransactionDetails tmpAccTransactionDetails = new CydaVo.Transactions.AccTransactionDetails();
            tmpAccTransactionDetails.AccTransactionMasterID = AccTransactionMasterID;
            tmpAccTransactionDetails.AdjAmount = 0;
            tmpAccTransactionDetails.BankDate = System.DateTime.Today.Date;
            tmpAccTransactionDetails.CheckBouncedDate = System.DateTime.Today.Date;
            tmpAccTransactionDetails.CheckStatus = "C";
            tmpAccTransactionDetails.ChequeNumber = "";
            tmpAccTransactionDetails.CurrencyID = 1;
            tmpAccTransactionDetails.Discount = 0;
            tmpAccTransactionDetails.ExchangeRate = 1;
            tmpAccTransactionDetails.Incentives = 0;
            tmpAccTransactionDetails.isDisplay = true;
            tmpAccTransactionDetails.isDr = true;
            tmpAccTransactionDetails.Narration = "Sales, User : " + ZenbeVia.General.LOGGED_USERNAME;
            tmpAccTransactionDetails.ProjectSiteID = 0;

            //INSERTING CASH RECEIVED DETAILS
            if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(PartyLedgerID))
            {
                if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID) == false)
                {
                    insertedTranID = SaveCashRcvdDetails(ref tmpAccTransactionDetails);
                    if (insertedTranID == 0) return 0;
                }
            }

            // When no detail was needed, the master ID is returned so the receipt still counts as
            // saved. It is positive here because SaveAccounts_Receipt calls this method only after
            // SaveAccMaster returns a positive ID.
            return (insertedTranID > 0) ? insertedTranID : AccTransactionMasterID;
        }
        #endregion

        #endregion
    }
}

/*
 * Runs a period close for the current branch at the chosen date. Validate first checks the backup
 * confirmation and the user's password. btnStart_Click then loads product balances through a
 * stored procedure, Save writes them as one inventory master (type OJ) with a detail row per
 * product, and older opening entries are removed and the new one kept. Ledger balances are loaded
 * next, and SaveAcc writes one journal master (type JE) whose details are balanced against the
 * default suspense ledger, followed by the same delete-and-keep pass and follow-up procedures.
 * dsInvProducts, dsAcc and VOUCHERTYPE carry state from the click handler into the save methods,
 * and chkOption2 decides where each phase commits.
 */
using CydaVo.Transactions;
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Drawing;




namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public class frmPeriodClosing : ZenbeVia.Windows.Forms.Form
    {


        /// <summary>
        /// Voucher type shared by the inventory save methods; Save sets it to "OJ" before
        /// SaveInvTranMaster and SaveInvTransDetails read it, so those two must not be called on
        /// their own.
        /// </summary>
        string VOUCHERTYPE;

        /// <summary>
        /// Container for designer components, released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox checkBox1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Button btnStart;
        private ZenbeVia.Windows.Forms.TextBox txtReTypePassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Product balance rows from spGetProductOpeningFoPeriodClose; btnStart_Click fills it and
        /// SaveInvTransDetails reads BatchID, ProductID, BalanceQuantity, PurchRate, AverageRate,
        /// UnitID, ListPrice and WarehouseID from its first table.
        /// </summary>
        private System.Data.DataSet dsInvProducts;
        /// <summary>
        /// Ledger balance rows from spGetAccOpeningEntryFoPeriodClose; btnStart_Click fills it and
        /// SaveDetails reads LedgerID and Amount from its first table.
        /// </summary>
        private System.Data.DataSet dsAcc;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private ZenbeVia.Windows.Forms.Label lblProgress;
        private ZenbeVia.Windows.Forms.CheckBox ckbBackUp;
        private ZenbeVia.Windows.Forms.Label lblStatusMsg;
        /// <summary>
        /// When checked, a non-zero AverageRate replaces PurchRate as the unit price of each
        /// inventory detail.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkAveragePrice;
        /// <summary>
        /// When checked, spFixIncomeExpenseLedgers runs for the branch and closing date after the
        /// accounts phase succeeds.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkRemoveIncomeExpense;
        /// <summary>
        /// Chooses the commit point in both phases: checked commits right after the new entry is
        /// saved and before old entries are deleted; unchecked commits only after the
        /// delete-and-keep pass.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkOption2;


        /// <summary>
        /// Both datasets start empty, so the fields are never null before the first click replaces
        /// them with query results.
        /// </summary>
        public frmPeriodClosing()
        {
            InitializeComponent();
            dsInvProducts =new System.Data.DataSet();
            dsAcc = new System.Data.DataSet();
        }

        /// <summary>
        /// Runs the inventory phase and then the accounts phase. The inventory phase runs inside
        /// the transaction opened here, and the accounts phase opens its own, but only when ledger
        /// rows exist. Any exception that escapes reaches the outer catch.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Validate shows its own messages, so nothing runs and nothing is shown here when it
            // returns false.
            if (Validate())
            {
                DB.BeginTrans("");

                try
                {

                    //INVENTORT PERIOD CLOSE
                    lblStatusMsg.Text = "";
                    // Lets the cleared status label repaint before the blocking stored procedure
                    // call.
                    Application.DoEvents();

                    // Stored procedure parameters are passed as name/value pairs in a two-column
                    // array.
                    object[,] objPara = { { "Branchid", General.BRANCHID }, { "TranDate", dtpTransDate.Value.Date } };

                    dsInvProducts = DB.ExecuteQuery_SP("spGetProductOpeningFoPeriodClose", objPara);

                    Application.DoEvents();

                    // With no product rows the transaction is rolled back and the accounts phase
                    // still runs.
                    if (dsInvProducts.Tables[0].Rows.Count > 0)
                    {
                        lblStatusMsg.Text = "SAVING ENTRY ";
                        progressBar1.Visible = true;
                        lblCount.Visible = true;
                        lblProgress.Visible = true;
                        // The bar runs from 1 to the row count, and SaveInvTransDetails advances
                        // it one step per row.
                        progressBar1.Minimum = 1;
                        progressBar1.Maximum = dsInvProducts.Tables[0].Rows.Count;
                        progressBar1.Value = 1;
                        progressBar1.Step = 1;


                        // Save returns the new inventory master ID, or -1 if the master or its
                        // details fail.
                        long iRetValue = Save();
                        progressBar1.Visible = false;
                        lblCount.Visible = false;

                        if (iRetValue > 0)
                        {
                            if (chkOption2.Checked==true)
                              DB.CommitTrans();

                            Application.DoEvents();

                         
                            // Logs creation of the closing entry; the "Edit" action below is
                            // logged after the old entries are processed.
                            General.SaveUserActions("New", "Inventory Closing Entry", FormCode, "");

                            try
                            {
                                lblStatusMsg.Text = "DELETING EXISTING ENTRY";
                                System.Data.DataSet dsNew = new System.Data.DataSet();
                                object[,] CondFields = { { "Branchid", General.BRANCHID }, { "TranDate", dtpTransDate.Value.Date } };
                                // Lists existing inventory opening entries for the branch; the
                                // first column of each row is read as a date.
                                dsNew = DB.ExecuteQuery_SP("spGetExistingInvOpeningToDelete", CondFields);

                                if (dsNew.Tables[0].Rows.Count > 0)
                                {
                                    progressBar1.Visible = true;
                                    lblCount.Visible = true;
                                    lblProgress.Visible = true;
                                    progressBar1.Minimum = 1;
                                    progressBar1.Maximum = dsNew.Tables[0].Rows.Count;
                                    progressBar1.Value = 1;
                                    // Step matches the loop stride of 10, so for 25 rows the bar
                                    // and label show rows 1, 11 and 21 of 25.
                                    progressBar1.Step = 10;

                                    lblCount.Text = "";
                                    // Only every tenth row (index 0, 10, 20, ...) is examined, and
                                    // a deletion is issued only for rows dated before the closing
                                    // date.
                                    for (int i = 0; i < dsNew.Tables[0].Rows.Count; i = i + 10)
                                    {
                                        progressBar1.PerformStep();
                                        lblCount.Text = (i + 1).ToString() + " of " + progressBar1.Maximum.ToString();
                                        if (Convert.ToDateTime(dsNew.Tables[0].Rows[i][0].ToString()).Date < dtpTransDate.Value.Date)
                                        {
                                            // Deletion is keyed by the row's own date together
                                            // with the new master ID.
                                            object[,] pCondFields = { { "Branchid", General.BRANCHID }, { "Trandate", Convert.ToDateTime(dsNew.Tables[0].Rows[i][0].ToString()).Date }, { "Masterid", iRetValue } };
                                            DB.ExecuteQuery_SP("SprDeletePeriodCloseInvEntry", pCondFields);
                                        }
                                        // i is always a multiple of 10 here, so the UI is pumped
                                        // on every pass.
                                        if (i % 10 == 0)
                                            Application.DoEvents();
                                    }



                                }
                                object[,] CondFields1 = { { "Branchid", General.BRANCHID }, { "Trandate", dtpTransDate.Value.Date }, { "Masterid", iRetValue } };
                                // Runs after the delete loop, with the closing date and the new
                                // master ID.
                                DB.ExecuteQuery_SP("spKeepPeriodCloseExisting", CondFields1);

                            }
                            catch (Exception Err)
                            {
                                // If listing or deleting fails, the entry at the closing date for
                                // the new master ID is deleted instead, and the flow goes on to
                                // commit and report completion.
                                object[,] pCondFields = { { "Branchid", General.BRANCHID }, { "Trandate", dtpTransDate.Value.Date }, { "Masterid", iRetValue } };
                                DB.ExecuteQuery_SP("SprDeletePeriodCloseInvEntry", pCondFields);
                            }



                            progressBar1.Visible = false;
                            // lblCount stays visible here and is hidden again after the whole
                            // handler finishes.
                            lblCount.Visible = true;
                       
                            Application.DoEvents();
                            General.SaveUserActions("Edit", "Inventory Closing Entry", FormCode, "");
                            if (chkOption2.Checked==false)
                              DB.CommitTrans();

                           lblStatusMsg.Text = "CLOSING ENTRY SAVE COMPLETED".ToUpper();
                        }
                        else
                        {
                            // The handler ends here, so a failed inventory save skips the accounts
                            // phase entirely.
                            DB.RollbackTrans();
                            General.ShowMessageBox("Saving failed. Please try again.", "Period Closing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
              }
              else
                  DB.RollbackTrans();



              //ACCOUNTS PERIOD CLOSE

              lblStatusMsg.Text = "";
              Application.DoEvents();

              // Besides branch and date, the procedure receives the default opening stock value
              // ledger from the accounts settings.
              object[,] objParaAcc = { { "Branchid", General.BRANCHID }, { "TranDate", dtpTransDate.Value.Date }, { "OpeningStockValueLedgerID", ZenbeVia.Settings.AccountsSettings.DefaultOpeningStockValueLedgerID } };

              dsAcc = DB.ExecuteQuery_SP("spGetAccOpeningEntryFoPeriodClose", objParaAcc);

              Application.DoEvents();

              // With no ledger rows, nothing more happens: no transaction, no follow-up procedures
              // and no final message.
              if (dsAcc.Tables[0].Rows.Count > 0)
              {
                  lblStatusMsg.Text = "SAVING ENTRY ";

                  DB.BeginTrans("");
                  // SaveAcc sets up the progress bar itself and returns the journal master ID or
                  // -1.
                  long nRetValue = SaveAcc();
                  if (nRetValue > 0)
                  {
                      if (chkOption2.Checked==true)
                         DB.CommitTrans();

                      progressBar1.Visible = false;
                      General.SaveUserActions("New", "Account Closing Entry", FormCode, "");
                      try
                      {
                          lblStatusMsg.Text = "DELETING EXISTING ENTRY";
                          System.Data.DataSet dsNew = new System.Data.DataSet();
                          object[,] CondFields = { { "Branchid", General.BRANCHID }, { "TranDate", dtpTransDate.Value.Date } };
                          dsNew = DB.ExecuteQuery_SP("spGetExistingAccOpeningToDelete", CondFields);

                          if (dsNew.Tables[0].Rows.Count > 0)
                          {
                              progressBar1.Visible = true;
                              lblCount.Visible = true;
                              lblProgress.Visible = true;
                              progressBar1.Minimum = 1;
                              progressBar1.Maximum = dsNew.Tables[0].Rows.Count;
                              progressBar1.Value = 1;
                              // Same pattern as the inventory pass but with a stride of 30: for 70
                              // rows, indexes 0, 30 and 60 are examined.
                              progressBar1.Step = 30;

                              lblCount.Text = "";
                              for (int i = 0; i < dsNew.Tables[0].Rows.Count; i = i + 30)
                              {
                                  progressBar1.PerformStep();
                                  lblCount.Text = (i + 1).ToString() + " of " + progressBar1.Maximum.ToString();
                                  if (Convert.ToDateTime(dsNew.Tables[0].Rows[i][0].ToString()).Date < dtpTransDate.Value.Date)
                                  {
                                      object[,] pCondFields = { { "Branchid", General.BRANCHID }, { "Trandate", Convert.ToDateTime(dsNew.Tables[0].Rows[i][0].ToString()).Date }, { "Masterid", nRetValue } };
                                      // Rows dated before the closing date are deleted by their
                                      // own date and the new journal master ID.
                                      DB.ExecuteQuery_SP("spDeleteAcTranPeriodClose", pCondFields);
                                  }
                                  Application.DoEvents();
                              }



                          }
                      }
                      catch (Exception Err)
                      { throw; }



                      progressBar1.Visible = false;
                      Application.DoEvents();
                      object[,] pCondFields1 = { { "Branchid", General.BRANCHID }, { "Trandate", dtpTransDate.Value.Date }, { "Masterid", nRetValue } };
                      // Runs after the delete loop, with the closing date and the journal master
                      // ID.
                      DB.ExecuteQuery_SP("spKeepPeriodCloseExistingAcc", pCondFields1);
                      General.SaveUserActions("Edit", "Account Closing Entry", FormCode, "");
                      if (chkOption2.Checked==false)
                        DB.CommitTrans();

                      lblStatusMsg.Text = "CLOSING ENTRY SAVE COMPLETED".ToUpper();

                      // These follow-up steps run after the accounts phase's commit point and only
                      // when a journal entry was saved.
                      new Products().RefreshStocks();
                      object[,] objPara1 = { { "Branchid", General.BRANCHID }, { "FinancialYearId", General.FINANCIALYEARID } };
                      // Both bank date procedures take the branch and financial year; the returned
                      // value is converted to text but not checked.
                      string sRetValue = DB.ExecuteNonQuery_SP("spUpdateBankDateIntoPeriodicClose", objPara1).ToString();

                      sRetValue = DB.ExecuteNonQuery_SP("spUpdateNextBankDateIntoPeriodicClose", objPara1).ToString();

                      lblStatusMsg.Text = "POST CLOSING ENTRY SAVE COMPLETED".ToUpper();

                      if (chkRemoveIncomeExpense.Checked)
                      {
                          object[,] pCondFields4 = { { "Branchid", General.BRANCHID }, { "Trandate", dtpTransDate.Value.Date }};
                          DB.ExecuteNonQuery_SP("spFixIncomeExpenseLedgers", pCondFields4);

                      }

                      General.ShowMessageBox("All Closing Entry Saved Sucessfully", "Period Closing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  }
                  else
                  {
                      // An account save failure rolls back only this phase; an inventory phase
                      // committed earlier stays committed.
                      DB.RollbackTrans();
                      General.ShowMessageBox("Saving failed. Please try again.", "Account Closing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                      return;
                  }
              }

                }

                catch (System.Exception ErrMan)
                {
                    // Any unhandled exception rolls back whichever transaction is open, and the
                    // error message is shown.
                    General.ShowMessageBox("Period closing failed: " + ErrMan.Message, "Period Closing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rollback follows the message, so it applies to whichever transaction is open
                    // at the time of the error.
                    DB.RollbackTrans();
                }
            }
            // Runs after every path that does not return early, including a failed Validate.
            progressBar1.Visible = false;
            lblCount.Visible = false;
            lblProgress.Visible = false;
        }

        //INVENTORY PERIOD CLOSING

        private long Save()
        {
            // Stays -1 unless both the master and at least the last detail save return a positive
            // value.
            long lRetValue = -1;
            // Must be set before both saves below, which read it.
            VOUCHERTYPE = "OJ";
            // A master ID of 0 or less skips the details entirely.
            long lMasterID = SaveInvTranMaster();
            if (lMasterID > 0)
            {
                if (SaveInvTransDetails(lMasterID) > 0)
                {
                    lRetValue = lMasterID;
                }
            }

            return lRetValue;
        }


        /// <summary>
        /// Builds an inventory master with zero totals and blank text fields, dated at the closing
        /// date with both warehouses set to 1, and saves it. Returns the new ID, or 0 if anything
        /// throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long lRetValue = 0;

            // Several properties are assigned more than once in this block, and the last
            // assignment is the one saved.
            var TransMaster = new InventoryTransactionMaster();
            try
            {
                TransMaster.InvTransactionMasterID = 0;
                TransMaster.TransactionDate = dtpTransDate.Value;
                TransMaster.ActiveStatus = true;
                TransMaster.Address1 = TransMaster.Address2 = TransMaster.Address3 = TransMaster.Address4 = "";
                TransMaster.AdjustmentAmount = 0;
                TransMaster.AdjustMentType = "";
                TransMaster.Amount = TransMaster.BillDiscount = TransMaster.CashReceived = TransMaster.CashReturned = 0;
                TransMaster.PartyName = "";
                TransMaster.DeliveryDate = dtpTransDate.Value.Date;
                TransMaster.DeliveryManID = 0;
                TransMaster.DeliveryNoteNumber = "";
                TransMaster.DespatchDocumentNumber = "";
                TransMaster.DriverID = TransMaster.DeliveryManID;
                TransMaster.DueDays = 0;
                TransMaster.EmployeeID = 1;
                TransMaster.EmployeeIncentive = 0;
                TransMaster.GatePassNo = "";
                TransMaster.InventoryLedgerID = TransMaster.LedgerID = TransMaster.OrderNumber = 0;
                TransMaster.PurchaseInvoiceNumber = "";
                TransMaster.QuotationNumber = 0;
                TransMaster.ReferalAgentID = 0;
                TransMaster.Remarks = "";
                TransMaster.RoundAmount = 0;
                TransMaster.SalesManID = TransMaster.EmployeeID;
                TransMaster.EmployeeIncentive = 0;
                TransMaster.DueDate = dtpTransDate.Value;
                TransMaster.OrderDate = dtpTransDate.Value;
                TransMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                TransMaster.QuotationDate = dtpTransDate.Value;
                TransMaster.DespatchDate = dtpTransDate.Value;
                TransMaster.FromWarehouseID = 1;
                TransMaster.DespatchDocumentNumber = "";
                TransMaster.VoucherNumber = "";
                TransMaster.VoucherPrefix = "";
                TransMaster.VoucherForm = "";
                // This is later overwritten with the literal "OJ", which is what gets saved.
                TransMaster.VoucherType = VOUCHERTYPE;
                TransMaster.TotalGross = TransMaster.TotalDiscount = TransMaster.VatAmount = TransMaster.TotalGross = TransMaster.GrandTotal = 0;
                // Throws if FINANCIALYEARID cannot be converted, and the catch then returns 0.
                TransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                TransMaster.FromWarehouseID = 1;
                TransMaster.ToWarehouseID = 1;
                TransMaster.VoucherNumber = "";
                TransMaster.VoucherPrefix = "";
                TransMaster.VoucherType = "OJ";

                lRetValue = TransMaster.SaveMaster();

            }
            catch (Exception Err)
            {
                // Any exception from filling or saving is reported only as 0 to Save.
                lRetValue = 0;
            }

            return lRetValue;
        }

        /// <summary>
        /// Writes one detail per product row through a single InventoryTransactionsDetails object
        /// reused across rows. Each row's values overwrite the previous ones before SaveDetails
        /// runs. Returns the result of the last SaveDetails call, or 0 if no row was saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {

            long lRetValue = 0;


            // The master ID and voucher type are set once and kept for every row.
            var TransDetails = new InventoryTransactionsDetails
            {
                InvTransactionMasterID =MasterID,
                    VoucherType =VOUCHERTYPE  
            };
            int iCount = 0;
            iCount = dsInvProducts.Tables[0].Rows.Count;

            for (int cr = 0; cr < iCount; cr++)
            {
                // Advances the bar that btnStart_Click configured to 1..row count with step 1.
                progressBar1.PerformStep();
                // Pumps the UI on rows 0, 100, 200 and so on, to limit repaint cost.
                if (cr % 100 == 0)
                    Application.DoEvents();
                lblCount.Text = Convert.ToString(cr + 1) + " of " + iCount.ToString();
                // An empty BatchID ends the loop; when it is the first row, 0 is returned and Save
                // reports failure.
                if (dsInvProducts.Tables[0].Rows[cr]["BatchID"].ToString() =="")
                {
                    break;
                }

                
                TransDetails.ProductBatchID = Convert.ToInt64( dsInvProducts.Tables[0].Rows[cr]["BatchID"].ToString());
                TransDetails.ProductID = Convert.ToInt64(dsInvProducts.Tables[0].Rows[cr]["ProductID"].ToString());
                // General.Val turns the text into a number; the quantity drives both the value
                // fields and whether serials are looked up.
                TransDetails.Quantity = General.Val(dsInvProducts.Tables[0].Rows[cr]["BalanceQuantity"].ToString());
                TransDetails.UnitPrice = General.Val(dsInvProducts.Tables[0].Rows[cr]["PurchRate"].ToString());

                if (chkAveragePrice.Checked)
                {
                    double Dummy = General.Val(dsInvProducts.Tables[0].Rows[cr]["AverageRate"].ToString());

                    // A zero average rate keeps the PurchRate price, so products without an
                    // average are still priced.
                    if(Dummy!= 0)
                    {
                        TransDetails.UnitPrice = Dummy;
                    }
                }

                TransDetails.RateWithTax = TransDetails.UnitPrice;
                TransDetails.UnitID = Convert.ToInt32(dsInvProducts.Tables[0].Rows[cr]["UnitID"].ToString());
                TransDetails.DiscountPer1 = 0;
                TransDetails.DiscountAmt1 = 0; TransDetails.CostPerItem = 0;
                TransDetails.VatPercentage = 0;
                // Gross, net value and net amount are all UnitPrice × Quantity; for 4 units at
                // 12.5 each, all three are 50.
                TransDetails.TotalVatAmount = 0; TransDetails.GrossValue = TransDetails.UnitPrice * TransDetails.Quantity;
                TransDetails.NetValue = TransDetails.UnitPrice * TransDetails.Quantity;
                TransDetails.NetAmount = TransDetails.UnitPrice * TransDetails.Quantity;
                TransDetails.ProductDescription = "";
                TransDetails.InvStatus = "";
                TransDetails.MarginPer = 0;
                TransDetails.MarginAmt = 0;
                TransDetails.StdSalesPrice =General.Val(dsInvProducts.Tables[0].Rows[cr]["ListPrice"].ToString());
                TransDetails.Specification = "";
                TransDetails.CostPerItem = 0;
                TransDetails.TotalProfit = 0;
                TransDetails.BarcodeQty = 0;

                long lWarehouse = 0;
                // The warehouse is parsed with ToInt32 and stored in both the source and
                // destination warehouse fields.
                lWarehouse = Convert.ToInt32(dsInvProducts.Tables[0].Rows[cr]["WarehouseID"].ToString());
                TransDetails.WareHouseID = lWarehouse; TransDetails.ToWarehouseID = lWarehouse;

                // Serials are only looked up for positive quantities; otherwise ProductDescription
                // stays "" from the assignment above.
                if (TransDetails.Quantity > 0)
                {
                    TransDetails.ProductDescription = GetProductSerials(TransDetails.ProductBatchID);
                }
                lRetValue = TransDetails.SaveDetails();
            }

            return lRetValue;
        }

        /// <summary>
        /// Returns the serial numbers still in stock for a batch at the closing date, joined by
        /// commas, for example "A1,A2,A3", or "" when there are none.
        /// </summary>
        private string GetProductSerials(long ProductBatchID)
        {
            string strSerialNumbers = "";
            System.Data.DataSet dsSerials = new System.Data.DataSet();

            try
            {
                dsSerials = new Products().SelectProductWiseSerialStockForPeriodClose(dtpTransDate.Value.Date,ProductBatchID);
                if (dsSerials.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsSerials.Tables[0].Rows.Count; i++)
                    {
                        // A comma is added only between entries, so there is no leading or
                        // trailing separator.
                        if (strSerialNumbers != "")
                            strSerialNumbers = strSerialNumbers + ",";
                        strSerialNumbers = strSerialNumbers + dsSerials.Tables[0].Rows[i]["Serialno"].ToString();
                    }


                }
            }
            catch (Exception Err)
            {
            }
            // If the lookup or the loop throws, whatever was joined so far is returned.
            return strSerialNumbers;
        }

        /// <summary>
        /// Returns true only when the backup box is checked, both password fields match, and
        /// spValUserLogin returns 1 for the current user, branch and encrypted password. Any
        /// exception returns false.
        /// </summary>
        public Boolean Validate()
        {
            if (ckbBackUp.Checked == false)
            {
                General.ShowMessageBox("You are not checked in backup.", "please select check pack up", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {

                // The comparison uses the untrimmed text, while the login check below uses the
                // trimmed password.
                if (txtPassword.Text == txtReTypePassword.Text)
                {
                    object[,] ConFields = { { "UserID", General.USERID }, { "BranchID", General.BRANCHID }, { "Password", General.Encrypt(txtPassword.Text.Trim()) } };
                    int iValue = Convert.ToInt16(DB.ExecuteScalar_SP("spValUserLogin", ConFields));

                    // On a rejected login both password fields are cleared and focus returns to
                    // the first one.
                    if (iValue != 1)
                    {
                        General.ShowMessageBox("Invalid User.", "Period Closing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtPassword.Text = "";
                        txtReTypePassword.Text = "";
                        txtPassword.Focus();
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    General.ShowMessageBox("Password not match.", "Period Closing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception Err) { return false; }
        }

        #region Accounts Period Closing

        /// <summary>
        /// Saves the journal master and its details, and returns the master ID only when the
        /// details also succeed; otherwise -1.
        /// </summary>
        private long SaveAcc()
        {
            long lRetValue = -1;

            long lMasterID = SaveMaster();
            if (lMasterID > 0)
            {
                if (SaveDetails(lMasterID) > 0)
                {
                    lRetValue = lMasterID;
                }
            }
            return lRetValue;
        }

        /// <summary>
        /// Builds a posted journal master of type JE dated at the closing date, with zero totals
        /// and currency rate 1, and saves it. Returns its ID, or 0 if anything throws.
        /// </summary>
        private long SaveMaster()
        {

            long lRetValue = 0;

            var TransMaster = new AccTransactionMaster();
            try
            {
                TransMaster.AccTransactionMasterID = 0;
                // A fixed bank date of 1900-01-01 is stored for the closing journal.
                TransMaster.BankDate = Convert.ToDateTime("1900-01-01");
                TransMaster.CheckBouncedDate = DateTime.Today;
                TransMaster.CommonNarration = "";
                TransMaster.CostCentreID = 0;
                TransMaster.CreditNoteTransID = 0;
                TransMaster.CurrencyID = 1;
                TransMaster.CurrencyRate = 1;
                TransMaster.DebitNoteTransID = 0;
                TransMaster.DepartmentID = 1;
                TransMaster.DueDate = dtpTransDate.Value;
                TransMaster.EmpIncentive = 0;
                TransMaster.EmployeeID = 0;
                TransMaster.FormType = "";
                TransMaster.InvTransactionID = 0;
                TransMaster.isEdit = false;
                TransMaster.IsPosted = true;
                TransMaster.OnlineTrans = "";
                TransMaster.ReferenceDate = dtpTransDate.Value;
                TransMaster.ReferenceNumber = "";
                TransMaster.Remarks = "";
                TransMaster.DrCr = "Dr";
                TransMaster.TotalDebit = TransMaster.TotalCredit = General.Val(0);
                TransMaster.TotDiscount = 0;
                TransMaster.TransactionDate = dtpTransDate.Value;
                TransMaster.VoucherNumber = 0;
                TransMaster.VoucherPrefix = "";
                TransMaster.VoucherType = "JE";
                TransMaster.Particulars = "";

                lRetValue = TransMaster.Save();

                // While Save returns -100, the voucher number is reset to 0 and the save is
                // retried; the loop has no retry limit.
                while (lRetValue == -100)
                {
                    TransMaster.VoucherNumber = Convert.ToInt64(General.Val(0));
                    lRetValue = TransMaster.Save();
                }
            }
            catch (Exception Err)
            {
                lRetValue = 0;
            }

            return lRetValue;
        }

        /// <summary>
        /// Writes one journal detail per ledger row, each paired with the default suspense ledger.
        /// Returns the adjusted result of the last save, or 0 as soon as any save yields 0 or the
        /// DB connection-close count is positive.
        /// </summary>
        private long SaveDetails(long MasterID)
        {

            long lRetValue = 0;
            long lSaveRetValue = 0;
            // A single details object is reused for all rows, and only the master ID is set up
            // front.
            var TransDetails = new AccTransactionDetails
            {
                AccTransactionMasterID = MasterID,
               
                
            };

            progressBar1.Visible = true;
            lblCount.Visible = true;
            lblProgress.Visible = true;
            progressBar1.Minimum = 1;
            // For the accounts phase the bar is set up here rather than in btnStart_Click.
            progressBar1.Maximum = dsAcc.Tables[0].Rows.Count;
            progressBar1.Value = 1;
            progressBar1.Step = 1;

            for (int cr = 0; cr < dsAcc.Tables[0].Rows.Count; cr++)
            {
                progressBar1.PerformStep();
                lblCount.Text = Convert.ToString(cr + 1) + " of " + progressBar1.Maximum.ToString();
                // An empty LedgerID ends the loop and the last saved result is returned.
                if (dsAcc.Tables[0].Rows[cr]["LedgerID"].ToString() == "")
                {
                    break;
                }
                TransDetails.AdjAmount = 0;
                TransDetails.BankDate = Convert.ToDateTime("1900-01-01");
                TransDetails.CheckBouncedDate = Convert.ToDateTime("2010-01-01");
                TransDetails.CheckStatus = "Clear";
                TransDetails.ChequeNumber = "";
                TransDetails.CurrencyID = 1;
                TransDetails.Discount = 0;
                TransDetails.ExchangeRate = 1;
                TransDetails.Incentives = 0;
                TransDetails.isDisplay = true;
                // isDr is always true, so the side of the entry is chosen by which ledger fills
                // LedgerID below.
                TransDetails.isDr = true;
                TransDetails.Narration = "";
                TransDetails.ProjectSiteID = 0;
                TransDetails.BillwiseDetails = "";

                // A positive or zero amount of 300 posts 300 with the row's ledger as LedgerID and
                // suspense as RelatedLedgerID; a negative amount of -250 swaps the ledgers and
                // posts 250.
                if (General.Val(dsAcc.Tables[0].Rows[cr]["Amount"].ToString()) >= 0)
                {
                    TransDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    TransDetails.LedgerID = Convert.ToInt64(dsAcc.Tables[0].Rows[cr]["LedgerID"].ToString());
                    TransDetails.Amount = General.Val(dsAcc.Tables[0].Rows[cr]["Amount"].ToString());
                }
                else
                {
                    TransDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    TransDetails.RelatedLedgerID = Convert.ToInt64(dsAcc.Tables[0].Rows[cr]["LedgerID"].ToString());
                    TransDetails.Amount = General.Val(dsAcc.Tables[0].Rows[cr]["Amount"].ToString()) * -1;
                }
                // ParticularsLedgerID always follows RelatedLedgerID, so it is the suspense ledger
                // for non-negative amounts.
                TransDetails.ParticularsLedgerID = TransDetails.RelatedLedgerID;
                lSaveRetValue = TransDetails.Save();
                // Pumps the UI on rows 0, 50, 100 and so on.
                if (cr%50==0)
                 Application.DoEvents();

                if (lSaveRetValue > 0)
                {
                    // A positive save result is reduced by one, so a result of 1 becomes 0 and
                    // aborts below, while 5 becomes 4.
                    lSaveRetValue = lSaveRetValue - 1;
                }
                // A non-zero DB.DBConnectionCloseCount also aborts with 0, which makes SaveAcc
                // return -1.
                if (lSaveRetValue == 0 ||  DB.DBConnectionCloseCount >0)
                {
                    return 0;
                }
                lRetValue = lSaveRetValue;

            }
            return lRetValue;
        }

        #endregion

        /// <summary>
        /// Closes the form without touching any open transaction.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all working controls sit on panel1 in the first tab. The progress bar,
        /// count and progress labels start hidden, checkBox1 is never shown, and the CUSTOMIZE tab
        /// holds no controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPeriodClosing));
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkRemoveIncomeExpense = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAveragePrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblStatusMsg = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.lblProgress = new ZenbeVia.Windows.Forms.Label();
            this.ckbBackUp = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnStart = new ZenbeVia.Windows.Forms.Button();
            this.txtReTypePassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkOption2 = new ZenbeVia.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(896, 469);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(888, 443);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "GENERAL";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkRemoveIncomeExpense);
            this.panel1.Controls.Add(this.chkOption2);
            this.panel1.Controls.Add(this.chkAveragePrice);
            this.panel1.Controls.Add(this.lblStatusMsg);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.lblProgress);
            this.panel1.Controls.Add(this.ckbBackUp);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.txtReTypePassword);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.dtpTransDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(15, 14);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(865, 131);
            this.panel1.TabIndex = 0;
            // 
            // chkRemoveIncomeExpense
            // 
            this.chkRemoveIncomeExpense.AutoFoucsToNextControl = true;
            this.chkRemoveIncomeExpense.AutoSize = true;
            this.chkRemoveIncomeExpense.ControlCode = null;
            this.chkRemoveIncomeExpense.ControlValue = null;
            this.chkRemoveIncomeExpense.Location = new System.Drawing.Point(345, 54);
            this.chkRemoveIncomeExpense.Name = "chkRemoveIncomeExpense";
            this.chkRemoveIncomeExpense.Size = new System.Drawing.Size(168, 17);
            this.chkRemoveIncomeExpense.TabIndex = 144;
            this.chkRemoveIncomeExpense.Text = "Remove Income/Expense";
            this.chkRemoveIncomeExpense.UseVisualStyleBackColor = true;
            // 
            // chkAveragePrice
            // 
            this.chkAveragePrice.AutoFoucsToNextControl = true;
            this.chkAveragePrice.AutoSize = true;
            this.chkAveragePrice.ControlCode = null;
            this.chkAveragePrice.ControlValue = null;
            this.chkAveragePrice.Location = new System.Drawing.Point(519, 54);
            this.chkAveragePrice.Name = "chkAveragePrice";
            this.chkAveragePrice.Size = new System.Drawing.Size(114, 17);
            this.chkAveragePrice.TabIndex = 143;
            this.chkAveragePrice.Text = "Average Purch. Rate";
            this.chkAveragePrice.UseVisualStyleBackColor = true;
            // 
            // lblStatusMsg
            // 
            this.lblStatusMsg.AutoSize = true;
            this.lblStatusMsg.ControlCode = null;
            this.lblStatusMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusMsg.Location = new System.Drawing.Point(556, 97);
            this.lblStatusMsg.Name = "lblStatusMsg";
            this.lblStatusMsg.Size = new System.Drawing.Size(129, 16);
            this.lblStatusMsg.TabIndex = 142;
            this.lblStatusMsg.Text = "CLOSING..PROCEED";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(76, 93);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(271, 19);
            this.progressBar1.TabIndex = 141;
            this.progressBar1.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.ControlCode = null;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblCount.Location = new System.Drawing.Point(353, 97);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(142, 15);
            this.lblCount.TabIndex = 140;
            this.lblCount.Text = "  0";
            this.lblCount.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.ControlCode = null;
            this.lblProgress.Location = new System.Drawing.Point(13, 93);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(56, 13);
            this.lblProgress.TabIndex = 139;
            this.lblProgress.Text = "0 of Count";
            this.lblProgress.Visible = false;
            // 
            // ckbBackUp
            // 
            this.ckbBackUp.AutoFoucsToNextControl = true;
            this.ckbBackUp.AutoSize = true;
            this.ckbBackUp.ControlCode = null;
            this.ckbBackUp.ControlValue = null;
            this.ckbBackUp.Location = new System.Drawing.Point(8, 37);
            this.ckbBackUp.Name = "ckbBackUp";
            this.ckbBackUp.Size = new System.Drawing.Size(313, 17);
            this.ckbBackUp.TabIndex = 4;
            this.ckbBackUp.Text = "Confirm whether you have taken the back-up of your Database.";
            this.ckbBackUp.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoFoucsToNextControl = true;
            this.checkBox1.AutoSize = true;
            this.checkBox1.ControlCode = null;
            this.checkBox1.ControlValue = null;
            this.checkBox1.Location = new System.Drawing.Point(519, 31);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(124, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Use New ERP Print";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(779, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "NPE,EP";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStart
            // 
            this.btnStart.ButtonValue = null;
            this.btnStart.ControlCode = null;
            this.btnStart.Location = new System.Drawing.Point(693, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 28);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "Proceed";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtReTypePassword
            // 
            this.txtReTypePassword.AllowEmptyString = true;
            this.txtReTypePassword.AutoFocusToPreviousControl = true;
            this.txtReTypePassword.AutoFoucsToNextControl = true;
            this.txtReTypePassword.ControlCode = null;
            this.txtReTypePassword.ControlValue = null;
            this.txtReTypePassword.HideSelection = false;
            this.txtReTypePassword.Location = new System.Drawing.Point(518, 6);
            this.txtReTypePassword.Name = "txtReTypePassword";
            this.txtReTypePassword.PasswordChar = '*';
            this.txtReTypePassword.Size = new System.Drawing.Size(146, 20);
            this.txtReTypePassword.TabIndex = 3;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.Location = new System.Drawing.Point(253, 6);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(146, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTransDate.Location = new System.Drawing.Point(76, 6);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(108, 20);
            this.dtpTransDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(422, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Confirm Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(194, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Closing Date";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(888, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "CUSTOMIZE";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkOption2
            // 
            this.chkOption2.AutoFoucsToNextControl = true;
            this.chkOption2.AutoSize = true;
            this.chkOption2.ControlCode = null;
            this.chkOption2.ControlValue = null;
            this.chkOption2.Location = new System.Drawing.Point(659, 54);
            this.chkOption2.Name = "chkOption2";
            this.chkOption2.Size = new System.Drawing.Size(141, 17);
            this.chkOption2.TabIndex = 143;
            this.chkOption2.Text = "Surplus or Deficiency";
            this.chkOption2.UseVisualStyleBackColor = true;
            // 
            // frmPeriodClosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 471);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "frmPeriodClosing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PERIOD CLOSE";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}

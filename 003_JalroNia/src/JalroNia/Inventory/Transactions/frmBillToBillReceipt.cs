/*
 * Shows a party ledger's current balance and its balance as of the transaction date, and lets the
 * user post a typed amount as a receipt adjustment against that party. Saving runs inside one
 * database transaction: SaveAccMaster writes the accounting master and stores its ID in
 * AccTransactionMasterID, SaveAccDetails reads that ID for the detail line, and insertSalesReceipt
 * then writes the inventory adjustment and party-number entries. Each step must return a positive
 * value for the next to run. Otherwise the transaction is rolled back. On success the party ledger
 * is flagged dirty, one kind of caller is refreshed, and the form closes.
 */
using System;
using ZenbeVia;
using System.Data;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public class frmBillToBillReceipt : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ledger whose balances are shown and against which the receipt is posted; set by the two
        /// caller-specific constructors.
        /// </summary>
        public Int64 PartyLedgerID = 0;
        /// <summary>
        /// Date passed to the previous-day balance lookup; the saved records use today's date
        /// instead.
        /// </summary>
        DateTime TransDate;
        /// <summary>
        /// Copied into the master record's Particulars; nothing in this form sets it, so it stays
        /// empty unless a caller assigns it.
        /// </summary>
        public string partyName = "";
        /// <summary>
        /// Filled by SaveAccMaster and read by SaveAccDetails, so the master must be saved first
        /// for the detail to point at it.
        /// </summary>
        public Int64 AccTransactionMasterID = 0;
        frmSalesReceiptsGarrirel frmobj;
        frmSalesReceiptsNew frmobj1;
        #region Windows Designer Code

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Label lblLdgrText;
        private ZenbeVia.Windows.Forms.Label lblLedgerBalance;
        private ZenbeVia.Windows.Forms.Label lblBilltobil;
        private ZenbeVia.Windows.Forms.Label lblBillToBillBalance;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label5;

        public frmBillToBillReceipt()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Keeps a reference to the calling form so a successful save can refresh it; SetBalance
        /// runs after InitializeComponent because it writes into labels created there.
        /// </summary>
        public frmBillToBillReceipt(Int64 PrID,DateTime TDate, frmSalesReceiptsGarrirel fobj)
            : base()
        {
            this.InitializeComponent();
            frmobj = fobj;
            PartyLedgerID = PrID;
            TransDate = TDate;
            SetBalance();
           
        }
        /// <summary>
        /// Same setup for the other caller type; this reference is stored but the save path does
        /// not refresh it.
        /// </summary>
        public frmBillToBillReceipt(Int64 PrID, DateTime TDate, frmSalesReceiptsNew fobj)
            : base()
        {
            this.InitializeComponent();
            frmobj1 = fobj;
            PartyLedgerID = PrID;
            TransDate = TDate;
            SetBalance();
           
        }
        /// <summary>
        /// Closes the form without touching the database.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Fills the ledger label with the current balance and the bill-to-bill label with the
        /// previous-day balance; insertSalesReceipt later sends that label's text as its balances.
        /// </summary>
        private void SetBalance()
        {
            
                lblLedgerBalance.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyLedgerID).ToString();
            GetBillToBillBalance();
        }
        private void GetBillToBillBalance()
        {
            DataSet dsBalance = new DataSet();
            lblBillToBillBalance.Text = new CydaVo.Masters.AccountLedgers().GetPrevoiusDayLedgerBalance( PartyLedgerID,TransDate ).ToString();
        }

        
        /// <summary>
        /// Returns 1 on success and 0 on any failure, including exceptions, which are caught and
        /// swallowed so btnSave_Click sees 0 and rolls back. An empty amount box returns 1 without
        /// saving, but btnSave_Click only calls this after checking the amount is above zero.
        /// </summary>
        public int insertSalesReceipt()
        {
            Int64 InvTransactionID=0;
            try
            {
                if (txtAmount.Text != "")
                {


                    // Source and destination balances are both the bill-to-bill label text, and
                    // the typed amount goes only into Adjustment; received, paid and discount stay
                    // zero under mode ADJ.
                    object[,] parms =
                        {
                            {"TransactionDate",DateTime.Today.Date},
                            {"BranchID",General.BRANCHID},
                            {"SourceBalance",lblBillToBillBalance.Text},
                            {"ReceivedAmount",0},
                            {"PaidAmount",0},
                            {"DiscountAmount",0},
                            {"DestinationBalance",lblBillToBillBalance.Text},
                            {"Adjustment",txtAmount.Text},//Adjustment
                            {"AdditionalCharges",0},
                            {"UserID",(ZenbeVia.General.EMPLOYEEID > 0 ? ZenbeVia.General.EMPLOYEEID : 0)},
                            {"TransMode","ADJ"}
                        };

                    DataSet dsLease = new DataSet();
                    dsLease = ZenbeVia.DB.ExecuteQuery_SP(
                        SPNames.INV_SALERECEIPT_NEW_SAVE, parms);
                    // The procedure's first cell is the new transaction ID; a non-numeric value
                    // throws and ends up as a return of 0.
                    InvTransactionID = Convert.ToInt64( dsLease.Tables[0].Rows[0][0].ToString());

                    #region if InvTransactionID
                    if (InvTransactionID > 0)
                    {
                        DataSet dsPartyNo = new DataSet();
                        object[,] parmsstock =
                        {

                            {"LedgerID",PartyLedgerID},
                            {"BranchID",General.BRANCHID}

                        };
                        // Fetches the outstanding balance per party number for this ledger and
                        // branch.
                        dsPartyNo = ZenbeVia.DB.ExecuteQuery_SP(
                          SPNames.INV_GetPartyNoBalance, parmsstock);



                        // Writes one ADJ entry per party number with QtyIn set to that row's
                        // balance, e.g. three rows give three entries under the same
                        // InvTransactionID; no rows still returns 1.
                        for (int i = 0; i < dsPartyNo.Tables[0].Rows.Count; i++)
                        {
                            object[,] parmsStock =
                            {
                                                                {"InvTransactionID", InvTransactionID},
                                                                {"PartyNo", dsPartyNo.Tables[0].Rows[i]["PartyNo"].ToString()},
                                                                {"BranchID", General.BRANCHID},
                                                                {"EntryDate",DateTime.Today.Date},
                                                                {"QtyIn", dsPartyNo.Tables[0].Rows[i]["PartyNoBalance"].ToString()},
                                                                {"TransType","ADJ"},
                                                                {"PartyNoDetailsID", 0}
                                                            };
                            DataSet dsStock = new DataSet();
                            dsStock = ZenbeVia.DB.ExecuteQuery_SP(
                                SPNames.INV_PartyNoEntry_SP_SAVE, parmsStock);
                            // The first entry whose save returns 0 aborts with 0, leaving earlier
                            // entries to the caller's rollback.
                            if (Convert.ToInt64(dsStock.Tables[0].Rows[0][0].ToString()) == 0) return 0;
                            //---------------------------| End |------------------------//

                        }

                        return 1;
                    }
                    //-------------------------| End |---------------------------//
                    #endregion

                }
                else
                {
                    return 1;
                }
            }

            catch (Exception ex)
            {

               
            }
            return 0;
        }



        /// <summary>
        /// Drives the save: the three steps run in order inside one transaction, and any zero
        /// result rolls everything back.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Tracks whether a transaction is open so the catch block only rolls back one that was
            // begun and not yet committed.
            bool inTrans = false;
            try
            {
                // Val turns the text into a number, e.g. "250.00" gives 250; zero, negative or
                // blank amounts do nothing, and no transaction is started.
                if (ZenbeVia.General.Val(txtAmount.Text) > 0)
                {

                ZenbeVia.DB.BeginTrans("");
                inTrans = true;
                {
                    if ((SaveAccMaster() > 0 ))
                    {
                        if ( (SaveAccDetails() > 0))
                        {
                                if (insertSalesReceipt()>0)
                                {
                                    // Flags the party ledger row as dirty once every step has
                                    // succeeded.
                                    ZenbeVia.DB.ExecuteQuery("Update mLedger Set isdirty='True' where id ="+PartyLedgerID+"");
                                    // Only the caller passed through the frmSalesReceiptsGarrirel
                                    // constructor is refreshed here. A form opened with
                                    // frmSalesReceiptsNew gets no refresh call.
                                    if (frmobj != null)
                                        frmobj.btnRefresh_Click(null, null);
                                    this.Dispose();
                                    ZenbeVia.DB.CommitTrans();
                                    inTrans = false;
                                    Clear();
                                }
                                else
                                    ZenbeVia.DB.RollbackTrans();

                        }
                        else
                            ZenbeVia.DB.RollbackTrans();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }

                }
                }
            }
            catch (Exception ex)
            {
                // Rolls back only while the transaction is still open; after the commit inTrans is
                // false, so a later exception just shows its message.
                if (inTrans)
                    ZenbeVia.DB.RollbackTrans();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the balances and the amount to zero.
        /// </summary>
        private void Clear()
        {               
            lblBillToBillBalance.Text = "0";
            lblLedgerBalance.Text = "0";
            txtAmount.Text = "0";
        }

        /// <summary>
        /// Builds a posted receipt voucher dated today in currency 1 at rate 1 and saves it; the
        /// returned ID, or 0 if saving throws, is both stored in AccTransactionMasterID and
        /// returned.
        /// </summary>
        private Int64 SaveAccMaster()
        {
            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = 0;
                TM.BankDate = DateTime.Today.Date;
                TM.CheckBouncedDate = DateTime.Today.Date;                
                TM.CommonNarration = "";
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = DateTime.Today.Date;
                TM.EmpIncentive = 0;
                TM.EmployeeID = ZenbeVia.General.EMPLOYEEID;
                TM.FormType = "";
                TM.isEdit = true;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = partyName;
                TM.ReferenceDate = DateTime.Today.Date;
                TM.ReferenceNumber = "";
                TM.Remarks = "";

                TM.IsSalesView = false;
                TM.TotDiscount = 0;
                TM.TransactionDate = DateTime.Today.Date;
                TM.VoucherNumber = 0;
                TM.VoucherPrefix = "";
                TM.VoucherType = Constants.VOU_REC;
                TM.DrCr = "";
                TM.OnlineTrans = "";
                AccTransactionMasterID = TM.Save();
            }
            catch (Exception ex)
            {
                AccTransactionMasterID = 0;
            }
            return AccTransactionMasterID;
        }

        /// <summary>
        /// Prepares a debit detail line for the current master and saves it only when the party
        /// ledger is neither the default cash ledger nor a cash-in-hand ledger; in both of those
        /// cases retValue stays 0, so this returns 0 and btnSave_Click rolls back.
        /// </summary>
        private Int64 SaveAccDetails()
        {
            DataSet dsPartyNo = new DataSet();
            Int64 RCashLedger = 0;
            Int64 RPartyLedger = 0;
            Int64 retValue = 0;
            CydaVo.Transactions.AccTransactionDetails AD = new CydaVo.Transactions.AccTransactionDetails();
            AD.AccTransactionMasterID = AccTransactionMasterID;
            AD.AdjAmount = 0;
            AD.BankDate = DateTime.Today.Date;
            AD.CheckBouncedDate = DateTime.Today.Date;
            AD.CheckStatus = "";
            AD.ChequeNumber = "";
            AD.CurrencyID =1 ;
            AD.Discount  = 0;
            AD.ExchangeRate  = 1;
            AD.Incentives  = 0;
            AD.isDisplay  = true;
            AD.isDr  = true;
            // Records the logged-in user name in the narration.
            AD.Narration = "Session User:" + ZenbeVia.General.LOGGED_USERNAME;
            AD.ProjectSiteID  = 0;

            if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(PartyLedgerID))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    retValue = SaveCashRcvdDetails(ref AD);
                if (retValue == 0)
                    return 0;

            }
            return retValue;

        }

        /// <summary>
        /// Completes and saves the detail passed by reference and returns the result of its Save.
        /// </summary>
        private Int64 SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 sResult = 0;
            int iResult = 0;
            CydaVo.Masters.UserLedgers ULObj = new CydaVo.Masters.UserLedgers();
            // Uses the ledger mapped to the current user when one exists (a result above 0),
            // otherwise the default cash ledger.
            iResult = ULObj.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));
            if (iResult > 0)
            {
                TD.LedgerID = Convert.ToInt64(iResult);
            }
            else
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            }





           // A party ledger under a bank group is posted against the default sales account; any
           // other ledger is posted against the party itself.
           if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = PartyLedgerID;
            }

            // The same figure also becomes the particulars ledger on the next line, so it must be
            // set before that copy.
            TD.Amount = ZenbeVia.General.Val(txtAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            sResult = TD.Save();
          
            return sResult;
        }

        #region InitializeComponent () : Initializing the Controls and Componenets

        /// <summary>
        /// Releases the designer components container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.lblLdgrText = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerBalance = new ZenbeVia.Windows.Forms.Label();
            this.lblBilltobil = new ZenbeVia.Windows.Forms.Label();
            this.lblBillToBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();

            // txtAmount
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = true;
            this.txtAmount.AutoFoucsToNextControl = true;            
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.Font = new System.Drawing.Font("Segoe UI", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.ForeColor = System.Drawing.Color.Red;
            this.txtAmount.HideSelection = false;
            this.txtAmount.Location = new System.Drawing.Point(158, 91);
            this.txtAmount.Name = "Cash Received";
            this.txtAmount.Size = new System.Drawing.Size(189, 42);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.Text = "0.00";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // btnSave
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(7, 138);
            this.btnSave.Name = "Save";
            this.btnSave.Size = new System.Drawing.Size(187, 60);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(200, 138);
            this.btnCancel.Name = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(147, 60);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Discard";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblLdgrText
            // 
            this.lblLdgrText.AutoSize = true;
            this.lblLdgrText.ControlCode = null;
            this.lblLdgrText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLdgrText.Location = new System.Drawing.Point(4, 21);
            this.lblLdgrText.Name = "label4";
            this.lblLdgrText.Size = new System.Drawing.Size(125, 20);
            this.lblLdgrText.TabIndex = 3;
            this.lblLdgrText.Text = "Ledger Balance";
            // 
            // lblLedgerBalance
            // 
            this.lblLedgerBalance.AutoSize = true;
            this.lblLedgerBalance.ControlCode = null;
            this.lblLedgerBalance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBalance.ForeColor = System.Drawing.Color.Red;
            this.lblLedgerBalance.Location = new System.Drawing.Point(153, 21);
            this.lblLedgerBalance.Name = "label6";
            this.lblLedgerBalance.Size = new System.Drawing.Size(23, 25);
            this.lblLedgerBalance.TabIndex = 4;
            this.lblLedgerBalance.Text = "0";
            // 
            // lblBilltobil
            // 
            this.lblBilltobil.AutoSize = true;
            this.lblBilltobil.ControlCode = null;
            this.lblBilltobil.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBilltobil.Location = new System.Drawing.Point(4, 59);
            this.lblBilltobil.Name = "lblBilltobil";
            this.lblBilltobil.Size = new System.Drawing.Size(137, 20);
            this.lblBilltobil.TabIndex = 5;
            this.lblBilltobil.Text = "Bill To Bill Balance";
            // 
            // lblBillToBillBalance
            // 
            this.lblBillToBillBalance.AutoSize = true;
            this.lblBillToBillBalance.ControlCode = null;
            this.lblBillToBillBalance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillToBillBalance.ForeColor = System.Drawing.Color.Blue;
            this.lblBillToBillBalance.Location = new System.Drawing.Point(153, 58);
            this.lblBillToBillBalance.Name = "label7";
            this.lblBillToBillBalance.Size = new System.Drawing.Size(23, 25);
            this.lblBillToBillBalance.TabIndex = 6;
            this.lblBillToBillBalance.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(135, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 25);
            this.label1.TabIndex = 7;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(135, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 25);
            this.label2.TabIndex = 8;
            this.label2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(135, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 25);
            this.label3.TabIndex = 10;
            this.label3.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Receipt";
            // 
            // frmBillToBillReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 203);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblBillToBillBalance);
            this.Controls.Add(this.lblBilltobil);
            this.Controls.Add(this.lblLedgerBalance);
            this.Controls.Add(this.lblLdgrText);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtAmount);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBillToBillReceipt";
            this.Text = "Cash Receipt";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

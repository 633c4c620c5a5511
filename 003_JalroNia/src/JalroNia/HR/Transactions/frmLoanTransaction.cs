/*
 * Records loan recovery amounts for employees under a voucher number and posts them to the
 * accounts. Load fills the grid from pPHR_LoadLoanTransaction for the branch and picked date. Save
 * opens one database transaction, saves each grid row through pPHR_SaveLoanTransaction, then
 * writes an accounting master record and one detail line per row, and commits only when every
 * stage returns a positive value. Stepping the voucher number with the arrow keys or the up-down
 * buttons loads an existing voucher read-only and records its accounting master ID. Edit then
 * re-enables the grid and Save, and that save runs only the accounting step. The IsEdit and
 * AccTransMasterID fields carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using CydaVo.Masters;
using ValraTo.Masters;
using System.Data.SqlClient;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public class frmLoanTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Accounting master ID passed to AccTransactionMaster.Save. It starts at 0 and is
        /// overwritten with each Save result. LoadLoanTransaction sets it from the voucher lookup.
        /// Only the constructor and Clear put it back to 0, so after a committed new save it still
        /// holds that voucher's ID.
        /// </summary>
        long AccTransMasterID;
        /// <summary>
        /// Chooses the Save branch (loan rows plus accounting, or accounting only) and whether the
        /// Remove link deletes from the database or only from the grid.
        /// </summary>
        Boolean IsEdit;

        public frmLoanTransaction()
        {
            InitializeComponent();
            AccTransMasterID = 0;
            IsEdit = false;

            // Two hundred blank rows are added up front so the load methods can write into Rows[i]
            // directly without adding rows. A result set longer than this fails part-way, and the
            // surrounding catch reports that.
            dgvLoanTransaction.Rows.Add(200);
            // Fills the voucher box before the user does anything, because Save and the load
            // methods all read txtVrNumber.Text.
            GetNextVrNo();
        }
        /// <summary>
        /// Shows the number that General.getLastVoucherNumber returns for voucher type "LR". The
        /// string result is discarded. If the call leaves lastInvoiceNo unchanged, the box shows 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string strVouchr = "";
            long lastInvoiceNo = 1;
            General.getLastVoucherNumber("", "LR", "", false, ref strVouchr, ref lastInvoiceNo);
            txtVrNumber.Text = lastInvoiceNo.ToString();
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            try
            {
                // Date is the picker's full DateTime value, time of day included. The accounting
                // master further down uses only the date part.
                object[,] prms =
           {
                    { "BranchID", General.BRANCHID },
                    {"Date", dtpDate.Value}
                };
                // The grid is cleared first so that lines from an earlier load do not remain.
                dgvLoanTransaction.ClearGridView();
                ds = DB.ExecuteQuery_SP("pPHR_LoadLoanTransaction", prms);
                // Rows are written from index 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The hidden EmployeeID and LMasterID columns keep the keys that Save
                        // needs. LMasterID is later sent to pPHR_SaveLoanTransaction as
                        // EmpLoanTransactionID.
                        dgvLoanTransaction.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["Amount"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["LoanRecoveryAmount"]).ToString(General.GetNumericFormat());
                        dgvLoanTransaction.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["LMasterID"].Value = ds.Tables[0].Rows[i]["LedgerMasterID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // Covers every failure in the load, including a result with more rows than the
                // grid holds. The grid is left partly filled.
                General.ShowMessageBox("Error while loading loan details.", "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long LoanTransaction = 0;
            // The transaction opens before any write, so the loan rows and accounting records are
            // either committed together or rolled back together.
            ZenbeVia.DB.BeginTrans("");
            if (!IsEdit)
            {
                // New voucher: the loan rows are saved first, and the accounting entries are
                // written only if that returns a positive value.
                LoanTransaction = SaveLoanDetails();
                if (LoanTransaction > 0)
                {
                    if (insertAccTransactionMaster() > 0)
                    {
                        DB.CommitTrans();
                        // After a commit the form moves to a fresh voucher number and clears the
                        // grid, so pressing Save again does not post the same rows twice.
                        GetNextVrNo();
                        dgvLoanTransaction.ClearGridView();
                        
                    }
                    else
                        DB.RollbackTrans();
                }
                else
                {
                    // A result of 0 shows no message but is still rolled back. For example, an
                    // empty grid skips the save loop, so SaveLoanDetails returns 0.
                    if(LoanTransaction==-1)
                        General.ShowMessageBox("Error while saving transaction.", "", System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    if (LoanTransaction==-2)
                        General.ShowMessageBox("Voucher number already exist.", "", System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                      System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    DB.RollbackTrans();
                }
            }
            else
            {
                // Edit save: pPHR_SaveLoanTransaction is not called. The accounting step runs with
                // the AccTransMasterID found by LoadLoanTransaction. A failure rolls back with no
                // message.
                if (insertAccTransactionMaster() > 0)
                {
                    DB.CommitTrans();
                    GetNextVrNo();
                    dgvLoanTransaction.ClearGridView();
                    // Only a committed edit leaves edit mode. After a failure IsEdit stays true,
                    // so the next Save takes this branch again.
                    IsEdit = false;
                    btnEdit.Enabled = true;
                }
                else
                    DB.RollbackTrans();
            }
        }
        /// <summary>
        /// Sends every grid row before FirstFreeRow, each with the same date, branch, user and
        /// voucher number. Convert.ToInt64 on empty voucher text throws, so the method returns -1.
        /// </summary>
        private long SaveLoanDetails()
        {
            long loanTransaction = 0;
            try
            {
                for (int i = 0; i < dgvLoanTransaction.FirstFreeRow; i++)
                {
                    {
                        object[,] prms =
                    {
                    {"EmpLoanTransactionID", Convert.ToInt64(dgvLoanTransaction.Rows[i].Cells["LMasterID"].Value)},
                    { "Amount", General.Val(dgvLoanTransaction.Rows[i].Cells["Amount"].Value) }, 
                    { "BranchID", General.BRANCHID },
                    {"Date", dtpDate.Value},
                    {"UserID", General.USERID},
                    {"Narration",""},
                    {"AutoVoucherNumber",Convert.ToInt64(txtVrNumber.Text)}
                };
                        // Only the value from the last row is kept. btnSave_Click treats a
                        // positive value as success, -1 as a save error and -2 as a duplicate
                        // voucher number. Any exception makes the value -1.
                        loanTransaction = Convert.ToInt64(DB.ExecuteScalar_SP("pPHR_SaveLoanTransaction", prms));
                        
                    }
                }
            }
            catch (Exception)
            {
                loanTransaction = -1;
            }
            return loanTransaction;
        }
        /// <summary>
        /// Builds a master record of voucher type "LR" with zero totals and every date set to the
        /// picker's date. It returns -1 when Save gives a non-positive ID or anything throws.
        /// Otherwise it returns the result of the detail step.
        /// </summary>
        private long insertAccTransactionMaster()
        {
            try
            {
                AccTransactionMaster clsAccTransactionMaster = new AccTransactionMaster();

                clsAccTransactionMaster.AccTransactionMasterID = AccTransMasterID;
                clsAccTransactionMaster.DepartmentID = 0;
                clsAccTransactionMaster.CostCentreID = 0;
                clsAccTransactionMaster.EmployeeID = 0;
                clsAccTransactionMaster.TransactionDate = dtpDate.Value.Date;
                clsAccTransactionMaster.BankDate = dtpDate.Value.Date;
                clsAccTransactionMaster.VoucherPrefix = "";
                // Prefixing "0" lets empty text convert: "" becomes "0", which is 0, and "15"
                // becomes "015", which is 15. SaveLoanDetails converts the same text without the
                // prefix.
                clsAccTransactionMaster.VoucherNumber = Convert.ToInt64("0"+txtVrNumber.Text);
                clsAccTransactionMaster.ReferenceNumber = txtVrNumber.Text;
                clsAccTransactionMaster.ReferenceDate = dtpDate.Value.Date;
                clsAccTransactionMaster.DueDate = dtpDate.Value.Date;
                clsAccTransactionMaster.Particulars = "";
                clsAccTransactionMaster.TotalDebit = 0;
                clsAccTransactionMaster.TotalCredit = 0;
                clsAccTransactionMaster.TotDiscount = 0;
                clsAccTransactionMaster.EmpIncentive = 0;
                clsAccTransactionMaster.CommonNarration = "Loan Recovery Dated : " + dtpDate.Text;
                clsAccTransactionMaster.Remarks = "Loan Recovery Dated : " + dtpDate.Text;
                clsAccTransactionMaster.VoucherType = "LR";
                clsAccTransactionMaster.FormType = "";
                clsAccTransactionMaster.CheckStatus = "B";
                clsAccTransactionMaster.DrCr = "D";
                clsAccTransactionMaster.CheckBouncedDate = dtpDate.Value.Date;
                clsAccTransactionMaster.InvTransactionID = 0;
                clsAccTransactionMaster.CreditNoteTransID = 0;
                clsAccTransactionMaster.DebitNoteTransID = 0;
                clsAccTransactionMaster.IsPosted = false;
                clsAccTransactionMaster.isEdit = false;

                // The returned ID is stored in the field before the details are written, so the
                // field keeps it even if the detail step fails and the transaction is rolled back.
                AccTransMasterID = clsAccTransactionMaster.Save();
                if (AccTransMasterID > 0)
                    return insertAccTransactionDetails();
                else
                    return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes one credit line per grid row. The ledger is the employee's ledger and the related
        /// ledger is the default loan account. A single detail object is reused, and every property
        /// is set again for each row before Save.
        /// </summary>
        private long insertAccTransactionDetails()
        {
            long result = 0;
            try
            {
                AccTransactionDetails clsAccTransactionDetails = new AccTransactionDetails();
                Employees clsEmployees = new Employees();
                int _Results=0;
                    // Rows with an amount of 0 are posted. Only negative amounts are skipped.
                    for (int i = 0; i < dgvLoanTransaction.FirstFreeRow; i++)
                    {
                        if (General.Val(dgvLoanTransaction.Rows[i].Cells["Amount"].Value) >= 0)
                        {
                            clsEmployees.EmployeeID = Convert.ToInt64(dgvLoanTransaction.Rows[i].Cells["EmployeeID"].Value);
                            clsAccTransactionDetails.AccTransactionMasterID = AccTransMasterID;
                            clsAccTransactionDetails.LedgerID = clsEmployees.getEmployLedgerIDByID();
                            clsAccTransactionDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc;
                            clsAccTransactionDetails.AdjAmount = 0;
                            clsAccTransactionDetails.voucherType = "LR";
                            clsAccTransactionDetails.Amount = General.Val(dgvLoanTransaction.Rows[i].Cells["Amount"].Value);
                            // Day and month are equal, so the date parses the same under either
                            // day-month order.
                            clsAccTransactionDetails.BankDate = Convert.ToDateTime("1/1/2001"); ;
                            clsAccTransactionDetails.CheckBouncedDate = Convert.ToDateTime("1/1/2001");
                            clsAccTransactionDetails.CheckStatus = "";
                            clsAccTransactionDetails.ChequeNumber = "0";
                            clsAccTransactionDetails.Discount = 0;
                            clsAccTransactionDetails.ExchangeRate = 0;
                            clsAccTransactionDetails.Incentives = 0;
                            clsAccTransactionDetails.isDisplay = true;
                            clsAccTransactionDetails.isDr = false;
                            clsAccTransactionDetails.Narration = "";
                            clsAccTransactionDetails.CostCentreID = 0;

                            result = clsAccTransactionDetails.Save();
                            // Each save that returns 0 is counted. Any such count turns the
                            // overall result into -1, even if later rows saved.
                            if (result == 0) _Results++;
                        }
                    }

                if (_Results > 0)
                    return -1;
                // Returns the result of the last save. For example, results 5, 0, 7 give -1, and
                // 5, 6, 7 give 7. An empty grid gives 0, which btnSave_Click treats as failure and
                // rolls back.
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Header clicks have an index of -1 and are ignored. Only the Remove link column acts.
        /// </summary>
        private void dgvLoanTransaction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (dgvLoanTransaction.Columns[e.ColumnIndex].Name == "Remove")
                {

                    if (!IsEdit)
                    {
                        if (General.ShowMessageBox("Are you sure to remove this recovery amount ?", "Question", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                        // Outside edit mode the row leaves the grid only. Nothing in the database
                        // changes, and that row is not sent by the next Save.
                        dgvLoanTransaction.Rows.RemoveAt(e.RowIndex);
                    }
                    else
                    {
                        if (General.ShowMessageBox("This will delete this recovery amount from this this loan details, Are you sure?", "Question", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                        // EmpLoanRecoveryID is filled only by LoadLoanTransaction, so this delete
                        // depends on the voucher having been loaded through the voucher-number
                        // stepping.
                        object[,] prms =
                            {
                                { "EmpLoanRecoveryID", Convert.ToInt64(dgvLoanTransaction.Rows[e.RowIndex].Cells["EmpLoanRecoveryID"].Value) }, 
                                { "BranchID", General.BRANCHID }                                
                            };
                        // The row is removed only when the procedure returns 1. Any other result
                        // leaves the row with no message, and exceptions here are not caught.
                        if (Convert.ToInt64(DB.ExecuteScalar_SP("pPHR_DeleteLoanTransactionByID", prms)) == 1)
                            dgvLoanTransaction.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Edit reopens the grid and Save for the voucher now shown. IsEdit stays true until an
        /// edit save commits or Clear is pressed.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IsEdit = true;
            dgvLoanTransaction.Enabled = true;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
        }

        private void txtVrNumber_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Down decrements only while the number is above 1, so it stops at 1. Up has no upper
        /// limit. For example, "5" with Down becomes "4", and voucher 4 is loaded. Return and
        /// Delete do nothing.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                        LoadLoanTransaction();
                        // The form switches to view mode even when no voucher was found. In that
                        // case the grid has been cleared and stays empty and disabled.
                        btnEdit.Enabled = true;
                        btnSave.Enabled = false;
                        dgvLoanTransaction.Enabled = false;
                        }catch(Exception)
                        {

                        }
                    }
                    break;
                case Keys.Up:

                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                    LoadLoanTransaction();
                    btnEdit.Enabled = true;
                    btnSave.Enabled = false;
                    dgvLoanTransaction.Enabled = false;
                    }catch(Exception)
                    {

                    }
                    break;
                case Keys.Return:                  
                    break;
                case Keys.Delete:

                    break;
            }
        }
        /// <summary>
        /// Clears the grid, then loads the lines for the branch, the picker's current date and the
        /// voucher number. When lines are found, it moves the picker to the voucher's date and
        /// looks up the accounting master. Every error is swallowed.
        /// </summary>
        private void LoadLoanTransaction()
        {
            DataSet ds = new DataSet();
            try
            {
                dgvLoanTransaction.ClearGridView();
                object[,] prms =
           {
                    { "BranchID", General.BRANCHID },
                    {"Date", dtpDate.Value},
                    {"VoucherNumber", Convert.ToInt64(txtVrNumber.Text)} 
                };
                ds = DB.ExecuteQuery_SP("pPHR_LoadLoanTransactionForEdit", prms);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The date goes through its string form and back with DateTime.Parse, so both
                    // conversions use the current culture.
                    dtpDate.Value = DateTime.Parse(ds.Tables[0].Rows[0]["Date"].ToString());
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvLoanTransaction.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["Amount"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["LoanRecoveryAmount"]).ToString(General.GetNumericFormat());
                        // EmpLoanRecoveryID is filled only here, not by btnLoad_Click. The Remove
                        // link uses it in edit mode.
                        dgvLoanTransaction.Rows[i].Cells["EmpLoanRecoveryID"].Value = ds.Tables[0].Rows[i]["EmpLoanRecoveryID"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["LMasterID"].Value = ds.Tables[0].Rows[i]["LedgerMasterID"].ToString();
                    }
                   
                    DataSet trsDs = new DataSet();
                    object[,] prms1 =
                    {
                        { "BranchID", General.BRANCHID },
                        {"VoucherNumber", txtVrNumber.Text },
                        {"Prefix", ""},
                        {"VoucherType", "LR"},
                        {"FinancialYearID", General.FINANCIALYEARID},
                        {"ReferenceNumber", ""},
                        {"Posted" , 1  },
                        {"ReferenceDate", txtVrNumber.Text}
                    };
                    // The master lookup uses voucher type "LR", the current financial year and
                    // Posted 1, matching the "LR" type written by insertAccTransactionMaster.
                    trsDs = DB.ExecuteQuery_SP("pPAccounts_AccTransactionMaster_LoadByVoucherNo", prms1);
                    if (trsDs.Tables[0].Rows.Count > 0)
                    {
                        // If no master row is found, AccTransMasterID keeps its previous value.
                        // The same is true when the voucher has no loan lines.
                        AccTransMasterID = Convert.ToInt64(trsDs.Tables[0].Rows[0]["AccTransactionMasterID"]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The spinner buttons reuse the key handler with a synthetic Down or Up key, so both give
        /// the same view-mode behaviour.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear fetches a fresh voucher number, empties the grid and resets IsEdit and the
            // loaded voucher's master ID. It does not reset the button states.
            IsEdit = false;
            AccTransMasterID = 0;
            GetNextVrNo();
            dgvLoanTransaction.ClearGridView();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnEdit starts disabled and is enabled only by loading a voucher or by a committed edit.
        /// txtVrNumber allows empty text, which the conversions elsewhere depend on handling.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucher = new ZenbeVia.Windows.Forms.Label();
            this.dgvLoanTransaction = new ZenbeVia.Windows.Forms.DataGridView();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EmpLoanRecoveryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoanTransaction)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.upDownButton1);
            this.panel1.Controls.Add(this.txtVrNumber);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnLoad);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.lblVoucher);
            this.panel1.Location = new System.Drawing.Point(13, 14);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1056, 96);
            this.panel1.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Location = new System.Drawing.Point(926, 15);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(130, 62);
            this.btnClear.TabIndex = 114;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(199, 4);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 40);
            this.upDownButton1.TabIndex = 113;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(111, 8);
            this.txtVrNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(84, 35);
            this.txtVrNumber.TabIndex = 112;
            this.txtVrNumber.Text = "0";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyDown);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(790, 15);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(130, 62);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Location = new System.Drawing.Point(654, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 62);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(286, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 62);
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(111, 49);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(158, 26);
            this.dtpDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(15, 57);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(44, 20);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            // 
            // lblVoucher
            // 
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.ControlCode = null;
            this.lblVoucher.Location = new System.Drawing.Point(15, 18);
            this.lblVoucher.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(40, 20);
            this.lblVoucher.TabIndex = 0;
            this.lblVoucher.Text = "Vr No";
            // 
            // dgvLoanTransaction
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvLoanTransaction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLoanTransaction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLoanTransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLoanTransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Employee,
            this.Amount,
            this.EmployeeID,
            this.LMasterID,
            this.Remove,
            this.EmpLoanRecoveryID});
            this.dgvLoanTransaction.ControlCode = null;
            this.dgvLoanTransaction.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLoanTransaction.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLoanTransaction.FirstVisibleWritableColumnIndex = 0;
            this.dgvLoanTransaction.GridViewCode = "LoanTran";
            this.dgvLoanTransaction.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLoanTransaction.Location = new System.Drawing.Point(9, 120);
            this.dgvLoanTransaction.MoveToNextOnEnterKey = true;
            this.dgvLoanTransaction.Name = "dgvLoanTransaction";
            this.dgvLoanTransaction.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLoanTransaction.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLoanTransaction.RowTemplate.Height = 28;
            this.dgvLoanTransaction.ShowAutoSummary = false;
            this.dgvLoanTransaction.ShowSummaryRow = false;
            this.dgvLoanTransaction.Size = new System.Drawing.Size(1057, 498);
            this.dgvLoanTransaction.TabIndex = 2;
            this.dgvLoanTransaction.UserNavigation = false;
            this.dgvLoanTransaction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoanTransaction_CellContentClick);
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 600;
            // 
            // Amount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 70;
            // 
            // EmployeeID
            // 
            this.EmployeeID.HeaderText = "EmployeeID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            // 
            // LMasterID
            // 
            this.LMasterID.HeaderText = "LMasterID";
            this.LMasterID.Name = "LMasterID";
            this.LMasterID.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Delete";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 50;
            // 
            // EmpLoanRecoveryID
            // 
            this.EmpLoanRecoveryID.HeaderText = "EmpLoanRecoveryID";
            this.EmpLoanRecoveryID.Name = "EmpLoanRecoveryID";
            this.EmpLoanRecoveryID.Visible = false;
            // 
            // frmLoanTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 626);
            this.Controls.Add(this.dgvLoanTransaction);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmLoanTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loan Recovery";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoanTransaction)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblVoucher;
        /// <summary>
        /// The hidden EmployeeID, LMasterID and EmpLoanRecoveryID columns hold the keys read by the
        /// save, detail and delete steps.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvLoanTransaction;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        /// <summary>
        /// Its Text is the voucher number read by Save, by both accounting steps and by the load,
        /// so every one of those paths reads the value currently shown.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LMasterID;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpLoanRecoveryID;
        private ZenbeVia.Windows.Forms.Button btnClear;
    }
}

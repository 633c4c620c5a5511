/*
 * Saves an account voucher from this form. Save writes the master record through SaveMaster, then
 * the detail rows and the bill-wise settlements, and turns a settlement failure into a message
 * that names the grid row. SaveMaster copies the form fields into an AccTransactionMaster and
 * saves it again with the next voucher number while the save reports a duplicate.
 * SetupGarvitorPOSReceipts prepares the form for a POS end-of-day entry: it picks the master
 * account by voucher type, selects the ledger whose code is EOD and disables the inputs.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using ZenleTo;
using CydaVo;
using CydaVo.Transactions;
using DevExpress.XtraReports.UI;
using CydaVo.Masters;
using System.Net.NetworkInformation;
using System.Data.SqlClient;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
 public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
 {
  #region Intialise Values

  /// <summary>
  /// Returns the saved master ID when both master and details save. It returns -1 when either of
  /// them fails, and 0 when the bill-wise step reports an excess settlement. The error message is
  /// shown only in edit mode, and only when the master save returns 0.
  /// </summary>
  private long Save()
  {
   long Result = -1;
   long Saved = SaveMaster();
   if (isEdit && Saved == 0)
    General.ShowMessageBox("Error Saving Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
   if (Saved > 0)
   {
    if (SaveDetails(Saved) > 0)
    {
     Result = Saved;
     // The codes -15 and -2 both stand for a settlement above the balance. The -15 message shows
     // the ledger name and the -2 message shows the ledger code. BillwiseFailedRow counts from
     // one, so a failure on row 3 reads dgvAccounts.Rows[2].
     long Billsaved = SaveBillwiseDetails();
     if (Billsaved == -15)
     {
      General.ShowMessageBox("Settlement exceeded balance in Row No:" + BillwiseFailedRow.ToString() +" Ledger:" +  this.dgvAccounts.Rows[BillwiseFailedRow - 1].Cells[cLedgerName.Name].Value.ToString() +" Please check", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
      Result = 0;
     }
     else if (Billsaved == -2)
     {
      General.ShowMessageBox("Settlement exceeded balance in Row No:" + BillwiseFailedRow.ToString() + " Ledger:" + this.dgvAccounts.Rows[BillwiseFailedRow - 1].Cells[cLedgerCode.Name].Value.ToString() + " Please check", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
      Result = 0;
     }
    }
   }

   return Result;
  }

  public void SetupGarvitorPOSReceipts()
  {
   this.txtLedgerCode.Text = "EOD";

   IsGarvitorPOSReceipt = true;
   this.txtCommonNarration.Text = "POS Sales:" + General.COUNTERNAME + " , User:" + General.LOGGED_USERNAME;
   if (VOUCHERTYPE == "Receipt")
   {
    // A receipt uses the default credit-card account when one is configured, and otherwise the
    // default bank account.
    if (Settings.AccountsSettings.DefaultCreditCardAccID > 0)
     this.cbMasterAccount.SelectedValue = Settings.AccountsSettings.DefaultCreditCardAccID;
    else
     this.cbMasterAccount.SelectedValue = Settings.AccountsSettings.DefaultBankAccID;
   }
   else if (VOUCHERTYPE == "Payment")
   {
    // The counter-wise cash ledger is used only when its ID is positive and sales counters are
    // allowed.
    if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
    {
     //use the counter-wise cash ledger
     this.cbMasterAccount.SelectedValue = General.COUNTERWISECASHLEDGERID;
    }
    else
    {
     this.cbMasterAccount.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
    }
   }

   // Looks up the ledger by the code already placed in txtLedgerCode, so that assignment must come
   // before this call.
   long EODLedgerID = new CydaVo.Masters.AccountLedgers().GetLedgerIdByLedgerCode(this.txtLedgerCode.Text);
   if (EODLedgerID > 0)
   {
    this.cbLedger.SelectedValue = EODLedgerID;
    txtAmount.Focus();
   }
   else
   {
    General.ShowMessageBox("EOD account does not exists", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
    // Execution continues after Close, so the control settings below still run.
    this.Close();
   }

   //now set down some parameters
   txtVrPrefix.Enabled = txtVrNumber.Enabled = upDownButton1.Enabled = dtpTransDate.Enabled = txtLedgerCode.Enabled = false;
   txtRemarks.Enabled = txtCommonNarration.Enabled = cbLedger.Enabled = btnBillWise.Enabled = dtpRefDate.Enabled = false;
   cbMasterAccount.Enabled = cbEmployee.Enabled = cbProject.Enabled = chkDiscount.Enabled = txtChequeNo.Enabled = dtpChequeDate.Enabled = false;
   dgvAccounts.Enabled = false;
   this.chkPrintAfterSave.Checked = true;
   lnkEdit.Visible = false;

  }

  /// <summary>
  /// Returns the ID from MasterSave.Save, or 0 when any conversion or the save itself throws.
  /// </summary>
  private long SaveMaster()
  {
   long Result = 0;
   AccTransactionMaster MasterSave = new AccTransactionMaster();
   try
   {
    if (isEdit == false)
     MasterSave.AccTransactionMasterID = 0;
    else
     MasterSave.AccTransactionMasterID = AccTransMasterID;

    MasterSave.BankDate = DateTime.Today;
    MasterSave.CheckBouncedDate = DateTime.Today;
    MasterSave.CommonNarration = this.txtCommonNarration.Text;
    MasterSave.CostCentreID = 0;
    MasterSave.CreditNoteTransID = 0;
    MasterSave.CurrencyID = 1;
    MasterSave.CurrencyRate = 1;
    MasterSave.CurrencyID = Convert.ToInt64(this.cbCurrency.SelectedValue);
    MasterSave.CurrencyRate = Convert.ToDouble(txtExchangeRate.Text);
    MasterSave.DebitNoteTransID = 0;
    MasterSave.DepartmentID = 1;
    MasterSave.DueDate = this.dtpTransDate.Value;
    MasterSave.EmpIncentive = 0;
    MasterSave.EmployeeID = Convert.ToInt32(this.cbEmployee.SelectedValue);
    MasterSave.FormType = FORMTYPE;
    MasterSave.InvTransactionID = 0;
    MasterSave.isEdit = isEdit;
    MasterSave.IsPosted = true;
    MasterSave.OnlineTrans = Online_Trans;
    MasterSave.Particulars = "";
    MasterSave.ReferenceDate = this.dtpRefDate.Value;
    MasterSave.ReferenceNumber = this.txtRefNo.Text.Trim();
    MasterSave.Remarks = this.txtRemarks.Text;
    MasterSave.DrCr = DRCR;
    if (VOUCHERTYPE == "Journal Voucher")
    {
     //for journal voucher, find out DrCr from jv debit credit combo
     if (this.cbJVDebitCredit.Text == "Debit")
     {
      MasterSave.DrCr = "Dr";
     }
     else
     {
      MasterSave.DrCr = "Cr";
     }

    }
    // The totals branch on the DRCR field, not on MasterSave.DrCr, so the journal-voucher choice
    // above changes only the stored DrCr. Any value other than "Cr" or "Dr" puts the total in both
    // columns.
    if (DRCR == "Cr")
    {
     MasterSave.TotalCredit = General.Val(this.txtTotAmount.Text);
     MasterSave.TotalDebit = 0;
    }
    else if (DRCR == "Dr")
    {
     MasterSave.TotalDebit = General.Val(this.txtTotAmount.Text);
     MasterSave.TotalCredit = 0;
    }
    else
    {
     MasterSave.TotalDebit = MasterSave.TotalCredit = General.Val(this.txtTotAmount.Text);
    }

    // Receipts and payments always carry the total as both debit and credit, whatever DRCR holds.
    if (VOUCHERTYPE == "Receipt" || VOUCHERTYPE == "Payment")
    {
     MasterSave.TotalDebit = MasterSave.TotalCredit = General.Val(this.txtTotAmount.Text);
    }

    MasterSave.TotDiscount = 0;
    MasterSave.TransactionDate = this.dtpTransDate.Value;
    MasterSave.VoucherNumber = Convert.ToInt64(General.Val(this.txtVrNumber.Text));
    MasterSave.VoucherPrefix = this.txtVrPrefix.Text;
    MasterSave.VoucherType = VOUCHERTYPE;
    // Replaces the empty Particulars set earlier with the master account's display text.
    MasterSave.Particulars = this.cbMasterAccount.Text;
    Result = MasterSave.Save();

    //here if the result is return -100 then it is a vch no duplication error , so try with next vch no
    while (Result == -100)
    {
     // GetNextVrNo updates txtVrNumber, and the loop keeps trying until Save returns something
     // other than -100.
     this.GetNextVrNo();
     MasterSave.VoucherNumber = Convert.ToInt64(General.Val(this.txtVrNumber.Text));
     Result = MasterSave.Save();
    }

   }
   catch (Exception)
   {
    Result = 0;
   }
   return Result;
  }

  #endregion
 }
}

/*
 * Builds and saves a tax-on-expenses accounting transaction from the form's controls. Save calls
 * SaveMaster to write the master record, then passes the returned ID to SaveDetails, and calls
 * SaveBillwiseDetails only when the detail save succeeds. SaveMaster fills an AccTransactionMaster
 * from the inputs and from shared form state (isEdit, AccTransMasterID, FORMTYPE, VOUCHERTYPE,
 * DRCR), then retries with a fresh voucher number while the save returns -100. DisableCombo and
 * EnableCombo switch the header inputs and the edit link's visibility in opposite directions.
 */
using System;
using System.Windows.Forms;
using CydaVo.Transactions;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo;

namespace JalroNia.Accounts.Transactions
{
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvAccounts.Enabled = false;

        }
        /// <summary>
        /// Locks the header inputs and shows lnkEdit; EnableCombo below undoes exactly these
        /// changes.
        /// </summary>
        private void DisableCombo()
        {
            cbEmployee.Enabled = false;
            cbJVDebitCredit.Enabled = false;
            cbMasterAccount.Enabled = false;
            dtpRefDate.Enabled = false;
            dtpTransDate.Enabled = false;
            lnkEdit.Visible = true;
        }

        private void EnableCombo()
        {
            cbEmployee.Enabled = true;
            cbJVDebitCredit.Enabled = true;
            cbMasterAccount.Enabled = true;
            dtpRefDate.Enabled = true;
            dtpTransDate.Enabled = true;
            lnkEdit.Visible = false;
        }

        /// <summary>
        /// Returns the master ID on full success, otherwise -1. For example, if SaveMaster returns
        /// 57 and SaveDetails returns 3, the result is 57.
        /// </summary>
        private long Save()
        {
            long returnVal = -1;
            long AccTransMasterID = SaveMaster();
            // A zero ID means failure. It is reported only in edit mode, where it is read as a
            // duplicate reference number. SaveMaster also returns 0 for any caught exception, so
            // the same message covers those cases.
            if (isEdit == true && AccTransMasterID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Not Updated. Reference No Duplicate", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            if (AccTransMasterID > 0)
            {

                if (SaveDetails(AccTransMasterID) > 0)
                {
                    returnVal = AccTransMasterID;
                    // Runs only after the detail save reports a positive result. Its own outcome
                    // does not change the returned ID.
                    SaveBillwiseDetails();
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Returns whatever AccTransactionMaster.Save returns, or 0 if anything throws.
        /// </summary>
        private long SaveMaster()
        {
            long returnVal = 0;
            AccTransactionMaster accTransactionMaster = new AccTransactionMaster();
            try
            {
                // A new record is sent with ID 0, while an edit reuses the loaded AccTransMasterID
                // together with the isEdit flag.
                if (isEdit == false)
                {
                    accTransactionMaster.AccTransactionMasterID = 0;
                }
                else
                {
                    accTransactionMaster.AccTransactionMasterID = AccTransMasterID;
                }
                accTransactionMaster.BankDate = Convert.ToDateTime(DateTime.Today);
                accTransactionMaster.CheckBouncedDate = DateTime.Today;
                accTransactionMaster.CommonNarration = txtNarration.Text;
                accTransactionMaster.CostCentreID = 0;
                accTransactionMaster.CreditNoteTransID = 0;
                accTransactionMaster.CurrencyID = 1;
                accTransactionMaster.CurrencyRate = 1;
                accTransactionMaster.DebitNoteTransID = 0;
                accTransactionMaster.DepartmentID = 1;
                accTransactionMaster.DueDate = dtpTransDate.Value;
                accTransactionMaster.EmpIncentive = 0;
                accTransactionMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                accTransactionMaster.FormType = FORMTYPE;
                accTransactionMaster.InvTransactionID = 0;
                accTransactionMaster.isEdit = isEdit;
                accTransactionMaster.IsPosted = true;
                accTransactionMaster.OnlineTrans = "";
                accTransactionMaster.ReferenceDate = dtpRefDate.Value;
                accTransactionMaster.ReferenceNumber = txtRefNo.Text.Trim();
                accTransactionMaster.Remarks = txtNarration.Text;
                accTransactionMaster.DrCr = DRCR;
                // For journal vouchers, the debit/credit combo overwrites the shared DRCR field
                // itself, so the totals below and any later reader see the new side.
                if (VOUCHERTYPE == "JOURNAL VOUCHER")
                {
                    if (cbJVDebitCredit.Text == "DEBIT")
                        DRCR = "Dr";
                    else
                        DRCR = "Cr";
                    accTransactionMaster.DrCr = DRCR;
                }
                // The total amount goes on the side named by DRCR, and any other value puts it on
                // both sides. For example, DRCR "Cr" with 500 gives TotalCredit 500 and TotalDebit
                // 0.
                if (DRCR == "Cr")
                {
                    accTransactionMaster.TotalCredit = ZenbeVia.General.Val(txtTotAmount.Text);
                    accTransactionMaster.TotalDebit = 0;
                }
                else if (DRCR == "Dr")
                {
                    accTransactionMaster.TotalDebit = ZenbeVia.General.Val(txtTotAmount.Text);
                    accTransactionMaster.TotalCredit = 0;
                }
                else
                {
                    accTransactionMaster.TotalDebit = accTransactionMaster.TotalCredit = ZenbeVia.General.Val(txtTotAmount.Text);
                }
                accTransactionMaster.TotDiscount = 0;
                accTransactionMaster.TransactionDate = dtpTransDate.Value;
                accTransactionMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                accTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                accTransactionMaster.VoucherType = VOUCHERTYPE;
                accTransactionMaster.Particulars = cbMasterAccount.Text;
                returnVal = accTransactionMaster.Save();


                // A -100 result makes GetNextVrNo refresh txtVrNumber before the next attempt. The
                // loop repeats with no limit until Save returns any other value.
                while (returnVal == -100)
                {
                    GetNextVrNo();
                    accTransactionMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                    returnVal = accTransactionMaster.Save();
                }

            }
            catch (Exception)
            {
                // The exception is swallowed, and Save treats the resulting 0 as a failed master
                // save.
                returnVal = 0;
            }
            return returnVal;
        }
        #endregion Methods
    }
}

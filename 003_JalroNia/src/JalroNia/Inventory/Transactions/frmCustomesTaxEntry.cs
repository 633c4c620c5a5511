/*
 * Records a customs tax payment as one balanced accounts voucher. Save checks both ledger picks
 * and a positive amount. Inside one database transaction it then writes a master row with the next
 * voucher number and two detail entries for the same amount: one debits the tax ledger and one
 * credits the paid-from ledger. The transaction commits only when the master id and both entry
 * results are positive; any other result or an exception rolls it back.
 */
using System;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using DB = ZenbeVia.DB;
    /// <summary>
    /// Customs tax paid on imported goods: the customs tax ledger is debited and the ledger it
    /// was paid from credited, under the bill of entry number, as one accounts voucher.
    /// </summary>
    public partial class frmCustomesTaxEntry : ZenbeVia.Windows.Forms.Form
    {
        private const string VOUCHERTYPE = "CUSTOMS TAX";

        public frmCustomesTaxEntry()
        {
            InitializeComponent();
            cbTaxLedger.refreshAccountLedgers();
            cbPaidFrom.refreshAccountLedgers();
            dtpDate.Value = General.SoftwareDate;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double amount = General.Val(txtAmount.Text);
            // A missing ledger, or an amount of zero or less, stops the save before any
            // transaction is opened.
            if (cbTaxLedger.SelectedValue == null || cbPaidFrom.SelectedValue == null || amount <= 0)
            {
                General.ShowMessageBox("Select both ledgers and enter the amount");
                return;
            }
            long taxLedgerID = Convert.ToInt64(cbTaxLedger.SelectedValue);
            long paidFromID = Convert.ToInt64(cbPaidFrom.SelectedValue);
            try
            {
                DB.BeginTrans("");
                AccTransactionMaster master = new AccTransactionMaster();
                master.VoucherType = VOUCHERTYPE;
                string prefix = "";
                long number = 1;
                // The prefix and number are filled through ref and reused for the master row and
                // the success message.
                General.getLastVoucherNumber("", VOUCHERTYPE, "", false, ref prefix, ref number);
                master.VoucherPrefix = prefix;
                master.VoucherNumber = number;
                master.TransactionDate = dtpDate.Value;
                master.ReferenceNumber = txtBillOfEntry.Text;
                // Debit and credit totals match because each of the two entries below carries the
                // full amount.
                master.TotalDebit = master.TotalCredit = amount;
                master.Remarks = txtRemarks.Text;
                long masterID = master.Save();
                AccTransactionDetails details = new AccTransactionDetails();
                details.AccTransactionMasterID = masterID;
                details.voucherType = VOUCHERTYPE;
                details.Narration = "Customs tax, bill of entry " + txtBillOfEntry.Text;
                // The && chain short-circuits, so a non-positive master id skips both entries and
                // a failed debit skips the credit.
                if (masterID > 0 && details.Save_SingleEntry(taxLedgerID, paidFromID, amount, 0) > 0
                    && details.Save_SingleEntry(paidFromID, taxLedgerID, 0, amount) > 0)
                {
                    DB.CommitTrans();
                    General.ShowMessageBox("Saved as voucher " + prefix + number);
                    // The ledger picks and the date are kept for the next entry.
                    txtAmount.Text = txtBillOfEntry.Text = txtRemarks.Text = "";
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Not saved");
                }
            }
            catch (Exception ex)
            {
                DB.RollbackTrans();
                General.ShowMessageBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

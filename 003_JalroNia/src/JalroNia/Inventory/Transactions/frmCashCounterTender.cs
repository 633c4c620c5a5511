/*
 * Records cash received from the selected party as one receipt voucher against the default cash
 * ledger. Billwise opens frmBillwise modally, and that dialog writes its results back into this
 * form's public text boxes. Save then writes a master row and two single entries inside one
 * database transaction.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Cash counter receipt: cash received from a party into the default cash ledger, with the
    /// bills it settles picked through frmBillwise (which fills txtBillWiseDetails,
    /// txtCashReceived and txtRemarks).
    /// </summary>
    public partial class frmCashCounterTender : ZenbeVia.Windows.Forms.Form
    {
        public frmCashCounterTender()
        {
            InitializeComponent();
            cbParty.refreshAccountLedgers();
        }

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            if (cbParty.SelectedValue == null) return;
            // Passing this lets the dialog write into txtBillWiseDetails, txtCashReceived and
            // txtRemarks before Save reads them.
            new frmBillwise(this, txtBillWiseDetails.Text, General.Val(txtCashReceived.Text), cbParty.SelectedValue.ToString(), "Cr", cbParty.Text).ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double amount = General.Val(txtCashReceived.Text);
            // With no party, or an amount of zero or less, nothing is written and no message is
            // shown.
            if (cbParty.SelectedValue == null || amount <= 0) return;
            long partyID = Convert.ToInt64(cbParty.SelectedValue);
            long cashID = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            try
            {
                // The master row and both entries share one transaction, so the voucher is saved
                // whole or not at all.
                DB.BeginTrans("");
                AccTransactionMaster master = new AccTransactionMaster();
                master.VoucherType = "CRV";
                master.TransactionDate = General.SoftwareDate;
                master.TotalDebit = master.TotalCredit = amount;
                master.Remarks = txtRemarks.Text;
                long masterID = master.Save();
                AccTransactionDetails details = new AccTransactionDetails();
                details.AccTransactionMasterID = masterID;
                details.voucherType = "CRV";
                details.Narration = txtRemarks.Text;
                details.Save_SingleEntry(cashID, partyID, amount, 0);
                // Bill details are set only after the cash-side entry is saved, so they go with
                // the party-side entry.
                details.BillwiseDetails = txtBillWiseDetails.Text;
                if (masterID > 0 && details.Save_SingleEntry(partyID, cashID, 0, amount) > 0)
                {
                    DB.CommitTrans();
                    // Clearing the fields readies the form for the next receipt; the party stays
                    // selected.
                    txtCashReceived.Text = txtBillWiseDetails.Text = txtRemarks.Text = "";
                }
                else
                    DB.RollbackTrans();
            }
            catch (Exception ex)
            {
                DB.RollbackTrans();
                // The fields keep their values, so the user can correct them and save again.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

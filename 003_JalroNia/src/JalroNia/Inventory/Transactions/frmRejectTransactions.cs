/*
 * Sends one inventory transaction to AcceptOrRejectTransactions with the "REJ" code and the typed
 * reason. The constructor clears the shared success flag, and only a completed rejection call sets
 * it again.
 */
using System;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Rejects a transaction awaiting approval, with the reason typed in. The outcome is left in
    /// General.TRANSACTION_SUCCESS for the caller to read after ShowDialog.
    /// </summary>
    public partial class frmRejectTransactions : ZenbeVia.Windows.Forms.Form
    {
        private readonly long InvTransMasterID;
        private readonly string VoucherType;

        public frmRejectTransactions(long InvTransMasterID, string VoucherType)
        {
            InitializeComponent();
            this.InvTransMasterID = InvTransMasterID;
            this.VoucherType = VoucherType;
            // Cleared here so that closing without rejecting, or a failed call, leaves false even
            // if an earlier form set it true.
            General.TRANSACTION_SUCCESS = false;
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            // A reason of only spaces counts as empty, and the form stays open for input.
            if (txtReason.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the reason for rejection");
                txtReason.Focus();
                return;
            }
            // The trimmed reason is stored, and the form closes after either outcome.
            General.TRANSACTION_SUCCESS = new InventoryTransactionMaster().AcceptOrRejectTransactions(InvTransMasterID, "REJ", txtReason.Text.Trim());
            General.ShowMessageBox(General.TRANSACTION_SUCCESS ? VoucherType + " rejected" : "Rejection failed");
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

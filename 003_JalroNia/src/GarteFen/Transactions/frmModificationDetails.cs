/*
 * Gates a bill change behind the supervisor password. Each public constructor first clears its
 * owner's IsAuthorisedtoModify flag, then stores a callback that sets the flag back and delivers
 * the typed reason. OK runs that callback only when the password matches the configured supervisor
 * password, then closes. A wrong password keeps the dialog open, and Cancel closes it, so in both
 * cases the flag stays false.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Supervisor approval of a change to a saved or printed bill: the supervisor password and the
    /// reason. On approval the calling screen's IsAuthorisedtoModify is set and the reason handed on.
    /// </summary>
    public partial class frmModificationDetails : ZenbeVia.Windows.Forms.Form
    {
        readonly Action<string> authorise;

        frmModificationDetails()
        {
            InitializeComponent();
        }

        public frmModificationDetails(frmTouchSales owner, ref ZenbeVia.Windows.Forms.TouchTextBox txtRemarks)
            : this()
        {
            // The ref parameter is copied to a local because a lambda cannot capture a ref
            // parameter.
            ZenbeVia.Windows.Forms.TouchTextBox remarks = txtRemarks;
            owner.IsAuthorisedtoModify = false;
            authorise = reason => { owner.IsAuthorisedtoModify = true; remarks.Text = reason; };
        }

        public frmModificationDetails(frmEditVoucher owner)
            : this()
        {
            owner.IsAuthorisedtoModify = false;
            authorise = reason => { owner.IsAuthorisedtoModify = true; owner.ModifyRemarks = reason; };
        }

        public frmModificationDetails(frmOrderLookup owner)
            : this()
        {
            owner.IsAuthorisedtoModify = false;
            // This owner gets only the flag, and the reason is dropped.
            authorise = reason => owner.IsAuthorisedtoModify = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != Settings.AccountsSettings.SupervisorPassword)
            {
                General.ShowMessageBox("Invalid supervisor password");
                txtPassword.Focus();
                return;
            }
            // The reason is passed as typed, so it may be empty.
            authorise(txtReason.Text);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

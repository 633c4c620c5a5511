/*
 * Blocks the program with a dialog that has no control box until the signed-in user's password
 * passes the login check. A success flag is what lets the closing override allow the close.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// Locks the program until the signed-in user gives his password again.
    /// </summary>
    public partial class frmlock : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by a successful unlock, and read in OnFormClosing.
        /// </summary>
        private bool Unlocked = false;

        public frmlock()
        {
            InitializeComponent();
            // Without a control box, the title bar offers no close button.
            ControlBox = false;
            txtUser.Text = ZenbeVia.General.LOGGED_USERNAME;
            txtUser.ReadOnly = true;
            AcceptButton = btnUnlock;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            ValraTo.Masters.Users user = new ValraTo.Masters.Users();
            user.UserName = ZenbeVia.General.LOGGED_USERNAME;
            user.Passwd = txtPassword.Text;
            // Reuses the normal login check with the stored user name and the typed password.
            if (user.loginUser())
            {
                Unlocked = true;
                Close();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Invalid password", "");
                // Clears and refocuses the password box for the next attempt.
                txtPassword.Text = "";
                txtPassword.Select();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only the right password closes the lock; Windows shutting down still can.
            if (!Unlocked && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }
}

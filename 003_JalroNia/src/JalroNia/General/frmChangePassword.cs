/*
 * Checks that the new password is not empty and matches its confirmation, then passes the old and
 * new passwords to the Users master's UpdatePassword, closing the form only when the result is
 * above zero.
 */
using System;

namespace JalroNia.General
{
    /// <summary>
    /// Changes the signed-in user's password; the old one must be given.
    /// </summary>
    public partial class frmChangePassword : ZenbeVia.Windows.Forms.Form
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtNewPassword.Text == "" || txtNewPassword.Text != txtConfirmPassword.Text)
            {
                ZenbeVia.General.ShowMessageBox("The new password and its confirmation differ", "");
                return;
            }
            // Every result of zero or less is reported as a wrong old password, whatever the
            // cause.
            if (new ValraTo.Masters.Users().UpdatePassword(txtOldPassword.Text, txtNewPassword.Text) > 0)
            {
                ZenbeVia.General.ShowMessageBox("Password changed", "");
                Close();
            }
            else
                ZenbeVia.General.ShowMessageBox("The old password is wrong", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Waiter login of the touch sales screen, by user name and password or by pass key. The login
    /// sets the session's user and employee, which the screen then selects as waiter.
    /// </summary>
    public partial class frmLoginLogout : ZenbeVia.Windows.Forms.Form
    {
        public frmLoginLogout()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            ValraTo.Masters.Users users = new ValraTo.Masters.Users();
            bool loggedIn;
            if (txtPassKey.Text != "")
            {
                users.PassKey = txtPassKey.Text;
                loggedIn = users.loginUserByPassKey(General.BRANCHID.ToString());
                if (loggedIn) General.LOGGED_BY_KEY = txtPassKey.Text;
            }
            else
            {
                users.UserName = txtUsername.Text;
                users.Passwd = txtPassword.Text;
                loggedIn = users.loginUser(General.BRANCHID.ToString());
            }
            if (!loggedIn)
            {
                General.ShowMessageBox("Username or Password is wrong. Please try again.");
                txtUsername.Focus();
                return;
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;

namespace JalroNia.General
{
    /// <summary>
    /// Asks for the user name and password to sign in to the company being switched to; the main
    /// window logs in with them once this closes.
    /// </summary>
    public partial class frmSwitchCompany : ZenbeVia.Windows.Forms.Form
    {
        private frmMain MainForm;

        public frmSwitchCompany(frmMain MainForm)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            MainForm.NextCompanyUserName = "";
            MainForm.NextCompanyPassword = "";
            AcceptButton = btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MainForm.NextCompanyUserName = txtUserName.Text;
            MainForm.NextCompanyPassword = txtPassword.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

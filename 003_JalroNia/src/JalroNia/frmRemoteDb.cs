using System;
using System.IO;

namespace JalroNia
{
    /// <summary>
    /// Points the program at another database server: writes the encrypted server file that
    /// DB.OPenDBConnection reads before the plain-text ones (server, database, user, password,
    /// one a line).
    /// </summary>
    public partial class frmRemoteDb : ZenbeVia.Windows.Forms.Form
    {
        private const string ServerFile = @"E:\BRITEREL_ROOT\Server.txt";

        public frmRemoteDb()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(ServerFile))
                {
                    sw.WriteLine(ZenbeVia.General.EncryptNew(txtServerName.Text));
                    sw.WriteLine(ZenbeVia.General.EncryptNew(txtDataBaseName.Text));
                    sw.WriteLine(ZenbeVia.General.EncryptNew(txtUserName.Text));
                    sw.WriteLine(ZenbeVia.General.EncryptNew(txtPassword.Text));
                }
                ZenbeVia.General.ShowMessageBox("Configuration saved successfully", "");
                Close();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;

namespace JalroNia.General
{
    /// <summary>
    /// Shows the program's version beside the version the database expects. The program has no
    /// update source of its own: a new version is installed from the provider's download.
    /// </summary>
    public partial class frmCheckForUpdates : ZenbeVia.Windows.Forms.Form
    {
        public frmCheckForUpdates()
        {
            InitializeComponent();
            txtProgramVersion.ReadOnly = txtDatabaseVersion.ReadOnly = txtMessage.ReadOnly = true;
            txtProgramVersion.Text = GeneralClass.GetProductVersion();
            txtDatabaseVersion.Text = ZenbeVia.General.EXEVERSION;
            txtMessage.Text = txtProgramVersion.Text == txtDatabaseVersion.Text
                ? "The program is up to date."
                : "Install version " + txtDatabaseVersion.Text + " of the program from your provider's download.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

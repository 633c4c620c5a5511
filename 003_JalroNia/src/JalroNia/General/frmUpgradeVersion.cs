using System;

namespace JalroNia.General
{
    /// <summary>
    /// Tells the user that the database belongs to an earlier or unregistered release and must be
    /// migrated by the provider. It migrates nothing, so the version stays unmigrated.
    /// </summary>
    public partial class frmUpgradeVersion : ZenbeVia.Windows.Forms.Form
    {
        public frmUpgradeVersion()
        {
            InitializeComponent();
            txtReleaseVersion.ReadOnly = txtMessage.ReadOnly = true;
            txtReleaseVersion.Text = ZenbeVia.General.RELEASE_VERSION.ToString();
            txtMessage.Text = "This database has not been migrated to this version of the program. Contact your provider to upgrade it.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

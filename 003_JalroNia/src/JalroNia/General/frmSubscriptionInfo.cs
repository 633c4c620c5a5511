using System;

namespace JalroNia.General
{
    /// <summary>
    /// Shows whether this copy is registered and until when its subscription runs.
    /// </summary>
    public partial class frmSubscriptionInfo : ZenbeVia.Windows.Forms.Form
    {
        public frmSubscriptionInfo()
        {
            InitializeComponent();
            txtStatus.ReadOnly = txtValidUntil.ReadOnly = true;
            txtStatus.Text = ZenbeVia.General.IsRegistredVersion ? "Registered" : "Not registered";
            txtValidUntil.Text = ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL.ToString("dd-MMM-yyyy");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

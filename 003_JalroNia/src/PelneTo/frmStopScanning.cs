using System;
using System.Windows.Forms;

namespace PelneTo
{
    /// <summary>
    /// Shown after a barcode that is not found (or found more than once): scanning stops until the
    /// cashier has seen the message and pressed Continue.
    /// </summary>
    public partial class frmStopScanning : ZenbeVia.Windows.Forms.Form
    {
        public frmStopScanning()
        {
            InitializeComponent();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Shows the e-invoice text for one transaction, which is generated while the form is being built.
 */
using System;

namespace JalroNia.General
{
    /// <summary>
    /// Shows the e-invoice document built for a saved sales invoice.
    /// </summary>
    public partial class frmShowEInvoice : ZenbeVia.Windows.Forms.Form
    {
        public frmShowEInvoice(long InvTransMasterID)
        {
            InitializeComponent();
            txtEInvoice.ReadOnly = true;
            // The box grows from 80 to 400 pixels high, which is 320 more, so the client area and
            // the Close button move down by the same 320.
            txtEInvoice.Height = 400;
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height + 320);
            btnClose.Top += 320;
            // Reading .Result blocks the constructor until GenerateEInvoice's task finishes.
            txtEInvoice.Text = new EInvoice.KSA.EInvoice().GenerateEInvoice(InvTransMasterID).Result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

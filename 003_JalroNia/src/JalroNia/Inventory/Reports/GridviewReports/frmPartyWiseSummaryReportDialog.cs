/*
 * Lets the user pick sales or purchase, opens the party summary report for that side as a child
 * window of the main form, and then closes itself. A caller may set VoucherType after construction
 * and before Show.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Chooses sales or purchase for the party-wise summary report; VoucherType presets the choice.
    /// </summary>
    public partial class frmPartyWiseSummaryReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public string VoucherType = VchType.SalesInvoice;

        public frmPartyWiseSummaryReportDialog()
        {
            InitializeComponent();
            // This runs at Load, so a VoucherType set after the constructor still decides which
            // button is preset. Any value other than a purchase invoice checks Sales.
            this.Load += delegate
            {
                rbPurchase.Checked = VoucherType == VchType.PurchaseInvoice;
                rbSales.Checked = !rbPurchase.Checked;
            };
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmGroupingPartySalesSummaryReportValueBased frm = new frmGroupingPartySalesSummaryReportValueBased(rbPurchase.Checked ? "P" : "S");
            frm.MdiParent = ZenbeVia.General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

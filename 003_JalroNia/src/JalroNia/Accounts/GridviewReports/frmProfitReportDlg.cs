/*
 * A dialog for the profit report. It gathers a date range, up to eleven optional filters, each
 * gated by its own tick box, and four display flags. It copies them onto a new frmProfitReport,
 * shows it and closes.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmProfitReportDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmProfitReportDlg()
        {
            InitializeComponent();
            // The customer list is loaded here, before the dialog is shown.
            cbCustomers.refreshAccountLedgers();
            dtpFrom.Value = General.SoftwareDate;
            dtpTo.Value = General.SoftwareDate;
            // Average price starts ticked.
            chkAvgPrice.Checked = true;
        }

        /// <summary>
        /// A filter is passed only when its box is ticked; the others stay at the report's
        /// "no filter" values (-1 and "").
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmProfitReport Rpt = new frmProfitReport();
            Rpt.dtFrom = dtpFrom.Value.Date;
            Rpt.dtTo = dtpTo.Value.Date;
            if (chkSalesRoute.Checked) { Rpt.SalesRouteID = ID(cbSalesRoute.SelectedValue); Rpt.SalesRoute = cbSalesRoute.Text; }
            if (chkSalesMan.Checked) Rpt.SalesmanID = ID(cbSalesMan.SelectedValue);
            if (chkProductGp.Checked) Rpt.ProductGroupID = ID(cbProductGp.SelectedValue);
            if (chkBrand.Checked) { Rpt.BrandID = ID(cbBrand.SelectedValue); Rpt.BrandName = cbBrand.Text; }
            // Colour and warranty pass the combo text rather than an ID.
            if (chkColour.Checked) Rpt.Colour = cbColour.Text;
            if (chkWarranty.Checked) Rpt.Warranty = cbWarranty.Text;
            if (chkProduct.Checked) Rpt.ProductID = ID(cbProducts.SelectedValue);
            if (chkWarehouse.Checked) Rpt.WarehouseID = ID(cbWarehouse.SelectedValue);
            if (chkCustomers.Checked) Rpt.PartyID = ID(cbCustomers.SelectedValue);
            if (chkGroupCategory.Checked) { Rpt.GroupCategoryID = ID(cbGroupCategory.SelectedValue); Rpt.GroupCategory = cbGroupCategory.Text; }
            if (chkSection.Checked) { Rpt.SectionID = ID(cbSections.SelectedValue); Rpt.Section = cbSections.Text; }
            // The display flags are copied whether ticked or not, unlike the filters.
            Rpt.ShowAvgPrice = chkAvgPrice.Checked;
            Rpt.ShowFifoRate = chkFiFoAverage.Checked;
            Rpt.ShowFifoPeriodRate = chkFifoPeriodAvg.Checked;
            Rpt.IncludeVATinProfit = chkIncludeVATinProfit.Checked;
            Rpt.Show();
            Close();
        }

        /// <summary>
        /// Converts a combo selection to an ID. Null gives -1, so a ticked filter with nothing
        /// selected behaves like an unticked one, while a value of "12" gives 12. A value that is
        /// not numeric makes Convert throw.
        /// </summary>
        private static long ID(object value)
        {
            return value == null ? -1 : Convert.ToInt64(value);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

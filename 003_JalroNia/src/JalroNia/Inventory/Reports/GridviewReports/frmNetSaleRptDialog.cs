/*
 * Collects a date range and optional filters for a net sales report, then opens frmNetSalesReport
 * with them. Each filter checkbox enables or disables its combo. On Show, a checked filter sends
 * its combo's selected value as a numeric ID (plus the display text for route, salesman and
 * party), and an unchecked one sends -1. The sales route controls are shown only when
 * MainSettings.ShowSalesRouteArea is set. The dialog closes once the report window is open.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using Form = System.Windows.Forms.Form;
    using General = ZenbeVia.General;
    public partial class frmNetSaleRptDialog : Form
    {
        public string VoucherType;
        public string VoucherForm;
        /// <summary>
        /// Stays -1 unless Show runs with the route box checked and the route combo holding items.
        /// </summary>
        private long SalesRouteID = -1;
        public frmNetSaleRptDialog()
        {
            InitializeComponent();
            // Salesmen are loaded here, but party categories are loaded later in the Load handler.
            cbSalesman.RefreshEmployees();
            VoucherType = VoucherForm = "";
            // Only the start date is preset; dtpToDate keeps the picker's default value.
            dtpFromDate.Value = General.SoftwareDate;
        }
        private void loadPartcategoryCombo()
        {
            // Any exception while filling the category combo is caught and ignored, so the form
            // still opens.
            try
            {

                CydaVo.Masters.PartyCategory objType = new PartyCategory();
                objType.LoadPartyCategoryToDropdown(ref cbPartyCategory);
            }
            catch (Exception ex)
            { }

        }


        private void btnShow_Click(object sender, EventArgs e)
        {
            // A checked route with an empty list skips this, so SalesRouteID keeps its earlier
            // value.
            if ((cbSalesRoute.Items.Count > 0) && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64("" + cbSalesRoute.SelectedValue);

            #region testing
            frmNetSalesReport objDynPane = new frmNetSalesReport();
            objDynPane.VoucherForm = VoucherForm;
            objDynPane.VoucherType = VoucherType;

            if (chkSalesRoute.Checked)
            {
                objDynPane.SalesRoute = cbSalesRoute.Text;
                objDynPane.SalesRouteID = SalesRouteID;
            }
            else
            {
                objDynPane.SalesRoute = "";
                objDynPane.SalesRouteID = -1;
            }

            // SalesManName is assigned only when the salesman filter is checked.
            if (chkSalesman.Checked)
            {
                objDynPane.SalemanID = Convert.ToInt64("" + cbSalesman.SelectedValue);
                objDynPane.SalesManName = cbSalesman.Text;
            }
            else
                objDynPane.SalemanID = -1;

            // The ledger combo is set to customer ledgers in the designer, so PartyID is a
            // customer ledger ID.
            if (ckbParty.Checked)
            {
                objDynPane.PartyID = Convert.ToInt64("" + cbAccLedger.SelectedValue);
                objDynPane.Party = cbAccLedger.Text;
            }
            else
                objDynPane.PartyID = -1;



            if (chkPartyCategory.Checked==true)
            {
                objDynPane.PartyCategoryID = Convert.ToInt64("" + cbPartyCategory.SelectedValue);
            }
            else
                objDynPane.PartyCategoryID = -1;

            // Dates are passed as picker values, with no check that FromDate is before ToDate.
            objDynPane.GroupByParty = chkGroupByParty.Checked;
            objDynPane.FromDate = dtpFromDate.Value;
            objDynPane.ToDate = dtpToDate.Value;
            objDynPane.Show();
            #endregion

            // The report window is opened with Show rather than ShowDialog, so closing the dialog
            // leaves it open.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void frmSummaryReportDialog_Load(object sender, EventArgs e)
        {
            // The designer starts both route controls hidden.
            if (MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            loadPartcategoryCombo();

        }



        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }
        private void chkPartyCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPartyCategory.Checked)
                cbPartyCategory.Enabled = true;
            else
                cbPartyCategory.Enabled = false;
        }

        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked)
            {
                cbAccLedger.Enabled = true;
            }
            else
            {
                cbAccLedger.Enabled = false;
            }
        }
    }
}

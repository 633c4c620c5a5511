/*
 * Collects filters for the credit purchase summary report and opens that report in a new form.
 * Each optional filter pairs a checkbox with a combo, and the checkbox's CheckedChanged handler
 * enables or disables its combo. btnShow_Click reads only the checked pairs, sends -1 or "" for
 * unchecked ones, shows the report and closes this dialog. The constructor loads combo data and
 * default values, and Load shows the sales route filter when settings allow it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmCrediPurchaseSummDialouge : Form
    {
        /// <summary>
        /// IsInactiveSummary is stored and passed on to the report form only when true.
        /// </summary>
        public frmCrediPurchaseSummDialouge(bool IsInactiveSummary=false)
        {
            VoucherType = VoucherForm = "";
            // Must run before the Refresh calls below, because it creates the combos they fill.
            InitializeComponent();
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
            cbWarehouse.RefreshWarehouse(true);
            // The counter pair is hidden by the designer and shown only when sales counters are
            // allowed.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                this.chkCounter.Visible = true;
                this.cbCounter.Visible = true;
            }
            //Default values
            dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
            // A positive preset warehouse ID is preselected, checked and locked, so every report
            // from this dialog is limited to that warehouse. Any exception while setting it is
            // swallowed, leaving the pair in whatever state it reached.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    ckbWarehouse.Checked = true;
                    this.ckbWarehouse.Enabled = this.cbWarehouse.Enabled = false;
                }
                catch (Exception)
                {
                }
            }

            this.InactiveSummary = IsInactiveSummary;
        }
        public string VoucherType;
        public string VoucherForm;
        /// <summary>
        /// -1 means no route filter, and it changes only when the route box is checked and has
        /// items.
        /// </summary>
        private long SalesRouteID = -1;

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Always replaces VoucherType with the credit purchase type ID, whatever value it held
            // before.
            VoucherType = Shared.CrediPurchaseTypeID.ToString();
            // Adding "0" in front of SelectedValue turns null into "0", giving 0 instead of an
            // error, while a value of 12 becomes "012" and still gives 12.
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue);

            frmCrediPurchaseSummary frmRpt = new frmCrediPurchaseSummary();
            frmRpt.VoucherForm = VoucherForm;
            frmRpt.VoucherType = VoucherType;

            // When unchecked, the route is cleared to "" and -1 even if SalesRouteID was set by an
            // earlier click.
            if (chkSalesRoute.Checked)
            {
                frmRpt.SalesRoute = cbSalesRoute.Text;
                frmRpt.SalesRouteID = SalesRouteID;
            }

            else
            {
                frmRpt.SalesRoute = "";
                frmRpt.SalesRouteID = -1;
            }

            // Salesman, counter, product and party all use the same "0" prefix conversion, or -1
            // when unchecked, and their name fields are set only when checked.
            if (chkSalesman.Checked)
            {
                frmRpt.SalemanID = Convert.ToInt64("0" + cbSalesman.SelectedValue);
                frmRpt.SalesManName = this.cbSalesman.Text;
            }
            else
                frmRpt.SalemanID = -1;

            if (chkCounter.Checked)
            {
                frmRpt.CounterID = Convert.ToInt32("0" + cbCounter.SelectedValue);
                frmRpt.CounterName = cbCounter.Text;
            }
            else
                frmRpt.CounterID = -1;

            if (chkProduct.Checked)
            {
                frmRpt.ProductID = Convert.ToInt64("0" + this.cbProducts.SelectedValue);
                frmRpt.ProductName = cbProducts.Text;
            }
            else
                frmRpt.ProductID = -1;
            if (ckbParty.Checked)
            {
                frmRpt.PartyID = Convert.ToInt64("0" + this.cbAccLedger.SelectedValue);
                frmRpt.Party = cbAccLedger.Text;
            }
            else
                frmRpt.PartyID = -1;

            // This replaces the VoucherForm copied from the dialog field with the chosen form type
            // text, or "" when unchecked.
            if (this.ckbVoucherForm.Checked)
            {
                frmRpt.VoucherForm = cbFormType.Text;
                frmRpt.IsVchForm = true;
            }
            else
            {
                frmRpt.VoucherForm = "";
            }
            if (this.ckbWarehouse.Checked)
            {
                // Unlike the other filters, the warehouse value is converted without the "0"
                // prefix.
                frmRpt.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                frmRpt.WarehouseName = cbWarehouse.Text;
            }
            else
            {
                frmRpt.WarehouseID = -1;
            }
            frmRpt.FromDate = dtpFromDate.Value;
            frmRpt.ToDate = dtpToDate.Value;

            if(this.InactiveSummary)
                frmRpt.InactiveSummary = true;

            // The report form is shown modelessly, so this dialog closes right after opening it.
            frmRpt.Show();
            this.Close();
        }
        public bool InactiveSummary = false; 
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        /// <summary>
        /// The sales route pair stays hidden unless the main settings enable the sales route area.
        /// </summary>
        private void frmSummaryReportDialog_Load(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
        }

        /// <summary>
        /// These handlers keep each combo enabled only while its checkbox is checked, matching the
        /// checks btnShow_Click makes.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;

        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;

        }

        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked)
                cbAccLedger.Enabled = true;
            else
                cbAccLedger.Enabled = false;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked)
                cbProducts.Enabled = true;
            else
                cbProducts.Enabled = false;
        }
        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVoucherForm.Checked)
            {
                cbFormType.Enabled = true;
            }
            else
            {
                cbFormType.Enabled = false;
            }
        }
    }
}

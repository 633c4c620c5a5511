/*
 * Gathers the filter choices for an outstanding-balance report and opens a
 * frmOutStandingReportView with them. The typed constructor presets the payable or receivable
 * checkbox and, when the accounts settings keep cost centres, shows and fills the cost centre
 * controls. Load shows the sales route controls when the main settings ask for them. Each filter
 * checkbox enables its combo. Show copies every value into the view form, opens it under the same
 * MDI parent and closes this form.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmOutstandingReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copied unchanged to the view form. It is set only by the typed constructor and stays
        /// empty otherwise.
        /// </summary>
        public string ReportType = "";
        /// <summary>
        /// Load copies this into cbDuePeriod.Text, so a caller can preset the due period between
        /// construction and showing.
        /// </summary>
        public string DuePeriod = "";

               
        public frmOutstandingReport()
        {
            InitializeComponent();
            DuePeriod = "";
        }
        public frmOutstandingReport(string TType)
        {
            InitializeComponent();
            DuePeriod = "";
            // Only the exact text "PAYABLE" selects payables. Any other value, including null or
            // empty, checks receivable instead.
            if (TType == "PAYABLE")
            {
                chkShowPayable.Checked = true;
            }
            else
            {
                chkShowReceivable.Checked = true;
            }
            ReportType = TType;

            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                cbCostCentre.Visible = ckbCostCentre.Visible = true;
                cbCostCentre.RefreshCostCentres();
            }
        }
        /// <summary>
        /// The passed view form is not used. This behaves like the parameterless constructor.
        /// </summary>
        public frmOutstandingReport(frmOutStandingReportView obj)
        {
            InitializeComponent();
            DuePeriod = "";
        }
        /// <summary>
        /// To view the report.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {

              frmOutStandingReportView frmOSRV = new frmOutStandingReportView();              
              
                frmOSRV.ReportType = ReportType;                
                frmOSRV.AsOnDate = dtpAsOn.Value.Date;

                frmOSRV.DuePeriod = cbDuePeriod.Text;
                frmOSRV.SalesRoute = cbSalesRoute.Text;

                frmOSRV.ShowZeroBalance = chkShowZeroBalance.Checked;
                frmOSRV.ShowPayable = chkShowPayable.Checked;
                frmOSRV.ShowReceivable = chkShowReceivable.Checked;
                frmOSRV.MdiParent = this.MdiParent;

                // An unchecked filter sends ID 0, even when the combo still shows a selection.
                if (chkSalesRoute.Checked)
                    frmOSRV.SalesRouteID = Convert.ToInt32(cbSalesRoute.SelectedValue);
                else
                    frmOSRV.SalesRouteID = 0;

                if (ckbCostCentre.Checked)
                {
                    frmOSRV.CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                    frmOSRV.CostCentre = cbCostCentre.Text;
                }
                else
                {
                    frmOSRV.CostCentreID = 0;
                    frmOSRV.CostCentre = "";                   
                }
                frmOSRV.Show();



            // The view form was already shown with its own MDI parent, so closing this form leaves
            // the report open.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmOutstandingReport_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            cbDuePeriod.Text = DuePeriod;

            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
        }

        /// <summary>
        /// To enable or disable the costcentrecombo while checking the checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the combo disabled, so it becomes usable only while the box is
            // checked.
            cbCostCentre.Enabled = ckbCostCentre.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

    }
}

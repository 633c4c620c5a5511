/*
 * Collects the options for an aging report and opens frmARAPAgingReportView with them. Six period
 * boundaries come from integer boxes, a saved per-type file, or one of two preset sets. An as-on
 * date and optional route, party category and cost centre filters come from the other controls. A
 * caller may set the public fields and then call AssingValues to push them into the controls. On
 * Show, the periods are saved to the file and checked for ascending order, the largest becomes P7,
 * and everything is copied to a new view form before this dialog closes.
 */
using System;
using System.Windows.Forms;
using DialogResult = System.Windows.Forms.DialogResult;
using Form = ZenbeVia.Windows.Forms.Form;
using System.IO;
namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmARAPAgingReportDialoge : Form
    {   
        #region Declaration

        /// <summary>
        /// Period boundaries that AssingValues writes into txtP1 to txtP6; the click handler reads
        /// the boxes, not these fields.
        /// </summary>
        public int P1 = 0;
        public int P2 = 0;
        public int P3 = 0;
        public int P4 = 0;
        public int P5 = 0;
        public int P6 = 0;
        /// <summary>
        /// Set by btnShow_Click to the largest of the six box values and passed on to the view.
        /// </summary>
        public int P7 = 0;
        /// <summary>
        /// A value of 0 or less leaves the route filter unticked in AssingValues.
        /// </summary>
        public int SalesRouteID = -1;
        /// <summary>
        /// Defaults to 1, which is above 0, so AssingValues ticks the party category filter unless
        /// a caller first sets this to 0 or less.
        /// </summary>
        public int PartyCategoryID = 1;
        public DateTime dtAson = System.DateTime.Today.Date;
        /// <summary>
        /// Appended to the defaults file name, so each aging type keeps its own saved periods, for
        /// example a file ending in AgingPeriodsAR.
        /// </summary>
        public string AgingType = "AR";
        public string RouteName = "";
        public string PartyCategory = "";


        #endregion
        /// <summary>
        /// Fills both combos. The cost centre controls are shown and filled only when the accounts
        /// settings maintain cost centres; otherwise they stay hidden as the designer leaves them.
        /// </summary>
        public frmARAPAgingReportDialoge()
        {
            InitializeComponent();
            cbPartyCategory.RefresPartyCategoryCombo();
            cbSalesRoute.RefreshSalesRoute();
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                cbCostCentre.Visible = ckbCostCentre.Visible = true;
                cbCostCentre.RefreshCostCentres();
            }
            
        }
        /// <summary>
        /// The combo is only usable while its check box is ticked, and the click handler only reads
        /// it then.
        /// </summary>
        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCentre.Enabled = ckbCostCentre.Checked;
        }

        /// <summary>
        /// Sets only the aging type: neither combo is refreshed here, and the cost centre controls
        /// stay hidden whatever the setting.
        /// </summary>
        public frmARAPAgingReportDialoge(string AgingType)
        {
            InitializeComponent();
            this.AgingType = AgingType;
        }
        #region Functions
        /// <summary>
        /// Copies the public fields into the controls, so call it after setting them. Each filter
        /// with an id above 0 is ticked, its combo is refreshed and the id is selected; otherwise
        /// the box is unticked and the combo is left as it is.
        /// </summary>
        public void AssingValues()
        {

            AgingType = AgingType;
            txtP1.Text = P1.ToString();
            txtP2.Text = P2.ToString();
            txtP3.Text = P3.ToString();
            txtP4.Text = P4.ToString();
            txtP5.Text = P5.ToString();
            txtP6.Text = P6.ToString();
            if (SalesRouteID>0)
            {
                chkRoute.Checked = true;
                cbSalesRoute.RefreshSalesRoute();
                cbSalesRoute.SelectedValue = SalesRouteID;
            }
            else
            {
                chkRoute.Checked = false;
            }
            if (PartyCategoryID > 0)
            {
                chkPartyCategory.Checked = true;
                cbPartyCategory.RefresPartyCategoryCombo();
                cbPartyCategory.SelectedValue = PartyCategoryID;
            }
            else
            {
                chkPartyCategory.Checked = false;
                
            }
            dtpTo.Value = dtAson.Date;
        }
        /// <summary>
        /// Writes the six box texts as one comma-separated line, for example 15,30,45,60,75,90,
        /// replacing any earlier content of the per-type file that LoadDefaultPeriods reads back.
        /// </summary>
        private void setDefualtPeriods()
        {
            string sDftPeriods = txtP1.Text + "," + txtP2.Text + "," + txtP3.Text + "," + txtP4.Text + "," + txtP5.Text + "," + txtP6.Text;
            StreamWriter sw = new StreamWriter(ZenbeVia.General.APPLICATIONFOLDER + @"\AgingPeriods" + AgingType);
            sw.Write(sDftPeriods);
            sw.Close();
        }
        /// <summary>
        /// Reads the first line of the per-type file and puts its first six comma-separated parts
        /// into the boxes. Any exception is swallowed, so a missing file leaves the designer
        /// values. A short line such as 30,60,90 fills txtP1 to txtP3 and then fails at index 3,
        /// leaving 60, 75 and 90 in the last three boxes.
        /// </summary>
        private void LoadDefaultPeriods()
        {
            try
            {
                string sDftPeriods = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + @"\AgingPeriods" + AgingType);
                sDftPeriods = sr.ReadLine();
                sr.Close();

                string[] Eachdata = sDftPeriods.Split(',');
                txtP1.Text = Eachdata[0].ToString();
                txtP2.Text = Eachdata[1].ToString();
                txtP3.Text = Eachdata[2].ToString();
                txtP4.Text = Eachdata[3].ToString();
                txtP5.Text = Eachdata[4].ToString();
                txtP6.Text = Eachdata[5].ToString();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region Events
        private void btnShow_Click(object sender, EventArgs e)
        {

            // Saving comes before validation, so the file gets the typed periods even when
            // Validate then stops the click.
            setDefualtPeriods();
            if (!Validate()) return;
            // P7 becomes the largest of the six values: for 15,30,45,60,75,90 it ends at 90, and
            // for 30,60,0,0,0,0 it ends at 60.
            P7 = Convert.ToInt32(ZenbeVia.General.Val(txtP1.Text));
            if (Convert.ToInt32(ZenbeVia.General.Val(txtP2.Text)) > P7) P7 = Convert.ToInt32(ZenbeVia.General.Val(txtP2.Text));
            if (Convert.ToInt32(ZenbeVia.General.Val(txtP3.Text)) > P7) P7 = Convert.ToInt32(ZenbeVia.General.Val(txtP3.Text));
            if (Convert.ToInt32(ZenbeVia.General.Val(txtP4.Text)) > P7) P7 = Convert.ToInt32(ZenbeVia.General.Val(txtP4.Text));
            if (Convert.ToInt32(ZenbeVia.General.Val(txtP5.Text)) > P7) P7 = Convert.ToInt32(ZenbeVia.General.Val(txtP5.Text));
            if (Convert.ToInt32(ZenbeVia.General.Val(txtP6.Text)) > P7) P7 = Convert.ToInt32(ZenbeVia.General.Val(txtP6.Text));
            frmARAPAgingReportView frm = new frmARAPAgingReportView();
            if (chkRoute.Checked)
            {
                // The value is turned into text before parsing. An unchecked filter, or one with no
                // route selected, sends -1 instead.
                frm.SalesRouteID = cbSalesRoute.SelectedValue == null ? -1 : Convert.ToInt32("" + cbSalesRoute.SelectedValue);
                frm.RouteName = cbSalesRoute.Text;
            }
            else
                frm.SalesRouteID = -1;
            // The cost centre id is -1 whenever the box is unticked, including when the controls
            // are hidden.
            if (ckbCostCentre.Checked)
            {
                frm.CostCentreID = Convert.ToInt32("" + cbCostCentre.SelectedValue);
                frm.CostCenterName = cbCostCentre.Text;
            }
            else
                frm.CostCentreID = -1;
            if (chkPartyCategory.Checked)
            {
               
                    frm.PartyCategoryID = Convert.ToInt32("" + cbPartyCategory.SelectedValue);
                   
                    frm.PartyCategoryName = cbPartyCategory.Text;

                

            }
            else
            {
                frm.PartyCategoryID = -1;
            }

            // The view gets the periods parsed from the boxes, not the public P1 to P6 fields of
            // this form.
            frm.dtAson = dtpTo.Value;

            frm.AgingType = AgingType;
            frm.P1 = Convert.ToInt32(ZenbeVia.General.Val(txtP1.Text));
            frm.P2 = Convert.ToInt32(ZenbeVia.General.Val(txtP2.Text));
            frm.P3 = Convert.ToInt32(ZenbeVia.General.Val(txtP3.Text));
            frm.P4 = Convert.ToInt32(ZenbeVia.General.Val(txtP4.Text));
            frm.P5 = Convert.ToInt32(ZenbeVia.General.Val(txtP5.Text));
            frm.P6 = Convert.ToInt32(ZenbeVia.General.Val(txtP6.Text));
            frm.P7 = P7;
            // The view is shown without waiting for it, and this dialog closes straight after.
            frm.Show();
            this.Close();
        }

        /// <summary>
        /// Private method with the signature of the inherited Validate, so the call in
        /// btnShow_Click uses this one. For each period from 2 to 6 that is above 0, the one before
        /// it must be above 0 and not greater. Every failing check shows its own message, and the
        /// result is false if any check failed. Equal neighbours pass, and trailing zeros end the
        /// chain: 15,30,0,0,0,0 passes, while 15,0,45,0,0,0 fails because Period 3 follows a zero.
        /// </summary>
        private bool Validate()
        {
            bool result = true;
            if (ZenbeVia.General.Val(txtP2.Text) > 0)
            {
                if (ZenbeVia.General.Val(txtP1.Text) <= 0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period1?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
                if (ZenbeVia.General.Val(txtP2.Text) < ZenbeVia.General.Val(txtP1.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period1", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
            }
            if (ZenbeVia.General.Val(txtP3.Text) > 0)
            {
                if (ZenbeVia.General.Val(txtP2.Text) <= 0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period2", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
                if (ZenbeVia.General.Val(txtP3.Text) < ZenbeVia.General.Val(txtP2.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period2?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
            }
            if (ZenbeVia.General.Val(txtP4.Text) > 0)
            {
                if (ZenbeVia.General.Val(txtP3.Text) <= 0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period3?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
                if (ZenbeVia.General.Val(txtP4.Text) < ZenbeVia.General.Val(txtP3.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period3?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
            }
            if (ZenbeVia.General.Val(txtP5.Text) > 0)
            {
                if (ZenbeVia.General.Val(txtP4.Text) <= 0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period4?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
                if (ZenbeVia.General.Val(txtP5.Text) < ZenbeVia.General.Val(txtP4.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period4?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
            }
            if (ZenbeVia.General.Val(txtP6.Text) > 0)
            {
                if (ZenbeVia.General.Val(txtP5.Text) <= 0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period5?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
                if (ZenbeVia.General.Val(txtP6.Text) < ZenbeVia.General.Val(txtP5.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Period from, How much greater than Period14?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    result = false;
                }
            }
            return result;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Ticked gives 30-day steps up to 180; unticked restores the 15-day steps up to 90 that
        /// the designer sets.
        /// </summary>
        private void chkLoadDefaults_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoadDefaults.Checked)
            {
                txtP1.Text = "30";
                txtP2.Text = "60";
                txtP3.Text = "90";
                txtP4.Text = "120";
                txtP5.Text = "150";
                txtP6.Text = "180";
               
            }
            else
            {
                txtP1.Text = "15";
                txtP2.Text = "30";
                txtP3.Text = "45";
                txtP4.Text = "60";
                txtP5.Text = "75";
                txtP6.Text = "90";
               
            }

        }

        /// <summary>
        /// Runs when the form first loads, so a saved file replaces the designer periods and any
        /// period text set before that, for example by AssingValues.
        /// </summary>
        private void frmARAPAgingReportDialoge_Load(object sender, EventArgs e)
        {
            LoadDefaultPeriods();
        }

        #endregion
    }
}

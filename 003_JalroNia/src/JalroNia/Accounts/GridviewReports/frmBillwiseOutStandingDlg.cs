/*
 * Collects a date range, a receivable-or-payable choice and optional sales route, party and cost
 * centre filters. It then opens the bill-wise outstanding report with these values and closes
 * itself. The constructor builds the designer layout first and then loads the combo lists. The
 * cost centre filter appears only when the accounts setting enables it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmBillwiseOutStandingDlg : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenbeVia.Windows.Forms.CheckBox chkRoute;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckBox chkParties;
        public ZenleTo.AccLedgerCombo cbParties;
        public ZenbeVia.Windows.Forms.RadioButton rdAR;
        public ZenbeVia.Windows.Forms.RadioButton rdAccPayable;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;

        //Initial Form - Constructor
        public frmBillwiseOutStandingDlg()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it overrides values the designer sets, such
            // as the fixed From date and the hidden cost centre controls.
            InitializeForm();
        }

        //Initializer
        private void InitializeForm()
        {
            this.dtpFrom.Value = ZenbeVia.General.FINANCIALPERIODFROM;
            cbSalesRoute.RefreshSalesRoute();
            cbParties.refreshAccountLedgers();
            this.cbParties.AutoCompleteMode = AutoCompleteMode.None;


            //Cost Center Visible Based on the Setting
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                // The designer hides both controls and leaves the combo disabled until
                // ckbCostCentre is checked.
                cbCostCentre.Visible = ckbCostCentre.Visible = true;
                cbCostCentre.RefreshCostCentres();
            }
        }

        //Click Events
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmBillwiseOutstandingReport frm = new frmBillwiseOutstandingReport();
            // Taking .Date drops the time of day, so both bounds are whole days.
            frm.FromDate = this.dtpFrom.Value.Date;
            frm.Todate = this.dtpTo.Value.Date;

            // rdAR starts checked, so any choice other than payable falls back to receivable.
            if (rdAccPayable.Checked)
            {
                frm.Rpt_Type = ZenbeVia.Constants.PAYABLE;
            }
            else
            {
                frm.Rpt_Type = ZenbeVia.Constants.RECEIVABLE;
            }
            // A filter whose box is unchecked leaves the report's matching properties untouched. A
            // checked box with no selection passes a null SelectedValue, which Convert.ToInt64
            // turns into 0.
            if (chkRoute.Checked)
            {
                frm.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                frm.SalesRouteName = cbSalesRoute.Text;
            }
            if (chkParties.Checked)
            {
                frm.PartyLedgerID = Convert.ToInt64(cbParties.SelectedValue);
                frm.PartyName = cbParties.Text;
            }
            if (ckbCostCentre.Checked)
            {
                frm.CostCentreID = Convert.ToInt64(cbCostCentre.SelectedValue);
                frm.CostCentreName = cbCostCentre.Text;
            }
            // The report opens modelessly as its own form before this dialog closes.
            frm.Show();
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the combo only while its filter is on; btnShow_Click likewise reads it only
            // when checked.
            cbCostCentre.Enabled = ckbCostCentre.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillwiseOutStandingDlg));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkParties = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParties = new ZenleTo.AccLedgerCombo();
            this.rdAR = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdAccPayable = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-20, 29);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(591, 11);
            this.lineSeprator1.TabIndex = 0;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-32, 215);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(650, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(128, 0);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(222, 26);
            this.titleLabel1.TabIndex = 2;
            this.titleLabel1.Text = "Billwise Outstanding";
            // 
            // chkRoute
            // 
            this.chkRoute.AutoFoucsToNextControl = true;
            this.chkRoute.AutoSize = true;
            this.chkRoute.ControlCode = null;
            this.chkRoute.ControlValue = null;
            this.chkRoute.Location = new System.Drawing.Point(13, 102);
            this.chkRoute.Name = "chkRoute";
            this.chkRoute.Size = new System.Drawing.Size(82, 17);
            this.chkRoute.TabIndex = 5;
            this.chkRoute.Text = "Sales Route";
            this.chkRoute.UseVisualStyleBackColor = true;
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(113, 98);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(415, 21);
            this.cbSalesRoute.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(51, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(52, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "To Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(113, 45);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(146, 20);
            this.dtpFrom.TabIndex = 9;
            this.dtpFrom.Value = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(113, 72);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(146, 20);
            this.dtpTo.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(284, 233);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(198, 233);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkParties
            // 
            this.chkParties.AutoFoucsToNextControl = true;
            this.chkParties.AutoSize = true;
            this.chkParties.ControlCode = null;
            this.chkParties.ControlValue = null;
            this.chkParties.Location = new System.Drawing.Point(13, 144);
            this.chkParties.Name = "chkParties";
            this.chkParties.Size = new System.Drawing.Size(59, 17);
            this.chkParties.TabIndex = 11;
            this.chkParties.Text = "Parties";
            this.chkParties.UseVisualStyleBackColor = true;
            // 
            // cbParties
            // 
            this.cbParties.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParties.AllowDrop = true;
            this.cbParties.AllowEmptyString = true;
            this.cbParties.AllowNonListItem = false;
            this.cbParties.AutoFocusToPreviousControl = true;
            this.cbParties.AutoFoucsToNextControl = true;
            this.cbParties.ControlCode = null;
            this.cbParties.ControlValue = null;
            this.cbParties.FormattingEnabled = true;
            this.cbParties.HasControlKeyPressed = false;
            this.cbParties.Location = new System.Drawing.Point(113, 140);
            this.cbParties.MaxDropDownItems = 15;
            this.cbParties.Name = "cbParties";
            this.cbParties.RefreshOnFocus = false;
            this.cbParties.Size = new System.Drawing.Size(417, 21);
            this.cbParties.TabIndex = 12;
            // 
            // rdAR
            // 
            this.rdAR.AutoFoucsToNextControl = true;
            this.rdAR.AutoSize = true;
            this.rdAR.Checked = true;
            this.rdAR.ControlCode = null;
            this.rdAR.ControlValue = null;
            this.rdAR.Location = new System.Drawing.Point(284, 72);
            this.rdAR.Name = "rdAR";
            this.rdAR.Size = new System.Drawing.Size(119, 17);
            this.rdAR.TabIndex = 13;
            this.rdAR.TabStop = true;
            this.rdAR.Text = "Accounts Receivable";
            this.rdAR.UseVisualStyleBackColor = true;
            // 
            // rdAccPayable
            // 
            this.rdAccPayable.AutoFoucsToNextControl = true;
            this.rdAccPayable.AutoSize = true;
            this.rdAccPayable.ControlCode = null;
            this.rdAccPayable.ControlValue = null;
            this.rdAccPayable.Location = new System.Drawing.Point(422, 72);
            this.rdAccPayable.Name = "rdAccPayable";
            this.rdAccPayable.Size = new System.Drawing.Size(105, 17);
            this.rdAccPayable.TabIndex = 14;
            this.rdAccPayable.Text = "Accounts Payable";
            this.rdAccPayable.UseVisualStyleBackColor = true;
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.Enabled = false;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(117, 167);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(233, 21);
            this.cbCostCentre.TabIndex = 144;
            this.cbCostCentre.Visible = false;
            // 
            // ckbCostCentre
            // 
            this.ckbCostCentre.AutoFoucsToNextControl = true;
            this.ckbCostCentre.AutoSize = true;
            this.ckbCostCentre.ControlCode = null;
            this.ckbCostCentre.ControlValue = null;
            this.ckbCostCentre.Location = new System.Drawing.Point(13, 167);
            this.ckbCostCentre.Name = "ckbCostCentre";
            this.ckbCostCentre.Size = new System.Drawing.Size(84, 17);
            this.ckbCostCentre.TabIndex = 143;
            this.ckbCostCentre.Text = "Cost Centre";
            this.ckbCostCentre.UseVisualStyleBackColor = true;
            this.ckbCostCentre.Visible = false;
            this.ckbCostCentre.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // frmBillwiseOutStandingDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 273);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.rdAccPayable);
            this.Controls.Add(this.rdAR);
            this.Controls.Add(this.cbParties);
            this.Controls.Add(this.chkParties);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkRoute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBillwiseOutStandingDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Billwise Outstanding";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * A Windows Forms dialog that collects a date range and optional sales route, salesman and counter
 * filters, then opens a frmCollectionDiscountReport with them. Each checkbox turns its combo on or
 * off through its CheckedChanged handler. btnShow_Click copies the chosen values into the report,
 * passing -1 as the ID for any filter left unchecked, then shows the report and closes itself. A
 * caller can set VoucherType and VoucherForm before Show is clicked; they start as empty strings
 * and are handed to the report unchanged.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmCollectionDiscountDialog : Form
    {
        public string VoucherType;
        public string VoucherForm;
        /// <summary>
        /// Starts at -1 and changes only when Show is clicked with the route box checked and the
        /// route list holding items, so with an empty list the report gets -1.
        /// </summary>
        long SalesRouteID;

        private System.ComponentModel.IContainer components = null;
        public ZenleTo.EmployeeCombo cbSalesman;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;

        public frmCollectionDiscountDialog()
        {
            InitializeComponent();

            SalesRouteID = -1;

            cbSalesman.RefreshEmployees();

            VoucherType = VoucherForm = "";

            // The counter pair starts hidden in InitializeComponent and appears only when this
            // setting is on.
            if (AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }

            // Only the from date is seeded; the to date keeps the picker's own starting value.
            dtpFromDate.Value = General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The Items check skips the conversion when the route list is empty, leaving the
            // earlier value in SalesRouteID.
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);

            frmCollectionDiscountReport CDR = new frmCollectionDiscountReport();

            CDR.VoucherForm = VoucherForm;
            CDR.VoucherType = VoucherType;

            if (chkSalesRoute.Checked)
            {
                // The route text is sent even when the list was empty, alongside the unchanged ID.
                CDR.SalesRoute = cbSalesRoute.Text;
                CDR.SalesRouteID = SalesRouteID;
            }
            else
            {
                CDR.SalesRoute = "";
                CDR.SalesRouteID = -1;
            }


            if (chkSalesman.Checked)
            {
                CDR.SalemanID = Convert.ToInt64(cbSalesman.SelectedValue);
                CDR.SalesManName = cbSalesman.Text;
            }
            else
                CDR.SalemanID = -1;


            if (chkCounter.Checked)
            {
                // The counter ID is converted to Int32, while the route and salesman IDs are
                // converted to Int64.
                CDR.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                CDR.CounterName = cbCounter.Text;
            }
            else
                CDR.CounterID = -1;


            CDR.FromDate = dtpFromDate.Value;
            CDR.ToDate = dtpToDate.Value;
            CDR.Show();

            // The report is opened with Show rather than ShowDialog, so it stays open after this
            // dialog closes.
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            // All three combos start disabled in InitializeComponent, which matches their
            // unchecked boxes until a box changes.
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

        private void frmCollectionDiscountDialog_Load(object sender, EventArgs e)
        {
            if (MainSettings.ShowSalesRouteArea)
            {
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCollectionDiscountDialog));
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesman.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.Location = new System.Drawing.Point(102, 100);
            this.cbSalesman.Name = "";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(403, 21);
            this.cbSalesman.TabIndex = 83;
            this.cbSalesman.Visible = false;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Location = new System.Drawing.Point(12, 102);
            this.chkSalesman.Name = "";
            this.chkSalesman.Size = new System.Drawing.Size(75, 17);
            this.chkSalesman.TabIndex = 82;
            this.chkSalesman.Text = "";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.Visible = false;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(102, 124);
            this.cbCounter.Name = "";
            this.cbCounter.Size = new System.Drawing.Size(403, 21);
            this.cbCounter.TabIndex = 81;
            this.cbCounter.Visible = false;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(12, 126);
            this.chkCounter.Name = "";
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 80;
            this.chkCounter.Text = "";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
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
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(102, 76);
            this.cbSalesRoute.Name = "";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(403, 21);
            this.cbSalesRoute.TabIndex = 79;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(12, 78);
            this.chkSalesRoute.Name = "";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 78;
            this.chkSalesRoute.Text = "";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-18, 146);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(562, 11);
            this.lineSeprator2.TabIndex = 75;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 32);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(652, 11);
            this.lineSeprator1.TabIndex = 76;
            this.lineSeprator1.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(329, 49);
            this.dtpToDate.Name = "";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 70;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(101, 49);
            this.dtpFromDate.Name = "";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 69;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(249, 49);
            this.lblToDate.Name = "";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 71;
            this.lblToDate.Text = "";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(33, 49);
            this.lblFromDate.Name = "";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 72;
            this.lblFromDate.Text = "";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(127, 4);
            this.lblTitle.Name = "";
            this.lblTitle.Size = new System.Drawing.Size(285, 26);
            this.lblTitle.TabIndex = 77;
            this.lblTitle.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(358, 163);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 74;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(274, 163);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 73;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmCollectionDiscountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 199);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmCollectionDiscountDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Collects a date range, an optional sales-route or main-route filter and a zero-visit flag, then
 * opens frmCustomerVisitsReport with them and closes itself. Callers may set the public FromDate,
 * ToDate, SalesRouteID and isMainRoute before the form loads, and the Load handler copies them
 * into the controls. The two route checkboxes enable their combos through CheckedChanged handlers.
 * btnShow_Click then reads those checkboxes to decide which route, if any, to pass on.
 */
using System;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmNoOfCustomerVisits : Form
    {
        /// <summary>
        /// Preset values, read only by the Load handler; changing them after the form has loaded
        /// does not touch the controls.
        /// </summary>
        public DateTime FromDate, ToDate;
        public long SalesRouteID;
        public bool isMainRoute;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox ckbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkZeroVisit;
        private MainRouteCombo cbMainRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkMainRoute;

        public frmNoOfCustomerVisits()
        {
            InitializeComponent();
            FromDate = System.DateTime.Today;
            ToDate = System.DateTime.Today;
            // -1 means no route is preselected; Load acts only on a value above zero, so 0 also
            // leaves both route checkboxes clear.
            SalesRouteID = -1;
            isMainRoute = false;
        }

        private void frmNoOfCustomerVisits_Load(object sender, EventArgs e)
        {
            this.dtpFromDate.Text = FromDate.ToString();
            this.dtpToDate.Text = ToDate.ToString();
            // Both combos are filled before SelectedValue is assigned below, so the preset ID can
            // match an item in the list.
            this.cbSalesRoute.RefreshSalesRoute();
            this.cbMainRoute.RefreshSalesRoute();
            if (isMainRoute)
            {
                if (this.SalesRouteID > 0)
                {
                    // Checking the box raises its CheckedChanged handler, which enables the
                    // matching combo. Example: isMainRoute false and SalesRouteID 7 checks
                    // ckbSalesRoute, which enables cbSalesRoute and disables chkMainRoute, then
                    // selects route 7.
                    this.chkMainRoute.Checked = true;
                    this.cbMainRoute.SelectedValue = SalesRouteID;
                }
            }
            else
            {
                if (this.SalesRouteID > 0)
                {
                    this.ckbSalesRoute.Checked = true;
                    this.cbSalesRoute.SelectedValue = SalesRouteID;
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmCustomerVisitsReport frm = new frmCustomerVisitsReport();

            frm.FromDate = this.dtpFromDate.Value;
            frm.ToDate = this.dtpToDate.Value;

            if (ckbSalesRoute.Checked)
            {
                frm.SalesRouteID = Convert.ToInt64(this.cbSalesRoute.SelectedValue);
                frm.SalesRouteName = this.cbSalesRoute.Text;
                frm.isMainRoute = false;
            }
            // Runs after the sales-route branch, so if both boxes are checked the main-route
            // values overwrite the sales-route ones; with neither checked, the report gets ID -1
            // and the name "All".
            if(chkMainRoute.Checked)
            {
                frm.SalesRouteID = Convert.ToInt64(this.cbMainRoute.SelectedValue);
                frm.SalesRouteName = this.cbMainRoute.Text;
                frm.isMainRoute = true;
            }else if (!ckbSalesRoute.Checked)
            {
                frm.SalesRouteID = -1;
                frm.SalesRouteName = "All";
            }
            if (chkZeroVisit.Checked)
            {
                frm.ZeroVisit = true;
            }
            else
            {
                frm.ZeroVisit = false;
            }
            // The report is shown modeless and this dialog then closes, so the chosen values live
            // on only in the report form.
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void chkMainRoute_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the two combos in opposite directions; the sales-route checkbox itself stays
            // enabled.
            this.cbMainRoute.Enabled = chkMainRoute.Checked;
            this.cbSalesRoute.Enabled = !chkMainRoute.Checked;
        }

        private void ckbSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            // While the sales-route box is checked, the main-route checkbox is disabled and the
            // sales-route combo is enabled; unchecking reverses both.
            this.chkMainRoute.Enabled = !ckbSalesRoute.Checked;
            if (ckbSalesRoute.Checked)
            {
                this.cbSalesRoute.Enabled = true;
            }
            else {
                this.cbSalesRoute.Enabled = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoOfCustomerVisits));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.cbSalesRoute = new SalesRouteCombo();
            this.ckbSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkZeroVisit = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbMainRoute = new MainRouteCombo();
            this.chkMainRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(35, 17);
            this.titleLabel1.Name = "";
            this.titleLabel1.Size = new System.Drawing.Size(174, 26);
            this.titleLabel1.TabIndex = 3;
            this.titleLabel1.Text = "";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(91, 73);
            this.dtpFromDate.Name = "";
            this.dtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFromDate.TabIndex = 60;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(91, 101);
            this.dtpToDate.Name = "";
            this.dtpToDate.Size = new System.Drawing.Size(105, 20);
            this.dtpToDate.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(42, 76);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(42, 104);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 46);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(592, 11);
            this.lineSeprator1.TabIndex = 64;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-21, 223);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(392, 11);
            this.lineSeprator2.TabIndex = 65;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(63, 243);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 66;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(146, 243);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 67;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.cbSalesRoute.Location = new System.Drawing.Point(91, 182);
            this.cbSalesRoute.Name = "";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(227, 21);
            this.cbSalesRoute.TabIndex = 68;
            // 
            // ckbSalesRoute
            // 
            this.ckbSalesRoute.AutoFoucsToNextControl = true;
            this.ckbSalesRoute.AutoSize = true;
            this.ckbSalesRoute.ControlCode = null;
            this.ckbSalesRoute.ControlValue = null;
            this.ckbSalesRoute.Location = new System.Drawing.Point(4, 184);
            this.ckbSalesRoute.Name = "";
            this.ckbSalesRoute.Size = new System.Drawing.Size(83, 17);
            this.ckbSalesRoute.TabIndex = 69;
            this.ckbSalesRoute.Text = "";
            this.ckbSalesRoute.UseVisualStyleBackColor = true;
            this.ckbSalesRoute.CheckedChanged += new System.EventHandler(this.ckbSalesRoute_CheckedChanged);
            // 
            // chkZeroVisit
            // 
            this.chkZeroVisit.AutoFoucsToNextControl = true;
            this.chkZeroVisit.AutoSize = true;
            this.chkZeroVisit.ControlCode = null;
            this.chkZeroVisit.ControlValue = null;
            this.chkZeroVisit.Location = new System.Drawing.Point(4, 205);
            this.chkZeroVisit.Name = "";
            this.chkZeroVisit.Size = new System.Drawing.Size(70, 17);
            this.chkZeroVisit.TabIndex = 70;
            this.chkZeroVisit.Text = "";
            this.chkZeroVisit.UseVisualStyleBackColor = true;
            // 
            // cbMainRoute
            // 
            this.cbMainRoute.AllowDrop = true;
            this.cbMainRoute.AllowEmptyString = true;
            this.cbMainRoute.AllowNonListItem = false;
            this.cbMainRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMainRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMainRoute.AutoFocusToPreviousControl = true;
            this.cbMainRoute.AutoFoucsToNextControl = true;
            this.cbMainRoute.ControlCode = null;
            this.cbMainRoute.ControlValue = null;
            this.cbMainRoute.Enabled = false;
            this.cbMainRoute.FormattingEnabled = true;
            this.cbMainRoute.HasControlKeyPressed = false;
            this.cbMainRoute.Location = new System.Drawing.Point(91, 155);
            this.cbMainRoute.Name = "";
            this.cbMainRoute.RefreshOnFocus = false;
            this.cbMainRoute.Size = new System.Drawing.Size(227, 21);
            this.cbMainRoute.TabIndex = 71;
            // 
            // chkMainRoute
            // 
            this.chkMainRoute.AutoFoucsToNextControl = true;
            this.chkMainRoute.AutoSize = true;
            this.chkMainRoute.ControlCode = null;
            this.chkMainRoute.ControlValue = null;
            this.chkMainRoute.Location = new System.Drawing.Point(4, 159);
            this.chkMainRoute.Name = "";
            this.chkMainRoute.Size = new System.Drawing.Size(80, 17);
            this.chkMainRoute.TabIndex = 72;
            this.chkMainRoute.Text = "";
            this.chkMainRoute.UseVisualStyleBackColor = true;
            this.chkMainRoute.CheckedChanged += new System.EventHandler(this.chkMainRoute_CheckedChanged);
            // 
            // frmNoOfCustomerVisits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 301);
            this.Controls.Add(this.chkMainRoute);
            this.Controls.Add(this.cbMainRoute);
            this.Controls.Add(this.chkZeroVisit);
            this.Controls.Add(this.ckbSalesRoute);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.titleLabel1);
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmNoOfCustomerVisits_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

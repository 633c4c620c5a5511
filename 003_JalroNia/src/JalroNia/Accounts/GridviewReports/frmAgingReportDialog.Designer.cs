namespace JalroNia.Accounts.GridviewReports
{
    partial class frmAgingReportDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgingReportDialog));
            this.cbParties = new ZenleTo.AccLedgerCombo();
            this.chkParties = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // cbParties
            // 
            this.cbParties.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParties.AllowEmptyString = true;
            this.cbParties.AllowNonListItem = false;
            this.cbParties.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbParties.AutoFocusToPreviousControl = true;
            this.cbParties.AutoFoucsToNextControl = true;
            this.cbParties.ControlCode = null;
            this.cbParties.ControlValue = null;
            this.cbParties.FormattingEnabled = true;
            this.cbParties.HasControlKeyPressed = false;
            this.cbParties.Location = new System.Drawing.Point(115, 122);
            this.cbParties.Name = "";
            this.cbParties.RefreshOnFocus = false;
            this.cbParties.Size = new System.Drawing.Size(180, 21);
            this.cbParties.TabIndex = 26;
            // 
            // chkParties
            // 
            this.chkParties.AutoFoucsToNextControl = true;
            this.chkParties.AutoSize = true;
            this.chkParties.ControlCode = null;
            this.chkParties.ControlValue = null;
            this.chkParties.Location = new System.Drawing.Point(28, 124);
            this.chkParties.Name = "";
            this.chkParties.Size = new System.Drawing.Size(58, 17);
            this.chkParties.TabIndex = 25;
            this.chkParties.Text = "";
            this.chkParties.UseVisualStyleBackColor = true;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(117, 69);
            this.dtpTo.Name = "";
            this.dtpTo.Size = new System.Drawing.Size(146, 20);
            this.dtpTo.TabIndex = 24;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(117, 44);
            this.dtpFrom.Name = "";
            this.dtpFrom.Size = new System.Drawing.Size(146, 20);
            this.dtpFrom.TabIndex = 23;
            this.dtpFrom.Value = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(56, 71);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(55, 48);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "";
            // 
            // cbSalesRoute
            // 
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
            this.cbSalesRoute.Location = new System.Drawing.Point(115, 98);
            this.cbSalesRoute.Name = "";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(180, 21);
            this.cbSalesRoute.TabIndex = 20;
            // 
            // chkRoute
            // 
            this.chkRoute.AutoFoucsToNextControl = true;
            this.chkRoute.AutoSize = true;
            this.chkRoute.ControlCode = null;
            this.chkRoute.ControlValue = null;
            this.chkRoute.Location = new System.Drawing.Point(27, 100);
            this.chkRoute.Name = "";
            this.chkRoute.Size = new System.Drawing.Size(83, 17);
            this.chkRoute.TabIndex = 19;
            this.chkRoute.Text = "";
            this.chkRoute.UseVisualStyleBackColor = true;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(74, 3);
            this.titleLabel1.Name = "";
            this.titleLabel1.Size = new System.Drawing.Size(158, 26);
            this.titleLabel1.TabIndex = 16;
            this.titleLabel1.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-28, 148);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator2.TabIndex = 15;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-16, 28);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(445, 11);
            this.lineSeprator1.TabIndex = 14;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(198, 165);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 18;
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
            this.btnShow.Location = new System.Drawing.Point(112, 165);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 17;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmAgingReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 214);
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
            this.Name = "";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ZenleTo.AccLedgerCombo cbParties;
        public ZenbeVia.Windows.Forms.CheckBox chkParties;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkRoute;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
    }
}

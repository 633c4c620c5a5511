namespace JalroNia.Accounts.GridviewReports
{
    partial class frmPaymentReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblCashOrBank;
        private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.CheckBox chkAccLedger;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.ComboBox cbPaymentType;
        public ZenleTo.AccLedgerCombo cbAccLedger;
        public ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
        public ZenleTo.AccGroupCombo cbAccGroup;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        private ZenleTo.costCenterCombo cbCostCenter;
        private ZenbeVia.Windows.Forms.CheckBox chkPIAmount;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentReport));
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblCashOrBank = new ZenbeVia.Windows.Forms.Label();
            this.chkAccLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbPaymentType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbAccGroup = new ZenleTo.AccGroupCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.chkPIAmount = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(12, 46);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(12, 72);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 0;
            this.lblToDate.Text = "To";
            // 
            // lblCashOrBank
            // 
            this.lblCashOrBank.AutoSize = true;
            this.lblCashOrBank.ControlCode = null;
            this.lblCashOrBank.Location = new System.Drawing.Point(15, 97);
            this.lblCashOrBank.Name = "lblCashOrBank";
            this.lblCashOrBank.Size = new System.Drawing.Size(82, 13);
            this.lblCashOrBank.TabIndex = 0;
            this.lblCashOrBank.Text = "Payment Type";
            // 
            // chkAccLedger
            // 
            this.chkAccLedger.AutoFoucsToNextControl = true;
            this.chkAccLedger.AutoSize = true;
            this.chkAccLedger.ControlCode = null;
            this.chkAccLedger.ControlValue = null;
            this.chkAccLedger.Location = new System.Drawing.Point(15, 143);
            this.chkAccLedger.Name = "chkAccLedger";
            this.chkAccLedger.Size = new System.Drawing.Size(102, 17);
            this.chkAccLedger.TabIndex = 3;
            this.chkAccLedger.Text = "Account Ledger";
            this.chkAccLedger.UseVisualStyleBackColor = true;
            this.chkAccLedger.CheckedChanged += new System.EventHandler(this.chkAccLedger_CheckedChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(48, 42);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(94, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(48, 68);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(94, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // cbPaymentType
            // 
            this.cbPaymentType.AllowDrop = true;
            this.cbPaymentType.AllowEmptyString = false;
            this.cbPaymentType.AllowNonListItem = false;
            this.cbPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaymentType.AutoFocusToPreviousControl = true;
            this.cbPaymentType.AutoFoucsToNextControl = true;
            this.cbPaymentType.ControlCode = null;
            this.cbPaymentType.ControlValue = null;
            this.cbPaymentType.FormattingEnabled = true;
            this.cbPaymentType.HasControlKeyPressed = false;
            this.cbPaymentType.Items.AddRange(new object[] {
            "CASH & BANK",
            "CASH",
            "BANK",
            "C/P"});
            this.cbPaymentType.Location = new System.Drawing.Point(128, 93);
            this.cbPaymentType.Name = "cbPaymentType";
            this.cbPaymentType.Size = new System.Drawing.Size(161, 21);
            this.cbPaymentType.TabIndex = 2;
            // 
            // cbAccLedger
            // 
            this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbAccLedger.AllowDrop = true;
            this.cbAccLedger.AllowEmptyString = false;
            this.cbAccLedger.AllowNonListItem = false;
            this.cbAccLedger.AutoFocusToPreviousControl = true;
            this.cbAccLedger.AutoFoucsToNextControl = true;
            this.cbAccLedger.ControlCode = null;
            this.cbAccLedger.ControlValue = null;
            this.cbAccLedger.FormattingEnabled = true;
            this.cbAccLedger.HasControlKeyPressed = false;
            this.cbAccLedger.Location = new System.Drawing.Point(128, 141);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(161, 21);
            this.cbAccLedger.TabIndex = 4;
            // 
            // tlblPaymentReport
            // 
            this.tlblPaymentReport.AutoSize = true;
            this.tlblPaymentReport.ControlCode = null;
            this.tlblPaymentReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
            this.tlblPaymentReport.Location = new System.Drawing.Point(62, 4);
            this.tlblPaymentReport.Name = "tlblPaymentReport";
            this.tlblPaymentReport.Size = new System.Drawing.Size(176, 26);
            this.tlblPaymentReport.TabIndex = 5;
            this.tlblPaymentReport.Text = "Payment Report";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-184, 28);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(525, 11);
            this.lineSeprator1.TabIndex = 6;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(1, 285);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(298, 11);
            this.lineSeprator2.TabIndex = 6;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(206, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "CAN";
            this.btnClose.Text = "Cancel";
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
            this.btnShow.Location = new System.Drawing.Point(124, 300);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 5;
            this.btnShow.Tag = "SVE";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkAccGroup
            // 
            this.chkAccGroup.AutoFoucsToNextControl = true;
            this.chkAccGroup.AutoSize = true;
            this.chkAccGroup.Checked = true;
            this.chkAccGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccGroup.ControlCode = null;
            this.chkAccGroup.ControlValue = null;
            this.chkAccGroup.Location = new System.Drawing.Point(15, 119);
            this.chkAccGroup.Name = "chkAccGroup";
            this.chkAccGroup.Size = new System.Drawing.Size(98, 17);
            this.chkAccGroup.TabIndex = 3;
            this.chkAccGroup.Text = "Account Group";
            this.chkAccGroup.UseVisualStyleBackColor = true;
            this.chkAccGroup.CheckedChanged += new System.EventHandler(this.chkAccGroup_CheckedChanged);
            // 
            // cbAccGroup
            // 
            this.cbAccGroup.AllowDrop = true;
            this.cbAccGroup.AllowEmptyString = false;
            this.cbAccGroup.AllowNonListItem = false;
            this.cbAccGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAccGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccGroup.AutoFocusToPreviousControl = true;
            this.cbAccGroup.AutoFoucsToNextControl = true;
            this.cbAccGroup.ControlCode = null;
            this.cbAccGroup.ControlValue = null;
            this.cbAccGroup.FormattingEnabled = true;
            this.cbAccGroup.HasControlKeyPressed = false;
            this.cbAccGroup.Location = new System.Drawing.Point(128, 117);
            this.cbAccGroup.Name = "cbAccGroup";
            this.cbAccGroup.RefreshOnFocus = false;
            this.cbAccGroup.Size = new System.Drawing.Size(161, 21);
            this.cbAccGroup.TabIndex = 7;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(15, 166);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 8;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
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
            this.cbSalesRoute.Location = new System.Drawing.Point(128, 164);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(161, 21);
            this.cbSalesRoute.TabIndex = 9;
            this.cbSalesRoute.Visible = false;
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoFoucsToNextControl = true;
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.ControlCode = null;
            this.chkEmployee.ControlValue = null;
            this.chkEmployee.Location = new System.Drawing.Point(15, 190);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(72, 17);
            this.chkEmployee.TabIndex = 10;
            this.chkEmployee.Text = "Employee";
            this.chkEmployee.UseVisualStyleBackColor = true;
            this.chkEmployee.CheckedChanged += new System.EventHandler(this.chkEmployee_CheckedChanged);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.Enabled = false;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(128, 188);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(161, 21);
            this.cbEmployee.TabIndex = 11;
            // 
            // chkCostCenter
            // 
            this.chkCostCenter.AutoFoucsToNextControl = true;
            this.chkCostCenter.AutoSize = true;
            this.chkCostCenter.ControlCode = null;
            this.chkCostCenter.ControlValue = null;
            this.chkCostCenter.Location = new System.Drawing.Point(15, 213);
            this.chkCostCenter.Name = "chkCostCenter";
            this.chkCostCenter.Size = new System.Drawing.Size(81, 17);
            this.chkCostCenter.TabIndex = 12;
            this.chkCostCenter.Text = "Cost Center";
            this.chkCostCenter.UseVisualStyleBackColor = true;
            this.chkCostCenter.CheckedChanged += new System.EventHandler(this.chkCostCenter_CheckedChanged);
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = true;
            this.cbCostCenter.AutoFoucsToNextControl = true;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.Enabled = false;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.Location = new System.Drawing.Point(128, 211);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(161, 21);
            this.cbCostCenter.TabIndex = 13;
            // 
            // chkPIAmount
            // 
            this.chkPIAmount.AutoFoucsToNextControl = true;
            this.chkPIAmount.AutoSize = true;
            this.chkPIAmount.ControlCode = null;
            this.chkPIAmount.ControlValue = null;
            this.chkPIAmount.Location = new System.Drawing.Point(15, 243);
            this.chkPIAmount.Name = "chkPIAmount";
            this.chkPIAmount.Size = new System.Drawing.Size(164, 17);
            this.chkPIAmount.TabIndex = 15;
            this.chkPIAmount.Text = "PI 's Amount in Payment Qty";
            this.chkPIAmount.UseVisualStyleBackColor = true;
            // 
            // frmPaymentReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 334);
            this.Controls.Add(this.chkPIAmount);
            this.Controls.Add(this.cbCostCenter);
            this.Controls.Add(this.chkCostCenter);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.chkEmployee);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbAccGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblPaymentReport);
            this.Controls.Add(this.cbAccLedger);
            this.Controls.Add(this.cbPaymentType);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.chkAccGroup);
            this.Controls.Add(this.chkAccLedger);
            this.Controls.Add(this.lblCashOrBank);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = null;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPaymentReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Report";
            this.Load += new System.EventHandler(this.frmPaymentReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

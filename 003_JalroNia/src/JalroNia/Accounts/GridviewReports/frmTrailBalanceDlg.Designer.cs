namespace JalroNia.Accounts.GridviewReports
{
    partial class frmTrailBalanceDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrailBalanceDlg));
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.chkCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbPeriodwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbAccGroup = new ZenleTo.AccGroupCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.SuspendLayout();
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
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(171, 170);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(242, 24);
            this.cbCostCentre.TabIndex = 29;
            // 
            // chkCostCentre
            // 
            this.chkCostCentre.AutoFoucsToNextControl = true;
            this.chkCostCentre.AutoSize = true;
            this.chkCostCentre.ControlCode = null;
            this.chkCostCentre.ControlValue = null;
            this.chkCostCentre.Location = new System.Drawing.Point(7, 170);
            this.chkCostCentre.Margin = new System.Windows.Forms.Padding(4);
            this.chkCostCentre.Name = "chkCostCentre";
            this.chkCostCentre.Size = new System.Drawing.Size(101, 21);
            this.chkCostCentre.TabIndex = 28;
            this.chkCostCentre.Text = "Cost Centre";
            this.chkCostCentre.UseVisualStyleBackColor = true;
            // 
            // ckbPeriodwise
            // 
            this.ckbPeriodwise.AutoFoucsToNextControl = true;
            this.ckbPeriodwise.AutoSize = true;
            this.ckbPeriodwise.ControlCode = null;
            this.ckbPeriodwise.ControlValue = null;
            this.ckbPeriodwise.Location = new System.Drawing.Point(419, 132);
            this.ckbPeriodwise.Margin = new System.Windows.Forms.Padding(4);
            this.ckbPeriodwise.Name = "ckbPeriodwise";
            this.ckbPeriodwise.Size = new System.Drawing.Size(99, 21);
            this.ckbPeriodwise.TabIndex = 27;
            this.ckbPeriodwise.Text = "Periodwise";
            this.ckbPeriodwise.UseVisualStyleBackColor = true;
            this.ckbPeriodwise.CheckedChanged += new System.EventHandler(this.CkbPeriodwise_CheckedChanged);
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(171, 132);
            this.dtpToDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(240, 23);
            this.dtpToDate.TabIndex = 26;
            this.dtpToDate.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(76, 139);
            this.lblToDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(59, 17);
            this.lblToDate.TabIndex = 25;
            this.lblToDate.Text = "To Date";
            this.lblToDate.Visible = false;
            // 
            // chkAccGroup
            // 
            this.chkAccGroup.AutoFoucsToNextControl = true;
            this.chkAccGroup.AutoSize = true;
            this.chkAccGroup.ControlCode = null;
            this.chkAccGroup.ControlValue = null;
            this.chkAccGroup.Location = new System.Drawing.Point(7, 62);
            this.chkAccGroup.Margin = new System.Windows.Forms.Padding(4);
            this.chkAccGroup.Name = "chkAccGroup";
            this.chkAccGroup.Size = new System.Drawing.Size(148, 21);
            this.chkAccGroup.TabIndex = 9;
            this.chkAccGroup.Text = "Account Group";
            this.chkAccGroup.UseVisualStyleBackColor = true;
            this.chkAccGroup.CheckedChanged += new System.EventHandler(this.chkAccGroup_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(331, 218);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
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
            this.btnShow.Location = new System.Drawing.Point(171, 222);
            this.btnShow.Margin = new System.Windows.Forms.Padding(4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 7;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpAsOn
            // 
            this.dtpAsOn.AutoFoucsToNextControl = true;
            this.dtpAsOn.ControlCode = null;
            this.dtpAsOn.CustomFormat = "dd/MM/yyyy";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOn.Location = new System.Drawing.Point(173, 91);
            this.dtpAsOn.Margin = new System.Windows.Forms.Padding(4);
            this.dtpAsOn.Name = "dtpAsOn";
            this.dtpAsOn.Size = new System.Drawing.Size(240, 23);
            this.dtpAsOn.TabIndex = 6;
            // 
            // lblAsOnDate
            // 
            this.lblAsOnDate.AutoSize = true;
            this.lblAsOnDate.ControlCode = null;
            this.lblAsOnDate.Location = new System.Drawing.Point(71, 97);
            this.lblAsOnDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAsOnDate.Name = "lblAsOnDate";
            this.lblAsOnDate.Size = new System.Drawing.Size(81, 17);
            this.lblAsOnDate.TabIndex = 5;
            this.lblAsOnDate.Text = "As On Date";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(96, 6);
            this.titleLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(219, 26);
            this.titleLabel1.TabIndex = 4;
            this.titleLabel1.Text = "Trial Balance";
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
            this.cbAccGroup.Enabled = false;
            this.cbAccGroup.FormattingEnabled = true;
            this.cbAccGroup.HasControlKeyPressed = false;
            this.cbAccGroup.Location = new System.Drawing.Point(171, 58);
            this.cbAccGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cbAccGroup.Name = "cbAccGroup";
            this.cbAccGroup.RefreshOnFocus = false;
            this.cbAccGroup.Size = new System.Drawing.Size(417, 24);
            this.cbAccGroup.TabIndex = 3;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-29, 198);
            this.lineSeprator2.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Padding = new System.Windows.Forms.Padding(4);
            this.lineSeprator2.Size = new System.Drawing.Size(669, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-17, 41);
            this.lineSeprator1.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Padding = new System.Windows.Forms.Padding(4);
            this.lineSeprator1.Size = new System.Drawing.Size(632, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // frmTrailBalanceDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 279);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.chkCostCentre);
            this.Controls.Add(this.ckbPeriodwise);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.chkAccGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpAsOn);
            this.Controls.Add(this.lblAsOnDate);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.cbAccGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frmTrailBalanceDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial Balance";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenleTo.AccGroupCombo cbAccGroup;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Label lblAsOnDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbPeriodwise;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.CheckBox chkCostCentre;
        private ZenleTo.costCenterCombo cbCostCentre;
    }
}

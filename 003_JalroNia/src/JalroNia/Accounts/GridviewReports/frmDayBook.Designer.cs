namespace JalroNia.Accounts.GridviewReports
{
    partial class frmDayBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDayBook));
            this.tlblDayBook = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.rbtnSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnDetailed = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkCostcenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.SuspendLayout();
            // 
            // tlblDayBook
            // 
            this.tlblDayBook.AutoSize = true;
            this.tlblDayBook.ControlCode = null;
            this.tlblDayBook.ForeColor = System.Drawing.Color.Blue;
            this.tlblDayBook.Location = new System.Drawing.Point(77, 5);
            this.tlblDayBook.Name = "tlblDayBook";
            this.tlblDayBook.Size = new System.Drawing.Size(128, 26);
            this.tlblDayBook.TabIndex = 158;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(99, 77);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(141, 20);
            this.dtpTo.TabIndex = 157;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-2, 154);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(289, 11);
            this.lineSeprator2.TabIndex = 156;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(136, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 155;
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
            this.btnShow.Location = new System.Drawing.Point(50, 169);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 149;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(99, 51);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(141, 20);
            this.dtpFrom.TabIndex = 154;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(50, 81);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(20, 13);
            this.lblFormType.TabIndex = 153;
            this.lblFormType.Tag = "";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-2, 32);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(289, 11);
            this.lineSeprator1.TabIndex = 152;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(7, 2);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 150;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(40, 55);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(30, 13);
            this.lblVoucherType.TabIndex = 151;
            this.lblVoucherType.Tag = "";
            // 
            // rbtnSummary
            // 
            this.rbtnSummary.AutoFoucsToNextControl = true;
            this.rbtnSummary.AutoSize = true;
            this.rbtnSummary.ControlCode = null;
            this.rbtnSummary.ControlValue = null;
            this.rbtnSummary.Location = new System.Drawing.Point(79, 138);
            this.rbtnSummary.Name = "rbtnSummary";
            this.rbtnSummary.Size = new System.Drawing.Size(68, 17);
            this.rbtnSummary.TabIndex = 159;
            this.rbtnSummary.TabStop = true;
            this.rbtnSummary.UseVisualStyleBackColor = true;
            // 
            // rbtnDetailed
            // 
            this.rbtnDetailed.AutoFoucsToNextControl = true;
            this.rbtnDetailed.AutoSize = true;
            this.rbtnDetailed.ControlCode = null;
            this.rbtnDetailed.ControlValue = null;
            this.rbtnDetailed.Location = new System.Drawing.Point(156, 138);
            this.rbtnDetailed.Name = "rbtnDetailed";
            this.rbtnDetailed.Size = new System.Drawing.Size(64, 17);
            this.rbtnDetailed.TabIndex = 159;
            this.rbtnDetailed.TabStop = true;
            this.rbtnDetailed.UseVisualStyleBackColor = true;
            // 
            // chkCostcenter
            // 
            this.chkCostcenter.AutoFoucsToNextControl = true;
            this.chkCostcenter.AutoSize = true;
            this.chkCostcenter.ControlCode = null;
            this.chkCostcenter.ControlValue = null;
            this.chkCostcenter.Location = new System.Drawing.Point(7, 108);
            this.chkCostcenter.Name = "chkCostcenter";
            this.chkCostcenter.Size = new System.Drawing.Size(81, 17);
            this.chkCostcenter.TabIndex = 160;
            this.chkCostcenter.UseVisualStyleBackColor = true;
            this.chkCostcenter.CheckedChanged += new System.EventHandler(this.chkCostcenter_CheckedChanged);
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
            this.cbCostCenter.Location = new System.Drawing.Point(99, 105);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(141, 21);
            this.cbCostCenter.TabIndex = 161;
            // 
            // frmDayBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 211);
            this.Controls.Add(this.cbCostCenter);
            this.Controls.Add(this.chkCostcenter);
            this.Controls.Add(this.rbtnDetailed);
            this.Controls.Add(this.rbtnSummary);
            this.Controls.Add(this.tlblDayBook);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.lblVoucherType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDayBook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDayBook_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.TitleLabel tlblDayBook;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        public ZenbeVia.Windows.Forms.RadioButton rbtnSummary;
        public ZenbeVia.Windows.Forms.RadioButton rbtnDetailed;
        public ZenbeVia.Windows.Forms.CheckBox chkCostcenter;
        public ZenleTo.costCenterCombo cbCostCenter;
    }
}

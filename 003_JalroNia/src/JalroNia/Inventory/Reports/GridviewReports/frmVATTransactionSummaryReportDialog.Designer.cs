namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmVATTransactionSummaryReportDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVATTransactionSummaryReportDialog));
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.txtVATPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkVATPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbtninput = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnOutput = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkTaxcategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkReturn = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(this.lblTitle.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(48, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(255, 26);
            this.lblTitle.TabIndex = 22;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-108, 46);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator1.TabIndex = 22;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-85, 217);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator2.TabIndex = 22;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(90, 238);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 4;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(176, 238);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(164, 100);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpDateFrom.TabIndex = 0;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(72, 103);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(62, 13);
            this.lblDateFrom.TabIndex = 22;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(165, 125);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(106, 20);
            this.dtpDateTo.TabIndex = 1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(72, 129);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 22;
            // 
            // txtVATPerc
            // 
            this.txtVATPerc.AllowEmptyString = true;
            this.txtVATPerc.AutoFocusToPreviousControl = true;
            this.txtVATPerc.AutoFoucsToNextControl = true;
            this.txtVATPerc.ControlCode = null;
            this.txtVATPerc.ControlValue = null;
            this.txtVATPerc.HideSelection = false;
            this.txtVATPerc.Location = new System.Drawing.Point(164, 151);
            this.txtVATPerc.Name = "txtVATPerc";
            this.txtVATPerc.Size = new System.Drawing.Size(106, 20);
            this.txtVATPerc.TabIndex = 3;
            this.txtVATPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkVATPerc
            // 
            this.chkVATPerc.AutoFoucsToNextControl = true;
            this.chkVATPerc.AutoSize = true;
            this.chkVATPerc.ControlCode = null;
            this.chkVATPerc.ControlValue = null;
            this.chkVATPerc.Location = new System.Drawing.Point(72, 153);
            this.chkVATPerc.Name = "chkVATPerc";
            this.chkVATPerc.Size = new System.Drawing.Size(72, 17);
            this.chkVATPerc.TabIndex = 2;
            this.chkVATPerc.UseVisualStyleBackColor = true;
            // 
            // rbtninput
            // 
            this.rbtninput.AutoFoucsToNextControl = true;
            this.rbtninput.AutoSize = true;
            this.rbtninput.ControlCode = null;
            this.rbtninput.ControlValue = null;
            this.rbtninput.Location = new System.Drawing.Point(75, 68);
            this.rbtninput.Name = "rbtninput";
            this.rbtninput.Size = new System.Drawing.Size(49, 17);
            this.rbtninput.TabIndex = 23;
            this.rbtninput.TabStop = true;
            this.rbtninput.UseVisualStyleBackColor = true;
            // 
            // rbtnOutput
            // 
            this.rbtnOutput.AutoFoucsToNextControl = true;
            this.rbtnOutput.AutoSize = true;
            this.rbtnOutput.ControlCode = null;
            this.rbtnOutput.ControlValue = null;
            this.rbtnOutput.Location = new System.Drawing.Point(192, 68);
            this.rbtnOutput.Name = "rbtnOutput";
            this.rbtnOutput.Size = new System.Drawing.Size(57, 17);
            this.rbtnOutput.TabIndex = 23;
            this.rbtnOutput.TabStop = true;
            this.rbtnOutput.UseVisualStyleBackColor = true;
            // 
            // chkTaxcategory
            // 
            this.chkTaxcategory.AutoFoucsToNextControl = true;
            this.chkTaxcategory.AutoSize = true;
            this.chkTaxcategory.ControlCode = null;
            this.chkTaxcategory.ControlValue = null;
            this.chkTaxcategory.Location = new System.Drawing.Point(71, 181);
            this.chkTaxcategory.Name = "chkTaxcategory";
            this.chkTaxcategory.Size = new System.Drawing.Size(89, 17);
            this.chkTaxcategory.TabIndex = 24;
            this.chkTaxcategory.Tag = "";
            this.chkTaxcategory.UseVisualStyleBackColor = true;
            // 
            // chkReturn
            // 
            this.chkReturn.AutoFoucsToNextControl = true;
            this.chkReturn.AutoSize = true;
            this.chkReturn.ControlCode = null;
            this.chkReturn.ControlValue = null;
            this.chkReturn.Location = new System.Drawing.Point(71, 204);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Size = new System.Drawing.Size(58, 17);
            this.chkReturn.TabIndex = 25;
            this.chkReturn.UseVisualStyleBackColor = true;
            // 
            // cbTaxCategory
            // 
            this.cbTaxCategory.AllowDrop = true;
            this.cbTaxCategory.AllowEmptyString = false;
            this.cbTaxCategory.AllowNonListItem = false;
            this.cbTaxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTaxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTaxCategory.AutoFocusToPreviousControl = true;
            this.cbTaxCategory.AutoFoucsToNextControl = true;
            this.cbTaxCategory.ControlCode = null;
            this.cbTaxCategory.ControlValue = null;
            this.cbTaxCategory.Cursor = System.Windows.Forms.Cursors.No;
            this.cbTaxCategory.FormattingEnabled = true;
            this.cbTaxCategory.HasControlKeyPressed = false;
            this.cbTaxCategory.Location = new System.Drawing.Point(164, 177);
            this.cbTaxCategory.Name = "cbTaxCategory";
            this.cbTaxCategory.RefreshOnFocus = true;
            this.cbTaxCategory.Size = new System.Drawing.Size(121, 21);
            this.cbTaxCategory.TabIndex = 27;
            // 
            // frmVATTransactionSummaryReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 292);
            this.Controls.Add(this.cbTaxCategory);
            this.Controls.Add(this.chkReturn);
            this.Controls.Add(this.chkTaxcategory);
            this.Controls.Add(this.rbtnOutput);
            this.Controls.Add(this.rbtninput);
            this.Controls.Add(this.chkVATPerc);
            this.Controls.Add(this.txtVATPerc);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmVATTransactionSummaryReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmVATTransactionSummaryReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.CheckBox chkVATPerc;
        public ZenbeVia.Windows.Forms.NumericTextBox txtVATPerc;
        private ZenbeVia.Windows.Forms.RadioButton rbtninput;
        private ZenbeVia.Windows.Forms.RadioButton rbtnOutput;
        public ZenleTo.TaxCategorycombo cbTaxCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkTaxcategory;
        public ZenbeVia.Windows.Forms.CheckBox chkReturn;
    }
}

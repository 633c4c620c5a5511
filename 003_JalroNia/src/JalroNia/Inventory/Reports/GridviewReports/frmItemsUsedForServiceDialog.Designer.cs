namespace JalroNia.Inventory.Reports.GridviewReports
{
	partial class frmItemsUsedForServiceDialog
	{
		private System.ComponentModel.IContainer components = null;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
		private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
		private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
		private ZenbeVia.Windows.Forms.Label lblToDate;
		private ZenbeVia.Windows.Forms.ShowButton btnShow;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		private ZenbeVia.Windows.Forms.Label lblFromDate;
		public ZenbeVia.Windows.Forms.CheckBox chkService;
		public ZenbeVia.Windows.Forms.ComboBox cbService;
		private ZenbeVia.Windows.Forms.GroupBox groupBox1;
		private ZenbeVia.Windows.Forms.RadioButton optWarrantyBoth;
		private ZenbeVia.Windows.Forms.RadioButton optWarrantyNo;
		private ZenbeVia.Windows.Forms.RadioButton optWarrantyYes;
		public ZenleTo.ProductGroupCombo cbProductGroup;
		public ZenbeVia.Windows.Forms.CheckBox ckbProductGroup;
		public ZenleTo.ProductCombo cbProducts;
		public ZenbeVia.Windows.Forms.CheckBox ckbProducts;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsUsedForServiceDialog));
			this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
			this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblToDate = new ZenbeVia.Windows.Forms.Label();
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
			this.chkService = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbService = new ZenbeVia.Windows.Forms.ComboBox();
			this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
			this.optWarrantyBoth = new ZenbeVia.Windows.Forms.RadioButton();
			this.optWarrantyNo = new ZenbeVia.Windows.Forms.RadioButton();
			this.optWarrantyYes = new ZenbeVia.Windows.Forms.RadioButton();
			this.cbProductGroup = new ZenleTo.ProductGroupCombo();
			this.ckbProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbProducts = new ZenleTo.ProductCombo();
			this.ckbProducts = new ZenbeVia.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dtpFromDate
			// 
			this.dtpFromDate.AutoFoucsToNextControl = true;
			this.dtpFromDate.ControlCode = null;
			this.dtpFromDate.CustomFormat = "";
			this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFromDate.Location = new System.Drawing.Point(121, 49);
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.Size = new System.Drawing.Size(99, 20);
			this.dtpFromDate.TabIndex = 95;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.ControlCode = null;
			this.lblTitle.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblTitle.Location = new System.Drawing.Point(83, 6);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(224, 22);
			this.lblTitle.TabIndex = 100;
			this.lblTitle.Text = "";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lineSep2
			// 
			this.lineSep2.Location = new System.Drawing.Point(-12, 201);
			this.lineSep2.Name = "lineSep2";
			this.lineSep2.Size = new System.Drawing.Size(834, 11);
			this.lineSep2.TabIndex = 58;
			this.lineSep2.TabStop = false;
			// 
			// dtpToDate
			// 
			this.dtpToDate.AutoFoucsToNextControl = true;
			this.dtpToDate.ControlCode = null;
			this.dtpToDate.CustomFormat = "";
			this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpToDate.Location = new System.Drawing.Point(289, 49);
			this.dtpToDate.Name = "dtpToDate";
			this.dtpToDate.Size = new System.Drawing.Size(99, 20);
			this.dtpToDate.TabIndex = 96;
			// 
			// lblToDate
			// 
			this.lblToDate.AutoSize = true;
			this.lblToDate.ControlCode = null;
			this.lblToDate.Location = new System.Drawing.Point(231, 53);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(52, 13);
			this.lblToDate.TabIndex = 98;
			this.lblToDate.Text = "";
			// 
			// lineSeprator1
			// 
			this.lineSeprator1.Location = new System.Drawing.Point(-9, 31);
			this.lineSeprator1.Name = "lineSeprator1";
			this.lineSeprator1.Size = new System.Drawing.Size(459, 11);
			this.lineSeprator1.TabIndex = 97;
			this.lineSeprator1.TabStop = false;
			// 
			// lblFromDate
			// 
			this.lblFromDate.AutoSize = true;
			this.lblFromDate.ControlCode = null;
			this.lblFromDate.Location = new System.Drawing.Point(23, 53);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(62, 13);
			this.lblFromDate.TabIndex = 99;
			this.lblFromDate.Text = "";
			// 
			// btnClose
			// 
			this.btnClose.ButtonValue = null;
			this.btnClose.ControlCode = null;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(308, 218);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 77;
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
			this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
			this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShow.Location = new System.Drawing.Point(226, 219);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(80, 28);
			this.btnShow.TabIndex = 76;
			this.btnShow.Tag = "";
			this.btnShow.Text = "";
			this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// chkService
			// 
			this.chkService.AutoFoucsToNextControl = true;
			this.chkService.AutoSize = true;
			this.chkService.ControlCode = null;
			this.chkService.ControlValue = null;
			this.chkService.Location = new System.Drawing.Point(26, 125);
			this.chkService.Name = "chkService";
			this.chkService.Size = new System.Drawing.Size(62, 17);
			this.chkService.TabIndex = 104;
			this.chkService.Text = "";
			this.chkService.UseVisualStyleBackColor = true;
			// 
			// cbService
			// 
			this.cbService.AllowDrop = true;
			this.cbService.AllowEmptyString = true;
			this.cbService.AllowNonListItem = false;
			this.cbService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbService.AutoFocusToPreviousControl = true;
			this.cbService.AutoFoucsToNextControl = true;
			this.cbService.ControlCode = null;
			this.cbService.ControlValue = null;
			this.cbService.FormattingEnabled = true;
			this.cbService.HasControlKeyPressed = false;
			this.cbService.Location = new System.Drawing.Point(121, 125);
			this.cbService.Name = "cbService";
			this.cbService.Size = new System.Drawing.Size(267, 21);
			this.cbService.TabIndex = 105;
			// 
			// groupBox1
			// 
			this.groupBox1.ControlCode = null;
			this.groupBox1.Controls.Add(this.optWarrantyBoth);
			this.groupBox1.Controls.Add(this.optWarrantyNo);
			this.groupBox1.Controls.Add(this.optWarrantyYes);
			this.groupBox1.Location = new System.Drawing.Point(26, 157);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(361, 42);
			this.groupBox1.TabIndex = 106;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "";
			// 
			// optWarrantyBoth
			// 
			this.optWarrantyBoth.AutoFoucsToNextControl = true;
			this.optWarrantyBoth.AutoSize = true;
			this.optWarrantyBoth.Checked = true;
			this.optWarrantyBoth.ControlCode = null;
			this.optWarrantyBoth.ControlValue = null;
			this.optWarrantyBoth.Location = new System.Drawing.Point(263, 19);
			this.optWarrantyBoth.Name = "optWarrantyBoth";
			this.optWarrantyBoth.Size = new System.Drawing.Size(47, 17);
			this.optWarrantyBoth.TabIndex = 2;
			this.optWarrantyBoth.TabStop = true;
			this.optWarrantyBoth.Text = "";
			this.optWarrantyBoth.UseVisualStyleBackColor = true;
			// 
			// optWarrantyNo
			// 
			this.optWarrantyNo.AutoFoucsToNextControl = true;
			this.optWarrantyNo.AutoSize = true;
			this.optWarrantyNo.ControlCode = null;
			this.optWarrantyNo.ControlValue = null;
			this.optWarrantyNo.Location = new System.Drawing.Point(199, 19);
			this.optWarrantyNo.Name = "optWarrantyNo";
			this.optWarrantyNo.Size = new System.Drawing.Size(39, 17);
			this.optWarrantyNo.TabIndex = 1;
			this.optWarrantyNo.Text = "";
			this.optWarrantyNo.UseVisualStyleBackColor = true;
			// 
			// optWarrantyYes
			// 
			this.optWarrantyYes.AutoFoucsToNextControl = true;
			this.optWarrantyYes.AutoSize = true;
			this.optWarrantyYes.ControlCode = null;
			this.optWarrantyYes.ControlValue = null;
			this.optWarrantyYes.Location = new System.Drawing.Point(134, 19);
			this.optWarrantyYes.Name = "optWarrantyYes";
			this.optWarrantyYes.Size = new System.Drawing.Size(43, 17);
			this.optWarrantyYes.TabIndex = 0;
			this.optWarrantyYes.Text = "";
			this.optWarrantyYes.UseVisualStyleBackColor = true;
			// 
			// cbProductGroup
			// 
			this.cbProductGroup.AllowDrop = true;
			this.cbProductGroup.AllowEmptyString = true;
			this.cbProductGroup.AllowNonListItem = false;
			this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProductGroup.AutoFocusToPreviousControl = true;
			this.cbProductGroup.AutoFoucsToNextControl = true;
			this.cbProductGroup.ControlCode = null;
			this.cbProductGroup.ControlValue = null;
			this.cbProductGroup.Enabled = false;
			this.cbProductGroup.FormattingEnabled = true;
			this.cbProductGroup.HasControlKeyPressed = false;
			this.cbProductGroup.Location = new System.Drawing.Point(121, 100);
			this.cbProductGroup.Name = "cbProductGroup";
			this.cbProductGroup.RefreshOnFocus = false;
			this.cbProductGroup.Size = new System.Drawing.Size(267, 21);
			this.cbProductGroup.TabIndex = 103;
			// 
			// ckbProductGroup
			// 
			this.ckbProductGroup.AutoFoucsToNextControl = true;
			this.ckbProductGroup.AutoSize = true;
			this.ckbProductGroup.ControlCode = null;
			this.ckbProductGroup.ControlValue = null;
			this.ckbProductGroup.Location = new System.Drawing.Point(26, 100);
			this.ckbProductGroup.Name = "ckbProductGroup";
			this.ckbProductGroup.Size = new System.Drawing.Size(95, 17);
			this.ckbProductGroup.TabIndex = 102;
			this.ckbProductGroup.Text = "";
			this.ckbProductGroup.UseVisualStyleBackColor = true;
			this.ckbProductGroup.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
			// 
			// cbProducts
			// 
			this.cbProducts.AllowDrop = true;
			this.cbProducts.AllowEmptyString = false;
			this.cbProducts.AllowNonListItem = false;
			this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProducts.AutoFocusToPreviousControl = true;
			this.cbProducts.AutoFoucsToNextControl = true;
			this.cbProducts.ControlCode = null;
			this.cbProducts.ControlValue = null;
			this.cbProducts.Enabled = false;
			this.cbProducts.FormattingEnabled = true;
			this.cbProducts.HasControlKeyPressed = false;
			this.cbProducts.Location = new System.Drawing.Point(121, 74);
			this.cbProducts.Name = "cbProducts";
			this.cbProducts.Size = new System.Drawing.Size(267, 21);
			this.cbProducts.TabIndex = 101;
			// 
			// ckbProducts
			// 
			this.ckbProducts.AutoFoucsToNextControl = true;
			this.ckbProducts.AutoSize = true;
			this.ckbProducts.ControlCode = null;
			this.ckbProducts.ControlValue = null;
			this.ckbProducts.Location = new System.Drawing.Point(26, 77);
			this.ckbProducts.Name = "ckbProducts";
			this.ckbProducts.Size = new System.Drawing.Size(68, 17);
			this.ckbProducts.TabIndex = 102;
			this.ckbProducts.Text = "";
			this.ckbProducts.UseVisualStyleBackColor = true;
			this.ckbProducts.CheckedChanged += new System.EventHandler(this.ckbProducts_CheckedChanged);
			// 
			// frmItemsUsedForServiceDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(403, 246);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cbService);
			this.Controls.Add(this.chkService);
			this.Controls.Add(this.cbProductGroup);
			this.Controls.Add(this.ckbProductGroup);
			this.Controls.Add(this.ckbProducts);
			this.Controls.Add(this.cbProducts);
			this.Controls.Add(this.lineSep2);
			this.Controls.Add(this.dtpFromDate);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnShow);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.dtpToDate);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.lineSeprator1);
			this.Controls.Add(this.lblFromDate);
			this.Name = "frmItemsUsedForServiceDialog";
			this.Text = "";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

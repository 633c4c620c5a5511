namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPriceListDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceListDialog));
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.chkTaxCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkItem = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbItem = new ZenleTo.ProductCombo();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(124, 220);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 10;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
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
            this.btnClose.Location = new System.Drawing.Point(210, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(50, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(182, 26);
            this.lblTitle.TabIndex = 55;
            this.lblTitle.Text = "Price List";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-123, 38);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(528, 11);
            this.lineSeprator1.TabIndex = 55;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-123, 203);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(528, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.Location = new System.Drawing.Point(13, 69);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(95, 17);
            this.chkProductGroup.TabIndex = 0;
            this.chkProductGroup.Text = "Product Group";
            this.chkProductGroup.UseVisualStyleBackColor = true;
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
            this.cbTaxCategory.DisplayMember = "TaxCategoryName";
            this.cbTaxCategory.FormattingEnabled = true;
            this.cbTaxCategory.HasControlKeyPressed = false;
            this.cbTaxCategory.Location = new System.Drawing.Point(124, 176);
            this.cbTaxCategory.Name = "cbTaxCategory";
            this.cbTaxCategory.RefreshOnFocus = true;
            this.cbTaxCategory.Size = new System.Drawing.Size(269, 21);
            this.cbTaxCategory.TabIndex = 9;
            this.cbTaxCategory.ValueMember = "TaxCategoryID";
            this.cbTaxCategory.Visible = false;
            // 
            // chkTaxCategory
            // 
            this.chkTaxCategory.AutoFoucsToNextControl = true;
            this.chkTaxCategory.AutoSize = true;
            this.chkTaxCategory.ControlCode = null;
            this.chkTaxCategory.ControlValue = null;
            this.chkTaxCategory.Location = new System.Drawing.Point(13, 178);
            this.chkTaxCategory.Name = "chkTaxCategory";
            this.chkTaxCategory.Size = new System.Drawing.Size(92, 17);
            this.chkTaxCategory.TabIndex = 8;
            this.chkTaxCategory.Text = "Tax Category";
            this.chkTaxCategory.UseVisualStyleBackColor = true;
            this.chkTaxCategory.Visible = false;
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
            this.cbProductGroup.DisplayMember = "ProductGroupName";
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(124, 67);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(269, 21);
            this.cbProductGroup.TabIndex = 1;
            this.cbProductGroup.ValueMember = "ProductGroupID";
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.DisplayMember = "ProductCategoryName";
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.Location = new System.Drawing.Point(124, 149);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(269, 21);
            this.cbProductCategory.TabIndex = 7;
            this.cbProductCategory.ValueMember = "ProductCategoryID";
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.Location = new System.Drawing.Point(13, 151);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(111, 17);
            this.chkProductCategory.TabIndex = 6;
            this.chkProductCategory.Text = "Product Category";
            this.chkProductCategory.UseVisualStyleBackColor = true;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(13, 96);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 2;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkItem
            // 
            this.chkItem.AutoFoucsToNextControl = true;
            this.chkItem.AutoSize = true;
            this.chkItem.ControlCode = null;
            this.chkItem.ControlValue = null;
            this.chkItem.Location = new System.Drawing.Point(13, 124);
            this.chkItem.Name = "chkItem";
            this.chkItem.Size = new System.Drawing.Size(63, 17);
            this.chkItem.TabIndex = 4;
            this.chkItem.Text = "Product";
            this.chkItem.UseVisualStyleBackColor = true;
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.DisplayMember = "BrandName";
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(124, 94);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(269, 21);
            this.cbBrand.TabIndex = 3;
            this.cbBrand.ValueMember = "BrandID";
            // 
            // cbItem
            // 
            this.cbItem.AllowDrop = true;
            this.cbItem.AllowEmptyString = false;
            this.cbItem.AllowNonListItem = false;
            this.cbItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItem.AutoFocusToPreviousControl = true;
            this.cbItem.AutoFoucsToNextControl = true;
            this.cbItem.ControlCode = null;
            this.cbItem.ControlValue = null;
            this.cbItem.DisplayMember = "ItemName";
            this.cbItem.FormattingEnabled = true;
            this.cbItem.HasControlKeyPressed = false;
            this.cbItem.Location = new System.Drawing.Point(124, 122);
            this.cbItem.Name = "cbItem";
            this.cbItem.Size = new System.Drawing.Size(269, 21);
            this.cbItem.TabIndex = 5;
            this.cbItem.ValueMember = "ItemID";
            // 
            // frmPriceListDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 263);
            this.Controls.Add(this.cbItem);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbTaxCategory);
            this.Controls.Add(this.chkProductCategory);
            this.Controls.Add(this.chkTaxCategory);
            this.Controls.Add(this.chkItem);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPriceListDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Price List Options";
            this.Load += new System.EventHandler(this.frmPriceListDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenleTo.TaxCategorycombo cbTaxCategory;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkTaxCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkItem;
        public ZenleTo.BrandCombo cbBrand;
        public ZenleTo.ProductCombo cbItem;
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockReportDialogue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockReportDialogue));
            this.chkStdFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLocation = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbLocation = new ZenleTo.LocationCombo();
            this.cbSections = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkBatchWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.rbBelowReorderlevel = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBelowMinStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbAboveMaxStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbZeroStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbNegativeStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbPositiveStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbAllStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.dtpAsOnDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
            this.cbWareHouse = new ZenleTo.WarehouseCombo();
            this.chkWarehose = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.cbProduct = new ZenleTo.SuggestProductCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbProductCode = new ZenleTo.ProductCodeCombo();
            this.panel1.SuspendLayout();
            this.lineSeprator2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkStdFormat
            // 
            this.chkStdFormat.AutoFoucsToNextControl = true;
            this.chkStdFormat.AutoSize = true;
            this.chkStdFormat.ControlCode = null;
            this.chkStdFormat.ControlValue = null;
            this.chkStdFormat.IsValueChanged = false;
            this.chkStdFormat.Location = new System.Drawing.Point(12, 450);
            this.chkStdFormat.Name = "chkStdFormat";
            this.chkStdFormat.Size = new System.Drawing.Size(104, 17);
            this.chkStdFormat.TabIndex = 64;
            this.chkStdFormat.Text = "Standard Format";
            this.chkStdFormat.UseVisualStyleBackColor = true;
            this.chkStdFormat.CheckedChanged += new System.EventHandler(this.chkStdFormat_CheckedChanged);
            // 
            // chkLocation
            // 
            this.chkLocation.AutoFoucsToNextControl = true;
            this.chkLocation.AutoSize = true;
            this.chkLocation.ControlCode = null;
            this.chkLocation.ControlValue = null;
            this.chkLocation.IsValueChanged = false;
            this.chkLocation.Location = new System.Drawing.Point(255, 264);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Size = new System.Drawing.Size(67, 17);
            this.chkLocation.TabIndex = 75;
            this.chkLocation.Text = "Location";
            this.chkLocation.UseVisualStyleBackColor = true;
            // 
            // cbLocation
            // 
            this.cbLocation.AllowDrop = true;
            this.cbLocation.AllowEmptyString = true;
            this.cbLocation.AllowNonListItem = false;
            this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocation.AutoFocusToPreviousControl = true;
            this.cbLocation.AutoFoucsToNextControl = true;
            this.cbLocation.ControlCode = null;
            this.cbLocation.ControlValue = null;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.HasControlKeyPressed = false;
            this.cbLocation.IsValueChanged = false;
            this.cbLocation.Location = new System.Drawing.Point(328, 264);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.RefreshOnFocus = false;
            this.cbLocation.Size = new System.Drawing.Size(91, 21);
            this.cbLocation.TabIndex = 74;
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.IsValueChanged = false;
            this.cbSections.Location = new System.Drawing.Point(130, 262);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(116, 21);
            this.cbSections.TabIndex = 73;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(131, 237);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(289, 21);
            this.cbGroupCategory.TabIndex = 72;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(16, 261);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(62, 17);
            this.chkSection.TabIndex = 71;
            this.chkSection.Text = "Section";
            this.chkSection.UseVisualStyleBackColor = true;
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.IsValueChanged = false;
            this.chkGroupCategory.Location = new System.Drawing.Point(16, 237);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(97, 17);
            this.chkGroupCategory.TabIndex = 70;
            this.chkGroupCategory.Text = "Group Category";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.IsValueChanged = false;
            this.txtBarcode.Location = new System.Drawing.Point(131, 163);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(166, 20);
            this.txtBarcode.TabIndex = 69;
            // 
            // chkBarcode
            // 
            this.chkBarcode.AutoFoucsToNextControl = true;
            this.chkBarcode.AutoSize = true;
            this.chkBarcode.ControlCode = null;
            this.chkBarcode.ControlValue = null;
            this.chkBarcode.IsValueChanged = false;
            this.chkBarcode.Location = new System.Drawing.Point(17, 163);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Size = new System.Drawing.Size(66, 17);
            this.chkBarcode.TabIndex = 67;
            this.chkBarcode.Text = "Barcode";
            this.chkBarcode.UseVisualStyleBackColor = true;
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoFoucsToNextControl = true;
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.ControlCode = null;
            this.chkProductCode.ControlValue = null;
            this.chkProductCode.IsValueChanged = false;
            this.chkProductCode.Location = new System.Drawing.Point(17, 139);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(91, 17);
            this.chkProductCode.TabIndex = 66;
            this.chkProductCode.Text = "Product Code";
            this.chkProductCode.UseVisualStyleBackColor = true;
            // 
            // cbStockValueMethod
            // 
            this.cbStockValueMethod.AllowDrop = true;
            this.cbStockValueMethod.AllowEmptyString = true;
            this.cbStockValueMethod.AllowNonListItem = false;
            this.cbStockValueMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStockValueMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStockValueMethod.AutoFocusToPreviousControl = true;
            this.cbStockValueMethod.AutoFoucsToNextControl = true;
            this.cbStockValueMethod.ControlCode = null;
            this.cbStockValueMethod.ControlValue = null;
            this.cbStockValueMethod.FormattingEnabled = true;
            this.cbStockValueMethod.HasControlKeyPressed = false;
            this.cbStockValueMethod.IsValueChanged = false;
            this.cbStockValueMethod.Location = new System.Drawing.Point(130, 287);
            this.cbStockValueMethod.Name = "cbStockValueMethod";
            this.cbStockValueMethod.RefreshOnFocus = false;
            this.cbStockValueMethod.Size = new System.Drawing.Size(153, 21);
            this.cbStockValueMethod.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(17, 291);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Stock Value";
            // 
            // chkBatchWise
            // 
            this.chkBatchWise.AutoFoucsToNextControl = true;
            this.chkBatchWise.AutoSize = true;
            this.chkBatchWise.ControlCode = null;
            this.chkBatchWise.ControlValue = null;
            this.chkBatchWise.IsValueChanged = false;
            this.chkBatchWise.Location = new System.Drawing.Point(337, 301);
            this.chkBatchWise.Name = "chkBatchWise";
            this.chkBatchWise.Size = new System.Drawing.Size(75, 17);
            this.chkBatchWise.TabIndex = 63;
            this.chkBatchWise.Text = "Batchwise";
            this.chkBatchWise.UseVisualStyleBackColor = true;
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(131, 212);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(288, 21);
            this.cbSupplier.TabIndex = 62;
            // 
            // ckbSupplier
            // 
            this.ckbSupplier.AutoFoucsToNextControl = true;
            this.ckbSupplier.AutoSize = true;
            this.ckbSupplier.ControlCode = null;
            this.ckbSupplier.ControlValue = null;
            this.ckbSupplier.IsValueChanged = false;
            this.ckbSupplier.Location = new System.Drawing.Point(17, 214);
            this.ckbSupplier.Name = "ckbSupplier";
            this.ckbSupplier.Size = new System.Drawing.Size(64, 17);
            this.ckbSupplier.TabIndex = 61;
            this.ckbSupplier.Text = "Supplier";
            this.ckbSupplier.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.rbBelowReorderlevel);
            this.panel1.Controls.Add(this.rbBelowMinStock);
            this.panel1.Controls.Add(this.rbAboveMaxStock);
            this.panel1.Controls.Add(this.rbZeroStock);
            this.panel1.Controls.Add(this.rbNegativeStock);
            this.panel1.Controls.Add(this.rbPositiveStock);
            this.panel1.Controls.Add(this.rbAllStock);
            this.panel1.Location = new System.Drawing.Point(8, 352);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(417, 73);
            this.panel1.TabIndex = 60;
            // 
            // rbBelowReorderlevel
            // 
            this.rbBelowReorderlevel.AutoFoucsToNextControl = true;
            this.rbBelowReorderlevel.AutoSize = true;
            this.rbBelowReorderlevel.ControlCode = null;
            this.rbBelowReorderlevel.ControlValue = null;
            this.rbBelowReorderlevel.Location = new System.Drawing.Point(280, 30);
            this.rbBelowReorderlevel.Name = "rbBelowReorderlevel";
            this.rbBelowReorderlevel.Size = new System.Drawing.Size(124, 17);
            this.rbBelowReorderlevel.TabIndex = 6;
            this.rbBelowReorderlevel.Text = "Below Reorder Level";
            this.rbBelowReorderlevel.UseVisualStyleBackColor = true;
            // 
            // rbBelowMinStock
            // 
            this.rbBelowMinStock.AutoFoucsToNextControl = true;
            this.rbBelowMinStock.AutoSize = true;
            this.rbBelowMinStock.ControlCode = null;
            this.rbBelowMinStock.ControlValue = null;
            this.rbBelowMinStock.Location = new System.Drawing.Point(280, 7);
            this.rbBelowMinStock.Name = "rbBelowMinStock";
            this.rbBelowMinStock.Size = new System.Drawing.Size(105, 17);
            this.rbBelowMinStock.TabIndex = 5;
            this.rbBelowMinStock.Text = "Below Min Stock";
            this.rbBelowMinStock.UseVisualStyleBackColor = true;
            // 
            // rbAboveMaxStock
            // 
            this.rbAboveMaxStock.AutoFoucsToNextControl = true;
            this.rbAboveMaxStock.AutoSize = true;
            this.rbAboveMaxStock.ControlCode = null;
            this.rbAboveMaxStock.ControlValue = null;
            this.rbAboveMaxStock.Location = new System.Drawing.Point(128, 30);
            this.rbAboveMaxStock.Name = "rbAboveMaxStock";
            this.rbAboveMaxStock.Size = new System.Drawing.Size(110, 17);
            this.rbAboveMaxStock.TabIndex = 4;
            this.rbAboveMaxStock.Text = "Above Max Stock";
            this.rbAboveMaxStock.UseVisualStyleBackColor = true;
            // 
            // rbZeroStock
            // 
            this.rbZeroStock.AutoFoucsToNextControl = true;
            this.rbZeroStock.AutoSize = true;
            this.rbZeroStock.ControlCode = null;
            this.rbZeroStock.ControlValue = null;
            this.rbZeroStock.Location = new System.Drawing.Point(128, 7);
            this.rbZeroStock.Name = "rbZeroStock";
            this.rbZeroStock.Size = new System.Drawing.Size(78, 17);
            this.rbZeroStock.TabIndex = 3;
            this.rbZeroStock.Text = "Zero Stock";
            this.rbZeroStock.UseVisualStyleBackColor = true;
            // 
            // rbNegativeStock
            // 
            this.rbNegativeStock.AutoFoucsToNextControl = true;
            this.rbNegativeStock.AutoSize = true;
            this.rbNegativeStock.ControlCode = null;
            this.rbNegativeStock.ControlValue = null;
            this.rbNegativeStock.Location = new System.Drawing.Point(10, 53);
            this.rbNegativeStock.Name = "rbNegativeStock";
            this.rbNegativeStock.Size = new System.Drawing.Size(99, 17);
            this.rbNegativeStock.TabIndex = 2;
            this.rbNegativeStock.Text = "Negative Stock";
            this.rbNegativeStock.UseVisualStyleBackColor = true;
            // 
            // rbPositiveStock
            // 
            this.rbPositiveStock.AutoFoucsToNextControl = true;
            this.rbPositiveStock.AutoSize = true;
            this.rbPositiveStock.ControlCode = null;
            this.rbPositiveStock.ControlValue = null;
            this.rbPositiveStock.Location = new System.Drawing.Point(10, 30);
            this.rbPositiveStock.Name = "rbPositiveStock";
            this.rbPositiveStock.Size = new System.Drawing.Size(93, 17);
            this.rbPositiveStock.TabIndex = 1;
            this.rbPositiveStock.Text = "Positive Stock";
            this.rbPositiveStock.UseVisualStyleBackColor = true;
            // 
            // rbAllStock
            // 
            this.rbAllStock.AutoFoucsToNextControl = true;
            this.rbAllStock.AutoSize = true;
            this.rbAllStock.Checked = true;
            this.rbAllStock.ControlCode = null;
            this.rbAllStock.ControlValue = null;
            this.rbAllStock.Location = new System.Drawing.Point(10, 7);
            this.rbAllStock.Name = "rbAllStock";
            this.rbAllStock.Size = new System.Drawing.Size(67, 17);
            this.rbAllStock.TabIndex = 0;
            this.rbAllStock.TabStop = true;
            this.rbAllStock.Text = "All Stock";
            this.rbAllStock.UseVisualStyleBackColor = true;
            // 
            // dtpAsOnDate
            // 
            this.dtpAsOnDate.AutoFoucsToNextControl = true;
            this.dtpAsOnDate.ControlCode = null;
            this.dtpAsOnDate.CustomFormat = "dd/MM/yyyy";
            this.dtpAsOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOnDate.Location = new System.Drawing.Point(130, 314);
            this.dtpAsOnDate.Name = "dtpAsOnDate";
            this.dtpAsOnDate.Size = new System.Drawing.Size(134, 20);
            this.dtpAsOnDate.TabIndex = 59;
            // 
            // lblAsOnDate
            // 
            this.lblAsOnDate.AutoSize = true;
            this.lblAsOnDate.ControlCode = null;
            this.lblAsOnDate.Location = new System.Drawing.Point(40, 318);
            this.lblAsOnDate.Name = "lblAsOnDate";
            this.lblAsOnDate.Size = new System.Drawing.Size(64, 13);
            this.lblAsOnDate.TabIndex = 58;
            this.lblAsOnDate.Text = "As On Date";
            // 
            // cbWareHouse
            // 
            this.cbWareHouse.AllowDrop = true;
            this.cbWareHouse.AllowEmptyString = true;
            this.cbWareHouse.AllowNonListItem = false;
            this.cbWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWareHouse.AutoFocusToPreviousControl = true;
            this.cbWareHouse.AutoFoucsToNextControl = true;
            this.cbWareHouse.ControlCode = null;
            this.cbWareHouse.ControlValue = null;
            this.cbWareHouse.FormattingEnabled = true;
            this.cbWareHouse.HasControlKeyPressed = false;
            this.cbWareHouse.IsValueChanged = false;
            this.cbWareHouse.Location = new System.Drawing.Point(131, 187);
            this.cbWareHouse.Name = "cbWareHouse";
            this.cbWareHouse.RefreshOnFocus = false;
            this.cbWareHouse.Size = new System.Drawing.Size(289, 21);
            this.cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWareHouse.TabIndex = 57;
            // 
            // chkWarehose
            // 
            this.chkWarehose.AutoFoucsToNextControl = true;
            this.chkWarehose.AutoSize = true;
            this.chkWarehose.ControlCode = null;
            this.chkWarehose.ControlValue = null;
            this.chkWarehose.IsValueChanged = false;
            this.chkWarehose.Location = new System.Drawing.Point(17, 189);
            this.chkWarehose.Name = "chkWarehose";
            this.chkWarehose.Size = new System.Drawing.Size(81, 17);
            this.chkWarehose.TabIndex = 56;
            this.chkWarehose.Text = "Warehouse";
            this.chkWarehose.UseVisualStyleBackColor = true;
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
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(131, 90);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(288, 21);
            this.cbBrand.TabIndex = 5;
            this.cbBrand.ValueMember = "BrandID";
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
            this.cbProductCategory.DisplayMember = "CategoryName";
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.IsValueChanged = false;
            this.cbProductCategory.Location = new System.Drawing.Point(131, 114);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(288, 21);
            this.cbProductCategory.TabIndex = 7;
            this.cbProductCategory.ValueMember = "CategoryID";
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "ProductName";
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(131, 65);
            this.cbProduct.MaxDropDownItems = 15;
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(288, 21);
            this.cbProduct.TabIndex = 3;
            this.cbProduct.ValueMember = "ProductID";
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
            this.cbProductGroup.DisplayMember = "GroupName";
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(131, 41);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(288, 21);
            this.cbProductGroup.TabIndex = 1;
            this.cbProductGroup.ValueMember = "GroupID";
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(17, 90);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 4;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.IsValueChanged = false;
            this.chkProductCategory.Location = new System.Drawing.Point(17, 115);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(108, 17);
            this.chkProductCategory.TabIndex = 6;
            this.chkProductCategory.Text = "Product Category";
            this.chkProductCategory.UseVisualStyleBackColor = true;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(17, 66);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(63, 17);
            this.chkProduct.TabIndex = 2;
            this.chkProduct.Text = "Product";
            this.chkProduct.UseVisualStyleBackColor = true;
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(17, 43);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(95, 17);
            this.chkProductGroup.TabIndex = 0;
            this.chkProductGroup.Text = "Product Group";
            this.chkProductGroup.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Controls.Add(this.lineSeprator4);
            this.lineSeprator2.Controls.Add(this.lineSeprator3);
            this.lineSeprator2.Location = new System.Drawing.Point(-73, 335);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(502, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(0, 99);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Size = new System.Drawing.Size(502, 11);
            this.lineSeprator4.TabIndex = 57;
            this.lineSeprator4.TabStop = false;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(1, 97);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(502, 11);
            this.lineSeprator3.TabIndex = 56;
            this.lineSeprator3.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-67, 27);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(492, 11);
            this.lineSeprator1.TabIndex = 55;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(232, 449);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Close";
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
            this.btnShow.Location = new System.Drawing.Point(148, 449);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 8;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(137, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(146, 26);
            this.lblTitle.TabIndex = 55;
            this.lblTitle.Text = "Stock Report";
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Location = new System.Drawing.Point(-29, 433);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Size = new System.Drawing.Size(499, 11);
            this.lineSeprator5.TabIndex = 76;
            this.lineSeprator5.TabStop = false;
            // 
            // cbProductCode
            // 
            this.cbProductCode.AllowDrop = true;
            this.cbProductCode.AllowEmptyString = false;
            this.cbProductCode.AllowNonListItem = false;
            this.cbProductCode.AutoFocusToPreviousControl = true;
            this.cbProductCode.AutoFoucsToNextControl = true;
            this.cbProductCode.ControlCode = null;
            this.cbProductCode.ControlValue = null;
            this.cbProductCode.FormattingEnabled = true;
            this.cbProductCode.HasControlKeyPressed = false;
            this.cbProductCode.IsValueChanged = false;
            this.cbProductCode.Location = new System.Drawing.Point(131, 139);
            this.cbProductCode.Name = "cbProductCode";
            this.cbProductCode.Size = new System.Drawing.Size(166, 21);
            this.cbProductCode.TabIndex = 77;
            // 
            // frmStockReportDialogue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 478);
            this.Controls.Add(this.cbProductCode);
            this.Controls.Add(this.lineSeprator5);
            this.Controls.Add(this.chkStdFormat);
            this.Controls.Add(this.chkLocation);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.chkBarcode);
            this.Controls.Add(this.chkProductCode);
            this.Controls.Add(this.cbStockValueMethod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkBatchWise);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.ckbSupplier);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dtpAsOnDate);
            this.Controls.Add(this.lblAsOnDate);
            this.Controls.Add(this.cbWareHouse);
            this.Controls.Add(this.chkWarehose);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductCategory);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "STOCKREPORT";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmStockReportDialogue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmStockReportDialogue_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.lineSeprator2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        private ZenleTo.SuggestProductCombo cbProduct;
        private ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.CheckBox chkWarehose;
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.Label lblAsOnDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOnDate;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
        private ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkBatchWise;
        public ZenleTo.StockValueMethodCombo cbStockValueMethod;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSection;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenleTo.SectionsCombo cbSections;
        private ZenleTo.LocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.CheckBox chkLocation;
        public ZenbeVia.Windows.Forms.RadioButton rbZeroStock;
        public ZenbeVia.Windows.Forms.RadioButton rbNegativeStock;
        public ZenbeVia.Windows.Forms.RadioButton rbPositiveStock;
        public ZenbeVia.Windows.Forms.RadioButton rbAllStock;
        public ZenbeVia.Windows.Forms.RadioButton rbBelowReorderlevel;
        public ZenbeVia.Windows.Forms.RadioButton rbBelowMinStock;
        public ZenbeVia.Windows.Forms.RadioButton rbAboveMaxStock;
        public ZenbeVia.Windows.Forms.CheckBox chkStdFormat;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
        public ZenleTo.ProductCodeCombo cbProductCode;
    }
}

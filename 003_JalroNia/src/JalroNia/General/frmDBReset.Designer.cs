namespace JalroNia.General
{
    partial class frmDBReset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBReset));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnResetDB = new ZenbeVia.Windows.Forms.CommonButton();
            this.btnDBResetClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtDBResetPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDBResetPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblDBResetToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpDBResetTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDBResetFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.clbTransVouchTypes = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.chkAccLedgers = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAccGroups = new ZenbeVia.Windows.Forms.CheckBox();
            this.gbAccounts = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkSupplies = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCustomers = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPartyCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCurrencies = new ZenbeVia.Windows.Forms.CheckBox();
            this.gpInvMaster = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkSalesmanRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductPrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkVehicles = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkTaxCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkWareHouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUnitofMeasures = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPriceCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrands = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.gbHR = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkDocuments = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkJobWorks = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDesignation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUpdateAccounts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUpdateStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainRecords = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBillofMaterial = new ZenbeVia.Windows.Forms.CheckBox();
            this.gbAccounts.SuspendLayout();
            this.gpInvMaster.SuspendLayout();
            this.gbHR.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(this.titleLabel1.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(187, 0);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(173, 26);
            this.titleLabel1.TabIndex = 0;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-16, 23);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(664, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-17, 347);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(664, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
            // 
            // btnResetDB
            // 
            this.btnResetDB.ButtonValue = null;
            this.btnResetDB.ControlCode = null;
            this.btnResetDB.Image = global::JalroNia.Properties.Resources.reset;
            this.btnResetDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetDB.Location = new System.Drawing.Point(191, 358);
            this.btnResetDB.Name = "btnResetDB";
            this.btnResetDB.Size = new System.Drawing.Size(80, 28);
            this.btnResetDB.TabIndex = 34;
            this.btnResetDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetDB.UseVisualStyleBackColor = true;
            this.btnResetDB.Click += new System.EventHandler(this.btnResetDB_Click);
            // 
            // btnDBResetClose
            // 
            this.btnDBResetClose.ButtonValue = null;
            this.btnDBResetClose.ControlCode = null;
            this.btnDBResetClose.Image = ((System.Drawing.Image)(resources.GetObject("btnDBResetClose.Image")));
            this.btnDBResetClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBResetClose.Location = new System.Drawing.Point(274, 358);
            this.btnDBResetClose.Name = "btnDBResetClose";
            this.btnDBResetClose.Size = new System.Drawing.Size(80, 28);
            this.btnDBResetClose.TabIndex = 35;
            this.btnDBResetClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDBResetClose.UseVisualStyleBackColor = true;
            this.btnDBResetClose.Click += new System.EventHandler(this.btnDBResetClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 36;
            // 
            // txtDBResetPassword
            // 
            this.txtDBResetPassword.AllowEmptyString = true;
            this.txtDBResetPassword.AutoFocusToPreviousControl = true;
            this.txtDBResetPassword.AutoFoucsToNextControl = true;
            this.txtDBResetPassword.ControlCode = null;
            this.txtDBResetPassword.ControlValue = null;
            this.txtDBResetPassword.HideSelection = false;
            this.txtDBResetPassword.Location = new System.Drawing.Point(403, 36);
            this.txtDBResetPassword.Name = "txtDBResetPassword";
            this.txtDBResetPassword.PasswordChar = '*';
            this.txtDBResetPassword.Size = new System.Drawing.Size(100, 20);
            this.txtDBResetPassword.TabIndex = 3;
            // 
            // lblDBResetPassword
            // 
            this.lblDBResetPassword.AutoSize = true;
            this.lblDBResetPassword.ControlCode = null;
            this.lblDBResetPassword.Location = new System.Drawing.Point(349, 40);
            this.lblDBResetPassword.Name = "lblDBResetPassword";
            this.lblDBResetPassword.Size = new System.Drawing.Size(53, 13);
            this.lblDBResetPassword.TabIndex = 41;
            // 
            // lblDBResetToDate
            // 
            this.lblDBResetToDate.AutoSize = true;
            this.lblDBResetToDate.ControlCode = null;
            this.lblDBResetToDate.Location = new System.Drawing.Point(182, 40);
            this.lblDBResetToDate.Name = "lblDBResetToDate";
            this.lblDBResetToDate.Size = new System.Drawing.Size(20, 13);
            this.lblDBResetToDate.TabIndex = 40;
            // 
            // dtpDBResetTo
            // 
            this.dtpDBResetTo.AutoFoucsToNextControl = true;
            this.dtpDBResetTo.ControlCode = null;
            this.dtpDBResetTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDBResetTo.Location = new System.Drawing.Point(205, 38);
            this.dtpDBResetTo.Name = "dtpDBResetTo";
            this.dtpDBResetTo.Size = new System.Drawing.Size(106, 20);
            this.dtpDBResetTo.TabIndex = 2;
            // 
            // dtpDBResetFrom
            // 
            this.dtpDBResetFrom.AutoFoucsToNextControl = true;
            this.dtpDBResetFrom.ControlCode = null;
            this.dtpDBResetFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDBResetFrom.Location = new System.Drawing.Point(64, 37);
            this.dtpDBResetFrom.Name = "dtpDBResetFrom";
            this.dtpDBResetFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpDBResetFrom.TabIndex = 1;
            // 
            // clbTransVouchTypes
            // 
            this.clbTransVouchTypes.CheckOnClick = true;
            this.clbTransVouchTypes.ColumnWidth = 150;
            this.clbTransVouchTypes.Font = new System.Drawing.Font(this.clbTransVouchTypes.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbTransVouchTypes.FormattingEnabled = true;
            this.clbTransVouchTypes.Location = new System.Drawing.Point(9, 85);
            this.clbTransVouchTypes.MultiColumn = true;
            this.clbTransVouchTypes.Name = "clbTransVouchTypes";
            this.clbTransVouchTypes.Size = new System.Drawing.Size(295, 196);
            this.clbTransVouchTypes.TabIndex = 4;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(-16, 56);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(664, 11);
            this.lineSeprator3.TabIndex = 43;
            this.lineSeprator3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 44;
            // 
            // chkAccLedgers
            // 
            this.chkAccLedgers.AutoFoucsToNextControl = true;
            this.chkAccLedgers.AutoSize = true;
            this.chkAccLedgers.ControlCode = null;
            this.chkAccLedgers.ControlValue = null;
            this.chkAccLedgers.Location = new System.Drawing.Point(6, 35);
            this.chkAccLedgers.Name = "chkAccLedgers";
            this.chkAccLedgers.Size = new System.Drawing.Size(107, 17);
            this.chkAccLedgers.TabIndex = 7;
            this.chkAccLedgers.UseVisualStyleBackColor = true;
            // 
            // chkAccGroups
            // 
            this.chkAccGroups.AutoFoucsToNextControl = true;
            this.chkAccGroups.AutoSize = true;
            this.chkAccGroups.ControlCode = null;
            this.chkAccGroups.ControlValue = null;
            this.chkAccGroups.Location = new System.Drawing.Point(6, 18);
            this.chkAccGroups.Name = "chkAccGroups";
            this.chkAccGroups.Size = new System.Drawing.Size(98, 17);
            this.chkAccGroups.TabIndex = 6;
            this.chkAccGroups.UseVisualStyleBackColor = true;
            // 
            // gbAccounts
            // 
            this.gbAccounts.ControlCode = null;
            this.gbAccounts.Controls.Add(this.chkSupplies);
            this.gbAccounts.Controls.Add(this.chkCustomers);
            this.gbAccounts.Controls.Add(this.chkPartyCategory);
            this.gbAccounts.Controls.Add(this.chkCurrencies);
            this.gbAccounts.Controls.Add(this.chkAccGroups);
            this.gbAccounts.Controls.Add(this.chkAccLedgers);
            this.gbAccounts.Location = new System.Drawing.Point(310, 71);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Size = new System.Drawing.Size(121, 149);
            this.gbAccounts.TabIndex = 5;
            this.gbAccounts.TabStop = false;
            // 
            // chkSupplies
            // 
            this.chkSupplies.AutoFoucsToNextControl = true;
            this.chkSupplies.AutoSize = true;
            this.chkSupplies.ControlCode = null;
            this.chkSupplies.ControlValue = null;
            this.chkSupplies.Location = new System.Drawing.Point(6, 107);
            this.chkSupplies.Name = "chkSupplies";
            this.chkSupplies.Size = new System.Drawing.Size(69, 17);
            this.chkSupplies.TabIndex = 11;
            this.chkSupplies.UseVisualStyleBackColor = true;
            // 
            // chkCustomers
            // 
            this.chkCustomers.AutoFoucsToNextControl = true;
            this.chkCustomers.AutoSize = true;
            this.chkCustomers.ControlCode = null;
            this.chkCustomers.ControlValue = null;
            this.chkCustomers.Location = new System.Drawing.Point(6, 88);
            this.chkCustomers.Name = "chkCustomers";
            this.chkCustomers.Size = new System.Drawing.Size(75, 17);
            this.chkCustomers.TabIndex = 10;
            this.chkCustomers.UseVisualStyleBackColor = true;
            // 
            // chkPartyCategory
            // 
            this.chkPartyCategory.AutoFoucsToNextControl = true;
            this.chkPartyCategory.AutoSize = true;
            this.chkPartyCategory.ControlCode = null;
            this.chkPartyCategory.ControlValue = null;
            this.chkPartyCategory.Location = new System.Drawing.Point(6, 70);
            this.chkPartyCategory.Name = "chkPartyCategory";
            this.chkPartyCategory.Size = new System.Drawing.Size(95, 17);
            this.chkPartyCategory.TabIndex = 9;
            this.chkPartyCategory.UseVisualStyleBackColor = true;
            // 
            // chkCurrencies
            // 
            this.chkCurrencies.AutoFoucsToNextControl = true;
            this.chkCurrencies.AutoSize = true;
            this.chkCurrencies.ControlCode = null;
            this.chkCurrencies.ControlValue = null;
            this.chkCurrencies.Location = new System.Drawing.Point(6, 52);
            this.chkCurrencies.Name = "chkCurrencies";
            this.chkCurrencies.Size = new System.Drawing.Size(76, 17);
            this.chkCurrencies.TabIndex = 8;
            this.chkCurrencies.UseVisualStyleBackColor = true;
            // 
            // gpInvMaster
            // 
            this.gpInvMaster.ControlCode = null;
            this.gpInvMaster.Controls.Add(this.chkBillofMaterial);
            this.gpInvMaster.Controls.Add(this.chkSalesmanRoute);
            this.gpInvMaster.Controls.Add(this.chkSalesRoute);
            this.gpInvMaster.Controls.Add(this.chkProductPrice);
            this.gpInvMaster.Controls.Add(this.chkVehicles);
            this.gpInvMaster.Controls.Add(this.chkTaxCategory);
            this.gpInvMaster.Controls.Add(this.chkWareHouse);
            this.gpInvMaster.Controls.Add(this.chkUnitofMeasures);
            this.gpInvMaster.Controls.Add(this.chkPriceCategory);
            this.gpInvMaster.Controls.Add(this.chkBrands);
            this.gpInvMaster.Controls.Add(this.chkProductCategory);
            this.gpInvMaster.Controls.Add(this.chkProducts);
            this.gpInvMaster.Controls.Add(this.chkProductGp);
            this.gpInvMaster.Location = new System.Drawing.Point(434, 72);
            this.gpInvMaster.Name = "gpInvMaster";
            this.gpInvMaster.Size = new System.Drawing.Size(133, 260);
            this.gpInvMaster.TabIndex = 48;
            this.gpInvMaster.TabStop = false;
            // 
            // chkSalesmanRoute
            // 
            this.chkSalesmanRoute.AutoFoucsToNextControl = true;
            this.chkSalesmanRoute.AutoSize = true;
            this.chkSalesmanRoute.ControlCode = null;
            this.chkSalesmanRoute.ControlValue = null;
            this.chkSalesmanRoute.Location = new System.Drawing.Point(5, 218);
            this.chkSalesmanRoute.Name = "chkSalesmanRoute";
            this.chkSalesmanRoute.Size = new System.Drawing.Size(104, 17);
            this.chkSalesmanRoute.TabIndex = 56;
            this.chkSalesmanRoute.UseVisualStyleBackColor = true;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(6, 199);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 55;
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            // 
            // chkProductPrice
            // 
            this.chkProductPrice.AutoFoucsToNextControl = true;
            this.chkProductPrice.AutoSize = true;
            this.chkProductPrice.ControlCode = null;
            this.chkProductPrice.ControlValue = null;
            this.chkProductPrice.Location = new System.Drawing.Point(6, 180);
            this.chkProductPrice.Name = "chkProductPrice";
            this.chkProductPrice.Size = new System.Drawing.Size(95, 17);
            this.chkProductPrice.TabIndex = 54;
            this.chkProductPrice.UseVisualStyleBackColor = true;
            // 
            // chkVehicles
            // 
            this.chkVehicles.AutoFoucsToNextControl = true;
            this.chkVehicles.AutoSize = true;
            this.chkVehicles.ControlCode = null;
            this.chkVehicles.ControlValue = null;
            this.chkVehicles.Location = new System.Drawing.Point(6, 123);
            this.chkVehicles.Name = "chkVehicles";
            this.chkVehicles.Size = new System.Drawing.Size(66, 17);
            this.chkVehicles.TabIndex = 53;
            this.chkVehicles.UseVisualStyleBackColor = true;
            // 
            // chkTaxCategory
            // 
            this.chkTaxCategory.AutoFoucsToNextControl = true;
            this.chkTaxCategory.AutoSize = true;
            this.chkTaxCategory.ControlCode = null;
            this.chkTaxCategory.ControlValue = null;
            this.chkTaxCategory.Location = new System.Drawing.Point(6, 161);
            this.chkTaxCategory.Name = "chkTaxCategory";
            this.chkTaxCategory.Size = new System.Drawing.Size(89, 17);
            this.chkTaxCategory.TabIndex = 52;
            this.chkTaxCategory.UseVisualStyleBackColor = true;
            // 
            // chkWareHouse
            // 
            this.chkWareHouse.AutoFoucsToNextControl = true;
            this.chkWareHouse.AutoSize = true;
            this.chkWareHouse.ControlCode = null;
            this.chkWareHouse.ControlValue = null;
            this.chkWareHouse.Location = new System.Drawing.Point(6, 142);
            this.chkWareHouse.Name = "chkWareHouse";
            this.chkWareHouse.Size = new System.Drawing.Size(83, 17);
            this.chkWareHouse.TabIndex = 51;
            this.chkWareHouse.UseVisualStyleBackColor = true;
            // 
            // chkUnitofMeasures
            // 
            this.chkUnitofMeasures.AutoFoucsToNextControl = true;
            this.chkUnitofMeasures.AutoSize = true;
            this.chkUnitofMeasures.ControlCode = null;
            this.chkUnitofMeasures.ControlValue = null;
            this.chkUnitofMeasures.Location = new System.Drawing.Point(6, 104);
            this.chkUnitofMeasures.Name = "chkUnitofMeasures";
            this.chkUnitofMeasures.Size = new System.Drawing.Size(106, 17);
            this.chkUnitofMeasures.TabIndex = 50;
            this.chkUnitofMeasures.UseVisualStyleBackColor = true;
            // 
            // chkPriceCategory
            // 
            this.chkPriceCategory.AutoFoucsToNextControl = true;
            this.chkPriceCategory.AutoSize = true;
            this.chkPriceCategory.ControlCode = null;
            this.chkPriceCategory.ControlValue = null;
            this.chkPriceCategory.Location = new System.Drawing.Point(6, 86);
            this.chkPriceCategory.Name = "chkPriceCategory";
            this.chkPriceCategory.Size = new System.Drawing.Size(95, 17);
            this.chkPriceCategory.TabIndex = 49;
            this.chkPriceCategory.UseVisualStyleBackColor = true;
            // 
            // chkBrands
            // 
            this.chkBrands.AutoFoucsToNextControl = true;
            this.chkBrands.AutoSize = true;
            this.chkBrands.ControlCode = null;
            this.chkBrands.ControlValue = null;
            this.chkBrands.Location = new System.Drawing.Point(6, 68);
            this.chkBrands.Name = "chkBrands";
            this.chkBrands.Size = new System.Drawing.Size(59, 17);
            this.chkBrands.TabIndex = 48;
            this.chkBrands.UseVisualStyleBackColor = true;
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.Location = new System.Drawing.Point(6, 51);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(108, 17);
            this.chkProductCategory.TabIndex = 47;
            this.chkProductCategory.UseVisualStyleBackColor = true;
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Location = new System.Drawing.Point(6, 16);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(68, 17);
            this.chkProducts.TabIndex = 45;
            this.chkProducts.UseVisualStyleBackColor = true;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Location = new System.Drawing.Point(6, 33);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 46;
            this.chkProductGp.UseVisualStyleBackColor = true;
            // 
            // gbHR
            // 
            this.gbHR.ControlCode = null;
            this.gbHR.Controls.Add(this.chkDocuments);
            this.gbHR.Controls.Add(this.chkJobWorks);
            this.gbHR.Controls.Add(this.chkEmployee);
            this.gbHR.Controls.Add(this.chkDesignation);
            this.gbHR.Location = new System.Drawing.Point(310, 226);
            this.gbHR.Name = "gbHR";
            this.gbHR.Size = new System.Drawing.Size(121, 109);
            this.gbHR.TabIndex = 49;
            this.gbHR.TabStop = false;
            // 
            // chkDocuments
            // 
            this.chkDocuments.AutoFoucsToNextControl = true;
            this.chkDocuments.AutoSize = true;
            this.chkDocuments.ControlCode = null;
            this.chkDocuments.ControlValue = null;
            this.chkDocuments.Location = new System.Drawing.Point(7, 76);
            this.chkDocuments.Name = "chkDocuments";
            this.chkDocuments.Size = new System.Drawing.Size(80, 17);
            this.chkDocuments.TabIndex = 56;
            this.chkDocuments.UseVisualStyleBackColor = true;
            // 
            // chkJobWorks
            // 
            this.chkJobWorks.AutoFoucsToNextControl = true;
            this.chkJobWorks.AutoSize = true;
            this.chkJobWorks.ControlCode = null;
            this.chkJobWorks.ControlValue = null;
            this.chkJobWorks.Location = new System.Drawing.Point(7, 58);
            this.chkJobWorks.Name = "chkJobWorks";
            this.chkJobWorks.Size = new System.Drawing.Size(77, 17);
            this.chkJobWorks.TabIndex = 55;
            this.chkJobWorks.UseVisualStyleBackColor = true;
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoFoucsToNextControl = true;
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.ControlCode = null;
            this.chkEmployee.ControlValue = null;
            this.chkEmployee.Location = new System.Drawing.Point(7, 38);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(72, 17);
            this.chkEmployee.TabIndex = 54;
            this.chkEmployee.UseVisualStyleBackColor = true;
            // 
            // chkDesignation
            // 
            this.chkDesignation.AutoFoucsToNextControl = true;
            this.chkDesignation.AutoSize = true;
            this.chkDesignation.ControlCode = null;
            this.chkDesignation.ControlValue = null;
            this.chkDesignation.Location = new System.Drawing.Point(7, 20);
            this.chkDesignation.Name = "chkDesignation";
            this.chkDesignation.Size = new System.Drawing.Size(82, 17);
            this.chkDesignation.TabIndex = 53;
            this.chkDesignation.UseVisualStyleBackColor = true;
            // 
            // chkUpdateAccounts
            // 
            this.chkUpdateAccounts.AutoFoucsToNextControl = true;
            this.chkUpdateAccounts.AutoSize = true;
            this.chkUpdateAccounts.ControlCode = null;
            this.chkUpdateAccounts.ControlValue = null;
            this.chkUpdateAccounts.Location = new System.Drawing.Point(14, 308);
            this.chkUpdateAccounts.Name = "chkUpdateAccounts";
            this.chkUpdateAccounts.Size = new System.Drawing.Size(109, 17);
            this.chkUpdateAccounts.TabIndex = 51;
            this.chkUpdateAccounts.UseVisualStyleBackColor = true;
            // 
            // chkUpdateStock
            // 
            this.chkUpdateStock.AutoFoucsToNextControl = true;
            this.chkUpdateStock.AutoSize = true;
            this.chkUpdateStock.ControlCode = null;
            this.chkUpdateStock.ControlValue = null;
            this.chkUpdateStock.Location = new System.Drawing.Point(130, 290);
            this.chkUpdateStock.Name = "chkUpdateStock";
            this.chkUpdateStock.Size = new System.Drawing.Size(92, 17);
            this.chkUpdateStock.TabIndex = 50;
            this.chkUpdateStock.UseVisualStyleBackColor = true;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoFoucsToNextControl = true;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.ControlCode = null;
            this.chkSelectAll.ControlValue = null;
            this.chkSelectAll.Location = new System.Drawing.Point(14, 290);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 52;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkMaintainRecords
            // 
            this.chkMaintainRecords.AutoFoucsToNextControl = true;
            this.chkMaintainRecords.AutoSize = true;
            this.chkMaintainRecords.ControlCode = null;
            this.chkMaintainRecords.ControlValue = null;
            this.chkMaintainRecords.Location = new System.Drawing.Point(130, 308);
            this.chkMaintainRecords.Name = "chkMaintainRecords";
            this.chkMaintainRecords.Size = new System.Drawing.Size(109, 17);
            this.chkMaintainRecords.TabIndex = 53;
            this.chkMaintainRecords.UseVisualStyleBackColor = true;
            // 
            // chkBillofMaterial
            // 
            this.chkBillofMaterial.AutoFoucsToNextControl = true;
            this.chkBillofMaterial.AutoSize = true;
            this.chkBillofMaterial.ControlCode = null;
            this.chkBillofMaterial.ControlValue = null;
            this.chkBillofMaterial.Location = new System.Drawing.Point(5, 238);
            this.chkBillofMaterial.Name = "chkBillofMaterial";
            this.chkBillofMaterial.Size = new System.Drawing.Size(91, 17);
            this.chkBillofMaterial.TabIndex = 57;
            this.chkBillofMaterial.UseVisualStyleBackColor = true;
            // 
            // frmDBReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 404);
            this.Controls.Add(this.chkMaintainRecords);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.chkUpdateAccounts);
            this.Controls.Add(this.chkUpdateStock);
            this.Controls.Add(this.gbHR);
            this.Controls.Add(this.gpInvMaster);
            this.Controls.Add(this.gbAccounts);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.clbTransVouchTypes);
            this.Controls.Add(this.txtDBResetPassword);
            this.Controls.Add(this.lblDBResetPassword);
            this.Controls.Add(this.lblDBResetToDate);
            this.Controls.Add(this.dtpDBResetTo);
            this.Controls.Add(this.dtpDBResetFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnResetDB);
            this.Controls.Add(this.btnDBResetClose);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDBReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            this.gpInvMaster.ResumeLayout(false);
            this.gpInvMaster.PerformLayout();
            this.gbHR.ResumeLayout(false);
            this.gbHR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CommonButton btnResetDB;
        private ZenbeVia.Windows.Forms.CloseButton btnDBResetClose;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtDBResetPassword;
        private ZenbeVia.Windows.Forms.Label lblDBResetPassword;
        private ZenbeVia.Windows.Forms.Label lblDBResetToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDBResetTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDBResetFrom;
        private ZenbeVia.Windows.Forms.CheckedListBox clbTransVouchTypes;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox chkAccLedgers;
        private ZenbeVia.Windows.Forms.CheckBox chkAccGroups;
        private ZenbeVia.Windows.Forms.GroupBox gbAccounts;
        private ZenbeVia.Windows.Forms.CheckBox chkCurrencies;
        private ZenbeVia.Windows.Forms.CheckBox chkPartyCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSupplies;
        private ZenbeVia.Windows.Forms.CheckBox chkCustomers;
        private ZenbeVia.Windows.Forms.GroupBox gpInvMaster;
        private ZenbeVia.Windows.Forms.CheckBox chkUnitofMeasures;
        private ZenbeVia.Windows.Forms.CheckBox chkPriceCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkBrands;
        private ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkProducts;
        private ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        private ZenbeVia.Windows.Forms.CheckBox chkTaxCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkWareHouse;
        private ZenbeVia.Windows.Forms.GroupBox gbHR;
        private ZenbeVia.Windows.Forms.CheckBox chkDocuments;
        private ZenbeVia.Windows.Forms.CheckBox chkJobWorks;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        private ZenbeVia.Windows.Forms.CheckBox chkDesignation;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateAccounts;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateStock;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainRecords;
        private ZenbeVia.Windows.Forms.CheckBox chkVehicles;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesmanRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkProductPrice;
        private ZenbeVia.Windows.Forms.CheckBox chkBillofMaterial;
    }
}

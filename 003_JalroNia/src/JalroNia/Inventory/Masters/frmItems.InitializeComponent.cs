/*
 * Builds the item form's tabbed inputs, grids and buttons, and wires their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Suspends layout on the form and its containers before setting control properties, then
        /// calls four further setup methods in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItems));
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnUpdatePrice = new ZenbeVia.Windows.Forms.Button();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnFlavor = new ZenbeVia.Windows.Forms.Button();
            this.chkFlavor = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMultiBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcodeForEdit = new ZenbeVia.Windows.Forms.TextBox();
            this.btnBarcode = new ZenbeVia.Windows.Forms.Button();
            this.btnPLUExport = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.tabItems = new ZenbeVia.Windows.Forms.TabControl();
            this.tpDetails = new System.Windows.Forms.TabPage();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnLoadProducts = new ZenbeVia.Windows.Forms.Button();
            this.cbDefaultSupplier = new ZenleTo.AccLedgerCombo();
            this.txtMarkupPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.lblMarkupPerc = new ZenbeVia.Windows.Forms.Label();
            this.btnKitRawmaterials = new ZenbeVia.Windows.Forms.Button();
            this.txtUnitQty = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.ckbIsWeighingScale = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.btnCreateNew = new ZenbeVia.Windows.Forms.Button();
            this.chkBatchCriteria = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMultiRate = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMannualBarcodeGenerate = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMultiUnit = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtMinSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.txtSecondName = new ZenbeVia.Windows.Forms.ArabicTextBox();
            this.lblSecondName = new ZenbeVia.Windows.Forms.Label();
            this.txtManualBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDefaultSupplier = new ZenbeVia.Windows.Forms.Label();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.btnItemGroup = new ZenbeVia.Windows.Forms.Button();
            this.pnlBatch = new ZenbeVia.Windows.Forms.Panel();
            this.chkHold = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbLocation = new ZenleTo.LocationCombo();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.dtpMnfDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtAutoBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpExpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtSpecification = new ZenbeVia.Windows.Forms.TextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.chkRawMaterial = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFinishedGoods = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtReOrderQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lblreorderqty = new ZenbeVia.Windows.Forms.Label();
            this.chkCanPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCanSell = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnManufacture = new ZenbeVia.Windows.Forms.Button();
            this.lblStockMin = new ZenbeVia.Windows.Forms.Label();
            this.btnGodown = new ZenbeVia.Windows.Forms.Button();
            this.txtMaximumStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMinimumStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtitemaliasname = new ZenbeVia.Windows.Forms.TextBox();
            this.txtMrp = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblMrp = new ZenbeVia.Windows.Forms.Label();
            this.lblaliasname = new ZenbeVia.Windows.Forms.Label();
            this.txtHsnCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtCommodity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCommodity = new ZenbeVia.Windows.Forms.Label();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.lblCategory = new ZenbeVia.Windows.Forms.Label();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.lblBrand = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtBatch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbWarehouseCombo = new ZenleTo.WarehouseCombo();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.chkDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDisplayCost = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtOpStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDisplayCost = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.btnUnit = new ZenbeVia.Windows.Forms.Button();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.cbBatchCriteria = new ZenleTo.BatchCriteriaCombo();
            this.cbItemName = new ZenleTo.ProductCombo();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.cbItemGroup = new ZenleTo.ProductGroupCombo();
            this.chkManual = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblitemtype = new ZenbeVia.Windows.Forms.Label();
            this.cbItemType = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblItemCode = new ZenbeVia.Windows.Forms.Label();
            this.tpMultiUnits = new System.Windows.Forms.TabPage();
            this.gpUnits = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkSystemGeneratedBarcode = new ZenbeVia.Windows.Forms.CheckBox();
			this.txtInvUnit10 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit9 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit8 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit7 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtUnitRemarks10 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks9 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks8 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks7 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks6 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks5 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks4 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks3 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks1 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtUnitRemarks2 = new ZenbeVia.Windows.Forms.TextBox();
			this.label53 = new ZenbeVia.Windows.Forms.Label();
			this.txtPrice10 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice9 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice8 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice7 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice6 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice5 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice4 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit6 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit5 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice3 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtPrice2 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label47 = new ZenbeVia.Windows.Forms.Label();
			this.label32 = new ZenbeVia.Windows.Forms.Label();
			this.label33 = new ZenbeVia.Windows.Forms.Label();
			this.label34 = new ZenbeVia.Windows.Forms.Label();
			this.label35 = new ZenbeVia.Windows.Forms.Label();
			this.label41 = new ZenbeVia.Windows.Forms.Label();
			this.label42 = new ZenbeVia.Windows.Forms.Label();
			this.label43 = new ZenbeVia.Windows.Forms.Label();
			this.label44 = new ZenbeVia.Windows.Forms.Label();
			this.label45 = new ZenbeVia.Windows.Forms.Label();
			this.label46 = new ZenbeVia.Windows.Forms.Label();
			this.txtInvUnit4 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit3 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtInvUnit2 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
			this.label31 = new ZenbeVia.Windows.Forms.Label();
			this.cbDefReportUnit = new ZenleTo.UnitCombo();
			this.label30 = new ZenbeVia.Windows.Forms.Label();
			this.cbDefPurchaseUnit = new ZenleTo.UnitCombo();
			this.label29 = new ZenbeVia.Windows.Forms.Label();
			this.cbDefSalesUnit = new ZenleTo.UnitCombo();
			this.lblUnit1 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit10 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit9 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit8 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit7 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit6 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit5 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit4 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit3 = new ZenbeVia.Windows.Forms.Label();
			this.lblUnit2 = new ZenbeVia.Windows.Forms.Label();
			this.txtBarCode10 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode9 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode8 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode7 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode6 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode5 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode4 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarCode3 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarcode2 = new ZenbeVia.Windows.Forms.TextBox();
			this.cbUnit10 = new ZenleTo.UnitCombo();
			this.txtUnit10 = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.label26 = new ZenbeVia.Windows.Forms.Label();
			this.cbUnit9 = new ZenleTo.UnitCombo();
			this.txtUnit9 = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.label25 = new ZenbeVia.Windows.Forms.Label();
			this.cbUnit8 = new ZenleTo.UnitCombo();
			this.txtUnit8 = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.label24 = new ZenbeVia.Windows.Forms.Label();
			this.cbUnit7 = new ZenleTo.UnitCombo();
			this.cbUnit6 = new ZenleTo.UnitCombo();
			this.txtUnit7 = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.txtUnit6 = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.label22 = new ZenbeVia.Windows.Forms.Label();
			this.label23 = new ZenbeVia.Windows.Forms.Label();
			this.cbUnit5 = new ZenleTo.UnitCombo();
			this.cbUnit4 = new ZenleTo.UnitCombo();
			this.cbUnit3 = new ZenleTo.UnitCombo();
			this.cbUnit2 = new ZenleTo.UnitCombo();
            this.cbUnit1 = new ZenleTo.UnitCombo();
			this.txtUnit5 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtUnit4 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtUnit3 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtUnit2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtUnit1 = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label21 = new ZenbeVia.Windows.Forms.Label();
			this.label20 = new ZenbeVia.Windows.Forms.Label();
			this.label19 = new ZenbeVia.Windows.Forms.Label();
			this.label18 = new ZenbeVia.Windows.Forms.Label();
			this.label17 = new ZenbeVia.Windows.Forms.Label();
			this.tpMultiRate = new System.Windows.Forms.TabPage();
			this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvMRates = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesDiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new ZenbeVia.Windows.Forms.Panel();
			this.dgvSearch = new ZenbeVia.Windows.Forms.DataGridView();
			this.panel2 = new ZenbeVia.Windows.Forms.Panel();
			this.chkInActiveItem = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkDummy = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnBatch = new ZenbeVia.Windows.Forms.Button();
			this.btnShow = new ZenbeVia.Windows.Forms.Button();
			this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
			this.cbSearchItem = new ZenbeVia.Windows.Forms.ComboBox();
			this.lblSearchWith = new ZenbeVia.Windows.Forms.Label();
			this.tabImage = new System.Windows.Forms.TabPage();
			this.panel4 = new ZenbeVia.Windows.Forms.Panel();
			this.btnSaveImage = new ZenbeVia.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lnkWebCam = new ZenbeVia.Windows.Forms.LinkLabel();
			this.lnkUploadPhoto = new ZenbeVia.Windows.Forms.LinkLabel();
			this.pbProduct = new ZenbeVia.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
			this.chkShowDisplayCost = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkCalculateMarkup = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnPOSFastMovingitem = new ZenbeVia.Windows.Forms.Button();
			this.chkBlockConverttoUppercase = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkShowProductDetailsAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkProductDuplicationMsg = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnPriceEditor = new ZenbeVia.Windows.Forms.Button();
			this.btnChangeAutoBarcode = new ZenbeVia.Windows.Forms.Button();
			this.tabTotalSales = new System.Windows.Forms.TabPage();
			this.dgvSales = new ZenbeVia.Windows.Forms.DataGridView();
			this.tabTotalPurchase = new System.Windows.Forms.TabPage();
			this.dgvPurchase = new ZenbeVia.Windows.Forms.DataGridView();
			this.tabStock = new System.Windows.Forms.TabPage();
			this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
			this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
			this.btnWarehouseSingleShort = new ZenbeVia.Windows.Forms.Button();
			this.btnShowStock = new ZenbeVia.Windows.Forms.Button();
			this.cbWarehouse_Stock = new ZenleTo.WarehouseCombo();
			this.chkWarehouseStk = new ZenbeVia.Windows.Forms.CheckBox();
			this.dgvStock = new ZenbeVia.Windows.Forms.DataGridView();
			this.tabSuppliers = new System.Windows.Forms.TabPage();
			this.btnAddSupplierRefereence = new ZenbeVia.Windows.Forms.Button();
			this.txtSupplierProductReferenceCode = new ZenbeVia.Windows.Forms.TextBox();
			this.label52 = new ZenbeVia.Windows.Forms.Label();
			this.label51 = new ZenbeVia.Windows.Forms.Label();
			this.label50 = new ZenbeVia.Windows.Forms.Label();
			this.txtSupplierCode = new ZenbeVia.Windows.Forms.TextBox();
			this.cbProductSupplier = new ZenleTo.AccLedgerCombo();
			this.dgvSuppliers = new ZenbeVia.Windows.Forms.DataGridView();
			this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SupplierLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SupplierCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ReferenceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RemoveSupplierReference = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabItems.SuspendLayout();
            this.tpDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).BeginInit();
            this.tpMultiUnits.SuspendLayout();
            this.gpUnits.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tpMultiRate.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMRates)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabImage.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabTotalSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).BeginInit();
            this.tabTotalPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.tabStock.SuspendLayout();
            this.pnlWarehousewiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.tabSuppliers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).BeginInit();
            this.lineSeprator3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(266, 543);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 16;
            this.btnSave.Tag = "";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdatePrice
            // 
            this.btnUpdatePrice.ButtonValue = null;
            this.btnUpdatePrice.ControlCode = null;
            this.btnUpdatePrice.Location = new System.Drawing.Point(320, 543);
            this.btnUpdatePrice.Name = "btnUpdatePrice";
            this.btnUpdatePrice.Size = new System.Drawing.Size(87, 28);
            this.btnUpdatePrice.TabIndex = 435;
            this.btnUpdatePrice.TabStop = false;
            this.btnUpdatePrice.Text = "&Update Price";
            this.btnUpdatePrice.UseVisualStyleBackColor = true;
            this.btnUpdatePrice.Visible = false;
            this.btnUpdatePrice.Click += new System.EventHandler(this.btnUpdatePrice_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(167, 543);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 393;
            this.btnEdit.Tag = "";
            this.btnEdit.Text = "&Edit ";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnFlavor
            // 
            this.btnFlavor.ButtonValue = null;
            this.btnFlavor.ControlCode = null;
            this.btnFlavor.Location = new System.Drawing.Point(646, 543);
            this.btnFlavor.Name = "btnFlavor";
            this.btnFlavor.Size = new System.Drawing.Size(84, 28);
            this.btnFlavor.TabIndex = 434;
            this.btnFlavor.TabStop = false;
            this.btnFlavor.Text = "&Size/Flavor";
            this.btnFlavor.UseVisualStyleBackColor = true;
            this.btnFlavor.Visible = false;
            this.btnFlavor.Click += new System.EventHandler(this.btnFlavor_Click);
            // 
            // chkFlavor
            // 
            this.chkFlavor.AutoFoucsToNextControl = true;
            this.chkFlavor.AutoSize = true;
            this.chkFlavor.ControlCode = null;
            this.chkFlavor.ControlValue = null;
            this.chkFlavor.Location = new System.Drawing.Point(593, 548);
            this.chkFlavor.Name = "chkFlavor";
            this.chkFlavor.Size = new System.Drawing.Size(46, 18);
            this.chkFlavor.TabIndex = 433;
            this.chkFlavor.Text = "Flag";
            this.chkFlavor.UseVisualStyleBackColor = true;
            // 
            // chkMultiBarcode
            // 
            this.chkMultiBarcode.AutoFoucsToNextControl = true;
            this.chkMultiBarcode.AutoSize = true;
            this.chkMultiBarcode.ControlCode = null;
            this.chkMultiBarcode.ControlValue = null;
            this.chkMultiBarcode.Location = new System.Drawing.Point(9, 546);
            this.chkMultiBarcode.Name = "chkMultiBarcode";
            this.chkMultiBarcode.Size = new System.Drawing.Size(42, 18);
            this.chkMultiBarcode.TabIndex = 432;
            this.chkMultiBarcode.Text = "Flag";
            this.chkMultiBarcode.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(601, 13);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 14);
            this.label36.TabIndex = 431;
            this.label36.Text = "Barcode";
            // 
            // txtBarcodeForEdit
            // 
            this.txtBarcodeForEdit.AllowEmptyString = true;
            this.txtBarcodeForEdit.AutoFocusToPreviousControl = true;
            this.txtBarcodeForEdit.AutoFoucsToNextControl = false;
            this.txtBarcodeForEdit.ControlCode = null;
            this.txtBarcodeForEdit.ControlValue = null;
            this.txtBarcodeForEdit.HideSelection = false;
            this.txtBarcodeForEdit.Location = new System.Drawing.Point(661, 10);
            this.txtBarcodeForEdit.Name = "txtBarcodeForEdit";
            this.txtBarcodeForEdit.Size = new System.Drawing.Size(122, 22);
            this.txtBarcodeForEdit.TabIndex = 430;
            this.txtBarcodeForEdit.TabStop = false;
            this.txtBarcodeForEdit.TextChanged += new System.EventHandler(this.txtBarcodeForEdit_TextChanged);
            this.txtBarcodeForEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeForEdit_KeyDown);
            // 
            // btnBarcode
            // 
            this.btnBarcode.ButtonValue = null;
            this.btnBarcode.ControlCode = null;
            this.btnBarcode.Location = new System.Drawing.Point(52, 543);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(105, 28);
            this.btnBarcode.TabIndex = 201;
            this.btnBarcode.TabStop = false;
            this.btnBarcode.Text = "Update BarCode";
            this.btnBarcode.UseVisualStyleBackColor = true;
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnPLUExport
            // 
            this.btnPLUExport.ButtonValue = null;
            this.btnPLUExport.ControlCode = null;
            this.btnPLUExport.Location = new System.Drawing.Point(736, 543);
            this.btnPLUExport.Name = "btnPLUExport";
            this.btnPLUExport.Size = new System.Drawing.Size(79, 28);
            this.btnPLUExport.TabIndex = 200;
            this.btnPLUExport.TabStop = false;
            this.btnPLUExport.Text = "Export BPLU";
            this.btnPLUExport.UseVisualStyleBackColor = true;
            this.btnPLUExport.Visible = false;
            this.btnPLUExport.Click += new System.EventHandler(this.btnPLUExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(507, 543);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 37;
            this.btnClose.Tag = "";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(421, 543);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 36;
            this.btnClear.Tag = "";
            this.btnClear.Text = "&Clear ";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.tpDetails);
            this.tabItems.Controls.Add(this.tpMultiUnits);
            this.tabItems.Controls.Add(this.tpMultiRate);
            this.tabItems.Controls.Add(this.tabPage1);
            this.tabItems.Controls.Add(this.tabImage);
            this.tabItems.Controls.Add(this.tabPage2);
            this.tabItems.Controls.Add(this.tabTotalSales);
            this.tabItems.Controls.Add(this.tabTotalPurchase);
            this.tabItems.Controls.Add(this.tabStock);
            this.tabItems.Controls.Add(this.tabSuppliers);
            this.tabItems.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tabItems.Location = new System.Drawing.Point(5, 41);
            this.tabItems.Name = "tabItems";
            this.tabItems.SelectedIndex = 0;
            this.tabItems.Size = new System.Drawing.Size(809, 495);
            this.tabItems.TabIndex = 168;
            this.tabItems.SelectedIndexChanged += new System.EventHandler(this.tabItems_SelectedIndexChanged);
            this.tabItems.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabItems_Selected);
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.groupBox1);
            this.tpDetails.Location = new System.Drawing.Point(4, 23);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetails.Size = new System.Drawing.Size(801, 468);
            this.tpDetails.TabIndex = 0;
            this.tpDetails.Text = "Details";
            this.tpDetails.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnLoadProducts);
            this.groupBox1.Controls.Add(this.cbDefaultSupplier);
            this.groupBox1.Controls.Add(this.txtMarkupPerc);
            this.groupBox1.Controls.Add(this.lblMarkupPerc);
            this.groupBox1.Controls.Add(this.btnKitRawmaterials);
            this.groupBox1.Controls.Add(this.txtUnitQty);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ckbIsWeighingScale);
            this.groupBox1.Controls.Add(this.cbTaxCategory);
            this.groupBox1.Controls.Add(this.btnCreateNew);
            this.groupBox1.Controls.Add(this.chkBatchCriteria);
            this.groupBox1.Controls.Add(this.chkMultiRate);
            this.groupBox1.Controls.Add(this.chkMannualBarcodeGenerate);
            this.groupBox1.Controls.Add(this.chkMultiUnit);
            this.groupBox1.Controls.Add(this.txtMinSalesPrice);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtSecondName);
            this.groupBox1.Controls.Add(this.lblSecondName);
            this.groupBox1.Controls.Add(this.txtManualBarcode);
            this.groupBox1.Controls.Add(this.lblDefaultSupplier);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.btnItemGroup);
            this.groupBox1.Controls.Add(this.pnlBatch);
            this.groupBox1.Controls.Add(this.chkDetails);
            this.groupBox1.Controls.Add(this.txtDisplayCost);
            this.groupBox1.Controls.Add(this.txtSalesPrice);
            this.groupBox1.Controls.Add(this.txtPurPrice);
            this.groupBox1.Controls.Add(this.txtOpStock);
            this.groupBox1.Controls.Add(this.lblDisplayCost);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnUnit);
            this.groupBox1.Controls.Add(this.cbUnit);
            this.groupBox1.Controls.Add(this.cbBatchCriteria);
            this.groupBox1.Controls.Add(this.cbItemName);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.cbItemGroup);
            this.groupBox1.Controls.Add(this.chkManual);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblitemtype);
            this.groupBox1.Controls.Add(this.cbItemType);
            this.groupBox1.Controls.Add(this.dgvBatches);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblItemCode);
            this.groupBox1.Location = new System.Drawing.Point(-1, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(805, 459);
            this.groupBox1.TabIndex = 392;
            this.groupBox1.TabStop = false;
            // 
            // btnLoadProducts
            // 
            this.btnLoadProducts.ButtonValue = null;
            this.btnLoadProducts.ControlCode = null;
            this.btnLoadProducts.Location = new System.Drawing.Point(413, 38);
            this.btnLoadProducts.Name = "btnLoadProducts";
            this.btnLoadProducts.Size = new System.Drawing.Size(24, 24);
            this.btnLoadProducts.TabIndex = 441;
            this.btnLoadProducts.Text = "...";
            this.btnLoadProducts.UseVisualStyleBackColor = true;
            this.btnLoadProducts.Click += new System.EventHandler(this.btnLoadProducts_Click);
            // 
            // cbDefaultSupplier
            // 
            this.cbDefaultSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbDefaultSupplier.AllowDrop = true;
            this.cbDefaultSupplier.AllowEmptyString = true;
            this.cbDefaultSupplier.AllowNonListItem = false;
            this.cbDefaultSupplier.AutoFocusToPreviousControl = true;
            this.cbDefaultSupplier.AutoFoucsToNextControl = true;
            this.cbDefaultSupplier.ControlCode = null;
            this.cbDefaultSupplier.ControlValue = null;
            this.cbDefaultSupplier.DisplayMember = "LEDGER_NAME";
            this.cbDefaultSupplier.FormattingEnabled = true;
            this.cbDefaultSupplier.HasControlKeyPressed = false;
            this.cbDefaultSupplier.Location = new System.Drawing.Point(12, 161);
            this.cbDefaultSupplier.MaxDropDownItems = 15;
            this.cbDefaultSupplier.Name = "cbDefaultSupplier";
            this.cbDefaultSupplier.RefreshOnFocus = true;
            this.cbDefaultSupplier.Size = new System.Drawing.Size(227, 22);
            this.cbDefaultSupplier.TabIndex = 440;
            this.cbDefaultSupplier.ValueMember = "LEDGER_ID";
            this.cbDefaultSupplier.Visible = false;
            this.cbDefaultSupplier.SelectedIndexChanged += new System.EventHandler(this.cbDefaultSupplier_SelectedIndexChanged);
            this.cbDefaultSupplier.Enter += new System.EventHandler(this.cbDefaultSupplier_Enter);
            // 
            // txtMarkupPerc
            // 
            this.txtMarkupPerc.AllowEmptyString = true;
            this.txtMarkupPerc.AutoFocusToPreviousControl = true;
            this.txtMarkupPerc.AutoFoucsToNextControl = true;
            this.txtMarkupPerc.ControlCode = null;
            this.txtMarkupPerc.ControlValue = null;
            this.txtMarkupPerc.HideSelection = false;
            this.txtMarkupPerc.Location = new System.Drawing.Point(545, 35);
            this.txtMarkupPerc.Name = "txtMarkupPerc";
            this.txtMarkupPerc.Size = new System.Drawing.Size(79, 22);
            this.txtMarkupPerc.TabIndex = 9;
            this.txtMarkupPerc.Text = "0.00";
            this.txtMarkupPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMarkupPerc.Visible = false;
            this.txtMarkupPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtMarkupPerc_KeyUp);
            // 
            // lblMarkupPerc
            // 
            this.lblMarkupPerc.AutoSize = true;
            this.lblMarkupPerc.ControlCode = null;
            this.lblMarkupPerc.Location = new System.Drawing.Point(447, 38);
            this.lblMarkupPerc.Name = "lblMarkupPerc";
            this.lblMarkupPerc.Size = new System.Drawing.Size(58, 14);
            this.lblMarkupPerc.TabIndex = 439;
            this.lblMarkupPerc.Text = "Markup % \\ Level";
            this.lblMarkupPerc.Visible = false;
            // 
            // btnKitRawmaterials
            // 
            this.btnKitRawmaterials.ButtonValue = null;
            this.btnKitRawmaterials.ControlCode = null;
            this.btnKitRawmaterials.Location = new System.Drawing.Point(686, 130);
            this.btnKitRawmaterials.Name = "btnKitRawmaterials";
            this.btnKitRawmaterials.Size = new System.Drawing.Size(51, 25);
            this.btnKitRawmaterials.TabIndex = 437;
            this.btnKitRawmaterials.TabStop = false;
            this.btnKitRawmaterials.Text = "&Set";
            this.btnKitRawmaterials.UseVisualStyleBackColor = true;
            this.btnKitRawmaterials.Visible = false;
            this.btnKitRawmaterials.Click += new System.EventHandler(this.BtnKitRawmaterials_Click);
            // 
            // txtUnitQty
            // 
            this.txtUnitQty.AllowEmptyString = true;
            this.txtUnitQty.AutoFocusToPreviousControl = true;
            this.txtUnitQty.AutoFoucsToNextControl = true;
            this.txtUnitQty.ControlCode = null;
            this.txtUnitQty.ControlValue = null;
            this.txtUnitQty.HideSelection = false;
            this.txtUnitQty.Location = new System.Drawing.Point(299, 85);
            this.txtUnitQty.Name = "txtUnitQty";
            this.txtUnitQty.Size = new System.Drawing.Size(62, 22);
            this.txtUnitQty.TabIndex = 436;
            this.txtUnitQty.Text = "0";
            this.txtUnitQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(241, 89);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(49, 14);
            this.label49.TabIndex = 435;
            this.label49.Text = "Unit Qty.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(447, 162);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 14);
            this.label10.TabIndex = 434;
            this.label10.Text = "Tax Cat.*";
            // 
            // ckbIsWeighingScale
            // 
            this.ckbIsWeighingScale.AutoFoucsToNextControl = true;
            this.ckbIsWeighingScale.AutoSize = true;
            this.ckbIsWeighingScale.ControlCode = null;
            this.ckbIsWeighingScale.ControlValue = null;
            this.ckbIsWeighingScale.Location = new System.Drawing.Point(240, 137);
            this.ckbIsWeighingScale.Name = "ckbIsWeighingScale";
            this.ckbIsWeighingScale.Size = new System.Drawing.Size(152, 18);
            this.ckbIsWeighingScale.TabIndex = 434;
            this.ckbIsWeighingScale.Text = "Is Weighing Scale";
            this.ckbIsWeighingScale.UseVisualStyleBackColor = true;
            this.ckbIsWeighingScale.Visible = false;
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
            this.cbTaxCategory.FormattingEnabled = true;
            this.cbTaxCategory.HasControlKeyPressed = false;
            this.cbTaxCategory.Location = new System.Drawing.Point(545, 157);
            this.cbTaxCategory.Name = "cbTaxCategory";
            this.cbTaxCategory.RefreshOnFocus = false;
            this.cbTaxCategory.Size = new System.Drawing.Size(138, 22);
            this.cbTaxCategory.TabIndex = 432;
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.ButtonValue = null;
            this.btnCreateNew.ControlCode = null;
            this.btnCreateNew.Enabled = false;
            this.btnCreateNew.Location = new System.Drawing.Point(345, 10);
            this.btnCreateNew.Name = "btnCreateNew";
            this.btnCreateNew.Size = new System.Drawing.Size(92, 23);
            this.btnCreateNew.TabIndex = 433;
            this.btnCreateNew.Text = "New +";
            this.btnCreateNew.UseVisualStyleBackColor = true;
            this.btnCreateNew.Click += new System.EventHandler(this.btnCreateNew_Click);
            // 
            // chkBatchCriteria
            // 
            this.chkBatchCriteria.AutoFoucsToNextControl = true;
            this.chkBatchCriteria.AutoSize = true;
            this.chkBatchCriteria.ControlCode = null;
            this.chkBatchCriteria.ControlValue = null;
            this.chkBatchCriteria.Location = new System.Drawing.Point(447, 110);
            this.chkBatchCriteria.Name = "chkBatchCriteria";
            this.chkBatchCriteria.Size = new System.Drawing.Size(98, 18);
            this.chkBatchCriteria.TabIndex = 431;
            this.chkBatchCriteria.TabStop = false;
            this.chkBatchCriteria.Text = "Select Batch Criteria";
            this.chkBatchCriteria.UseVisualStyleBackColor = true;
            this.chkBatchCriteria.CheckedChanged += new System.EventHandler(this.chkBatchCriteria_CheckedChanged);
            // 
            // chkMultiRate
            // 
            this.chkMultiRate.AutoFoucsToNextControl = true;
            this.chkMultiRate.AutoSize = true;
            this.chkMultiRate.ControlCode = null;
            this.chkMultiRate.ControlValue = null;
            this.chkMultiRate.Location = new System.Drawing.Point(296, 115);
            this.chkMultiRate.Name = "chkMultiRate";
            this.chkMultiRate.Size = new System.Drawing.Size(42, 18);
            this.chkMultiRate.TabIndex = 430;
            this.chkMultiRate.Text = "Prices";
            this.chkMultiRate.UseVisualStyleBackColor = true;
            // 
            // chkMannualBarcodeGenerate
            // 
            this.chkMannualBarcodeGenerate.AutoFoucsToNextControl = true;
            this.chkMannualBarcodeGenerate.AutoSize = true;
            this.chkMannualBarcodeGenerate.ControlCode = null;
            this.chkMannualBarcodeGenerate.ControlValue = null;
            this.chkMannualBarcodeGenerate.Location = new System.Drawing.Point(4, 117);
            this.chkMannualBarcodeGenerate.Name = "chkMannualBarcodeGenerate";
            this.chkMannualBarcodeGenerate.Size = new System.Drawing.Size(97, 18);
            this.chkMannualBarcodeGenerate.TabIndex = 429;
            this.chkMannualBarcodeGenerate.Text = "Manual Barcode ID:";
            this.chkMannualBarcodeGenerate.UseVisualStyleBackColor = true;
            this.chkMannualBarcodeGenerate.CheckedChanged += new System.EventHandler(this.chkMannualBarcodeGenerate_CheckedChanged);
            // 
            // chkMultiUnit
            // 
            this.chkMultiUnit.AutoFoucsToNextControl = true;
            this.chkMultiUnit.AutoSize = true;
            this.chkMultiUnit.ControlCode = null;
            this.chkMultiUnit.ControlValue = null;
            this.chkMultiUnit.Location = new System.Drawing.Point(245, 115);
            this.chkMultiUnit.Name = "chkMultiUnit";
            this.chkMultiUnit.Size = new System.Drawing.Size(43, 18);
            this.chkMultiUnit.TabIndex = 429;
            this.chkMultiUnit.Text = "Units";
            this.chkMultiUnit.UseVisualStyleBackColor = true;
            // 
            // txtMinSalesPrice
            // 
            this.txtMinSalesPrice.AllowEmptyString = true;
            this.txtMinSalesPrice.AutoFocusToPreviousControl = true;
            this.txtMinSalesPrice.AutoFoucsToNextControl = true;
            this.txtMinSalesPrice.ControlCode = null;
            this.txtMinSalesPrice.ControlValue = null;
            this.txtMinSalesPrice.HideSelection = false;
            this.txtMinSalesPrice.Location = new System.Drawing.Point(545, 58);
            this.txtMinSalesPrice.Name = "txtMinSalesPrice";
            this.txtMinSalesPrice.Size = new System.Drawing.Size(79, 22);
            this.txtMinSalesPrice.TabIndex = 10;
            this.txtMinSalesPrice.Text = "0.00";
            this.txtMinSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(447, 62);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 14);
            this.label27.TabIndex = 428;
            this.label27.Text = "Min. Sales Price";
            // 
            // txtSecondName
            // 
            this.txtSecondName.AllowEmptyString = true;
            this.txtSecondName.AutoFocusToPreviousControl = true;
            this.txtSecondName.AutoFoucsToNextControl = true;
            this.txtSecondName.ControlCode = null;
            this.txtSecondName.ControlValue = null;
            this.txtSecondName.HideSelection = false;
            this.txtSecondName.Location = new System.Drawing.Point(545, 82);
            this.txtSecondName.MaxLength = 100;
            this.txtSecondName.Name = "txtSecondName";
            this.txtSecondName.Size = new System.Drawing.Size(249, 22);
            this.txtSecondName.TabIndex = 12;
            this.txtSecondName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSecondName.Leave += new System.EventHandler(this.TxtSecondName_Leave);
            // 
            // lblSecondName
            // 
            this.lblSecondName.AutoSize = true;
            this.lblSecondName.ControlCode = null;
            this.lblSecondName.Location = new System.Drawing.Point(447, 85);
            this.lblSecondName.Name = "lblSecondName";
            this.lblSecondName.Size = new System.Drawing.Size(97, 14);
            this.lblSecondName.TabIndex = 426;
            this.lblSecondName.Text = "語 Arabic Name";
            // 
            // txtManualBarcode
            // 
            this.txtManualBarcode.AllowEmptyString = true;
            this.txtManualBarcode.AutoFocusToPreviousControl = true;
            this.txtManualBarcode.AutoFoucsToNextControl = true;
            this.txtManualBarcode.ControlCode = null;
            this.txtManualBarcode.ControlValue = null;
            this.txtManualBarcode.HideSelection = false;
            this.txtManualBarcode.Location = new System.Drawing.Point(105, 115);
            this.txtManualBarcode.MaxLength = 20;
            this.txtManualBarcode.Name = "txtManualBarcode";
            this.txtManualBarcode.Size = new System.Drawing.Size(132, 22);
            this.txtManualBarcode.TabIndex = 6;
            // 
            // lblDefaultSupplier
            // 
            this.lblDefaultSupplier.AutoSize = true;
            this.lblDefaultSupplier.ControlCode = null;
            this.lblDefaultSupplier.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultSupplier.Location = new System.Drawing.Point(7, 145);
            this.lblDefaultSupplier.Name = "lblDefaultSupplier";
            this.lblDefaultSupplier.Size = new System.Drawing.Size(77, 13);
            this.lblDefaultSupplier.TabIndex = 424;
            this.lblDefaultSupplier.Text = "Default Purch. Ledge";
            this.lblDefaultSupplier.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(1, 93);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 16);
            this.label40.TabIndex = 421;
            this.label40.Text = "*";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(1, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(14, 16);
            this.label39.TabIndex = 420;
            this.label39.Text = "*";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(1, 41);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(14, 16);
            this.label38.TabIndex = 419;
            this.label38.Text = "*";
            // 
            // btnItemGroup
            // 
            this.btnItemGroup.ButtonValue = null;
            this.btnItemGroup.ControlCode = null;
            this.btnItemGroup.Location = new System.Drawing.Point(413, 62);
            this.btnItemGroup.Name = "btnItemGroup";
            this.btnItemGroup.Size = new System.Drawing.Size(24, 24);
            this.btnItemGroup.TabIndex = 101;
            this.btnItemGroup.TabStop = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}

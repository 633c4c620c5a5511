namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesInvoices
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.btnHide = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadDeliveryQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtDeliveryQuotePref = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeliveryQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadDelivery = new ZenbeVia.Windows.Forms.Button();
            this.txtDeliveryPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeliveryVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnLoadQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtQuotPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnLoadOrder = new ZenbeVia.Windows.Forms.Button();
            this.txtOrderPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOrderVNO = new ZenbeVia.Windows.Forms.TextBox();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.pnlCashCredit = new ZenbeVia.Windows.Forms.Panel();
            this.btnCredit = new ZenbeVia.Windows.Forms.Button();
            this.btnCash = new ZenbeVia.Windows.Forms.Button();
            this.pnlWarehouseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvWarehouseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowCustomerSelectionAfterSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSearchPopupWindowAutomatically = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCodeSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockZeroEntry = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableSalesMan = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkExcessCashRcpt = new ZenbeVia.Windows.Forms.CheckBox();
            this.label50 = new ZenbeVia.Windows.Forms.Label();
            this.cbQtyDecimalPoint = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkIntialFocusToCustomer = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableVrPrefix = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkClearDetailsAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAskConfirmationForRemoveitem = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSetDefaultCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowPrintConfirmation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkQtyAfterBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkHoldSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.chkVouhcerPrefixNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlSearch = new ZenbeVia.Windows.Forms.Panel();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
            this.btnPrevilageReset = new ZenbeVia.Windows.Forms.Button();
            this.pnlRedeem = new ZenbeVia.Windows.Forms.Panel();
            this.btnRedeem100 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem200 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem0 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem150 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem50 = new ZenbeVia.Windows.Forms.Button();
            this.lblRedeemPoints = new ZenbeVia.Windows.Forms.Label();
            this.txtPBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.lblPrivilageClose = new ZenbeVia.Windows.Forms.Label();
            this.txtRedeem = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddPrvAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.txtPrevOldBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardCustomer = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lbl = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblpnlClose = new ZenbeVia.Windows.Forms.Label();
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.lblDueDate = new ZenbeVia.Windows.Forms.Label();
            this.txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.cbDriver = new ZenleTo.EmployeeCombo();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.button1 = new System.Windows.Forms.Button();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.chkTemporaryVATNumber = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVatNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCouponAmt = new ZenbeVia.Windows.Forms.Label();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.btnBilldiscountDownTaxRate = new ZenbeVia.Windows.Forms.Button();
            this.btnApplydiscountstoItems = new ZenbeVia.Windows.Forms.Button();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            this.lblLastBillAmount = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSoTotalAdvance = new ZenbeVia.Windows.Forms.Label();
            this.lblBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnTender = new ZenbeVia.Windows.Forms.Button();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.btnPending = new ZenbeVia.Windows.Forms.Button();
            this.lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnPrivilageCard = new ZenbeVia.Windows.Forms.Button();
            this.chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRound = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTaxOnDiscount = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnConvertToInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingGoodsDeliveryListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintInvoice2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintInvoice3 = new System.Windows.Forms.ToolStripMenuItem();
            this.printAddressLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGiftCoupons = new System.Windows.Forms.ToolStripMenuItem();
            this.printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadCustomerDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPackingSlips = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloneVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.btnShowEInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            this.NosQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossConvert = new System.Windows.Forms.DataGridViewButtonColumn();
            this.SOTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFlavor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Flavors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeQtyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeFreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSchemeProcessed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image = new System.Windows.Forms.DataGridViewLinkColumn();
            this.IMF = new System.Windows.Forms.DataGridViewButtonColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NLA_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BoxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefBranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSchemeItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrintBarcode = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Customer_LSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemoEditor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.chkDraftMode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectCreditAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblCustomerType = new ZenbeVia.Windows.Forms.Label();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.btnDraftList = new ZenbeVia.Windows.Forms.Button();
            this.lblProject = new ZenbeVia.Windows.Forms.Label();
            this.lblChecking = new ZenbeVia.Windows.Forms.Label();
            this.btnStockList = new ZenbeVia.Windows.Forms.Button();
            this.rbCredit = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCash = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnLastRow = new ZenbeVia.Windows.Forms.Button();
            this.txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblOrdCardNo = new ZenbeVia.Windows.Forms.Label();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblRefNo = new ZenbeVia.Windows.Forms.Label();
            this.cbCreditAccount = new ZenleTo.AccLedgerCombo();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.lblMInvNumber = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlCashCredit.SuspendLayout();
            this.pnlWarehouseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseStock)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            this.pnlPrivilage.SuspendLayout();
            this.pnlRedeem.SuspendLayout();
            this.pnlMore.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            this.pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMasters.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.btnHide);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDeliveryQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotePref);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDelivery);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
            this.pnlLoadVoucher.Controls.Add(this.label46);
            this.pnlLoadVoucher.Controls.Add(this.label45);
            this.pnlLoadVoucher.Controls.Add(this.label44);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(199, 188);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(368, 179);
            this.pnlLoadVoucher.TabIndex = 135;
            this.pnlLoadVoucher.Visible = false;
            // 
            // btnHide
            // 
            this.btnHide.ButtonValue = null;
            this.btnHide.ControlCode = null;
            this.btnHide.Location = new System.Drawing.Point(237, 145);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(60, 26);
            this.btnHide.TabIndex = 124;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnLoadDeliveryQuot
            // 
            this.btnLoadDeliveryQuot.ButtonValue = null;
            this.btnLoadDeliveryQuot.ControlCode = null;
            this.btnLoadDeliveryQuot.Location = new System.Drawing.Point(303, 110);
            this.btnLoadDeliveryQuot.Name = "btnLoadDeliveryQuot";
            this.btnLoadDeliveryQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDeliveryQuot.TabIndex = 123;
            this.btnLoadDeliveryQuot.Text = "Load";
            this.btnLoadDeliveryQuot.UseVisualStyleBackColor = true;
            this.btnLoadDeliveryQuot.Click += new System.EventHandler(this.btnLoadDeliveryQuot_Click);
            // 
            // txtDeliveryQuotePref
            // 
            this.txtDeliveryQuotePref.AllowEmptyString = true;
            this.txtDeliveryQuotePref.AutoFocusToPreviousControl = true;
            this.txtDeliveryQuotePref.AutoFoucsToNextControl = true;
            this.txtDeliveryQuotePref.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryQuotePref.ControlCode = null;
            this.txtDeliveryQuotePref.ControlValue = null;
            this.txtDeliveryQuotePref.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryQuotePref.HideSelection = false;
            this.txtDeliveryQuotePref.IsValueChanged = false;
            this.txtDeliveryQuotePref.Location = new System.Drawing.Point(123, 110);
            this.txtDeliveryQuotePref.MaxLength = 10;
            this.txtDeliveryQuotePref.Name = "txtDeliveryQuotePref";
            this.txtDeliveryQuotePref.Size = new System.Drawing.Size(66, 26);
            this.txtDeliveryQuotePref.TabIndex = 121;
            // 
            // txtDeliveryQuotVNO
            // 
            this.txtDeliveryQuotVNO.AllowEmptyString = true;
            this.txtDeliveryQuotVNO.AutoFocusToPreviousControl = true;
            this.txtDeliveryQuotVNO.AutoFoucsToNextControl = false;
            this.txtDeliveryQuotVNO.ControlCode = null;
            this.txtDeliveryQuotVNO.ControlValue = null;
            this.txtDeliveryQuotVNO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryQuotVNO.HideSelection = false;
            this.txtDeliveryQuotVNO.IsValueChanged = false;
            this.txtDeliveryQuotVNO.Location = new System.Drawing.Point(195, 110);
            this.txtDeliveryQuotVNO.Name = "txtDeliveryQuotVNO";
            this.txtDeliveryQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryQuotVNO.TabIndex = 122;
            this.txtDeliveryQuotVNO.Text = "0";
            this.txtDeliveryQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeliveryQuotVNO.TextChanged += new System.EventHandler(this.txtDeliveryQuotVNO_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(7, 113);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(113, 16);
            this.label47.TabIndex = 120;
            this.label47.Text = "Delivery Quote";
            // 
            // btnLoadDelivery
            // 
            this.btnLoadDelivery.ButtonValue = null;
            this.btnLoadDelivery.ControlCode = null;
            this.btnLoadDelivery.Location = new System.Drawing.Point(303, 78);
            this.btnLoadDelivery.Name = "btnLoadDelivery";
            this.btnLoadDelivery.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDelivery.TabIndex = 119;
            this.btnLoadDelivery.Text = "Load";
            this.btnLoadDelivery.UseVisualStyleBackColor = true;
            this.btnLoadDelivery.Click += new System.EventHandler(this.btnLoadDelivery_Click);
            // 
            // txtDeliveryPrefix
            // 
            this.txtDeliveryPrefix.AllowEmptyString = true;
            this.txtDeliveryPrefix.AutoFocusToPreviousControl = true;
            this.txtDeliveryPrefix.AutoFoucsToNextControl = true;
            this.txtDeliveryPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryPrefix.ControlCode = null;
            this.txtDeliveryPrefix.ControlValue = null;
            this.txtDeliveryPrefix.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryPrefix.HideSelection = false;
            this.txtDeliveryPrefix.IsValueChanged = false;
            this.txtDeliveryPrefix.Location = new System.Drawing.Point(123, 78);
            this.txtDeliveryPrefix.MaxLength = 10;
            this.txtDeliveryPrefix.Name = "txtDeliveryPrefix";
            this.txtDeliveryPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtDeliveryPrefix.TabIndex = 117;
            // 
            // txtDeliveryVNO
            // 
            this.txtDeliveryVNO.AllowEmptyString = true;
            this.txtDeliveryVNO.AutoFocusToPreviousControl = true;
            this.txtDeliveryVNO.AutoFoucsToNextControl = false;
            this.txtDeliveryVNO.ControlCode = null;
            this.txtDeliveryVNO.ControlValue = null;
            this.txtDeliveryVNO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryVNO.HideSelection = false;
            this.txtDeliveryVNO.IsValueChanged = false;
            this.txtDeliveryVNO.Location = new System.Drawing.Point(195, 78);
            this.txtDeliveryVNO.Name = "txtDeliveryVNO";
            this.txtDeliveryVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryVNO.TabIndex = 118;
            this.txtDeliveryVNO.Text = "0";
            this.txtDeliveryVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeliveryVNO.TextChanged += new System.EventHandler(this.txtDeliveryVNO_TextChanged);
            // 
            // btnLoadQuot
            // 
            this.btnLoadQuot.ButtonValue = null;
            this.btnLoadQuot.ControlCode = null;
            this.btnLoadQuot.Location = new System.Drawing.Point(303, 45);
            this.btnLoadQuot.Name = "btnLoadQuot";
            this.btnLoadQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadQuot.TabIndex = 116;
            this.btnLoadQuot.Text = "Load";
            this.btnLoadQuot.UseVisualStyleBackColor = true;
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            // 
            // txtQuotPrefix
            // 
            this.txtQuotPrefix.AllowEmptyString = true;
            this.txtQuotPrefix.AutoFocusToPreviousControl = true;
            this.txtQuotPrefix.AutoFoucsToNextControl = true;
            this.txtQuotPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuotPrefix.ControlCode = null;
            this.txtQuotPrefix.ControlValue = null;
            this.txtQuotPrefix.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuotPrefix.HideSelection = false;
            this.txtQuotPrefix.IsValueChanged = false;
            this.txtQuotPrefix.Location = new System.Drawing.Point(123, 45);
            this.txtQuotPrefix.MaxLength = 10;
            this.txtQuotPrefix.Name = "txtQuotPrefix";
            this.txtQuotPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtQuotPrefix.TabIndex = 114;
            // 
            // txtQuotVNO
            // 
            this.txtQuotVNO.AllowEmptyString = true;
            this.txtQuotVNO.AutoFocusToPreviousControl = true;
            this.txtQuotVNO.AutoFoucsToNextControl = false;
            this.txtQuotVNO.ControlCode = null;
            this.txtQuotVNO.ControlValue = null;
            this.txtQuotVNO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuotVNO.HideSelection = false;
            this.txtQuotVNO.IsValueChanged = false;
            this.txtQuotVNO.Location = new System.Drawing.Point(195, 45);
            this.txtQuotVNO.Name = "txtQuotVNO";
            this.txtQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtQuotVNO.TabIndex = 115;
            this.txtQuotVNO.Text = "0";
            this.txtQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.Location = new System.Drawing.Point(303, 13);
            this.btnLoadOrder.Name = "btnLoadOrder";
            this.btnLoadOrder.Size = new System.Drawing.Size(56, 26);
            this.btnLoadOrder.TabIndex = 113;
            this.btnLoadOrder.Text = "Load";
            this.btnLoadOrder.UseVisualStyleBackColor = true;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // txtOrderPrefix
            // 
            this.txtOrderPrefix.AllowEmptyString = true;
            this.txtOrderPrefix.AutoFocusToPreviousControl = true;
            this.txtOrderPrefix.AutoFoucsToNextControl = true;
            this.txtOrderPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderPrefix.ControlCode = null;
            this.txtOrderPrefix.ControlValue = null;
            this.txtOrderPrefix.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderPrefix.HideSelection = false;
            this.txtOrderPrefix.IsValueChanged = false;
            this.txtOrderPrefix.Location = new System.Drawing.Point(123, 13);
            this.txtOrderPrefix.MaxLength = 10;
            this.txtOrderPrefix.Name = "txtOrderPrefix";
            this.txtOrderPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtOrderPrefix.TabIndex = 109;
            // 
            // txtOrderVNO
            // 
            this.txtOrderVNO.AllowEmptyString = true;
            this.txtOrderVNO.AutoFocusToPreviousControl = true;
            this.txtOrderVNO.AutoFoucsToNextControl = false;
            this.txtOrderVNO.ControlCode = null;
            this.txtOrderVNO.ControlValue = null;
            this.txtOrderVNO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderVNO.HideSelection = false;
            this.txtOrderVNO.IsValueChanged = false;
            this.txtOrderVNO.Location = new System.Drawing.Point(195, 13);
            this.txtOrderVNO.Name = "txtOrderVNO";
            this.txtOrderVNO.Size = new System.Drawing.Size(102, 26);
            this.txtOrderVNO.TabIndex = 110;
            this.txtOrderVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOrderVNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderVNO_KeyDown);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(38, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(82, 16);
            this.label46.TabIndex = 2;
            this.label46.Text = "Delivery No";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(31, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(89, 16);
            this.label45.TabIndex = 1;
            this.label45.Text = "Quotaion No";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(54, 13);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(66, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Order No";
            // 
            // pnlCashCredit
            // 
            this.pnlCashCredit.BackColor = System.Drawing.SystemColors.Control;
            this.pnlCashCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCashCredit.ControlCode = null;
            this.pnlCashCredit.Controls.Add(this.btnCredit);
            this.pnlCashCredit.Controls.Add(this.btnCash);
            this.pnlCashCredit.Location = new System.Drawing.Point(420, 201);
            this.pnlCashCredit.Name = "pnlCashCredit";
            this.pnlCashCredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCashCredit.Size = new System.Drawing.Size(151, 89);
            this.pnlCashCredit.TabIndex = 159;
            this.pnlCashCredit.Visible = false;
            // 
            // btnCredit
            // 
            this.btnCredit.BackColor = System.Drawing.Color.Red;
            this.btnCredit.ButtonValue = null;
            this.btnCredit.ControlCode = null;
            this.btnCredit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredit.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCredit.Location = new System.Drawing.Point(20, 47);
            this.btnCredit.Name = "btnCredit";
            this.btnCredit.Size = new System.Drawing.Size(111, 32);
            this.btnCredit.TabIndex = 0;
            this.btnCredit.Text = "CREDIT";
            this.btnCredit.UseVisualStyleBackColor = false;
            this.btnCredit.Click += new System.EventHandler(this.btnCredit_Click);
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnCash.ButtonValue = null;
            this.btnCash.ControlCode = null;
            this.btnCash.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCash.Location = new System.Drawing.Point(20, 8);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(111, 32);
            this.btnCash.TabIndex = 0;
            this.btnCash.Text = "CASH";
            this.btnCash.UseVisualStyleBackColor = false;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // pnlWarehouseStock
            // 
            this.pnlWarehouseStock.ControlCode = null;
            this.pnlWarehouseStock.Controls.Add(this.lblWarehouseStockProductName);
            this.pnlWarehouseStock.Controls.Add(this.dgvWarehouseStock);
            this.pnlWarehouseStock.Location = new System.Drawing.Point(657, 183);
            this.pnlWarehouseStock.Name = "pnlWarehouseStock";
            this.pnlWarehouseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehouseStock.Size = new System.Drawing.Size(346, 252);
            this.pnlWarehouseStock.TabIndex = 158;
            this.pnlWarehouseStock.Visible = false;
            // 
            // lblWarehouseStockProductName
            // 
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 5);
            this.lblWarehouseStockProductName.Name = "lblWarehouseStockProductName";
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = "Product Name";
            // 
            // dgvWarehouseStock
            // 
            this.dgvWarehouseStock.AllowUserToAddRows = false;
            this.dgvWarehouseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehouseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWarehouseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseStock.ControlCode = null;
            this.dgvWarehouseStock.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWarehouseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseStock.GridViewCode = "65";
            this.dgvWarehouseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseStock.Location = new System.Drawing.Point(3, 25);
            this.dgvWarehouseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseStock.Name = "dgvWarehouseStock";
            this.dgvWarehouseStock.ReadOnly = true;
            this.dgvWarehouseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseStock.RowHeadersVisible = false;
            this.dgvWarehouseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseStock.ShowAutoSummary = false;
            this.dgvWarehouseStock.ShowSummaryRow = false;
            this.dgvWarehouseStock.Size = new System.Drawing.Size(340, 224);
            this.dgvWarehouseStock.TabIndex = 112;
            this.dgvWarehouseStock.UserNavigation = false;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowCustomerSelectionAfterSales);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkShowSearchPopupWindowAutomatically);
            this.pnlSettings.Controls.Add(this.chkCodeSearch);
            this.pnlSettings.Controls.Add(this.chkBlockZeroEntry);
            this.pnlSettings.Controls.Add(this.chkEnableSalesMan);
            this.pnlSettings.Controls.Add(this.chkExcessCashRcpt);
            this.pnlSettings.Controls.Add(this.label50);
            this.pnlSettings.Controls.Add(this.cbQtyDecimalPoint);
            this.pnlSettings.Controls.Add(this.chkIntialFocusToCustomer);
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.chkClearDetailsAfterSave);
            this.pnlSettings.Controls.Add(this.chkAskConfirmationForRemoveitem);
            this.pnlSettings.Controls.Add(this.chkSetDefaultCashRcvd);
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.chkShowPrintConfirmation);
            this.pnlSettings.Controls.Add(this.chkAutoIncrement);
            this.pnlSettings.Controls.Add(this.chkQtyAfterBarcode);
            this.pnlSettings.Controls.Add(this.chkHoldSalesman);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkDiscAmtReadOnly);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(352, 163);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(406, 291);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // chkShowCustomerSelectionAfterSales
            // 
            this.chkShowCustomerSelectionAfterSales.AutoFoucsToNextControl = true;
            this.chkShowCustomerSelectionAfterSales.AutoSize = true;
            this.chkShowCustomerSelectionAfterSales.ControlCode = null;
            this.chkShowCustomerSelectionAfterSales.ControlValue = null;
            this.chkShowCustomerSelectionAfterSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowCustomerSelectionAfterSales.IsValueChanged = false;
            this.chkShowCustomerSelectionAfterSales.Location = new System.Drawing.Point(213, 221);
            this.chkShowCustomerSelectionAfterSales.Name = "chkShowCustomerSelectionAfterSales";
            this.chkShowCustomerSelectionAfterSales.Size = new System.Drawing.Size(182, 19);
            this.chkShowCustomerSelectionAfterSales.TabIndex = 160;
            this.chkShowCustomerSelectionAfterSales.Text = "Customer Selection after sales";
            this.chkShowCustomerSelectionAfterSales.UseVisualStyleBackColor = true;
            this.chkShowCustomerSelectionAfterSales.CheckedChanged += new System.EventHandler(this.chkShowCustomerSelectionAfterSales_CheckedChanged);
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(213, 129);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}

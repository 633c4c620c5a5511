namespace JalroNia.Inventory.Transactions {
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            btnHide = new ZenbeVia.Windows.Forms.Button();
            btnLoadDeliveryQuot = new ZenbeVia.Windows.Forms.Button();
            txtDeliveryQuotePref = new ZenbeVia.Windows.Forms.TextBox();
            txtDeliveryQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            label47 = new ZenbeVia.Windows.Forms.Label();
            btnLoadDelivery = new ZenbeVia.Windows.Forms.Button();
            txtDeliveryPrefix = new ZenbeVia.Windows.Forms.TextBox();
            txtDeliveryVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            btnLoadQuot = new ZenbeVia.Windows.Forms.Button();
            txtQuotPrefix = new ZenbeVia.Windows.Forms.TextBox();
            txtQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            btnLoadOrder = new ZenbeVia.Windows.Forms.Button();
            txtOrderPrefix = new ZenbeVia.Windows.Forms.TextBox();
            txtOrderVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            label46 = new ZenbeVia.Windows.Forms.Label();
            label45 = new ZenbeVia.Windows.Forms.Label();
            label44 = new ZenbeVia.Windows.Forms.Label();
            pnlCashCredit = new ZenbeVia.Windows.Forms.Panel();
            btnCredit = new ZenbeVia.Windows.Forms.Button();
            btnCash = new ZenbeVia.Windows.Forms.Button();
            pnlWarehouseStock = new ZenbeVia.Windows.Forms.Panel();
            lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            dgvWarehouseStock = new ZenbeVia.Windows.Forms.DataGridView();
            pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            chkShowCustomerSelectionAfterSales = new ZenbeVia.Windows.Forms.CheckBox();
            chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            chkShowSearchPopupWindowAutomatically = new ZenbeVia.Windows.Forms.CheckBox();
            chkCodeSearch = new ZenbeVia.Windows.Forms.CheckBox();
            chkBlockZeroEntry = new ZenbeVia.Windows.Forms.CheckBox();
            chkEnableSalesMan = new ZenbeVia.Windows.Forms.CheckBox();
            chkExcessCashRcpt = new ZenbeVia.Windows.Forms.CheckBox();
            label50 = new ZenbeVia.Windows.Forms.Label();
            cbQtyDecimalPoint = new ZenbeVia.Windows.Forms.ComboBox();
            chkIntialFocusToCustomer = new ZenbeVia.Windows.Forms.CheckBox();
            chkEnableVrPrefix = new ZenbeVia.Windows.Forms.CheckBox();
            chkClearDetailsAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            chkAskConfirmationForRemoveitem = new ZenbeVia.Windows.Forms.CheckBox();
            chkSetDefaultCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            chkShowPrintConfirmation = new ZenbeVia.Windows.Forms.CheckBox();
            chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            chkQtyAfterBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            chkHoldSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            chkVouhcerPrefixNo = new ZenbeVia.Windows.Forms.CheckBox();
            pnlSearch = new ZenbeVia.Windows.Forms.Panel();
            txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            label48 = new ZenbeVia.Windows.Forms.Label();
            label49 = new ZenbeVia.Windows.Forms.Label();
            dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
            btnPrevilageReset = new ZenbeVia.Windows.Forms.Button();
            pnlRedeem = new ZenbeVia.Windows.Forms.Panel();
            btnRedeem100 = new ZenbeVia.Windows.Forms.Button();
            btnRedeem200 = new ZenbeVia.Windows.Forms.Button();
            btnRedeem0 = new ZenbeVia.Windows.Forms.Button();
            btnRedeem150 = new ZenbeVia.Windows.Forms.Button();
            btnRedeem50 = new ZenbeVia.Windows.Forms.Button();
            lblRedeemPoints = new ZenbeVia.Windows.Forms.Label();
            txtPBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            label42 = new ZenbeVia.Windows.Forms.Label();
            lblPrivilageClose = new ZenbeVia.Windows.Forms.Label();
            txtRedeem = new ZenbeVia.Windows.Forms.NumericTextBox();
            label41 = new ZenbeVia.Windows.Forms.Label();
            txtAddPrvAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            label40 = new ZenbeVia.Windows.Forms.Label();
            txtPrevOldBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            label39 = new ZenbeVia.Windows.Forms.Label();
            txtPCardMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            label38 = new ZenbeVia.Windows.Forms.Label();
            txtPCardAddress = new ZenbeVia.Windows.Forms.TextBox();
            label28 = new ZenbeVia.Windows.Forms.Label();
            txtPCardCustomer = new ZenbeVia.Windows.Forms.TextBox();
            label11 = new ZenbeVia.Windows.Forms.Label();
            txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            lbl = new ZenbeVia.Windows.Forms.Label();
            label9 = new ZenbeVia.Windows.Forms.Label();
            pnlMore = new ZenbeVia.Windows.Forms.Panel();
            txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            lblpnlClose = new ZenbeVia.Windows.Forms.Label();
            txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            label37 = new ZenbeVia.Windows.Forms.Label();
            cbVehicle = new ZenleTo.VehicleCombo();
            label36 = new ZenbeVia.Windows.Forms.Label();
            dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            label35 = new ZenbeVia.Windows.Forms.Label();
            lblDueDate = new ZenbeVia.Windows.Forms.Label();
            txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
            label34 = new ZenbeVia.Windows.Forms.Label();
            label33 = new ZenbeVia.Windows.Forms.Label();
            cbDriver = new ZenleTo.EmployeeCombo();
            label32 = new ZenbeVia.Windows.Forms.Label();
            dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
            label31 = new ZenbeVia.Windows.Forms.Label();
            txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            label30 = new ZenbeVia.Windows.Forms.Label();
            label29 = new ZenbeVia.Windows.Forms.Label();
            cbDeliveryman = new ZenleTo.EmployeeCombo();
            label27 = new ZenbeVia.Windows.Forms.Label();
            txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            label24 = new ZenbeVia.Windows.Forms.Label();
            dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            label25 = new ZenbeVia.Windows.Forms.Label();
            label26 = new ZenbeVia.Windows.Forms.Label();
            txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            label22 = new ZenbeVia.Windows.Forms.Label();
            dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            label23 = new ZenbeVia.Windows.Forms.Label();
            label21 = new ZenbeVia.Windows.Forms.Label();
            txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            label16 = new ZenbeVia.Windows.Forms.Label();
            dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            label17 = new ZenbeVia.Windows.Forms.Label();
            label15 = new ZenbeVia.Windows.Forms.Label();
            txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            label14 = new ZenbeVia.Windows.Forms.Label();
            dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            label13 = new ZenbeVia.Windows.Forms.Label();
            label12 = new ZenbeVia.Windows.Forms.Label();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            button1 = new System.Windows.Forms.Button();
            updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            lblTotCess = new ZenbeVia.Windows.Forms.Label();
            lblCess = new ZenbeVia.Windows.Forms.Label();
            lblTotCCess = new ZenbeVia.Windows.Forms.Label();
            lblCCess = new ZenbeVia.Windows.Forms.Label();
            lblTotAddCess = new ZenbeVia.Windows.Forms.Label();
            lblAddCess = new ZenbeVia.Windows.Forms.Label();
            lblTotSGST = new ZenbeVia.Windows.Forms.Label();
            lblCGST = new ZenbeVia.Windows.Forms.Label();
            lblTotCGST = new ZenbeVia.Windows.Forms.Label();
            label52 = new ZenbeVia.Windows.Forms.Label();
            chkTemporaryGSTNumber = new ZenbeVia.Windows.Forms.CheckBox();
            txtVatNumber = new ZenbeVia.Windows.Forms.TextBox();
            lblCouponAmt = new ZenbeVia.Windows.Forms.Label();
            label51 = new ZenbeVia.Windows.Forms.Label();
            btnApplydiscountstoItems = new ZenbeVia.Windows.Forms.Button();
            cbCostCentre = new ZenleTo.costCenterCombo();
            lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            lblLastBillAmount = new ZenbeVia.Windows.Forms.Label();
            txtBillDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            lblBillBalance = new ZenbeVia.Windows.Forms.Label();
            chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            label43 = new ZenbeVia.Windows.Forms.Label();
            txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            btnTender = new ZenbeVia.Windows.Forms.Button();
            lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            btnPending = new ZenbeVia.Windows.Forms.Button();
            lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
            btnPrivilageCard = new ZenbeVia.Windows.Forms.Button();
            chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            cbProductUnits = new ZenleTo.ProductUnitCombo();
            label10 = new ZenbeVia.Windows.Forms.Label();
            cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            label7 = new ZenbeVia.Windows.Forms.Label();
            txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            lblRound = new ZenbeVia.Windows.Forms.Label();
            txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            lblRemarks = new ZenbeVia.Windows.Forms.Label();
            txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            lblTotIGST = new ZenbeVia.Windows.Forms.Label();
            lblIGST = new ZenbeVia.Windows.Forms.Label();
            label20 = new ZenbeVia.Windows.Forms.Label();
            label19 = new ZenbeVia.Windows.Forms.Label();
            txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            label18 = new ZenbeVia.Windows.Forms.Label();
            txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
            lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            txtData = new System.Windows.Forms.TextBox();
            tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnClear = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pendingOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pendingGoodsDeliveryListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuPrintInvoice2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuPrintInvoice3 = new System.Windows.Forms.ToolStripMenuItem();
            printAddressLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuGiftCoupons = new System.Windows.Forms.ToolStripMenuItem();
            printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuLoadCustomerDetails = new System.Windows.Forms.ToolStripMenuItem();
            mnuPrintPackingSlips = new System.Windows.Forms.ToolStripMenuItem();
            btnBarcode = new System.Windows.Forms.ToolStripButton();
            btnSettings = new System.Windows.Forms.ToolStripButton();
            btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            btnClose = new System.Windows.Forms.ToolStripButton();
            btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            tsbSearch = new System.Windows.Forms.ToolStripButton();
            upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Cess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AddCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AddCess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CCess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            NosQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrossConvert = new System.Windows.Forms.DataGridViewButtonColumn();
            SOTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GDTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnFlavor = new System.Windows.Forms.DataGridViewButtonColumn();
            Flavors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SchemeQtyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SchemeFreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IsSchemeProcessed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Image = new System.Windows.Forms.DataGridViewLinkColumn();
            IMF = new System.Windows.Forms.DataGridViewButtonColumn();
            BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NLA_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BoxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RefBranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IsSchemeItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ActualPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SchemeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            lblChecking = new ZenbeVia.Windows.Forms.Label();
            btnStockList = new ZenbeVia.Windows.Forms.Button();
            rbCredit = new ZenbeVia.Windows.Forms.RadioButton();
            rbCash = new ZenbeVia.Windows.Forms.RadioButton();
            btnLastRow = new ZenbeVia.Windows.Forms.Button();
            txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
            cbBankAccount = new ZenleTo.AccLedgerCombo();
            btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            cbWarehouse = new ZenleTo.WarehouseCombo();
            lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            lblOrdCardNo = new ZenbeVia.Windows.Forms.Label();
            btnMore = new ZenbeVia.Windows.Forms.Button();
            txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            lblMobile = new ZenbeVia.Windows.Forms.Label();
            btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            label6 = new ZenbeVia.Windows.Forms.Label();
            txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            label5 = new ZenbeVia.Windows.Forms.Label();
            dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            label4 = new ZenbeVia.Windows.Forms.Label();
            cbParty = new ZenleTo.AccLedgerCombo();
            lblParty = new ZenbeVia.Windows.Forms.Label();
            cbSalesMan = new ZenleTo.EmployeeCombo();
            txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            lblSalesman = new ZenbeVia.Windows.Forms.Label();
            label8 = new ZenbeVia.Windows.Forms.Label();
            dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            label3 = new ZenbeVia.Windows.Forms.Label();
            pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            lblproductName = new ZenbeVia.Windows.Forms.Label();
            dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            pnlLoadVoucher.SuspendLayout();
            pnlCashCredit.SuspendLayout();
            pnlWarehouseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvWarehouseStock).BeginInit();
            pnlSettings.SuspendLayout();
            pnlSearch.SuspendLayout();
            pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSalesDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvPurchaseDetails).BeginInit();
            pnlPrivilage.SuspendLayout();
            pnlRedeem.SuspendLayout();
            pnlMore.SuspendLayout();
            pnlAmountSummary.SuspendLayout();
            pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProductUnitDetails).BeginInit();
            tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInventory).BeginInit();
            pnlMasters.SuspendLayout();
            pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvProductBatches).BeginInit();
            SuspendLayout();
            // 
            // pnlLoadVoucher
            // 
            pnlLoadVoucher.ControlCode = null;
            pnlLoadVoucher.Controls.Add(btnHide);
            pnlLoadVoucher.Controls.Add(btnLoadDeliveryQuot);
            pnlLoadVoucher.Controls.Add(txtDeliveryQuotePref);
            pnlLoadVoucher.Controls.Add(txtDeliveryQuotVNO);
            pnlLoadVoucher.Controls.Add(label47);
            pnlLoadVoucher.Controls.Add(btnLoadDelivery);
            pnlLoadVoucher.Controls.Add(txtDeliveryPrefix);
            pnlLoadVoucher.Controls.Add(txtDeliveryVNO);
            pnlLoadVoucher.Controls.Add(btnLoadQuot);
            pnlLoadVoucher.Controls.Add(txtQuotPrefix);
            pnlLoadVoucher.Controls.Add(txtQuotVNO);
            pnlLoadVoucher.Controls.Add(btnLoadOrder);
            pnlLoadVoucher.Controls.Add(txtOrderPrefix);
            pnlLoadVoucher.Controls.Add(txtOrderVNO);
            pnlLoadVoucher.Controls.Add(label46);
            pnlLoadVoucher.Controls.Add(label45);
            pnlLoadVoucher.Controls.Add(label44);
            pnlLoadVoucher.Location = new System.Drawing.Point(316, 166);
            pnlLoadVoucher.Name = "pnlLoadVoucher";
            pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlLoadVoucher.Size = new System.Drawing.Size(368, 179);
            pnlLoadVoucher.TabIndex = 135;
            pnlLoadVoucher.Visible = false;
            // 
            // btnHide
            // 
            btnHide.ButtonValue = null;
            btnHide.ControlCode = null;
            btnHide.Location = new System.Drawing.Point(237, 145);
            btnHide.Name = "btnHide";
            btnHide.Size = new System.Drawing.Size(60, 26);
            btnHide.TabIndex = 124;
            btnHide.Text = "Close";
            btnHide.UseVisualStyleBackColor = true;
            btnHide.Click += new System.EventHandler(btnHide_Click);
            // 
            // btnLoadDeliveryQuot
            // 
            btnLoadDeliveryQuot.ButtonValue = null;
            btnLoadDeliveryQuot.ControlCode = null;
            btnLoadDeliveryQuot.Location = new System.Drawing.Point(303, 110);
            btnLoadDeliveryQuot.Name = "btnLoadDeliveryQuot";
            btnLoadDeliveryQuot.Size = new System.Drawing.Size(56, 26);
            btnLoadDeliveryQuot.TabIndex = 123;
            btnLoadDeliveryQuot.Text = "Load";
            btnLoadDeliveryQuot.UseVisualStyleBackColor = true;
            btnLoadDeliveryQuot.Click += new System.EventHandler(btnLoadDeliveryQuot_Click);
            // 
            // txtDeliveryQuotePref
            // 
            txtDeliveryQuotePref.AllowEmptyString = true;
            txtDeliveryQuotePref.AutoFocusToPreviousControl = true;
            txtDeliveryQuotePref.AutoFoucsToNextControl = true;
            txtDeliveryQuotePref.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDeliveryQuotePref.ControlCode = null;
            txtDeliveryQuotePref.ControlValue = null;
            txtDeliveryQuotePref.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDeliveryQuotePref.HideSelection = false;
            txtDeliveryQuotePref.Location = new System.Drawing.Point(123, 110);
            txtDeliveryQuotePref.MaxLength = 3;
            txtDeliveryQuotePref.Name = "txtDeliveryQuotePref";
            txtDeliveryQuotePref.Size = new System.Drawing.Size(66, 26);
            txtDeliveryQuotePref.TabIndex = 121;
            // 
            // txtDeliveryQuotVNO
            // 
            txtDeliveryQuotVNO.AllowEmptyString = true;
            txtDeliveryQuotVNO.AutoFocusToPreviousControl = true;
            txtDeliveryQuotVNO.AutoFoucsToNextControl = false;
            txtDeliveryQuotVNO.ControlCode = null;
            txtDeliveryQuotVNO.ControlValue = null;
            txtDeliveryQuotVNO.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDeliveryQuotVNO.HideSelection = false;
            txtDeliveryQuotVNO.Location = new System.Drawing.Point(195, 110);
            txtDeliveryQuotVNO.Name = "txtDeliveryQuotVNO";
            txtDeliveryQuotVNO.Size = new System.Drawing.Size(102, 26);
            txtDeliveryQuotVNO.TabIndex = 122;
            txtDeliveryQuotVNO.Text = "1";
            txtDeliveryQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDeliveryQuotVNO.TextChanged += new System.EventHandler(txtDeliveryQuotVNO_TextChanged);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.ControlCode = null;
            label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label47.Location = new System.Drawing.Point(7, 113);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(113, 16);
            label47.TabIndex = 120;
            label47.Text = "Delivery Quotation";
            // 
            // btnLoadDelivery
            // 
            btnLoadDelivery.ButtonValue = null;
            btnLoadDelivery.ControlCode = null;
            btnLoadDelivery.Location = new System.Drawing.Point(303, 78);
            btnLoadDelivery.Name = "btnLoadDelivery";
            btnLoadDelivery.Size = new System.Drawing.Size(56, 26);
            btnLoadDelivery.TabIndex = 119;
            btnLoadDelivery.Text = "Load";
            btnLoadDelivery.UseVisualStyleBackColor = true;
            btnLoadDelivery.Click += new System.EventHandler(btnLoadDelivery_Click);
            // 
            // txtDeliveryPrefix
            // 
            txtDeliveryPrefix.AllowEmptyString = true;
            txtDeliveryPrefix.AutoFocusToPreviousControl = true;
            txtDeliveryPrefix.AutoFoucsToNextControl = true;
            txtDeliveryPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDeliveryPrefix.ControlCode = null;
            txtDeliveryPrefix.ControlValue = null;
            txtDeliveryPrefix.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDeliveryPrefix.HideSelection = false;
            txtDeliveryPrefix.Location = new System.Drawing.Point(123, 78);
            txtDeliveryPrefix.MaxLength = 3;
            txtDeliveryPrefix.Name = "txtDeliveryPrefix";
            txtDeliveryPrefix.Size = new System.Drawing.Size(66, 26);
            txtDeliveryPrefix.TabIndex = 117;
            // 
            // txtDeliveryVNO
            // 
            txtDeliveryVNO.AllowEmptyString = true;
            txtDeliveryVNO.AutoFocusToPreviousControl = true;
            txtDeliveryVNO.AutoFoucsToNextControl = false;
            txtDeliveryVNO.ControlCode = null;
            txtDeliveryVNO.ControlValue = null;
            txtDeliveryVNO.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDeliveryVNO.HideSelection = false;
            txtDeliveryVNO.Location = new System.Drawing.Point(195, 78);
            txtDeliveryVNO.Name = "txtDeliveryVNO";
            txtDeliveryVNO.Size = new System.Drawing.Size(102, 26);
            txtDeliveryVNO.TabIndex = 118;
            txtDeliveryVNO.Text = "1";
            txtDeliveryVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDeliveryVNO.TextChanged += new System.EventHandler(txtDeliveryVNO_TextChanged);
            // 
            // btnLoadQuot
            // 
            btnLoadQuot.ButtonValue = null;
            btnLoadQuot.ControlCode = null;
            btnLoadQuot.Location = new System.Drawing.Point(303, 45);
            btnLoadQuot.Name = "btnLoadQuot";
            btnLoadQuot.Size = new System.Drawing.Size(56, 26);
            btnLoadQuot.TabIndex = 116;
            btnLoadQuot.Text = "Load";
            btnLoadQuot.UseVisualStyleBackColor = true;
            btnLoadQuot.Click += new System.EventHandler(btnLoadQuot_Click);
            // 
            // txtQuotPrefix
            // 
            txtQuotPrefix.AllowEmptyString = true;
            txtQuotPrefix.AutoFocusToPreviousControl = true;
            txtQuotPrefix.AutoFoucsToNextControl = true;
            txtQuotPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtQuotPrefix.ControlCode = null;
            txtQuotPrefix.ControlValue = null;
            txtQuotPrefix.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtQuotPrefix.HideSelection = false;
            txtQuotPrefix.Location = new System.Drawing.Point(123, 45);
            txtQuotPrefix.MaxLength = 3;
            txtQuotPrefix.Name = "txtQuotPrefix";
            txtQuotPrefix.Size = new System.Drawing.Size(66, 26);
            txtQuotPrefix.TabIndex = 114;
            // 
            // txtQuotVNO
            // 
            txtQuotVNO.AllowEmptyString = true;
            txtQuotVNO.AutoFocusToPreviousControl = true;
            txtQuotVNO.AutoFoucsToNextControl = false;
            txtQuotVNO.ControlCode = null;
            txtQuotVNO.ControlValue = null;
            txtQuotVNO.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtQuotVNO.HideSelection = false;
            txtQuotVNO.Location = new System.Drawing.Point(195, 45);
            txtQuotVNO.Name = "txtQuotVNO";
            txtQuotVNO.Size = new System.Drawing.Size(102, 26);
            txtQuotVNO.TabIndex = 115;
            txtQuotVNO.Text = "1";
            txtQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoadOrder
            // 
            btnLoadOrder.ButtonValue = null;
            btnLoadOrder.ControlCode = null;
            btnLoadOrder.Location = new System.Drawing.Point(303, 13);
            btnLoadOrder.Name = "btnLoadOrder";
            btnLoadOrder.Size = new System.Drawing.Size(56, 26);
            btnLoadOrder.TabIndex = 113;
            btnLoadOrder.Text = "Load";
            btnLoadOrder.UseVisualStyleBackColor = true;
            btnLoadOrder.Click += new System.EventHandler(btnLoadOrder_Click);
            // 
            // txtOrderPrefix
            // 
            txtOrderPrefix.AllowEmptyString = true;
            txtOrderPrefix.AutoFocusToPreviousControl = true;
            txtOrderPrefix.AutoFoucsToNextControl = true;
            txtOrderPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOrderPrefix.ControlCode = null;
            txtOrderPrefix.ControlValue = null;
            txtOrderPrefix.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtOrderPrefix.HideSelection = false;
            txtOrderPrefix.Location = new System.Drawing.Point(123, 13);
            txtOrderPrefix.MaxLength = 3;
            txtOrderPrefix.Name = "txtOrderPrefix";
            txtOrderPrefix.Size = new System.Drawing.Size(66, 26);
            txtOrderPrefix.TabIndex = 109;
            // 
            // txtOrderVNO
            // 
            txtOrderVNO.AllowEmptyString = true;
            txtOrderVNO.AutoFocusToPreviousControl = true;
            txtOrderVNO.AutoFoucsToNextControl = false;
            txtOrderVNO.ControlCode = null;
            txtOrderVNO.ControlValue = null;
            txtOrderVNO.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtOrderVNO.HideSelection = false;
            txtOrderVNO.Location = new System.Drawing.Point(195, 13);
            txtOrderVNO.Name = "txtOrderVNO";
            txtOrderVNO.Size = new System.Drawing.Size(102, 26);
            txtOrderVNO.TabIndex = 110;
            txtOrderVNO.Text = "1";
            txtOrderVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.ControlCode = null;
            label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new System.Drawing.Point(38, 81);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(82, 16);
            label46.TabIndex = 2;
            label46.Text = "Delivery Note";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.ControlCode = null;
            label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.Location = new System.Drawing.Point(31, 52);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(89, 16);
            label45.TabIndex = 1;
            label45.Text = "Sales Quotation";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.ControlCode = null;
            label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new System.Drawing.Point(54, 13);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(66, 16);
            label44.TabIndex = 0;
            label44.Text = "Sales Order";
            // 
            // pnlCashCredit
            // 
            pnlCashCredit.BackColor = System.Drawing.SystemColors.Control;
            pnlCashCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCashCredit.ControlCode = null;
            pnlCashCredit.Controls.Add(btnCredit);
            pnlCashCredit.Controls.Add(btnCash);
            pnlCashCredit.Location = new System.Drawing.Point(420, 201);
            pnlCashCredit.Name = "pnlCashCredit";
            pnlCashCredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlCashCredit.Size = new System.Drawing.Size(151, 89);
            pnlCashCredit.TabIndex = 159;
            pnlCashCredit.Visible = false;
            // 
            // btnCredit
            // 
            btnCredit.BackColor = System.Drawing.Color.Red;
            btnCredit.ButtonValue = null;
            btnCredit.ControlCode = null;
            btnCredit.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCredit.ForeColor = System.Drawing.SystemColors.Control;
            btnCredit.Location = new System.Drawing.Point(20, 47);
            btnCredit.Name = "btnCredit";
            btnCredit.Size = new System.Drawing.Size(111, 32);
            btnCredit.TabIndex = 0;
            btnCredit.Text = "CREDIT";
            btnCredit.UseVisualStyleBackColor = false;
            btnCredit.Click += new System.EventHandler(btnCredit_Click);
            // 
            // btnCash
            // 
            btnCash.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnCash.ButtonValue = null;
            btnCash.ControlCode = null;
            btnCash.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCash.ForeColor = System.Drawing.SystemColors.Control;
            btnCash.Location = new System.Drawing.Point(20, 8);
            btnCash.Name = "btnCash";
            btnCash.Size = new System.Drawing.Size(111, 32);
            btnCash.TabIndex = 0;
            btnCash.Text = "CASH";
            btnCash.UseVisualStyleBackColor = false;
            btnCash.Click += new System.EventHandler(btnCash_Click);
            // 
            // pnlWarehouseStock
            // 
            pnlWarehouseStock.ControlCode = null;
            pnlWarehouseStock.Controls.Add(lblWarehouseStockProductName);
            pnlWarehouseStock.Controls.Add(dgvWarehouseStock);
            pnlWarehouseStock.Location = new System.Drawing.Point(485, 152);
            pnlWarehouseStock.Name = "pnlWarehouseStock";
            pnlWarehouseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlWarehouseStock.Size = new System.Drawing.Size(346, 252);
            pnlWarehouseStock.TabIndex = 158;
            pnlWarehouseStock.Visible = false;
            // 
            // lblWarehouseStockProductName
            // 
            lblWarehouseStockProductName.AutoSize = true;
            lblWarehouseStockProductName.ControlCode = null;
            lblWarehouseStockProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 5);
            lblWarehouseStockProductName.Name = "lblWarehouseStockProductName";
            lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            lblWarehouseStockProductName.TabIndex = 123;
            lblWarehouseStockProductName.Text = "Product Name";
            // 
            // dgvWarehouseStock
            // 
            dgvWarehouseStock.AllowUserToAddRows = false;
            dgvWarehouseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvWarehouseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvWarehouseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvWarehouseStock.ControlCode = null;
            dgvWarehouseStock.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvWarehouseStock.DefaultCellStyle = dataGridViewCellStyle2;
            dgvWarehouseStock.FirstVisibleWritableColumnIndex = 0;
            dgvWarehouseStock.GridViewCode = "BriterelWinERP.Transactions.Inventory.frmSalesInvoice.dgvInventory";
            dgvWarehouseStock.LastKey = System.Windows.Forms.Keys.None;
            dgvWarehouseStock.Location = new System.Drawing.Point(3, 25);
            dgvWarehouseStock.MoveToNextOnEnterKey = true;
            dgvWarehouseStock.Name = "dgvWarehouseStock";
            dgvWarehouseStock.ReadOnly = true;
            dgvWarehouseStock.RequiredColumnIndex = 0;
            dgvWarehouseStock.RowHeadersVisible = false;
            dgvWarehouseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvWarehouseStock.ShowAutoSummary = false;
            dgvWarehouseStock.ShowSummaryRow = false;
            dgvWarehouseStock.Size = new System.Drawing.Size(340, 224);
            dgvWarehouseStock.TabIndex = 112;
            dgvWarehouseStock.UserNavigation = false;
            // 
            // pnlSettings
            // 
            pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSettings.ControlCode = null;
            pnlSettings.Controls.Add(chkShowCustomerSelectionAfterSales);
            pnlSettings.Controls.Add(chkShowRateBeforeTax);
            pnlSettings.Controls.Add(chkShowSearchPopupWindowAutomatically);
            pnlSettings.Controls.Add(chkCodeSearch);
            pnlSettings.Controls.Add(chkBlockZeroEntry);
            pnlSettings.Controls.Add(chkEnableSalesMan);
            pnlSettings.Controls.Add(chkExcessCashRcpt);
            pnlSettings.Controls.Add(label50);
            pnlSettings.Controls.Add(cbQtyDecimalPoint);
            pnlSettings.Controls.Add(chkIntialFocusToCustomer);
            pnlSettings.Controls.Add(chkEnableVrPrefix);
            pnlSettings.Controls.Add(chkClearDetailsAfterSave);
            pnlSettings.Controls.Add(chkAskConfirmationForRemoveitem);
            pnlSettings.Controls.Add(chkSetDefaultCashRcvd);
            pnlSettings.Controls.Add(chkShowProductInfoPopus);
            pnlSettings.Controls.Add(chkShowPrintConfirmation);
            pnlSettings.Controls.Add(chkAutoIncrement);
            pnlSettings.Controls.Add(chkQtyAfterBarcode);
            pnlSettings.Controls.Add(chkHoldSalesman);
            pnlSettings.Controls.Add(chkPrintPreview);
            pnlSettings.Controls.Add(chkDuplicationMessage);
            pnlSettings.Controls.Add(chkResizeGrid);
            pnlSettings.Controls.Add(chkDiscAmtReadOnly);
            pnlSettings.Controls.Add(chkRoundOff);
            pnlSettings.Controls.Add(chkUseBarcode);
            pnlSettings.Controls.Add(btnClosePnlSettings);
            pnlSettings.Location = new System.Drawing.Point(352, 144);
            pnlSettings.Name = "pnlSettings";
            pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlSettings.Size = new System.Drawing.Size(406, 291);
            pnlSettings.TabIndex = 125;
            pnlSettings.Visible = false;
            // 
            // chkShowCustomerSelectionAfterSales
            // 
            chkShowCustomerSelectionAfterSales.AutoFoucsToNextControl = true;
            chkShowCustomerSelectionAfterSales.AutoSize = true;
            chkShowCustomerSelectionAfterSales.ControlCode = null;
            chkShowCustomerSelectionAfterSales.ControlValue = null;
            chkShowCustomerSelectionAfterSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkShowCustomerSelectionAfterSales.Location = new System.Drawing.Point(213, 221);
            chkShowCustomerSelectionAfterSales.Name = "chkShowCustomerSelectionAfterSales";
            chkShowCustomerSelectionAfterSales.Size = new System.Drawing.Size(182, 19);
            chkShowCustomerSelectionAfterSales.TabIndex = 160;
            chkShowCustomerSelectionAfterSales.Text = "Show Supplier Selection After Sales";
            chkShowCustomerSelectionAfterSales.UseVisualStyleBackColor = true;
            chkShowCustomerSelectionAfterSales.CheckedChanged += new System.EventHandler(chkShowCustomerSelectionAfterSales_CheckedChanged);
            // 
            // chkShowRateBeforeTax
            // 
            chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            chkShowRateBeforeTax.AutoSize = true;
            chkShowRateBeforeTax.ControlCode = null;
            chkShowRateBeforeTax.ControlValue = null;
            chkShowRateBeforeTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkShowRateBeforeTax.Location = new System.Drawing.Point(213, 129);
            chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            chkShowRateBeforeTax.TabIndex = 159;
            chkShowRateBeforeTax.Text = "Show Rate Before Tax";
            chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            chkShowRateBeforeTax.CheckedChanged += new System.EventHandler(chkShowRateBeforeTax_CheckedChanged);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}

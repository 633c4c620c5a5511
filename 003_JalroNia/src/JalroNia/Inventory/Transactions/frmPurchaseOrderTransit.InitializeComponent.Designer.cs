namespace JalroNia.Inventory.Transactions
{
    partial class frmPurchaseOrderTransit
    {
        private void InitializeComponent()
        {
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.tsButtons);
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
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
            this.AdjQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConversionFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.cbDriver = new ZenleTo.EmployeeCombo();
            this.dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.lblpnlClose = new ZenbeVia.Windows.Forms.Label();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
            this.txtRedeem = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtAddPrvAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPrevOldBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPCardMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPCardAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPCardCustomer = new ZenbeVia.Windows.Forms.TextBox();
            this.txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            this.btnPrivilageCard = new ZenbeVia.Windows.Forms.Button();
            this.lblPrivilageClose = new ZenbeVia.Windows.Forms.Label();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPending = new ZenbeVia.Windows.Forms.Button();
            this.chkHoldSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.chkQtyAfterBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnTender = new ZenbeVia.Windows.Forms.Button();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.button1 = new System.Windows.Forms.Button();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotePrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.btnQuoteNo = new ZenbeVia.Windows.Forms.Button();
            this.txtPoNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.btnChangeStatus = new ZenbeVia.Windows.Forms.Button();
            this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.tsButtons.Items.Add(this.btnSave);
            this.btnSave.Text = "Save";
            this.tsButtons.Items.Add(this.btnEdit);
            this.btnEdit.Text = "Edit";
            this.tsButtons.Items.Add(this.btnPrint);
            this.btnPrint.Text = "Print";
            this.tsButtons.Items.Add(this.btnRemoveLine);
            this.btnRemoveLine.Text = "Remove Line";
            this.tsButtons.Items.Add(this.btnLoad);
            this.btnLoad.Text = "Load";
            this.tsButtons.Items.Add(this.btnClose);
            this.btnClose.Text = "Close";
            this.tsButtons.Items.Add(this.btnDelete);
            this.btnDelete.Text = "Delete";
            this.tsButtons.Items.Add(this.btnBarcode);
            this.btnBarcode.Text = "Barcode";
            this.tsButtons.Items.Add(this.btnSettings);
            this.btnSettings.Text = "Settings";
            this.tsButtons.Items.Add(this.btnRefresh);
            this.btnRefresh.Text = "Refresh";
            this.tsButtons.Items.Add(this.btnSpeedTest);
            this.btnSpeedTest.Text = "Speed Test";
            this.tsButtons.Items.Add(this.tsbProductSummary);
            this.tsbProductSummary.Text = "Product Summary";
            this.tsButtons.Items.Add(this.tsbPartySummary);
            this.tsbPartySummary.Text = "Party Summary";
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.Location = new System.Drawing.Point(8, 8);
            this.pnlMasters.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlMasters);
            this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
            this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(314, 8);
            this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtMannualInvoiceNumber);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Text = "Salesman";
            this.lblSalesman.Location = new System.Drawing.Point(450, 8);
            this.lblSalesman.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblSalesman);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Location = new System.Drawing.Point(586, 8);
            this.dtpTransDate.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpTransDate);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Bar Code";
            this.BarCode.Name = "BarCode";
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "Product Batch ID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "Product ID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "Brand ID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "Rate Plus Tax";
            this.RatePlusTax.Name = "RatePlusTax";
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "Unit Price";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // Gross
            // 
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            // 
            // DiscPerc
            // 
            this.DiscPerc.HeaderText = "Disc Perc";
            this.DiscPerc.Name = "DiscPerc";
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            // 
            // NetValue
            // 
            this.NetValue.HeaderText = "Net Value";
            this.NetValue.Name = "NetValue";
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "Stock Details";
            this.StockDetails.Name = "StockDetails";
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = "MBarcode";
            this.MBarcode.Name = "MBarcode";
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            // 
            // VatPerc
            // 
            this.VatPerc.HeaderText = "Vat Perc";
            this.VatPerc.Name = "VatPerc";
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = "Vat Amount";
            this.VatAmount.Name = "VatAmount";
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = "CSTPerc";
            this.CSTPerc.Name = "CSTPerc";
            // 
            // CST
            // 
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            // 
            // Size
            // 
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = "Sticker Qty";
            this.StickerQty.Name = "StickerQty";
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "Batch Created";
            this.BatchCreated.Name = "BatchCreated";
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "Barcode Printed";
            this.BarcodePrinted.Name = "BarcodePrinted";
            // 
            // SMCode
            // 
            this.SMCode.HeaderText = "SMCode";
            this.SMCode.Name = "SMCode";
            this.SMCode.Visible = false;
            // 
            // SalesMan
            // 
            this.SalesMan.HeaderText = "Sales Man";
            this.SalesMan.Name = "SalesMan";
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = "Purchase Price";
            this.PurchasePrice.Name = "PurchasePrice";
            // 
            // Stock
            // 
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Remove Col";
            this.RemoveCol.Name = "RemoveCol";
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = "Min Sale Price";
            this.MinSalePrice.Name = "MinSalePrice";
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = "Product Description";
            this.ProductDescription.Name = "ProductDescription";
            // 
            // Serial
            // 
            this.Serial.HeaderText = "Serial";
            this.Serial.Name = "Serial";
            // 
            // AdjQty
            // 
            this.AdjQty.HeaderText = "Adj Qty";
            this.AdjQty.Name = "AdjQty";
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "Batch No";
            this.BatchNo.Name = "BatchNo";
            // 
            // ConversionFactor
            // 
            this.ConversionFactor.HeaderText = "Conversion Factor";
            this.ConversionFactor.Name = "ConversionFactor";
            this.ConversionFactor.Visible = false;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.AdjQty,
            this.BatchNo,
            this.ConversionFactor});
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.Location = new System.Drawing.Point(8, 154);
            this.dgvInventory.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvInventory);
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Text = "updn Grid Scroll";
            this.updnGridScroll.Location = new System.Drawing.Point(968, 154);
            this.updnGridScroll.Size = new System.Drawing.Size(16, 50);
            this.Controls.Add(this.updnGridScroll);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.Location = new System.Drawing.Point(8, 340);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkPrintAfterSave);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Location = new System.Drawing.Point(144, 340);
            this.txtAddress.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtAddress);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Location = new System.Drawing.Point(280, 340);
            this.txtPartyName.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPartyName);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Location = new System.Drawing.Point(416, 340);
            this.dtpRefDate.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpRefDate);
            this.cbParty.Name = "cbParty";
            this.cbParty.Location = new System.Drawing.Point(552, 340);
            this.cbParty.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbParty);
            this.lblParty.Name = "lblParty";
            this.lblParty.Text = "Party";
            this.lblParty.Location = new System.Drawing.Point(688, 340);
            this.lblParty.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblParty);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.Location = new System.Drawing.Point(824, 340);
            this.cbSalesMan.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbSalesMan);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Location = new System.Drawing.Point(8, 370);
            this.cbProduct.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbProduct);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.Location = new System.Drawing.Point(144, 370);
            this.pnlAmountSummary.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlAmountSummary);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Location = new System.Drawing.Point(450, 370);
            this.lblGrandTotal.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblGrandTotal);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Location = new System.Drawing.Point(586, 370);
            this.txtBillDiscount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtBillDiscount);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Location = new System.Drawing.Point(722, 370);
            this.txtNetAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtNetAmount);
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 516);
            this.txtVrPrefix.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtVrPrefix);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.Location = new System.Drawing.Point(144, 516);
            this.pnlProductBatches.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlProductBatches);
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.Location = new System.Drawing.Point(8, 662);
            this.dgvProductBatches.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvProductBatches);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.Location = new System.Drawing.Point(8, 848);
            this.dgvProduct.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvProduct);
            this.txtData.Name = "txtData";
            this.txtData.Location = new System.Drawing.Point(8, 1034);
            this.txtData.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtData);
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Location = new System.Drawing.Point(144, 1034);
            this.lblTotTax.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblTotTax);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Location = new System.Drawing.Point(280, 1034);
            this.pnlSettings.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlSettings);
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.Text = "Close Pnl Settings";
            this.btnClosePnlSettings.Location = new System.Drawing.Point(586, 1034);
            this.btnClosePnlSettings.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnClosePnlSettings);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Location = new System.Drawing.Point(722, 1034);
            this.txtRemarks.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRemarks);
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.Location = new System.Drawing.Point(8, 1180);
            this.chkUseBarcode.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkUseBarcode);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.Location = new System.Drawing.Point(144, 1180);
            this.txtRoundAmt.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRoundAmt);
            this.txtSRAmount.Name = "txtSRAmount";
            this.txtSRAmount.Location = new System.Drawing.Point(280, 1180);
            this.txtSRAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtSRAmount);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Text = "Is Locked";
            this.chkIsLocked.Location = new System.Drawing.Point(416, 1180);
            this.chkIsLocked.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkIsLocked);
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.Text = "Disc Amt Read Only";
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(552, 1180);
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkDiscAmtReadOnly);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Location = new System.Drawing.Point(688, 1180);
            this.txtCashRcvd.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtCashRcvd);
            this.btnPartySearch.Name = "btnPartySearch";
            this.btnPartySearch.Text = "Party Search";
            this.btnPartySearch.Location = new System.Drawing.Point(824, 1180);
            this.btnPartySearch.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnPartySearch);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Location = new System.Drawing.Point(8, 1210);
            this.cbPriceCategory.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbPriceCategory);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.Location = new System.Drawing.Point(144, 1210);
            this.cbProductUnits.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbProductUnits);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Location = new System.Drawing.Point(280, 1210);
            this.lblproductName.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblproductName);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Text = "Resize Grid";
            this.chkResizeGrid.Location = new System.Drawing.Point(416, 1210);
            this.chkResizeGrid.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkResizeGrid);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.Location = new System.Drawing.Point(552, 1210);
            this.pnlMore.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlMore);
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.Location = new System.Drawing.Point(8, 1356);
            this.txtDespatchNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtDespatchNo);
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.Location = new System.Drawing.Point(144, 1356);
            this.dtpDespatch.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpDespatch);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Location = new System.Drawing.Point(280, 1356);
            this.txtOrderNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtOrderNo);
            this.dtpOrder.Name = "dtpOrder";
            this.dtpOrder.Location = new System.Drawing.Point(416, 1356);
            this.dtpOrder.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpOrder);
            this.cbDeliveryman.Name = "cbDeliveryman";
            this.cbDeliveryman.Location = new System.Drawing.Point(552, 1356);
            this.cbDeliveryman.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbDeliveryman);
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.Location = new System.Drawing.Point(688, 1356);
            this.txtDeliveryNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtDeliveryNo);
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Location = new System.Drawing.Point(824, 1356);
            this.dtpDelivery.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpDelivery);
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.Location = new System.Drawing.Point(8, 1386);
            this.dtpQuotation.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpQuotation);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Location = new System.Drawing.Point(144, 1386);
            this.dtpDueDate.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpDueDate);
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Location = new System.Drawing.Point(280, 1386);
            this.txtGatePassNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtGatePassNo);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Location = new System.Drawing.Point(416, 1386);
            this.cbDriver.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbDriver);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Location = new System.Drawing.Point(552, 1386);
            this.dtpPurchase.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpPurchase);
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.Location = new System.Drawing.Point(688, 1386);
            this.txtPINo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPINo);
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Location = new System.Drawing.Point(824, 1386);
            this.txtSalesmanInc.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtSalesmanInc);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Location = new System.Drawing.Point(8, 1416);
            this.cbVehicle.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbVehicle);
            this.btnMore.Name = "btnMore";
            this.btnMore.Text = "More";
            this.btnMore.Location = new System.Drawing.Point(144, 1416);
            this.btnMore.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnMore);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Text = "lblpnl Close";
            this.lblpnlClose.Location = new System.Drawing.Point(280, 1416);
            this.lblpnlClose.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblpnlClose);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Location = new System.Drawing.Point(416, 1416);
            this.txtDueDays.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtDueDays);
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.Text = "Duplication Message";
            this.chkDuplicationMessage.Location = new System.Drawing.Point(552, 1416);
            this.chkDuplicationMessage.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkDuplicationMessage);
            this.chkCashRcvd.Name = "chkCashRcvd";
            this.chkCashRcvd.Text = "Cash Rcvd";
            this.chkCashRcvd.Location = new System.Drawing.Point(688, 1416);
            this.chkCashRcvd.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkCashRcvd);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Location = new System.Drawing.Point(824, 1416);
            this.lblPosted.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblPosted);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.Location = new System.Drawing.Point(8, 1446);
            this.chkPrintPreview.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkPrintPreview);
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.Location = new System.Drawing.Point(144, 1446);
            this.pnlPrivilage.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlPrivilage);
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.Location = new System.Drawing.Point(450, 1446);
            this.txtRedeem.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRedeem);
            this.txtAddPrvAmount.Name = "txtAddPrvAmount";
            this.txtAddPrvAmount.Location = new System.Drawing.Point(586, 1446);
            this.txtAddPrvAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtAddPrvAmount);
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.Location = new System.Drawing.Point(722, 1446);
            this.txtPrevOldBalance.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPrevOldBalance);
            this.txtPCardMobileNo.Name = "txtPCardMobileNo";
            this.txtPCardMobileNo.Location = new System.Drawing.Point(8, 1592);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPCardMobileNo);
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.Location = new System.Drawing.Point(144, 1592);
            this.txtPCardAddress.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPCardAddress);
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.Location = new System.Drawing.Point(280, 1592);
            this.txtPCardCustomer.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPCardCustomer);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Location = new System.Drawing.Point(416, 1592);
            this.txtCardNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtCardNo);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Text = "Privilage Card";
            this.btnPrivilageCard.Location = new System.Drawing.Point(552, 1592);
            this.btnPrivilageCard.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnPrivilageCard);
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.Text = "Privilage Close";
            this.lblPrivilageClose.Location = new System.Drawing.Point(688, 1592);
            this.lblPrivilageClose.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblPrivilageClose);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Location = new System.Drawing.Point(824, 1592);
            this.txtMobileNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtMobileNo);
            this.txtPBalance.Name = "txtPBalance";
            this.txtPBalance.Location = new System.Drawing.Point(8, 1622);
            this.txtPBalance.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPBalance);
            this.lnkAddAmont.Name = "lnkAddAmont";
            this.lnkAddAmont.Text = "Add Amont";
            this.lnkAddAmont.Location = new System.Drawing.Point(144, 1622);
            this.lnkAddAmont.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lnkAddAmont);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Location = new System.Drawing.Point(280, 1622);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtAdditionalAmount);
            this.btnPending.Name = "btnPending";
            this.btnPending.Text = "Pending";
            this.btnPending.Location = new System.Drawing.Point(416, 1622);
            this.btnPending.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnPending);
            this.chkHoldSalesman.Name = "chkHoldSalesman";
            this.chkHoldSalesman.Text = "Hold Salesman";
            this.chkHoldSalesman.Location = new System.Drawing.Point(552, 1622);
            this.chkHoldSalesman.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkHoldSalesman);
            this.txtOrderCardNo.Name = "txtOrderCardNo";
            this.txtOrderCardNo.Location = new System.Drawing.Point(688, 1622);
            this.txtOrderCardNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtOrderCardNo);
            this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
            this.chkQtyAfterBarcode.Text = "Qty After Barcode";
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point(824, 1622);
            this.chkQtyAfterBarcode.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkQtyAfterBarcode);
            this.btnTender.Name = "btnTender";
            this.btnTender.Text = "Tender";
            this.btnTender.Location = new System.Drawing.Point(8, 1652);
            this.btnTender.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnTender);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Location = new System.Drawing.Point(144, 1652);
            this.txtCardAmt.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtCardAmt);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Location = new System.Drawing.Point(280, 1652);
            this.txtVrNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtVrNumber);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Location = new System.Drawing.Point(416, 1652);
            this.cbWarehouse.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbWarehouse);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Location = new System.Drawing.Point(552, 1652);
            this.lblWarehouse.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblWarehouse);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Location = new System.Drawing.Point(688, 1652);
            this.lblLedgerBal.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblLedgerBal);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.Location = new System.Drawing.Point(824, 1652);
            this.chkInSearch.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkInSearch);
            this.btnMannaulInvNumber.Name = "btnMannaulInvNumber";
            this.btnMannaulInvNumber.Text = "Mannaul Inv Number";
            this.btnMannaulInvNumber.Location = new System.Drawing.Point(8, 1682);
            this.btnMannaulInvNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnMannaulInvNumber);
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.Location = new System.Drawing.Point(144, 1682);
            this.cbBankAccount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbBankAccount);
            this.button1.Name = "button1";
            this.button1.Text = "button1";
            this.button1.Location = new System.Drawing.Point(280, 1682);
            this.button1.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.button1);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.Location = new System.Drawing.Point(416, 1682);
            this.chkAutoCalculation.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkAutoCalculation);
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.Text = "Auto Increment";
            this.chkAutoIncrement.Location = new System.Drawing.Point(552, 1682);
            this.chkAutoIncrement.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkAutoIncrement);
            this.lblBillBalance.Name = "lblBillBalance";
            this.lblBillBalance.Location = new System.Drawing.Point(688, 1682);
            this.lblBillBalance.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblBillBalance);
            this.txtQuotePrefix.Name = "txtQuotePrefix";
            this.txtQuotePrefix.Location = new System.Drawing.Point(824, 1682);
            this.txtQuotePrefix.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtQuotePrefix);
            this.btnQuoteNo.Name = "btnQuoteNo";
            this.btnQuoteNo.Text = "Quote No";
            this.btnQuoteNo.Location = new System.Drawing.Point(8, 1712);
            this.btnQuoteNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnQuoteNo);
            this.txtPoNumber.Name = "txtPoNumber";
            this.txtPoNumber.Location = new System.Drawing.Point(144, 1712);
            this.txtPoNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtPoNumber);
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Text = "Button1";
            this.upDownButton1.Location = new System.Drawing.Point(280, 1712);
            this.upDownButton1.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.upDownButton1);
            this.txtRefNumber.Name = "txtRefNumber";
            this.txtRefNumber.Location = new System.Drawing.Point(416, 1712);
            this.txtRefNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRefNumber);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Text = "Change Status";
            this.btnChangeStatus.Location = new System.Drawing.Point(552, 1712);
            this.btnChangeStatus.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnChangeStatus);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Location = new System.Drawing.Point(688, 1712);
            this.cbStatus.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbStatus);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.cbStatus.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(this.chkDiscAmtReadOnly_CheckedChanged);
            this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
            this.btnSpeedTest.Click += new System.EventHandler(this.btnSpeedTest_Click);
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
            this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
            this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            this.cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.btnMannaulInvNumber.Click += new System.EventHandler(this.btnMannaulInvNumber_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
            this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            this.btnQuoteNo.Click += new System.EventHandler(this.btnQuoteNo_Click);
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.KeyPreview = true;
            this.Name = "frmPurchaseOrderTransit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn ConversionFactor;
    }
}

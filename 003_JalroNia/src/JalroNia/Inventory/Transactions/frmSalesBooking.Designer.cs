namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesBooking
    {
        private void InitializeComponent()
        {
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.tsButtons);
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FalvorBtn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Flavors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossConvert = new System.Windows.Forms.DataGridViewButtonColumn();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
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
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.btnProductSummary = new System.Windows.Forms.ToolStripButton();
            this.btnPartySummary = new System.Windows.Forms.ToolStripButton();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlFlavor = new ZenbeVia.Windows.Forms.Panel();
            this.dgvpFlavor = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnFlvrSelect = new ZenbeVia.Windows.Forms.Button();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.tspSearch = new System.Windows.Forms.ToolStripButton();
            this.pnlSearch = new ZenbeVia.Windows.Forms.Panel();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.tsButtons.Items.Add(this.btnSave);
            this.btnSave.Text = "Save";
            this.tsButtons.Items.Add(this.btnEdit);
            this.btnEdit.Text = "Edit";
            this.tsButtons.Items.Add(this.btnPrint);
            this.btnPrint.Text = "Print";
            this.tsButtons.Items.Add(this.btnRemoveLine);
            this.btnRemoveLine.Text = "Remove Line";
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
            this.tsButtons.Items.Add(this.btnProductSummary);
            this.btnProductSummary.Text = "Product Summary";
            this.tsButtons.Items.Add(this.btnPartySummary);
            this.btnPartySummary.Text = "Party Summary";
            this.tsButtons.Items.Add(this.btnLoad);
            this.btnLoad.Text = "Load";
            this.tsButtons.Items.Add(this.loadToolStripMenuItem);
            this.loadToolStripMenuItem.Text = "load Tool Strip Menu Item";
            this.tsButtons.Items.Add(this.duplicateOrderToolStripMenuItem);
            this.duplicateOrderToolStripMenuItem.Text = "duplicate Order Tool Strip Menu Item";
            this.tsButtons.Items.Add(this.tspSearch);
            this.tspSearch.Text = "tsp Search";
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.Location = new System.Drawing.Point(8, 8);
            this.pnlMasters.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlMasters);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Location = new System.Drawing.Point(314, 8);
            this.txtRefNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRefNo);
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
            // BarCode
            // 
            this.BarCode.HeaderText = "Bar Code";
            this.BarCode.Name = "BarCode";
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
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
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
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
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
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
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Remove Col";
            this.RemoveCol.Name = "RemoveCol";
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = "Product Description";
            this.ProductDescription.Name = "ProductDescription";
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "Stock Details";
            this.StockDetails.Name = "StockDetails";
            // 
            // FalvorBtn
            // 
            this.FalvorBtn.HeaderText = "Falvor Btn";
            this.FalvorBtn.Name = "FalvorBtn";
            // 
            // Flavors
            // 
            this.Flavors.HeaderText = "Flavors";
            this.Flavors.Name = "Flavors";
            // 
            // Stock
            // 
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            // 
            // GrossConvert
            // 
            this.GrossConvert.HeaderText = "Gross Convert";
            this.GrossConvert.Name = "GrossConvert";
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.PCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.Free,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.Total,
            this.Margin,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.RemoveCol,
            this.ProductDescription,
            this.StockDetails,
            this.FalvorBtn,
            this.Flavors,
            this.Stock,
            this.GrossConvert});
            this.dgvInventory.Columns.Add("MRP", "MRP");
            this.dgvInventory.Columns.Add("InvoiceAmount", "Invoice Amount");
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
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Location = new System.Drawing.Point(824, 340);
            this.cbEmployee.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbEmployee);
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
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Text = "Button1";
            this.upDownButton1.Location = new System.Drawing.Point(8, 516);
            this.upDownButton1.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.upDownButton1);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Location = new System.Drawing.Point(144, 516);
            this.txtVrNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtVrNumber);
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Location = new System.Drawing.Point(280, 516);
            this.txtVrPrefix.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtVrPrefix);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.Location = new System.Drawing.Point(416, 516);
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
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Location = new System.Drawing.Point(8, 1180);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtAdditionalAmount);
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.Location = new System.Drawing.Point(144, 1180);
            this.chkUseBarcode.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkUseBarcode);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.Location = new System.Drawing.Point(280, 1180);
            this.txtRoundAmt.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRoundAmt);
            this.txtSRAmount.Name = "txtSRAmount";
            this.txtSRAmount.Location = new System.Drawing.Point(416, 1180);
            this.txtSRAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtSRAmount);
            this.btnPartySearch.Name = "btnPartySearch";
            this.btnPartySearch.Text = "Party Search";
            this.btnPartySearch.Location = new System.Drawing.Point(552, 1180);
            this.btnPartySearch.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnPartySearch);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Location = new System.Drawing.Point(688, 1180);
            this.cbPriceCategory.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbPriceCategory);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.Location = new System.Drawing.Point(824, 1180);
            this.cbProductUnits.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbProductUnits);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Location = new System.Drawing.Point(8, 1210);
            this.lblproductName.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblproductName);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Text = "Resize Grid";
            this.chkResizeGrid.Location = new System.Drawing.Point(144, 1210);
            this.chkResizeGrid.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkResizeGrid);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Location = new System.Drawing.Point(280, 1210);
            this.cbWarehouse.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbWarehouse);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Location = new System.Drawing.Point(416, 1210);
            this.lblWarehouse.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblWarehouse);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.Location = new System.Drawing.Point(552, 1210);
            this.chkPrintPreview.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkPrintPreview);
            this.txtOrderCardNo.Name = "txtOrderCardNo";
            this.txtOrderCardNo.Location = new System.Drawing.Point(688, 1210);
            this.txtOrderCardNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtOrderCardNo);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.Location = new System.Drawing.Point(824, 1210);
            this.chkInSearch.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkInSearch);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.Location = new System.Drawing.Point(8, 1240);
            this.pnlProductInfo.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlProductInfo);
            this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
            this.chkShowSelectedPartyDetailsOnly.Text = "Show Selected Party Details Only";
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(314, 1240);
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
            this.btnCLosePnlProductInfo.Text = "CLose Pnl Product Info";
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(450, 1240);
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnCLosePnlProductInfo);
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.Location = new System.Drawing.Point(8, 1386);
            this.dgvSalesDetails.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvSalesDetails);
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(8, 1572);
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvPurchaseDetails);
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.Text = "Show Product Info Popus";
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(8, 1758);
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkShowProductInfoPopus);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Location = new System.Drawing.Point(144, 1758);
            this.txtMobileNo.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtMobileNo);
            this.pnlFlavor.Name = "pnlFlavor";
            this.pnlFlavor.Location = new System.Drawing.Point(280, 1758);
            this.pnlFlavor.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlFlavor);
            this.dgvpFlavor.Name = "dgvpFlavor";
            this.dgvpFlavor.Location = new System.Drawing.Point(8, 1904);
            this.dgvpFlavor.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvpFlavor);
            this.btnFlvrSelect.Name = "btnFlvrSelect";
            this.btnFlvrSelect.Text = "Flvr Select";
            this.btnFlvrSelect.Location = new System.Drawing.Point(8, 2090);
            this.btnFlvrSelect.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnFlvrSelect);
            this.txtFindBarcode.Name = "txtFindBarcode";
            this.txtFindBarcode.Location = new System.Drawing.Point(144, 2090);
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtFindBarcode);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Text = "Find Barcode";
            this.lblFindBarcode.Location = new System.Drawing.Point(280, 2090);
            this.lblFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblFindBarcode);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Location = new System.Drawing.Point(416, 2090);
            this.pnlSearch.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlSearch);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.Location = new System.Drawing.Point(722, 2090);
            this.chkAutoCalculation.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkAutoCalculation);
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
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
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            this.cbEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            this.chkResizeGrid.Resize += new System.EventHandler(this.chkResizeGrid_Resize);
            this.btnProductSummary.Click += new System.EventHandler(this.btnProductSummary_Click);
            this.btnPartySummary.Click += new System.EventHandler(this.btnPartySummary_Click);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            this.duplicateOrderToolStripMenuItem.Click += new System.EventHandler(this.duplicateOrderToolStripMenuItem_Click);
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            this.cbEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyDown);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.Resize += new System.EventHandler(this.frmSalesOrder_Resize);
            this.btnFlvrSelect.Click += new System.EventHandler(this.btnFlvrSelect_Click);
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindBarcode_KeyDown);
            this.tspSearch.Click += new System.EventHandler(this.tspSearch_Click);
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.KeyPreview = true;
            this.Name = "frmSalesBooking";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

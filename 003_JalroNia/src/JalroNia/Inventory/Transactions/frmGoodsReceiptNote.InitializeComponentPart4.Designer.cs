namespace JalroNia.Inventory.Transactions
{
	public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
	{
        private void InitializeComponentPart4()
        {
            this.dgvcBaseUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPendingQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColPackingUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColPackingQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLedgerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPONo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColRateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // dgvcBaseUnit
            // 
            this.dgvcBaseUnit.HeaderText = "Base Unit";
            this.dgvcBaseUnit.Name = "dgvcBaseUnit";
            this.dgvcBaseUnit.Visible = false;
            // 
            // dgvcPendingQty
            // 
            this.dgvcPendingQty.HeaderText = "Pending Qty";
            this.dgvcPendingQty.Name = "dgvcPendingQty";
            this.dgvcPendingQty.Visible = false;
            // 
            // dgvcVolume
            // 
            this.dgvcVolume.HeaderText = "Volume";
            this.dgvcVolume.Name = "dgvcVolume";
            this.dgvcVolume.Visible = false;
            // 
            // dgvColPackingUnit
            // 
            this.dgvColPackingUnit.HeaderText = "Packing Unit";
            this.dgvColPackingUnit.Name = "dgvColPackingUnit";
            this.dgvColPackingUnit.Visible = false;
            // 
            // dgvColPackingQty
            // 
            this.dgvColPackingQty.HeaderText = "Packing Qty";
            this.dgvColPackingQty.Name = "dgvColPackingQty";
            this.dgvColPackingQty.Visible = false;
            // 
            // dgvcLedgerCode
            // 
            this.dgvcLedgerCode.HeaderText = "Ledger Code";
            this.dgvcLedgerCode.Name = "dgvcLedgerCode";
            this.dgvcLedgerCode.Visible = false;
            // 
            // dgvcPONo
            // 
            this.dgvcPONo.HeaderText = "PO No";
            this.dgvcPONo.Name = "dgvcPONo";
            this.dgvcPONo.Visible = false;
            // 
            // dgvColTaxType
            // 
            this.dgvColTaxType.HeaderText = "Tax Type";
            this.dgvColTaxType.Name = "dgvColTaxType";
            this.dgvColTaxType.Visible = false;
            // 
            // dgvColRateType
            // 
            this.dgvColRateType.HeaderText = "Rate Type";
            this.dgvColRateType.Name = "dgvColRateType";
            this.dgvColRateType.Visible = false;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNote));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle43;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.MRP,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Free,
            this.Unit,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.Stock,
            this.ManualBarcode,
            this.StockDetails,
            this.Margin,
            this.SalesPrice,
            this.LPR,
            this.LPC,
            this.StickerQty,
            this.Profit,
            this.Size,
            this.VatPerc,
            this.VatAmount,
            this.CST,
            this.CSTPerc,
            this.Cost,
            this.BatchNo,
            this.MfdDate,
            this.ExpDate,
            this.ExpDays,
            this.BD,
            this.btnPrintBarcode,
            this.BarcodePrinted,
            this.BatchCreated,
            this.RemoveCol,
            this.ProductDescription,
            this.Serial,
            this.MinSalePrice,
            this.AdditionalExpense,
            this.UnitPriceFC,
            this.Colour,
            this.Warranty,
            this.Location,
            this.ArabicName,
            this.POTransDetailsID,
            this.RefBranchID,
            this.SupplierReferenceProductCode,
            this.WarehouseID});
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBaseUnit,
            this.dgvcPendingQty,
            this.dgvcVolume,
            this.dgvColPackingUnit,
            this.dgvColPackingQty,
            this.dgvcLedgerCode,
            this.dgvcPONo,
            this.dgvColTaxType,
            this.dgvColRateType});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 142);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.dgvInventory.RowHeadersWidth = 60;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(976, 343);
            this.dgvInventory.TabIndex = 8;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown_1);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.Width = 50;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 150;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "BrandID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle47;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 40;
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle48;
            this.UnitPrice.HeaderText = "Price";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle49;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle50;
            this.DiscPerc.HeaderText = "%";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle51;
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle52;
            this.NetValue.HeaderText = "NetValue";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle53.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle53;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // Stock
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Stock.DefaultCellStyle = dataGridViewCellStyle54;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Stock.Width = 75;
            // 
            // ManualBarcode
            // 
            this.ManualBarcode.HeaderText = "M.Barcode";
            this.ManualBarcode.Name = "ManualBarcode";
            this.ManualBarcode.Width = 70;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "Location";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "INA";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Width = 60;
            // 
            // LPR
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "f";
            dataGridViewCellStyle55.NullValue = null;
            this.LPR.DefaultCellStyle = dataGridViewCellStyle55;
            this.LPR.HeaderText = "INA";
            this.LPR.Name = "LPR";
            this.LPR.ReadOnly = true;
            this.LPR.Width = 70;
            // 
            // LPC
            // 
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "f";
            dataGridViewCellStyle56.NullValue = null;
            this.LPC.DefaultCellStyle = dataGridViewCellStyle56;
            this.LPC.HeaderText = "LPC";
            this.LPC.Name = "LPC";
            this.LPC.ReadOnly = true;
            this.LPC.Visible = false;
            this.LPC.Width = 70;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = "St.Qty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Profit
            // 
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.ReadOnly = true;
            // 
            // Size
            // 
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "f";
            dataGridViewCellStyle57.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle57;
            this.VatPerc.HeaderText = "VAT";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "f";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle58;
            this.VatAmount.HeaderText = "VatAmt";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CST
            // 
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            this.CST.Visible = false;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = "CST %";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Width = 60;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "Batch";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // MfdDate
            // 
            this.MfdDate.HeaderText = "Mfd";
            this.MfdDate.Name = "MfdDate";
            this.MfdDate.Visible = false;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = "Exp Date";
            this.ExpDate.Name = "ExpDate";
            this.ExpDate.Visible = false;
            // 
            // ExpDays
            // 
            this.ExpDays.HeaderText = "Exp Days";
            this.ExpDays.Name = "ExpDays";
            this.ExpDays.Visible = false;
            // 
            // BD
            // 
            this.BD.HeaderText = "BD";
            this.BD.Name = "BD";
            this.BD.Visible = false;
            this.BD.Width = 30;
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.HeaderText = "PB";
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Width = 30;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "Sticker";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "BC";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "Remove";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = "Details";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = "SR";
            this.Serial.Name = "Serial";
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = "MinSalePrice";
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.Visible = false;
            this.MinSalePrice.Width = 70;
            // 
            // AdditionalExpense
            // 
            this.AdditionalExpense.HeaderText = "AdditionalExpense";
            this.AdditionalExpense.Name = "AdditionalExpense";
            this.AdditionalExpense.Visible = false;
            this.AdditionalExpense.Width = 60;
            // 
            // UnitPriceFC
            // 
            this.UnitPriceFC.HeaderText = "Price($)";
            this.UnitPriceFC.Name = "UnitPriceFC";
            this.UnitPriceFC.Width = 90;
            // 
            // Colour
            // 
            this.Colour.HeaderText = "Colour";
            this.Colour.Name = "Colour";
            this.Colour.Visible = false;
            this.Colour.Width = 70;
            // 
            // Warranty
            // 
            this.Warranty.HeaderText = "Warranty";
            this.Warranty.Name = "Warranty";
            this.Warranty.Visible = false;
            this.Warranty.Width = 70;
            // 
            // Location
            // 
            this.Location.HeaderText = "Location";
            this.Location.Name = "Location";
            this.Location.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "Arabic";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            // 
            // POTransDetailsID
            // 
            this.POTransDetailsID.HeaderText = "POTransDetailsID";
            this.POTransDetailsID.Name = "POTransDetailsID";
            this.POTransDetailsID.ReadOnly = true;
            this.POTransDetailsID.Visible = false;
            // 
            // RefBranchID
            // 
            this.RefBranchID.HeaderText = "RefBranchID";
            this.RefBranchID.Name = "RefBranchID";
            this.RefBranchID.ReadOnly = true;
            this.RefBranchID.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            this.SupplierReferenceProductCode.HeaderText = "REFEX";
            this.SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
            this.SupplierReferenceProductCode.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = "WarehouseID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            // 
            // pnlBatchUnitDetails
            // 
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(113, 503);
            this.pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            this.pnlBatchUnitDetails.TabIndex = 154;
            this.pnlBatchUnitDetails.Visible = false;
            // 
            // dgvProductUnitDetails
            // 
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle59;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle60.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle60.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle60.FormatProvider")));
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle60;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = "";
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = "dgvProductUnitDetails";
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;

            // 
            // frmGoodsReceiptNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 602);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbWarranty);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.pnlImport);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlBatch);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.cbDummyCode);
            this.Controls.Add(this.pnlSize);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvInventory);
            this.FormCode = "1080710";
            this.KeyPreview = true;
            this.Name = "frmGoodsReceiptNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Goods Receipt Note";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseInvoice_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGoodsReceiptNote_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlImport.ResumeLayout(false);
            this.pnlImport.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBaseUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPendingQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColPackingUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColPackingQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLedgerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPONo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColTaxType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColRateType;
	}
}

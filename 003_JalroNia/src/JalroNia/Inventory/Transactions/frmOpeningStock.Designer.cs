namespace JalroNia.Inventory.Transactions
{
    partial class frmOpeningStock
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInventory_AutoBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProdCodeVch;

        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.dtpOpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.Updwnbtn = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnProductLoad = new ZenbeVia.Windows.Forms.Button();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.pb1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.btnLoadExcel = new ZenbeVia.Windows.Forms.Button();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvInventory_AutoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProdCodeVch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            this.NosQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.tsButtons.Name = "tsButtons";
            this.Controls.Add(this.tsButtons);
            this.dgvInventory_AutoBarcode.HeaderText = "Inventory Auto Barcode";
            this.dgvInventory_AutoBarcode.Name = "dgvInventory_AutoBarcode";
            this.dgvProdCodeVch.HeaderText = "Prod Code Vch";
            this.dgvProdCodeVch.Name = "dgvProdCodeVch";
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvInventory_AutoBarcode,
            this.dgvProdCodeVch});
            this.tsButtons.Items.Add(this.btnSave);
            this.btnSave.Text = "Save";
            this.tsButtons.Items.Add(this.btnEdit);
            this.btnEdit.Text = "Edit";
            this.tsButtons.Items.Add(this.btnDelete);
            this.btnDelete.Text = "Delete";
            this.tsButtons.Items.Add(this.btnPrint);
            this.btnPrint.Text = "Print";
            this.tsButtons.Items.Add(this.btnRefresh);
            this.btnRefresh.Text = "Refresh";
            this.tsButtons.Items.Add(this.btnLoad);
            this.btnLoad.Text = "Load";
            this.tsButtons.Items.Add(this.btnBarcode);
            this.btnBarcode.Text = "Barcode";
            this.tsButtons.Items.Add(this.btnRemoveLine);
            this.btnRemoveLine.Text = "Remove Line";
            this.tsButtons.Items.Add(this.btnClose);
            this.btnClose.Text = "Close";
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.Location = new System.Drawing.Point(8, 8);
            this.pnlMasters.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlMasters);
            this.dtpOpDate.Name = "dtpOpDate";
            this.dtpOpDate.Location = new System.Drawing.Point(314, 8);
            this.dtpOpDate.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpOpDate);
            this.Updwnbtn.Name = "Updwnbtn";
            this.Updwnbtn.Text = "Updwnbtn";
            this.Updwnbtn.Location = new System.Drawing.Point(450, 8);
            this.Updwnbtn.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.Updwnbtn);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Location = new System.Drawing.Point(586, 8);
            this.txtVrNumber.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtVrNumber);
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Location = new System.Drawing.Point(722, 8);
            this.txtVrPrefix.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtVrPrefix);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Location = new System.Drawing.Point(8, 154);
            this.txtRemarks.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.Location = new System.Drawing.Point(144, 154);
            this.pnlAmountSummary.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlAmountSummary);
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.Location = new System.Drawing.Point(450, 154);
            this.txtRoundAmt.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtRoundAmt);
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Location = new System.Drawing.Point(586, 154);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtAdditionalAmount);
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Location = new System.Drawing.Point(722, 154);
            this.lblTotTax.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblTotTax);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Location = new System.Drawing.Point(8, 300);
            this.lblGrandTotal.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblGrandTotal);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Location = new System.Drawing.Point(144, 300);
            this.txtBillDiscount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtBillDiscount);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Location = new System.Drawing.Point(280, 300);
            this.txtNetAmount.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtNetAmount);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.Location = new System.Drawing.Point(416, 300);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkPrintAfterSave);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Location = new System.Drawing.Point(552, 300);
            this.cbWarehouse.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbWarehouse);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Location = new System.Drawing.Point(688, 300);
            this.lblWarehouse.Size = new System.Drawing.Size(130, 20);
            this.Controls.Add(this.lblWarehouse);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Location = new System.Drawing.Point(824, 300);
            this.cbEmployee.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbEmployee);
            this.dgvInventory.Name = "dgvInventory";
            this.PCode.Name = "PCode";
            this.PCode.HeaderText = "PCode";
            this.MRP.Name = "MRP";
            this.MRP.HeaderText = "MRP";
            this.BarCode.Name = "BarCode";
            this.BarCode.HeaderText = "Bar Code";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.HeaderText = "Product Batch ID";
            this.ProductBatchID.Visible = false;
            this.Product.Name = "Product";
            this.Product.HeaderText = "Product";
            this.ProductID.Name = "ProductID";
            this.ProductID.HeaderText = "Product ID";
            this.ProductID.Visible = false;
            this.Brand.Name = "Brand";
            this.Brand.HeaderText = "Brand";
            this.BrandID.Name = "BrandID";
            this.BrandID.HeaderText = "Brand ID";
            this.BrandID.Visible = false;
            this.Qty.Name = "Qty";
            this.Qty.HeaderText = "Qty";
            this.Unit.Name = "Unit";
            this.Unit.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Visible = false;
            this.Rate.Name = "Rate";
            this.Rate.HeaderText = "Rate";
            this.Gross.Name = "Gross";
            this.Gross.HeaderText = "Gross";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.HeaderText = "Disc Perc";
            this.Discount.Name = "Discount";
            this.Discount.HeaderText = "Discount";
            this.NetValue.Name = "NetValue";
            this.NetValue.HeaderText = "Net Value";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.HeaderText = "Vat Perc";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.HeaderText = "Vat Amount";
            this.Total.Name = "Total";
            this.Total.HeaderText = "Total";
            this.Margin.Name = "Margin";
            this.Margin.HeaderText = "Margin";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.HeaderText = "Sales Price";
            this.Size.Name = "Size";
            this.Size.HeaderText = "Size";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.HeaderText = "Sticker Qty";
            this.Cost.Name = "Cost";
            this.Cost.HeaderText = "Cost";
            this.Profit.Name = "Profit";
            this.Profit.HeaderText = "Profit";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.HeaderText = "Batch Created";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.HeaderText = "Barcode Printed";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.HeaderText = "Remove Col";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.HeaderText = "Product Description";
            this.Serial.Name = "Serial";
            this.Serial.HeaderText = "Serial";
            this.NosQty.Name = "NosQty";
            this.NosQty.HeaderText = "Nos Qty";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.HeaderText = "Arabic Name";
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
            this.Unit,
            this.UnitID,
            this.Rate,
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
            this.Profit,
            this.BatchCreated,
            this.BarcodePrinted,
            this.RemoveCol,
            this.ProductDescription,
            this.Serial,
            this.NosQty,
            this.ArabicName});
            this.dgvInventory.Location = new System.Drawing.Point(8, 330);
            this.dgvInventory.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvInventory);
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Text = "updn Grid Scroll";
            this.updnGridScroll.Location = new System.Drawing.Point(954, 280);
            this.updnGridScroll.Size = new System.Drawing.Size(16, 50);
            this.Controls.Add(this.updnGridScroll);
            this.txtData.Name = "txtData";
            this.txtData.Location = new System.Drawing.Point(8, 516);
            this.txtData.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.txtData);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.Location = new System.Drawing.Point(144, 516);
            this.pnlProductBatches.Size = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.pnlProductBatches);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.Location = new System.Drawing.Point(8, 662);
            this.dgvProduct.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvProduct);
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.Location = new System.Drawing.Point(8, 848);
            this.dgvProductBatches.Size = new System.Drawing.Size(960, 180);
            this.Controls.Add(this.dgvProductBatches);
            this.btnProductLoad.Name = "btnProductLoad";
            this.btnProductLoad.Text = "Product Load";
            this.btnProductLoad.Location = new System.Drawing.Point(8, 1034);
            this.btnProductLoad.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnProductLoad);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Location = new System.Drawing.Point(144, 1034);
            this.dtpTransDate.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.dtpTransDate);
            this.pb1.Name = "pb1";
            this.pb1.Location = new System.Drawing.Point(280, 1034);
            this.pb1.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.pb1);
            this.btnLoadExcel.Name = "btnLoadExcel";
            this.btnLoadExcel.Text = "Load Excel";
            this.btnLoadExcel.Location = new System.Drawing.Point(416, 1034);
            this.btnLoadExcel.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.btnLoadExcel);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.Location = new System.Drawing.Point(552, 1034);
            this.cbProductUnits.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.cbProductUnits);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.Location = new System.Drawing.Point(688, 1034);
            this.chkInSearch.Size = new System.Drawing.Size(130, 24);
            this.Controls.Add(this.chkInSearch);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.Updwnbtn.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.Updwnbtn_UpClick);
            this.Updwnbtn.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.Updwnbtn_DownClick);
            this.Updwnbtn.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Updwnbtn_Scroll);
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.btnLoadExcel.Click += new System.EventHandler(this.btnLoadExcel_Click);
            this.dgvInventory.Resize += new System.EventHandler(this.dgvInventory_Resize);
            this.Resize += new System.EventHandler(this.frmOpeningStock_Resize);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOpeningStock_KeyUp);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.btnProductLoad.Click += new System.EventHandler(this.btnProductLoad_Click);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.Load += new System.EventHandler(this.frmOpeningStock_Load);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.KeyPreview = true;
            this.Name = "frmOpeningStock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

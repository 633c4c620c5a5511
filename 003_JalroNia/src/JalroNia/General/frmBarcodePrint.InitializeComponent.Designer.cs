namespace JalroNia.General
{
    partial class frmBarcodePrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcodePrint));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnPrintTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Copies = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.MSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MfdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColourStyle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Retailer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wholesaler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GData1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GData2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeUnit2Printed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeUnit3Printed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeTagPrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SVatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPriceWithVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowPreviewNormal = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnProductShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.txtBarcodeCommaSep = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtBCodeTo = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtBCodeForm = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnDate = new ZenbeVia.Windows.Forms.Button();
            this.txtNote4 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNote2 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNote3 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNote1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtExpDesc = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtPackDate = new ZenbeVia.Windows.Forms.TextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.rbBTI = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbOS = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBTO = new ZenbeVia.Windows.Forms.RadioButton();
            this.txtFormVno = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.btnInvShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.rbPurchase = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSales = new ZenbeVia.Windows.Forms.RadioButton();
            this.txtData = new System.Windows.Forms.TextBox();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtStartRow = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtEndRow = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.barcodeLabelCombo1 = new ZenleTo.BarcodeLabelCombo();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinter = new ZenleTo.PrinterCombo(this.components);
            this.btnPrintAdvanceLabel = new ZenbeVia.Windows.Forms.Button();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbbarcodeLabelDevexpress = new ZenleTo.BarcodeLabelComboDevExpress();
            this.chkShowPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.txtOtherVRtype = new ZenbeVia.Windows.Forms.TextBox();
            this.rbOtherVrType = new ZenbeVia.Windows.Forms.RadioButton();
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnClear,
            this.btnRemoveLine,
            this.btnClose,
            this.btnPrintTag,
            this.toolStripButton1});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1022, 36);
            this.tsButtons.TabIndex = 115;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = "     Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "   Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(95, 20);
            this.btnRemoveLine.Text = "Remove Line";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "    Exit";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrintTag
            // 
            this.btnPrintTag.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrintTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintTag.Name = "btnPrintTag";
            this.btnPrintTag.Size = new System.Drawing.Size(73, 20);
            this.btnPrintTag.Text = "     Print Tag";
            this.btnPrintTag.Click += new System.EventHandler(this.btnPrintTag_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.ProductID,
            this.Product,
            this.Copies,
            this.Unit,
            this.BrandID,
            this.Brand,
            this.Cost,
            this.SalesPrice,
            this.MRP,
            this.UnitID,
            this.Size,
            this.StickerQty,
            this.BatchCreated,
            this.BarcodePrinted,
            this.PartyCode,
            this.RemoveCol,
            this.MSP,
            this.BatchNo,
            this.ExpDate,
            this.MfdDate,
            this.ExpDays,
            this.MBarcode,
            this.UnitID2,
            this.Unit2Qty,
            this.Unit2SalesRate,
            this.Unit2MRP,
            this.Unit2MBarcode,
            this.Unit2StickerQty,
            this.UnitID3,
            this.Unit3Qty,
            this.Unit3SalesRate,
            this.Unit3MRP,
            this.Unit3MBarcode,
            this.Unit3StickerQty,
            this.BarcodeUnit2Printed,
            this.BarcodeUnit3Printed,
            this.TagQty,
            this.BarcodeTagPrinted,
            this.SVatPerc,
            this.SalesPriceWithVAT,
            this.ArabicName,
            this.Unit2,
            this.Unit3,
            this.UnitRemarks,
            this.Unit2Remarks,
            this.Unit3Remarks,
            this.Type,
            this.ColourStyle,
            this.Weight,
            this.Retailer,
            this.Wholesaler,
            this.GData1,
            this.GData2});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = "DDBarCode";
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(5, 211);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1017, 239);
            this.dgvInventory.TabIndex = 119;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "product Code";
            this.PCode.Name = "PCode";
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Bar Code";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 60;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            // 
            // Copies
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Copies.DefaultCellStyle = dataGridViewCellStyle5;
            this.Copies.HeaderText = "Copies";
            this.Copies.Name = "Copies";
            this.Copies.Width = 50;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "Qty";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "SubTotal";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 60;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Width = 80;
            // 
            // SalesPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.SalesPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Width = 70;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Visible = false;
            this.MRP.Width = 80;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // Size
            // 
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = "BatchID";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "BatchCreated";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "BarcodePrinted";
            this.BarcodePrinted.Name = "BarcodePrinted";
            // 
            // PartyCode
            // 
            this.PartyCode.HeaderText = "Party";
            this.PartyCode.Name = "PartyCode";
            this.PartyCode.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Remove";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "Remove";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // MSP
            // 
            this.MSP.HeaderText = "Min Selling";
            this.MSP.Name = "MSP";
            this.MSP.ReadOnly = true;
            this.MSP.Width = 70;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "Batch";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = "Exp Date";
            this.ExpDate.Name = "ExpDate";
            this.ExpDate.Visible = false;
            // 
            // MfdDate
            // 
            this.MfdDate.HeaderText = "Mfd Date";
            this.MfdDate.Name = "MfdDate";
            this.MfdDate.Visible = false;
            // 
            // ExpDays
            // 
            this.ExpDays.HeaderText = "expDays";
            this.ExpDays.Name = "ExpDays";
            this.ExpDays.Visible = false;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.Visible = false;
            // 
            // ColourStyle
            // 
            this.ColourStyle.HeaderText = "Colour/Style";
            this.ColourStyle.Name = "ColourStyle";
            this.ColourStyle.Visible = false;
            // 
            // Weight
            // 
            this.Weight.HeaderText = "Weight";
            this.Weight.Name = "Weight";
            this.Weight.Visible = false;
            // 
            // Retailer
            // 
            this.Retailer.HeaderText = "Retailer";
            this.Retailer.Name = "Retailer";
            this.Retailer.Visible = false;
            // 
            // Wholesaler
            // 
            this.Wholesaler.HeaderText = "Wholesaler";
            this.Wholesaler.Name = "Wholesaler";
            this.Wholesaler.Visible = false;
            // 
            // GData1
            // 
            this.GData1.HeaderText = "GData1";
            this.GData1.Name = "GData1";
            this.GData1.Visible = false;
            // 
            // GData2
            // 
            this.GData2.HeaderText = "GData2";
            this.GData2.Name = "GData2";
            this.GData2.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = "MBarcode";
            this.MBarcode.Name = "MBarcode";
            this.MBarcode.Visible = false;
            // 
            // UnitID2
            // 
            this.UnitID2.HeaderText = "Unit Name";
            this.UnitID2.Name = "UnitID2";
            this.UnitID2.Visible = false;
            // 
            // Unit2Qty
            // 
            this.Unit2Qty.HeaderText = "Qty";
            this.Unit2Qty.Name = "Unit2Qty";
            this.Unit2Qty.Visible = false;
            // 
            // Unit2SalesRate
            // 
            this.Unit2SalesRate.HeaderText = "Purchase";
            this.Unit2SalesRate.Name = "Unit2SalesRate";
            this.Unit2SalesRate.Visible = false;
            // 
            // Unit2MRP
            // 
            this.Unit2MRP.HeaderText = "MRP";
            this.Unit2MRP.Name = "Unit2MRP";
            this.Unit2MRP.Visible = false;
            // 
            // Unit2MBarcode
            // 
            this.Unit2MBarcode.HeaderText = "MBarcode2";
            this.Unit2MBarcode.Name = "Unit2MBarcode";
            this.Unit2MBarcode.Visible = false;
            // 
            // Unit2StickerQty
            // 
            this.Unit2StickerQty.HeaderText = "StickerQty2";
            this.Unit2StickerQty.Name = "Unit2StickerQty";
            this.Unit2StickerQty.Visible = false;
            // 
            // UnitID3
            // 
            this.UnitID3.HeaderText = "Unit 3 Name";
            this.UnitID3.Name = "UnitID3";
            this.UnitID3.Visible = false;
            // 
            // Unit3Qty
            // 
            this.Unit3Qty.HeaderText = "Unit 3 Qty";
            this.Unit3Qty.Name = "Unit3Qty";
            this.Unit3Qty.Visible = false;
            // 
            // Unit3SalesRate
            // 
            this.Unit3SalesRate.HeaderText = "Unit 3 Cost";
            this.Unit3SalesRate.Name = "Unit3SalesRate";
            this.Unit3SalesRate.Visible = false;
            // 
            // Unit3MRP
            // 
            this.Unit3MRP.HeaderText = "Unit 3 MRP";
            this.Unit3MRP.Name = "Unit3MRP";
            this.Unit3MRP.Visible = false;
            // 
            // Unit3MBarcode
            // 
            this.Unit3MBarcode.HeaderText = "MBarcode3";
            this.Unit3MBarcode.Name = "Unit3MBarcode";
            this.Unit3MBarcode.Visible = false;
            // 
            // Unit3StickerQty
            // 
            this.Unit3StickerQty.HeaderText = "StickerQty3";
            this.Unit3StickerQty.Name = "Unit3StickerQty";
            this.Unit3StickerQty.Visible = false;
            // 
            // BarcodeUnit2Printed
            // 
            this.BarcodeUnit2Printed.HeaderText = "BarcodeUnit2Printed";
            this.BarcodeUnit2Printed.Name = "BarcodeUnit2Printed";
            this.BarcodeUnit2Printed.Visible = false;
            // 
            // BarcodeUnit3Printed
            // 
            this.BarcodeUnit3Printed.HeaderText = "BarcodeUnit3Printed";
            this.BarcodeUnit3Printed.Name = "BarcodeUnit3Printed";
            this.BarcodeUnit3Printed.Visible = false;
            // 
            // TagQty
            // 
            this.TagQty.HeaderText = "TagQty";
            this.TagQty.Name = "TagQty";
            this.TagQty.Visible = false;
            // 
            // BarcodeTagPrinted
            // 
            this.BarcodeTagPrinted.HeaderText = "BarcodeTagPrinted";
            this.BarcodeTagPrinted.Name = "BarcodeTagPrinted";
            this.BarcodeTagPrinted.Visible = false;
            // 
            // SVatPerc
            // 
            this.SVatPerc.HeaderText = "SVatPerc";
            this.SVatPerc.Name = "SVatPerc";
            this.SVatPerc.Visible = false;
            // 
            // SalesPriceWithVAT
            // 
            this.SalesPriceWithVAT.HeaderText = "SalesPriceWithVAT";
            this.SalesPriceWithVAT.Name = "SalesPriceWithVAT";
            this.SalesPriceWithVAT.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "ArabicName";
            this.ArabicName.Name = "ArabicName";
            // 
            // Unit2
            // 
            this.Unit2.HeaderText = "Unit2";
            this.Unit2.Name = "Unit2";
            this.Unit2.Visible = false;
            // 
            // Unit3
            // 
            this.Unit3.HeaderText = "Unit3";
            this.Unit3.Name = "Unit3";
            this.Unit3.Visible = false;
            // 
            // UnitRemarks
            // 
            this.UnitRemarks.HeaderText = "UnitRemarks";
            this.UnitRemarks.Name = "UnitRemarks";
            this.UnitRemarks.Visible = false;
            // 
            // Unit2Remarks
            // 
            this.Unit2Remarks.HeaderText = "Unit2Remarks";
            this.Unit2Remarks.Name = "Unit2Remarks";
            this.Unit2Remarks.Visible = false;
            // 
            // Unit3Remarks
            // 
            this.Unit3Remarks.HeaderText = "Unit3Remarks";
            this.Unit3Remarks.Name = "Unit3Remarks";
            this.Unit3Remarks.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.chkShowPreviewNormal);
            this.pnlMain.Controls.Add(this.btnProductShow);
            this.pnlMain.Controls.Add(this.txtBarcodeCommaSep);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.txtBCodeTo);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtBCodeForm);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Location = new System.Drawing.Point(5, 35);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMain.Size = new System.Drawing.Size(313, 106);
            this.pnlMain.TabIndex = 120;
            // 
            // chkShowPreviewNormal
            // 
            this.chkShowPreviewNormal.AutoFoucsToNextControl = true;
            this.chkShowPreviewNormal.AutoSize = true;
            this.chkShowPreviewNormal.ControlCode = null;
            this.chkShowPreviewNormal.ControlValue = null;
            this.chkShowPreviewNormal.Location = new System.Drawing.Point(8, 82);
            this.chkShowPreviewNormal.Name = "chkShowPreviewNormal";
            this.chkShowPreviewNormal.Size = new System.Drawing.Size(64, 17);
            this.chkShowPreviewNormal.TabIndex = 10;
            this.chkShowPreviewNormal.Text = "Preview";
            this.chkShowPreviewNormal.UseVisualStyleBackColor = true;
            // 
            // btnProductShow
            // 
            this.btnProductShow.ButtonValue = null;
            this.btnProductShow.ControlCode = null;
            this.btnProductShow.Image = ((System.Drawing.Image)(resources.GetObject("btnProductShow.Image")));
            this.btnProductShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProductShow.Location = new System.Drawing.Point(137, 75);
            this.btnProductShow.Name = "btnProductShow";
            this.btnProductShow.Size = new System.Drawing.Size(80, 28);
            this.btnProductShow.TabIndex = 9;
            this.btnProductShow.Tag = "0";
            this.btnProductShow.Text = "Search";
            this.btnProductShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProductShow.UseVisualStyleBackColor = true;
            this.btnProductShow.Click += new System.EventHandler(this.btnProductShow_Click);
            // 
            // txtBarcodeCommaSep
            // 
            this.txtBarcodeCommaSep.AllowEmptyString = true;
            this.txtBarcodeCommaSep.AutoFocusToPreviousControl = true;
            this.txtBarcodeCommaSep.AutoFoucsToNextControl = true;
            this.txtBarcodeCommaSep.ControlCode = null;
            this.txtBarcodeCommaSep.ControlValue = null;
            this.txtBarcodeCommaSep.HideSelection = false;
            this.txtBarcodeCommaSep.Location = new System.Drawing.Point(137, 38);
            this.txtBarcodeCommaSep.Name = "txtBarcodeCommaSep";
            this.txtBarcodeCommaSep.Size = new System.Drawing.Size(169, 20);
            this.txtBarcodeCommaSep.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(3, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 27);
            this.label4.TabIndex = 7;
            this.label4.Text = "Barcode Comma Separated ";
            // 
            // txtBCodeTo
            // 
            this.txtBCodeTo.AllowEmptyString = true;
            this.txtBCodeTo.AutoFocusToPreviousControl = true;
            this.txtBCodeTo.AutoFoucsToNextControl = true;
            this.txtBCodeTo.ControlCode = null;
            this.txtBCodeTo.ControlValue = null;
            this.txtBCodeTo.HideSelection = false;
            this.txtBCodeTo.Location = new System.Drawing.Point(199, 4);
            this.txtBCodeTo.Name = "txtBCodeTo";
            this.txtBCodeTo.Size = new System.Drawing.Size(85, 20);
            this.txtBCodeTo.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(173, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "To";
            // 
            // txtBCodeForm
            // 
            this.txtBCodeForm.AllowEmptyString = true;
            this.txtBCodeForm.AutoFocusToPreviousControl = true;
            this.txtBCodeForm.AutoFoucsToNextControl = true;
            this.txtBCodeForm.ControlCode = null;
            this.txtBCodeForm.ControlValue = null;
            this.txtBCodeForm.HideSelection = false;
            this.txtBCodeForm.Location = new System.Drawing.Point(84, 3);
            this.txtBCodeForm.Name = "txtBCodeForm";
            this.txtBCodeForm.Size = new System.Drawing.Size(83, 20);
            this.txtBCodeForm.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Barcode From";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.txtOtherVRtype);
            this.panel1.Controls.Add(this.btnDate);
            this.panel1.Controls.Add(this.txtNote4);
            this.panel1.Controls.Add(this.txtNote2);
            this.panel1.Controls.Add(this.txtNote3);
            this.panel1.Controls.Add(this.txtNote1);
            this.panel1.Controls.Add(this.txtExpDesc);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtPackDate);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.rbOtherVrType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rbBTI);
            this.panel1.Controls.Add(this.rbOS);
            this.panel1.Controls.Add(this.rbBTO);
            this.panel1.Controls.Add(this.txtFormVno);
            this.panel1.Controls.Add(this.txtVPrefix);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnInvShow);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbFormType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.rbPurchase);
            this.panel1.Controls.Add(this.rbSales);
            this.panel1.Location = new System.Drawing.Point(324, 29);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(698, 112);
            this.panel1.TabIndex = 121;
            // 
            // btnDate
            // 
            this.btnDate.ButtonValue = null;
            this.btnDate.ControlCode = null;
            this.btnDate.Location = new System.Drawing.Point(433, 14);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(38, 23);
            this.btnDate.TabIndex = 21;
            this.btnDate.Text = "Date";
            this.btnDate.UseVisualStyleBackColor = true;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // txtNote4
            // 
            this.txtNote4.AllowEmptyString = true;
            this.txtNote4.AutoFocusToPreviousControl = true;
            this.txtNote4.AutoFoucsToNextControl = true;
            this.txtNote4.ControlCode = null;
            this.txtNote4.ControlValue = null;
            this.txtNote4.HideSelection = false;
            this.txtNote4.Location = new System.Drawing.Point(534, 31);
            this.txtNote4.Name = "txtNote4";
            this.txtNote4.Size = new System.Drawing.Size(159, 20);
            this.txtNote4.TabIndex = 20;
            // 
            // txtNote2
            // 
            this.txtNote2.AllowEmptyString = true;
            this.txtNote2.AutoFocusToPreviousControl = true;
            this.txtNote2.AutoFoucsToNextControl = true;
            this.txtNote2.ControlCode = null;
            this.txtNote2.ControlValue = null;
            this.txtNote2.HideSelection = false;
            this.txtNote2.Location = new System.Drawing.Point(311, 89);
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Size = new System.Drawing.Size(160, 20);
            this.txtNote2.TabIndex = 20;
            // 
            // txtNote3
            // 
            this.txtNote3.AllowEmptyString = true;
            this.txtNote3.AutoFocusToPreviousControl = true;
            this.txtNote3.AutoFoucsToNextControl = true;
            this.txtNote3.ControlCode = null;
            this.txtNote3.ControlValue = null;
            this.txtNote3.HideSelection = false;
            this.txtNote3.Location = new System.Drawing.Point(534, 10);
            this.txtNote3.Name = "txtNote3";
            this.txtNote3.Size = new System.Drawing.Size(159, 20);
            this.txtNote3.TabIndex = 20;
            // 
            // txtNote1
            // 
            this.txtNote1.AllowEmptyString = true;
            this.txtNote1.AutoFocusToPreviousControl = true;
            this.txtNote1.AutoFoucsToNextControl = true;
            this.txtNote1.ControlCode = null;
            this.txtNote1.ControlValue = null;
            this.txtNote1.HideSelection = false;
            this.txtNote1.Location = new System.Drawing.Point(311, 68);
            this.txtNote1.Name = "txtNote1";
            this.txtNote1.Size = new System.Drawing.Size(160, 20);
            this.txtNote1.TabIndex = 20;
            // 
            // txtExpDesc
            // 
            this.txtExpDesc.AllowEmptyString = true;
            this.txtExpDesc.AutoFocusToPreviousControl = true;
            this.txtExpDesc.AutoFoucsToNextControl = true;
            this.txtExpDesc.ControlCode = null;
            this.txtExpDesc.ControlValue = null;
            this.txtExpDesc.HideSelection = false;
            this.txtExpDesc.Location = new System.Drawing.Point(311, 43);
            this.txtExpDesc.Name = "txtExpDesc";
            this.txtExpDesc.Size = new System.Drawing.Size(160, 20);
            this.txtExpDesc.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(475, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Note 4";
            // 
            // txtPackDate
            // 
            this.txtPackDate.AllowEmptyString = true;
            this.txtPackDate.AutoFocusToPreviousControl = true;
            this.txtPackDate.AutoFoucsToNextControl = true;
            this.txtPackDate.ControlCode = null;
            this.txtPackDate.ControlValue = null;
            this.txtPackDate.HideSelection = false;
            this.txtPackDate.Location = new System.Drawing.Point(311, 14);
            this.txtPackDate.Name = "txtPackDate";
            this.txtPackDate.Size = new System.Drawing.Size(122, 20);
            this.txtPackDate.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(475, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Note 3";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(252, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Note 2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(252, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Note 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(252, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Exp Desc";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(247, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Pack Date";
            // 
            // rbBTI
            // 
            this.rbBTI.AutoFoucsToNextControl = true;
            this.rbBTI.AutoSize = true;
            this.rbBTI.ControlCode = null;
            this.rbBTI.ControlValue = null;
            this.rbBTI.Location = new System.Drawing.Point(8, 68);
            this.rbBTI.Name = "rbBTI";
            this.rbBTI.Size = new System.Drawing.Size(42, 17);
            this.rbBTI.TabIndex = 16;
            this.rbBTI.Text = "BTI";
            this.rbBTI.UseVisualStyleBackColor = true;
            // 
            // rbOS
            // 
            this.rbOS.AutoFoucsToNextControl = true;
            this.rbOS.AutoSize = true;
            this.rbOS.ControlCode = null;
            this.rbOS.ControlValue = null;
            this.rbOS.Location = new System.Drawing.Point(56, 71);
            this.rbOS.Name = "rbOS";
            this.rbOS.Size = new System.Drawing.Size(40, 17);
            this.rbOS.TabIndex = 15;
            this.rbOS.Text = "OS";
            this.rbOS.UseVisualStyleBackColor = true;
            // 
            // rbBTO
            // 
            this.rbBTO.AutoFoucsToNextControl = true;
            this.rbBTO.AutoSize = true;
            this.rbBTO.ControlCode = null;
            this.rbBTO.ControlValue = null;
            this.rbBTO.Location = new System.Drawing.Point(8, 49);
            this.rbBTO.Name = "rbBTO";
            this.rbBTO.Size = new System.Drawing.Size(47, 17);
            this.rbBTO.TabIndex = 14;
            this.rbBTO.Text = "BTO";
            this.rbBTO.UseVisualStyleBackColor = true;
            this.rbBTO.CheckedChanged += new System.EventHandler(this.rbBTO_CheckedChanged);
            // 
            // txtFormVno
            // 
            this.txtFormVno.AllowEmptyString = true;
            this.txtFormVno.AutoFocusToPreviousControl = true;
            this.txtFormVno.AutoFoucsToNextControl = true;
            this.txtFormVno.ControlCode = null;
            this.txtFormVno.ControlValue = null;
            this.txtFormVno.HideSelection = false;
            this.txtFormVno.Location = new System.Drawing.Point(158, 51);
            this.txtFormVno.Name = "txtFormVno";
            this.txtFormVno.Size = new System.Drawing.Size(69, 20);
            this.txtFormVno.TabIndex = 13;
            this.txtFormVno.Text = "1";
            this.txtFormVno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVPrefix
            // 
            this.txtVPrefix.AllowEmptyString = true;
            this.txtVPrefix.AutoFocusToPreviousControl = true;
            this.txtVPrefix.AutoFoucsToNextControl = true;
            this.txtVPrefix.ControlCode = null;
            this.txtVPrefix.ControlValue = null;
            this.txtVPrefix.HideSelection = false;
            this.txtVPrefix.Location = new System.Drawing.Point(157, 3);
            this.txtVPrefix.Name = "txtVPrefix";
            this.txtVPrefix.Size = new System.Drawing.Size(70, 20);
            this.txtVPrefix.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(94, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Prefix #";
            // 
            // btnInvShow
            // 
            this.btnInvShow.ButtonValue = null;
            this.btnInvShow.ControlCode = null;
            this.btnInvShow.Image = ((System.Drawing.Image)(resources.GetObject("btnInvShow.Image")));
            this.btnInvShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvShow.Location = new System.Drawing.Point(156, 77);
            this.btnInvShow.Name = "btnInvShow";
            this.btnInvShow.Size = new System.Drawing.Size(80, 28);
            this.btnInvShow.TabIndex = 10;
            this.btnInvShow.Tag = "0";
            this.btnInvShow.Text = "Search";
            this.btnInvShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInvShow.UseVisualStyleBackColor = true;
            this.btnInvShow.Click += new System.EventHandler(this.btnInvShow_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(94, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Vch #";
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.Location = new System.Drawing.Point(158, 28);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(78, 21);
            this.cbFormType.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(94, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Form Type";
            // 
            // rbPurchase
            // 
            this.rbPurchase.AutoFoucsToNextControl = true;
            this.rbPurchase.AutoSize = true;
            this.rbPurchase.Checked = true;
            this.rbPurchase.ControlCode = null;
            this.rbPurchase.ControlValue = null;
            this.rbPurchase.Location = new System.Drawing.Point(8, 28);
            this.rbPurchase.Name = "rbPurchase";
            this.rbPurchase.Size = new System.Drawing.Size(70, 17);
            this.rbPurchase.TabIndex = 1;
            this.rbPurchase.TabStop = true;
            this.rbPurchase.Text = "Purchase";
            this.rbPurchase.UseVisualStyleBackColor = true;
            // 
            // rbSales
            // 
            this.rbSales.AutoFoucsToNextControl = true;
            this.rbSales.AutoSize = true;
            this.rbSales.ControlCode = null;
            this.rbSales.ControlValue = null;
            this.rbSales.Location = new System.Drawing.Point(8, 8);
            this.rbSales.Name = "rbSales";
            this.rbSales.Size = new System.Drawing.Size(51, 17);
            this.rbSales.TabIndex = 0;
            this.rbSales.Text = "Sales";
            this.rbSales.UseVisualStyleBackColor = true;
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(38, 240);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 122;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(226, 262);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(640, 133);
            this.pnlProductBatches.TabIndex = 124;
            this.pnlProductBatches.Visible = false;
            this.pnlProductBatches.Leave += new System.EventHandler(this.pnlProductBatches_Leave);
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Seravek", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle8.FormatProvider")));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 133);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle10.FormatProvider")));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "DDBarCode";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(257, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 125;
            this.label9.Text = "Start Row";
            // 
            // txtStartRow
            // 
            this.txtStartRow.AllowEmptyString = true;
            this.txtStartRow.AutoFocusToPreviousControl = true;
            this.txtStartRow.AutoFoucsToNextControl = true;
            this.txtStartRow.ControlCode = null;
            this.txtStartRow.ControlValue = null;
            this.txtStartRow.HideSelection = false;
            this.txtStartRow.Location = new System.Drawing.Point(315, 147);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Size = new System.Drawing.Size(69, 20);
            this.txtStartRow.TabIndex = 126;
            this.txtStartRow.Text = "0";
            this.txtStartRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(388, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 127;
            this.label10.Text = "End Row";
            // 
            // txtEndRow
            // 
            this.txtEndRow.AllowEmptyString = true;
            this.txtEndRow.AutoFocusToPreviousControl = true;
            this.txtEndRow.AutoFoucsToNextControl = true;
            this.txtEndRow.ControlCode = null;
            this.txtEndRow.ControlValue = null;
            this.txtEndRow.HideSelection = false;
            this.txtEndRow.Location = new System.Drawing.Point(441, 147);
            this.txtEndRow.Name = "txtEndRow";
            this.txtEndRow.Size = new System.Drawing.Size(69, 20);
            this.txtEndRow.TabIndex = 128;
            this.txtEndRow.Text = "50";
            this.txtEndRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(9, 150);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 15);
            this.label28.TabIndex = 130;
            this.label28.Text = "Label Format";
            // 
            // barcodeLabelCombo1
            // 
            this.barcodeLabelCombo1.AllowDrop = true;
            this.barcodeLabelCombo1.AllowEmptyString = true;
            this.barcodeLabelCombo1.AllowNonListItem = false;
            this.barcodeLabelCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.barcodeLabelCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.barcodeLabelCombo1.AutoFocusToPreviousControl = true;
            this.barcodeLabelCombo1.AutoFoucsToNextControl = true;
            this.barcodeLabelCombo1.ControlCode = null;
            this.barcodeLabelCombo1.ControlValue = null;
            this.barcodeLabelCombo1.FormattingEnabled = true;
            this.barcodeLabelCombo1.HasControlKeyPressed = false;
            this.barcodeLabelCombo1.Location = new System.Drawing.Point(90, 146);
            this.barcodeLabelCombo1.Name = "barcodeLabelCombo1";
            this.barcodeLabelCombo1.Size = new System.Drawing.Size(111, 21);
            this.barcodeLabelCombo1.TabIndex = 129;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cbPrinter);
            this.groupBox1.Controls.Add(this.btnPrintAdvanceLabel);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cbbarcodeLabelDevexpress);
            this.groupBox1.Controls.Add(this.chkShowPreview);
            this.groupBox1.Location = new System.Drawing.Point(529, 143);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 62);
            this.groupBox1.TabIndex = 131;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Advance Print";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(148, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 15);
            this.label12.TabIndex = 135;
            this.label12.Text = "Printer";
            // 
            // cbPrinter
            // 
            this.cbPrinter.AllowDrop = true;
            this.cbPrinter.AllowEmptyString = true;
            this.cbPrinter.AllowNonListItem = false;
            this.cbPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinter.AutoFocusToPreviousControl = true;
            this.cbPrinter.AutoFoucsToNextControl = true;
            this.cbPrinter.ControlCode = null;
            this.cbPrinter.ControlValue = null;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HasControlKeyPressed = false;
            this.cbPrinter.Location = new System.Drawing.Point(240, 35);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.RefreshOnFocus = false;
            this.cbPrinter.Size = new System.Drawing.Size(192, 21);
            this.cbPrinter.TabIndex = 134;
            // 
            // btnPrintAdvanceLabel
            // 
            this.btnPrintAdvanceLabel.ButtonValue = null;
            this.btnPrintAdvanceLabel.ControlCode = null;
            this.btnPrintAdvanceLabel.Location = new System.Drawing.Point(17, 39);
            this.btnPrintAdvanceLabel.Name = "btnPrintAdvanceLabel";
            this.btnPrintAdvanceLabel.Size = new System.Drawing.Size(83, 23);
            this.btnPrintAdvanceLabel.TabIndex = 133;
            this.btnPrintAdvanceLabel.Text = "Print";
            this.btnPrintAdvanceLabel.UseVisualStyleBackColor = true;
            this.btnPrintAdvanceLabel.Click += new System.EventHandler(this.btnPrintAdvanceLabel_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(148, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 132;
            this.label11.Text = "Barcode Label";
            // 
            // cbbarcodeLabelDevexpress
            // 
            this.cbbarcodeLabelDevexpress.AllowDrop = true;
            this.cbbarcodeLabelDevexpress.AllowEmptyString = true;
            this.cbbarcodeLabelDevexpress.AllowNonListItem = false;
            this.cbbarcodeLabelDevexpress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbarcodeLabelDevexpress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbarcodeLabelDevexpress.AutoFocusToPreviousControl = true;
            this.cbbarcodeLabelDevexpress.AutoFoucsToNextControl = true;
            this.cbbarcodeLabelDevexpress.ControlCode = null;
            this.cbbarcodeLabelDevexpress.ControlValue = null;
            this.cbbarcodeLabelDevexpress.FormattingEnabled = true;
            this.cbbarcodeLabelDevexpress.HasControlKeyPressed = false;
            this.cbbarcodeLabelDevexpress.Location = new System.Drawing.Point(240, 11);
            this.cbbarcodeLabelDevexpress.Name = "cbbarcodeLabelDevexpress";
            this.cbbarcodeLabelDevexpress.Size = new System.Drawing.Size(192, 21);
            this.cbbarcodeLabelDevexpress.TabIndex = 131;
            // 
            // chkShowPreview
            // 
            this.chkShowPreview.AutoFoucsToNextControl = true;
            this.chkShowPreview.AutoSize = true;
            this.chkShowPreview.ControlCode = null;
            this.chkShowPreview.ControlValue = null;
            this.chkShowPreview.Location = new System.Drawing.Point(17, 19);
            this.chkShowPreview.Name = "chkShowPreview";
            this.chkShowPreview.Size = new System.Drawing.Size(64, 17);
            this.chkShowPreview.TabIndex = 0;
            this.chkShowPreview.Text = "Preview";
            this.chkShowPreview.UseVisualStyleBackColor = true;
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.Location = new System.Drawing.Point(14, 176);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 135;
            this.chkInSearch.Text = "inSearch";
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.Location = new System.Drawing.Point(311, 456);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 136;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // txtOtherVRtype
            // 
            this.txtOtherVRtype.AllowEmptyString = true;
            this.txtOtherVRtype.AutoFocusToPreviousControl = true;
            this.txtOtherVRtype.AutoFoucsToNextControl = true;
            this.txtOtherVRtype.ControlCode = null;
            this.txtOtherVRtype.ControlValue = null;
            this.txtOtherVRtype.HideSelection = false;
            this.txtOtherVRtype.Location = new System.Drawing.Point(56, 89);
            this.txtOtherVRtype.Name = "txtOtherVRtype";
            this.txtOtherVRtype.Size = new System.Drawing.Size(70, 20);
            this.txtOtherVRtype.TabIndex = 23;
            // 
            // rbOtherVrType
            // 
            this.rbOtherVrType.AutoFoucsToNextControl = true;
            this.rbOtherVrType.AutoSize = true;
            this.rbOtherVrType.ControlCode = null;
            this.rbOtherVrType.ControlValue = null;
            this.rbOtherVrType.Location = new System.Drawing.Point(8, 89);
            this.rbOtherVrType.Name = "rbOtherVrType";
            this.rbOtherVrType.Size = new System.Drawing.Size(51, 17);
            this.rbOtherVrType.TabIndex = 16;
            this.rbOtherVrType.Text = "Other";
            this.rbOtherVrType.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.AllowEmptyString = true;
            this.textBox1.AutoFocusToPreviousControl = true;
            this.textBox1.AutoFoucsToNextControl = true;
            this.textBox1.ControlCode = null;
            this.textBox1.ControlValue = null;
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(40, 113);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 20);
            this.textBox1.TabIndex = 23;
            // 
            // frmBarcodePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 473);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.chkInSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.barcodeLabelCombo1);
            this.Controls.Add(this.txtEndRow);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtStartRow);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = "frmBarcodePrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barcode  Print";
            this.Shown += new System.EventHandler(this.frmBarcodePrint_Shown);
            this.Resize += new System.EventHandler(this.frmBarcodePrint_Resize);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrintTag;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPreviewNormal;
        private ZenbeVia.Windows.Forms.ShowButton btnProductShow;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeCommaSep;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtBCodeTo;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtBCodeForm;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFormVno;
        private ZenbeVia.Windows.Forms.TextBox txtVPrefix;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.ShowButton btnInvShow;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.RadioButton rbPurchase;
        private ZenbeVia.Windows.Forms.RadioButton rbSales;
        private ZenbeVia.Windows.Forms.RadioButton rbBTI;
        private ZenbeVia.Windows.Forms.RadioButton rbOS;
        private ZenbeVia.Windows.Forms.RadioButton rbBTO;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtStartRow;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtEndRow;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private ZenbeVia.Windows.Forms.TextBox txtPackDate;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnDate;
        private ZenbeVia.Windows.Forms.TextBox txtNote4;
        private ZenbeVia.Windows.Forms.TextBox txtNote2;
        private ZenbeVia.Windows.Forms.TextBox txtNote3;
        private ZenbeVia.Windows.Forms.TextBox txtNote1;
        private ZenbeVia.Windows.Forms.TextBox txtExpDesc;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenleTo.PrinterCombo cbPrinter;
        private ZenbeVia.Windows.Forms.Button btnPrintAdvanceLabel;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.BarcodeLabelComboDevExpress cbbarcodeLabelDevexpress;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPreview;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Copies;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartyCode;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MfdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColourStyle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Retailer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wholesaler;
        private System.Windows.Forms.DataGridViewTextBoxColumn GData1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GData2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit2Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit3Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeTagPrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SVatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPriceWithVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3Remarks;
        private ZenbeVia.Windows.Forms.TextBox txtOtherVRtype;
        private ZenbeVia.Windows.Forms.RadioButton rbOtherVrType;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
    }
}

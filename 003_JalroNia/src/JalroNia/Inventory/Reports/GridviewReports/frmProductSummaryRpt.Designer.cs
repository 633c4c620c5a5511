namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmProductSummaryRpt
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductSummaryRpt));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabProducts = new ZenbeVia.Windows.Forms.TabControl();
            this.tbBasicInfo = new System.Windows.Forms.TabPage();
            this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbStockLedger = new System.Windows.Forms.TabPage();
            this.dgvStockLedger = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbPurchase = new System.Windows.Forms.TabPage();
            this.dgvPurchase = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbSales = new System.Windows.Forms.TabPage();
            this.dgvSales = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbPurchaseReturn = new System.Windows.Forms.TabPage();
            this.dgvPurReturn = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbPurchaseOrder = new System.Windows.Forms.TabPage();
            this.dgvPurOrder = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbSalesReturn = new System.Windows.Forms.TabPage();
            this.dgvSalesReturn = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbSalesOrder = new System.Windows.Forms.TabPage();
            this.dgvSalesOrder = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbDamage = new System.Windows.Forms.TabPage();
            this.dgvDamage = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbExcess = new System.Windows.Forms.TabPage();
            this.dgvExcess = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbShortage = new System.Windows.Forms.TabPage();
            this.dgvShortage = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbOpeningStock = new System.Windows.Forms.TabPage();
            this.dgvOpStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbPurchaseEstimate = new System.Windows.Forms.TabPage();
            this.dgvPE = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbOthers = new System.Windows.Forms.TabPage();
            this.dgvOthers = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.chkBatchWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.tabProducts.SuspendLayout();
            this.tbBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).BeginInit();
            this.tbStockLedger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockLedger)).BeginInit();
            this.tbPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.tbSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).BeginInit();
            this.tbPurchaseReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurReturn)).BeginInit();
            this.tbPurchaseOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurOrder)).BeginInit();
            this.tbSalesReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesReturn)).BeginInit();
            this.tbSalesOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesOrder)).BeginInit();
            this.tbDamage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDamage)).BeginInit();
            this.tbExcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcess)).BeginInit();
            this.tbShortage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortage)).BeginInit();
            this.tbOpeningStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpStock)).BeginInit();
            this.tbPurchaseEstimate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPE)).BeginInit();
            this.tbOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOthers)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "";
            // 
            // tabProducts
            // 
            this.tabProducts.Controls.Add(this.tbBasicInfo);
            this.tabProducts.Controls.Add(this.tbStockLedger);
            this.tabProducts.Controls.Add(this.tbPurchase);
            this.tabProducts.Controls.Add(this.tbSales);
            this.tabProducts.Controls.Add(this.tbPurchaseReturn);
            this.tabProducts.Controls.Add(this.tbPurchaseOrder);
            this.tabProducts.Controls.Add(this.tbSalesReturn);
            this.tabProducts.Controls.Add(this.tbSalesOrder);
            this.tabProducts.Controls.Add(this.tbDamage);
            this.tabProducts.Controls.Add(this.tbExcess);
            this.tabProducts.Controls.Add(this.tbShortage);
            this.tabProducts.Controls.Add(this.tbOpeningStock);
            this.tabProducts.Controls.Add(this.tbPurchaseEstimate);
            this.tabProducts.Controls.Add(this.tbOthers);
            this.tabProducts.Location = new System.Drawing.Point(3, 97);
            this.tabProducts.Name = "tabProducts";
            this.tabProducts.SelectedIndex = 0;
            this.tabProducts.Size = new System.Drawing.Size(938, 400);
            this.tabProducts.TabIndex = 4;
            this.tabProducts.SelectedIndexChanged += new System.EventHandler(this.tabProducts_SelectedIndexChanged);
            // 
            // tbBasicInfo
            // 
            this.tbBasicInfo.Controls.Add(this.dgvProductBatch);
            this.tbBasicInfo.Controls.Add(this.dgvProducts);
            this.tbBasicInfo.Location = new System.Drawing.Point(4, 22);
            this.tbBasicInfo.Name = "tbBasicInfo";
            this.tbBasicInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tbBasicInfo.Size = new System.Drawing.Size(930, 374);
            this.tbBasicInfo.TabIndex = 0;
            this.tbBasicInfo.Text = "";
            this.tbBasicInfo.UseVisualStyleBackColor = true;
            // 
            // dgvProductBatch
            // 
            this.dgvProductBatch.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductBatch.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = "";
            this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatch.Location = new System.Drawing.Point(1, 138);
            this.dgvProductBatch.MoveToNextOnEnterKey = true;
            this.dgvProductBatch.Name = "dgvProductBatch";
            this.dgvProductBatch.ReadOnly = true;
            this.dgvProductBatch.RequiredColumnIndex = 0;
            this.dgvProductBatch.RowHeadersWidth = 21;
            this.dgvProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatch.ShowAutoSummary = false;
            this.dgvProductBatch.ShowSummaryRow = false;
            this.dgvProductBatch.Size = new System.Drawing.Size(923, 230);
            this.dgvProductBatch.TabIndex = 1;
            this.dgvProductBatch.UserNavigation = false;
            // 
            // dgvProducts
            // 
            this.dgvProducts.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProducts.BackgroundColor = System.Drawing.Color.White;
            this.dgvProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProducts.ControlCode = null;
            this.dgvProducts.CustomeErrorText = "";
            this.dgvProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvProducts.GridViewCode = "";
            this.dgvProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProducts.Location = new System.Drawing.Point(3, 6);
            this.dgvProducts.MoveToNextOnEnterKey = true;
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.RequiredColumnIndex = 0;
            this.dgvProducts.RowHeadersWidth = 21;
            this.dgvProducts.ShowAutoSummary = false;
            this.dgvProducts.ShowSummaryRow = false;
            this.dgvProducts.Size = new System.Drawing.Size(921, 129);
            this.dgvProducts.TabIndex = 0;
            this.dgvProducts.UserNavigation = false;
            // 
            // tbStockLedger
            // 
            this.tbStockLedger.Controls.Add(this.dgvStockLedger);
            this.tbStockLedger.Location = new System.Drawing.Point(4, 22);
            this.tbStockLedger.Name = "tbStockLedger";
            this.tbStockLedger.Padding = new System.Windows.Forms.Padding(3);
            this.tbStockLedger.Size = new System.Drawing.Size(930, 374);
            this.tbStockLedger.TabIndex = 9;
            this.tbStockLedger.Text = "";
            this.tbStockLedger.UseVisualStyleBackColor = true;
            // 
            // dgvStockLedger
            // 
            this.dgvStockLedger.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvStockLedger.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockLedger.BackgroundColor = System.Drawing.Color.White;
            this.dgvStockLedger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockLedger.ControlCode = null;
            this.dgvStockLedger.CustomeErrorText = "";
            this.dgvStockLedger.FirstVisibleWritableColumnIndex = 0;
            this.dgvStockLedger.GridViewCode = "";
            this.dgvStockLedger.LastKey = System.Windows.Forms.Keys.None;
            this.dgvStockLedger.Location = new System.Drawing.Point(6, 5);
            this.dgvStockLedger.MoveToNextOnEnterKey = true;
            this.dgvStockLedger.Name = "dgvStockLedger";
            this.dgvStockLedger.ReadOnly = true;
            this.dgvStockLedger.RequiredColumnIndex = 0;
            this.dgvStockLedger.ShowAutoSummary = false;
            this.dgvStockLedger.ShowSummaryRow = false;
            this.dgvStockLedger.Size = new System.Drawing.Size(918, 365);
            this.dgvStockLedger.TabIndex = 3;
            this.dgvStockLedger.UserNavigation = false;
            // 
            // tbPurchase
            // 
            this.tbPurchase.Controls.Add(this.dgvPurchase);
            this.tbPurchase.Location = new System.Drawing.Point(4, 22);
            this.tbPurchase.Name = "tbPurchase";
            this.tbPurchase.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchase.Size = new System.Drawing.Size(930, 374);
            this.tbPurchase.TabIndex = 1;
            this.tbPurchase.Text = "";
            this.tbPurchase.UseVisualStyleBackColor = true;
            // 
            // dgvPurchase
            // 
            this.dgvPurchase.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dgvPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPurchase.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.ControlCode = null;
            this.dgvPurchase.CustomeErrorText = "";
            this.dgvPurchase.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchase.GridViewCode = "";
            this.dgvPurchase.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchase.Location = new System.Drawing.Point(4, 5);
            this.dgvPurchase.MoveToNextOnEnterKey = true;
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.ReadOnly = true;
            this.dgvPurchase.RequiredColumnIndex = 0;
            this.dgvPurchase.ShowAutoSummary = false;
            this.dgvPurchase.ShowSummaryRow = false;
            this.dgvPurchase.Size = new System.Drawing.Size(923, 365);
            this.dgvPurchase.TabIndex = 0;
            this.dgvPurchase.UserNavigation = false;
            // 
            // tbSales
            // 
            this.tbSales.Controls.Add(this.dgvSales);
            this.tbSales.Location = new System.Drawing.Point(4, 22);
            this.tbSales.Name = "tbSales";
            this.tbSales.Padding = new System.Windows.Forms.Padding(3);
            this.tbSales.Size = new System.Drawing.Size(930, 374);
            this.tbSales.TabIndex = 2;
            this.tbSales.Text = "";
            this.tbSales.UseVisualStyleBackColor = true;
            // 
            // dgvSales
            // 
            this.dgvSales.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgvSales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSales.BackgroundColor = System.Drawing.Color.White;
            this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSales.ControlCode = null;
            this.dgvSales.CustomeErrorText = "";
            this.dgvSales.FirstVisibleWritableColumnIndex = 0;
            this.dgvSales.GridViewCode = "";
            this.dgvSales.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSales.Location = new System.Drawing.Point(6, 5);
            this.dgvSales.MoveToNextOnEnterKey = true;
            this.dgvSales.Name = "dgvSales";
            this.dgvSales.ReadOnly = true;
            this.dgvSales.RequiredColumnIndex = 0;
            this.dgvSales.ShowAutoSummary = false;
            this.dgvSales.ShowSummaryRow = false;
            this.dgvSales.Size = new System.Drawing.Size(924, 365);
            this.dgvSales.TabIndex = 1;
            this.dgvSales.UserNavigation = false;
            // 
            // tbPurchaseReturn
            // 
            this.tbPurchaseReturn.Controls.Add(this.dgvPurReturn);
            this.tbPurchaseReturn.Location = new System.Drawing.Point(4, 22);
            this.tbPurchaseReturn.Name = "tbPurchaseReturn";
            this.tbPurchaseReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchaseReturn.Size = new System.Drawing.Size(930, 374);
            this.tbPurchaseReturn.TabIndex = 3;
            this.tbPurchaseReturn.Text = "";
            this.tbPurchaseReturn.UseVisualStyleBackColor = true;
            // 
            // dgvPurReturn
            // 
            this.dgvPurReturn.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.dgvPurReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPurReturn.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurReturn.ControlCode = null;
            this.dgvPurReturn.CustomeErrorText = "";
            this.dgvPurReturn.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurReturn.GridViewCode = "";
            this.dgvPurReturn.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurReturn.Location = new System.Drawing.Point(6, 5);
            this.dgvPurReturn.MoveToNextOnEnterKey = true;
            this.dgvPurReturn.Name = "dgvPurReturn";
            this.dgvPurReturn.ReadOnly = true;
            this.dgvPurReturn.RequiredColumnIndex = 0;
            this.dgvPurReturn.ShowAutoSummary = false;
            this.dgvPurReturn.ShowSummaryRow = false;
            this.dgvPurReturn.Size = new System.Drawing.Size(921, 365);
            this.dgvPurReturn.TabIndex = 2;
            this.dgvPurReturn.UserNavigation = false;
            // 
            // tbPurchaseOrder
            // 
            this.tbPurchaseOrder.Controls.Add(this.dgvPurOrder);
            this.tbPurchaseOrder.Location = new System.Drawing.Point(4, 22);
            this.tbPurchaseOrder.Name = "tbPurchaseOrder";
            this.tbPurchaseOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchaseOrder.Size = new System.Drawing.Size(930, 374);
            this.tbPurchaseOrder.TabIndex = 4;
            this.tbPurchaseOrder.Text = "";
            this.tbPurchaseOrder.UseVisualStyleBackColor = true;
            // 
            // dgvPurOrder
            // 
            this.dgvPurOrder.AllowUserToAddRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.dgvPurOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurOrder.ControlCode = null;
            this.dgvPurOrder.CustomeErrorText = "";
            this.dgvPurOrder.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurOrder.GridViewCode = "";
            this.dgvPurOrder.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurOrder.Location = new System.Drawing.Point(6, 5);
            this.dgvPurOrder.MoveToNextOnEnterKey = true;
            this.dgvPurOrder.Name = "dgvPurOrder";
            this.dgvPurOrder.ReadOnly = true;
            this.dgvPurOrder.RequiredColumnIndex = 0;
            this.dgvPurOrder.ShowAutoSummary = false;
            this.dgvPurOrder.ShowSummaryRow = false;
            this.dgvPurOrder.Size = new System.Drawing.Size(918, 365);
            this.dgvPurOrder.TabIndex = 2;
            this.dgvPurOrder.UserNavigation = false;
            // 
            // tbSalesReturn
            // 
            this.tbSalesReturn.Controls.Add(this.dgvSalesReturn);
            this.tbSalesReturn.Location = new System.Drawing.Point(4, 22);
            this.tbSalesReturn.Name = "tbSalesReturn";
            this.tbSalesReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tbSalesReturn.Size = new System.Drawing.Size(930, 374);
            this.tbSalesReturn.TabIndex = 5;
            this.tbSalesReturn.Text = "";
            this.tbSalesReturn.UseVisualStyleBackColor = true;
            // 
            // dgvSalesReturn
            // 
            this.dgvSalesReturn.AllowUserToAddRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.dgvSalesReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSalesReturn.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesReturn.ControlCode = null;
            this.dgvSalesReturn.CustomeErrorText = "";
            this.dgvSalesReturn.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesReturn.GridViewCode = "";
            this.dgvSalesReturn.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesReturn.Location = new System.Drawing.Point(6, 5);
            this.dgvSalesReturn.MoveToNextOnEnterKey = true;
            this.dgvSalesReturn.Name = "dgvSalesReturn";
            this.dgvSalesReturn.ReadOnly = true;
            this.dgvSalesReturn.RequiredColumnIndex = 0;
            this.dgvSalesReturn.ShowAutoSummary = false;
            this.dgvSalesReturn.ShowSummaryRow = false;
            this.dgvSalesReturn.Size = new System.Drawing.Size(918, 365);
            this.dgvSalesReturn.TabIndex = 2;
            this.dgvSalesReturn.UserNavigation = false;
            // 
            // tbSalesOrder
            // 
            this.tbSalesOrder.Controls.Add(this.dgvSalesOrder);
            this.tbSalesOrder.Location = new System.Drawing.Point(4, 22);
            this.tbSalesOrder.Name = "tbSalesOrder";
            this.tbSalesOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tbSalesOrder.Size = new System.Drawing.Size(930, 374);
            this.tbSalesOrder.TabIndex = 6;
            this.tbSalesOrder.Text = "";
            this.tbSalesOrder.UseVisualStyleBackColor = true;
            // 
            // dgvSalesOrder
            // 
            this.dgvSalesOrder.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.dgvSalesOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSalesOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesOrder.ControlCode = null;
            this.dgvSalesOrder.CustomeErrorText = "";
            this.dgvSalesOrder.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesOrder.GridViewCode = "";
            this.dgvSalesOrder.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesOrder.Location = new System.Drawing.Point(6, 5);
            this.dgvSalesOrder.MoveToNextOnEnterKey = true;
            this.dgvSalesOrder.Name = "dgvSalesOrder";
            this.dgvSalesOrder.ReadOnly = true;
            this.dgvSalesOrder.RequiredColumnIndex = 0;
            this.dgvSalesOrder.ShowAutoSummary = false;
            this.dgvSalesOrder.ShowSummaryRow = false;
            this.dgvSalesOrder.Size = new System.Drawing.Size(918, 365);
            this.dgvSalesOrder.TabIndex = 2;
            this.dgvSalesOrder.UserNavigation = false;
            // 
            // tbDamage
            // 
            this.tbDamage.Controls.Add(this.dgvDamage);
            this.tbDamage.Location = new System.Drawing.Point(4, 22);
            this.tbDamage.Name = "tbDamage";
            this.tbDamage.Padding = new System.Windows.Forms.Padding(3);
            this.tbDamage.Size = new System.Drawing.Size(930, 374);
            this.tbDamage.TabIndex = 7;
            this.tbDamage.Text = "";
            this.tbDamage.UseVisualStyleBackColor = true;
            // 
            // dgvDamage
            // 
            this.dgvDamage.AllowUserToAddRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.dgvDamage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDamage.BackgroundColor = System.Drawing.Color.White;
            this.dgvDamage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDamage.ControlCode = null;
            this.dgvDamage.CustomeErrorText = "";
            this.dgvDamage.FirstVisibleWritableColumnIndex = 0;
            this.dgvDamage.GridViewCode = "";
            this.dgvDamage.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDamage.Location = new System.Drawing.Point(6, 5);
            this.dgvDamage.MoveToNextOnEnterKey = true;
            this.dgvDamage.Name = "dgvDamage";
            this.dgvDamage.ReadOnly = true;
            this.dgvDamage.RequiredColumnIndex = 0;
            this.dgvDamage.ShowAutoSummary = false;
            this.dgvDamage.ShowSummaryRow = false;
            this.dgvDamage.Size = new System.Drawing.Size(918, 365);
            this.dgvDamage.TabIndex = 2;
            this.dgvDamage.UserNavigation = false;
            // 
            // tbExcess
            // 
            this.tbExcess.Controls.Add(this.dgvExcess);
            this.tbExcess.Location = new System.Drawing.Point(4, 22);
            this.tbExcess.Name = "tbExcess";
            this.tbExcess.Padding = new System.Windows.Forms.Padding(3);
            this.tbExcess.Size = new System.Drawing.Size(930, 374);
            this.tbExcess.TabIndex = 8;
            this.tbExcess.Text = "";
            this.tbExcess.UseVisualStyleBackColor = true;
            // 
            // dgvExcess
            // 
            this.dgvExcess.AllowUserToAddRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.dgvExcess.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvExcess.BackgroundColor = System.Drawing.Color.White;
            this.dgvExcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcess.ControlCode = null;
            this.dgvExcess.CustomeErrorText = "";
            this.dgvExcess.FirstVisibleWritableColumnIndex = 0;
            this.dgvExcess.GridViewCode = "";
            this.dgvExcess.LastKey = System.Windows.Forms.Keys.None;
            this.dgvExcess.Location = new System.Drawing.Point(6, 5);
            this.dgvExcess.MoveToNextOnEnterKey = true;
            this.dgvExcess.Name = "dgvExcess";
            this.dgvExcess.ReadOnly = true;
            this.dgvExcess.RequiredColumnIndex = 0;
            this.dgvExcess.ShowAutoSummary = false;
            this.dgvExcess.ShowSummaryRow = false;
            this.dgvExcess.Size = new System.Drawing.Size(918, 365);
            this.dgvExcess.TabIndex = 2;
            this.dgvExcess.UserNavigation = false;
            // 
            // tbShortage
            // 
            this.tbShortage.Controls.Add(this.dgvShortage);
            this.tbShortage.Location = new System.Drawing.Point(4, 22);
            this.tbShortage.Name = "tbShortage";
            this.tbShortage.Padding = new System.Windows.Forms.Padding(3);
            this.tbShortage.Size = new System.Drawing.Size(930, 374);
            this.tbShortage.TabIndex = 10;
            this.tbShortage.Text = "";
            this.tbShortage.UseVisualStyleBackColor = true;
            // 
            // dgvShortage
            // 
            this.dgvShortage.AllowUserToAddRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.dgvShortage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvShortage.BackgroundColor = System.Drawing.Color.White;
            this.dgvShortage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShortage.ControlCode = null;
            this.dgvShortage.CustomeErrorText = "";
            this.dgvShortage.FirstVisibleWritableColumnIndex = 0;
            this.dgvShortage.GridViewCode = "";
            this.dgvShortage.LastKey = System.Windows.Forms.Keys.None;
            this.dgvShortage.Location = new System.Drawing.Point(6, 5);
            this.dgvShortage.MoveToNextOnEnterKey = true;
            this.dgvShortage.Name = "dgvShortage";
            this.dgvShortage.ReadOnly = true;
            this.dgvShortage.RequiredColumnIndex = 0;
            this.dgvShortage.ShowAutoSummary = false;
            this.dgvShortage.ShowSummaryRow = false;
            this.dgvShortage.Size = new System.Drawing.Size(921, 365);
            this.dgvShortage.TabIndex = 2;
            this.dgvShortage.UserNavigation = false;
            // 
            // tbOpeningStock
            // 
            this.tbOpeningStock.Controls.Add(this.dgvOpStock);
            this.tbOpeningStock.Location = new System.Drawing.Point(4, 22);
            this.tbOpeningStock.Name = "tbOpeningStock";
            this.tbOpeningStock.Padding = new System.Windows.Forms.Padding(3);
            this.tbOpeningStock.Size = new System.Drawing.Size(930, 374);
            this.tbOpeningStock.TabIndex = 11;
            this.tbOpeningStock.Text = "";
            this.tbOpeningStock.UseVisualStyleBackColor = true;
            // 
            // dgvOpStock
            // 
            this.dgvOpStock.AllowUserToAddRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.dgvOpStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvOpStock.BackgroundColor = System.Drawing.Color.White;
            this.dgvOpStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpStock.ControlCode = null;
            this.dgvOpStock.CustomeErrorText = "";
            this.dgvOpStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvOpStock.GridViewCode = "";
            this.dgvOpStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOpStock.Location = new System.Drawing.Point(6, 5);
            this.dgvOpStock.MoveToNextOnEnterKey = true;
            this.dgvOpStock.Name = "dgvOpStock";
            this.dgvOpStock.ReadOnly = true;
            this.dgvOpStock.RequiredColumnIndex = 0;
            this.dgvOpStock.ShowAutoSummary = false;
            this.dgvOpStock.ShowSummaryRow = false;
            this.dgvOpStock.Size = new System.Drawing.Size(918, 365);
            this.dgvOpStock.TabIndex = 3;
            this.dgvOpStock.UserNavigation = false;
            // 
            // tbPurchaseEstimate
            // 
            this.tbPurchaseEstimate.Controls.Add(this.dgvPE);
            this.tbPurchaseEstimate.Location = new System.Drawing.Point(4, 22);
            this.tbPurchaseEstimate.Name = "tbPurchaseEstimate";
            this.tbPurchaseEstimate.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchaseEstimate.Size = new System.Drawing.Size(930, 374);
            this.tbPurchaseEstimate.TabIndex = 12;
            this.tbPurchaseEstimate.Text = "";
            this.tbPurchaseEstimate.UseVisualStyleBackColor = true;
            // 
            // dgvPE
            // 
            this.dgvPE.AllowUserToAddRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.dgvPE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPE.BackgroundColor = System.Drawing.Color.White;
            this.dgvPE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPE.ControlCode = null;
            this.dgvPE.CustomeErrorText = "";
            this.dgvPE.FirstVisibleWritableColumnIndex = 0;
            this.dgvPE.GridViewCode = "";
            this.dgvPE.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPE.Location = new System.Drawing.Point(6, 5);
            this.dgvPE.MoveToNextOnEnterKey = true;
            this.dgvPE.Name = "dgvPE";
            this.dgvPE.ReadOnly = true;
            this.dgvPE.RequiredColumnIndex = 0;
            this.dgvPE.ShowAutoSummary = false;
            this.dgvPE.ShowSummaryRow = false;
            this.dgvPE.Size = new System.Drawing.Size(918, 365);
            this.dgvPE.TabIndex = 4;
            this.dgvPE.UserNavigation = false;
            // 
            // tbOthers
            // 
            this.tbOthers.Controls.Add(this.dgvOthers);
            this.tbOthers.Location = new System.Drawing.Point(4, 22);
            this.tbOthers.Name = "tbOthers";
            this.tbOthers.Size = new System.Drawing.Size(930, 374);
            this.tbOthers.TabIndex = 13;
            this.tbOthers.Text = "";
            this.tbOthers.UseVisualStyleBackColor = true;
            // 
            // dgvOthers
            // 
            this.dgvOthers.AllowUserToAddRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.dgvOthers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvOthers.BackgroundColor = System.Drawing.Color.White;
            this.dgvOthers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOthers.ControlCode = null;
            this.dgvOthers.CustomeErrorText = "";
            this.dgvOthers.FirstVisibleWritableColumnIndex = 0;
            this.dgvOthers.GridViewCode = "";
            this.dgvOthers.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOthers.Location = new System.Drawing.Point(6, 5);
            this.dgvOthers.MoveToNextOnEnterKey = true;
            this.dgvOthers.Name = "dgvOthers";
            this.dgvOthers.ReadOnly = true;
            this.dgvOthers.RequiredColumnIndex = 0;
            this.dgvOthers.ShowAutoSummary = false;
            this.dgvOthers.ShowSummaryRow = false;
            this.dgvOthers.Size = new System.Drawing.Size(921, 365);
            this.dgvOthers.TabIndex = 4;
            this.dgvOthers.UserNavigation = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(350, 51);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.BackColor = System.Drawing.Color.White;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(87, 53);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(257, 21);
            this.cbProducts.TabIndex = 2;
            // 
            // txtProductCode
            // 
            this.txtProductCode.AllowEmptyString = true;
            this.txtProductCode.AutoFocusToPreviousControl = true;
            this.txtProductCode.AutoFoucsToNextControl = true;
            this.txtProductCode.BackColor = System.Drawing.Color.White;
            this.txtProductCode.ControlCode = null;
            this.txtProductCode.ControlValue = null;
            this.txtProductCode.HideSelection = false;
            this.txtProductCode.Location = new System.Drawing.Point(87, 30);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(100, 20);
            this.txtProductCode.TabIndex = 1;
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "";
            // 
            // chkBatchWise
            // 
            this.chkBatchWise.AutoFoucsToNextControl = true;
            this.chkBatchWise.AutoSize = true;
            this.chkBatchWise.Checked = true;
            this.chkBatchWise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBatchWise.ControlCode = null;
            this.chkBatchWise.ControlValue = null;
            this.chkBatchWise.Location = new System.Drawing.Point(467, 6);
            this.chkBatchWise.Name = "chkBatchWise";
            this.chkBatchWise.Size = new System.Drawing.Size(105, 17);
            this.chkBatchWise.TabIndex = 10;
            this.chkBatchWise.Text = "";
            this.chkBatchWise.UseVisualStyleBackColor = true;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-8, 81);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(805, 11);
            this.lineSeprator1.TabIndex = 8;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(466, 50);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(245, 6);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(113, 20);
            this.dtpToDate.TabIndex = 13;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(86, 6);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(101, 20);
            this.dtpFromDate.TabIndex = 12;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(195, 9);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(45, 13);
            this.lblToDate.TabIndex = 70;
            this.lblToDate.Text = "";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(10, 7);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(57, 13);
            this.lblFromDate.TabIndex = 69;
            this.lblFromDate.Text = "";
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(467, 26);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(145, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 71;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Location = new System.Drawing.Point(381, 27);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
            this.chkWarehouse.TabIndex = 72;
            this.chkWarehouse.Text = "";
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.Visible = false;
            // 
            // frmProductSummaryRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 502);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.chkBatchWise);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.tabProducts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbProducts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmProductSummaryRpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Shown += new System.EventHandler(this.frmProductSummaryRpt_Shown);
            this.tabProducts.ResumeLayout(false);
            this.tbBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).EndInit();
            this.tbStockLedger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockLedger)).EndInit();
            this.tbPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.tbSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).EndInit();
            this.tbPurchaseReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurReturn)).EndInit();
            this.tbPurchaseOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurOrder)).EndInit();
            this.tbSalesReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesReturn)).EndInit();
            this.tbSalesOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesOrder)).EndInit();
            this.tbDamage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDamage)).EndInit();
            this.tbExcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcess)).EndInit();
            this.tbShortage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortage)).EndInit();
            this.tbOpeningStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpStock)).EndInit();
            this.tbPurchaseEstimate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPE)).EndInit();
            this.tbOthers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOthers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenleTo.ProductCombo cbProducts;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TabControl tabProducts;
        private System.Windows.Forms.TabPage tbBasicInfo;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProducts;
        private System.Windows.Forms.TabPage tbPurchase;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchase;
        private System.Windows.Forms.TabPage tbSales;
        private ZenbeVia.Windows.Forms.DataGridView dgvSales;
        private System.Windows.Forms.TabPage tbPurchaseReturn;
        private System.Windows.Forms.TabPage tbPurchaseOrder;
        private System.Windows.Forms.TabPage tbSalesReturn;
        private System.Windows.Forms.TabPage tbSalesOrder;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurReturn;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurOrder;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesReturn;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesOrder;
        private System.Windows.Forms.TabPage tbDamage;
        private ZenbeVia.Windows.Forms.DataGridView dgvDamage;
        private System.Windows.Forms.TabPage tbExcess;
        private ZenbeVia.Windows.Forms.DataGridView dgvExcess;
        private System.Windows.Forms.TabPage tbShortage;
        private ZenbeVia.Windows.Forms.DataGridView dgvShortage;
        private System.Windows.Forms.TabPage tbStockLedger;
        private System.Windows.Forms.TabPage tbOpeningStock;
        private ZenbeVia.Windows.Forms.TextBox txtProductCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox chkBatchWise;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DataGridView dgvStockLedger;
        private ZenbeVia.Windows.Forms.DataGridView dgvOpStock;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private System.Windows.Forms.TabPage tbPurchaseEstimate;
        private ZenbeVia.Windows.Forms.DataGridView dgvPE;
        private System.Windows.Forms.TabPage tbOthers;
        private ZenbeVia.Windows.Forms.DataGridView dgvOthers;
        private ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmHoldItems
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
            this.chkGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStdPurchasePrice = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.lblStdSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.StdSPrice = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSPriceRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.dgvHoldItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoldItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lblItemName = new ZenbeVia.Windows.Forms.Label();
            this.txtRemoveHoldItem = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.btnRemoveAll = new ZenbeVia.Windows.Forms.Button();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtsearchNameOrCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearchItem = new ZenbeVia.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoldItems)).BeginInit();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.pnlProductBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // chkGroup
            // 
            this.chkGroup.AutoFoucsToNextControl = true;
            this.chkGroup.AutoSize = true;
            this.chkGroup.ControlCode = null;
            this.chkGroup.ControlValue = null;
            this.chkGroup.Location = new System.Drawing.Point(12, 58);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(55, 17);
            this.chkGroup.TabIndex = 114;
            this.chkGroup.Text = "";
            this.chkGroup.UseVisualStyleBackColor = true;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(72, 56);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(342, 21);
            this.cbProductGroup.TabIndex = 113;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(362, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(120, 26);
            this.titleLabel1.TabIndex = 115;
            this.titleLabel1.Text = "";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(863, 11);
            this.lineSeprator1.TabIndex = 116;
            this.lineSeprator1.TabStop = false;
            // 
            // lblStdPurchasePrice
            // 
            this.lblStdPurchasePrice.AutoSize = true;
            this.lblStdPurchasePrice.ControlCode = null;
            this.lblStdPurchasePrice.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdPurchasePrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdPurchasePrice.Location = new System.Drawing.Point(387, 93);
            this.lblStdPurchasePrice.Name = "lblStdPurchasePrice";
            this.lblStdPurchasePrice.Size = new System.Drawing.Size(28, 18);
            this.lblStdPurchasePrice.TabIndex = 128;
            this.lblStdPurchasePrice.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(321, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 127;
            this.label17.Text = "";
            // 
            // lblStdSalesPrice
            // 
            this.lblStdSalesPrice.AutoSize = true;
            this.lblStdSalesPrice.ControlCode = null;
            this.lblStdSalesPrice.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdSalesPrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdSalesPrice.Location = new System.Drawing.Point(262, 93);
            this.lblStdSalesPrice.Name = "lblStdSalesPrice";
            this.lblStdSalesPrice.Size = new System.Drawing.Size(28, 18);
            this.lblStdSalesPrice.TabIndex = 126;
            this.lblStdSalesPrice.Text = "0.00";
            // 
            // StdSPrice
            // 
            this.StdSPrice.AutoSize = true;
            this.StdSPrice.ControlCode = null;
            this.StdSPrice.Location = new System.Drawing.Point(197, 95);
            this.StdSPrice.Name = "StdSPrice";
            this.StdSPrice.Size = new System.Drawing.Size(66, 13);
            this.StdSPrice.TabIndex = 125;
            this.StdSPrice.Text = "";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = false;
            this.txtBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(72, 90);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(110, 20);
            this.txtBarcode.TabIndex = 137;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 124;
            this.label1.Text = "";
            // 
            // btnSPriceRefresh
            // 
            this.btnSPriceRefresh.ButtonValue = null;
            this.btnSPriceRefresh.ControlCode = null;
            this.btnSPriceRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnSPriceRefresh.Location = new System.Drawing.Point(724, 130);
            this.btnSPriceRefresh.Name = "btnSPriceRefresh";
            this.btnSPriceRefresh.Size = new System.Drawing.Size(30, 27);
            this.btnSPriceRefresh.TabIndex = 130;
            this.btnSPriceRefresh.UseVisualStyleBackColor = true;
            this.btnSPriceRefresh.Click += new System.EventHandler(this.btnSPriceRefresh_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(631, 131);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 129;
            this.btnAdd.Text = "";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvHoldItems
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvHoldItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHoldItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoldItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Barcode,
            this.ProductBatchID,
            this.HoldItemID,
            this.SalesPrice,
            this.Remove});
            this.dgvHoldItems.ControlCode = null;
            this.dgvHoldItems.CustomeErrorText = "";
            this.dgvHoldItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvHoldItems.GridViewCode = null;
            this.dgvHoldItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvHoldItems.Location = new System.Drawing.Point(12, 184);
            this.dgvHoldItems.MoveToNextOnEnterKey = true;
            this.dgvHoldItems.Name = "dgvHoldItems";
            this.dgvHoldItems.RequiredColumnIndex = 0;
            this.dgvHoldItems.ShowAutoSummary = false;
            this.dgvHoldItems.ShowSummaryRow = false;
            this.dgvHoldItems.Size = new System.Drawing.Size(838, 270);
            this.dgvHoldItems.TabIndex = 131;
            this.dgvHoldItems.UserNavigation = false;
            this.dgvHoldItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoldItems_CellContentClick);
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 490;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "BarCode";
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Width = 150;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // HoldItemID
            // 
            this.HoldItemID.DataPropertyName = "HoldItemID";
            this.HoldItemID.HeaderText = "HoldItemID";
            this.HoldItemID.Name = "HoldItemID";
            this.HoldItemID.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "SalesPrice";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Width = 120;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.ControlCode = null;
            this.lblItemName.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.ForeColor = System.Drawing.Color.Firebrick;
            this.lblItemName.Location = new System.Drawing.Point(14, 140);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(34, 17);
            this.lblItemName.TabIndex = 132;
            this.lblItemName.Text = "Item Name";
            // 
            // txtRemoveHoldItem
            // 
            this.txtRemoveHoldItem.AllowEmptyString = true;
            this.txtRemoveHoldItem.AutoFocusToPreviousControl = true;
            this.txtRemoveHoldItem.AutoFoucsToNextControl = true;
            this.txtRemoveHoldItem.ControlCode = null;
            this.txtRemoveHoldItem.ControlValue = null;
            this.txtRemoveHoldItem.HideSelection = false;
            this.txtRemoveHoldItem.Location = new System.Drawing.Point(163, 459);
            this.txtRemoveHoldItem.Name = "txtRemoveHoldItem";
            this.txtRemoveHoldItem.Size = new System.Drawing.Size(148, 20);
            this.txtRemoveHoldItem.TabIndex = 133;
            this.txtRemoveHoldItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveHoldItem_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(10, 463);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 13);
            this.label11.TabIndex = 134;
            this.label11.Text = "";
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(757, 130);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(90, 27);
            this.btnLoad.TabIndex = 135;
            this.btnLoad.Text = "";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.ButtonValue = null;
            this.btnRemoveAll.ControlCode = null;
            this.btnRemoveAll.Location = new System.Drawing.Point(325, 456);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(90, 27);
            this.btnRemoveAll.TabIndex = 136;
            this.btnRemoveAll.Text = "";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(9, 119);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 138;
            this.label16.Text = "";
            // 
            // txtsearchNameOrCode
            // 
            this.txtsearchNameOrCode.AllowEmptyString = true;
            this.txtsearchNameOrCode.AutoFocusToPreviousControl = true;
            this.txtsearchNameOrCode.AutoFoucsToNextControl = false;
            this.txtsearchNameOrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtsearchNameOrCode.ControlCode = null;
            this.txtsearchNameOrCode.ControlValue = null;
            this.txtsearchNameOrCode.HideSelection = false;
            this.txtsearchNameOrCode.Location = new System.Drawing.Point(108, 116);
            this.txtsearchNameOrCode.Name = "txtsearchNameOrCode";
            this.txtsearchNameOrCode.Size = new System.Drawing.Size(306, 20);
            this.txtsearchNameOrCode.TabIndex = 123;
            this.txtsearchNameOrCode.TextChanged += new System.EventHandler(this.txtsearchNameOrCode_TextChanged);
            this.txtsearchNameOrCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            // 
            // chkCode
            // 
            this.chkCode.AutoFoucsToNextControl = true;
            this.chkCode.AutoSize = true;
            this.chkCode.ControlCode = null;
            this.chkCode.ControlValue = null;
            this.chkCode.Location = new System.Drawing.Point(57, 118);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(51, 17);
            this.chkCode.TabIndex = 140;
            this.chkCode.Text = "";
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // pnlProduct
            // 
            this.pnlProduct.ControlCode = null;
            this.pnlProduct.Controls.Add(this.dgvProduct);
            this.pnlProduct.Location = new System.Drawing.Point(257, 186);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProduct.Size = new System.Drawing.Size(340, 150);
            this.pnlProduct.TabIndex = 141;
            this.pnlProduct.Visible = false;
            // 
            // dgvProduct
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = null;
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(3, 4);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(333, 142);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // pnlProductBatch
            // 
            this.pnlProductBatch.ControlCode = null;
            this.pnlProductBatch.Controls.Add(this.dgvProductBatch);
            this.pnlProductBatch.Location = new System.Drawing.Point(258, 337);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatch.Size = new System.Drawing.Size(339, 103);
            this.pnlProductBatch.TabIndex = 142;
            this.pnlProductBatch.Visible = false;
            // 
            // dgvProductBatch
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = null;
            this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatch.Location = new System.Drawing.Point(4, 4);
            this.dgvProductBatch.MoveToNextOnEnterKey = true;
            this.dgvProductBatch.Name = "dgvProductBatch";
            this.dgvProductBatch.RequiredColumnIndex = 0;
            this.dgvProductBatch.RowHeadersVisible = false;
            this.dgvProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatch.ShowAutoSummary = false;
            this.dgvProductBatch.ShowSummaryRow = false;
            this.dgvProductBatch.Size = new System.Drawing.Size(331, 96);
            this.dgvProductBatch.TabIndex = 0;
            this.dgvProductBatch.UserNavigation = false;
            this.dgvProductBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatch_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(7, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 143;
            this.label2.Text = "";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AllowEmptyString = true;
            this.txtSearchItem.AutoFocusToPreviousControl = true;
            this.txtSearchItem.AutoFoucsToNextControl = false;
            this.txtSearchItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtSearchItem.ControlCode = null;
            this.txtSearchItem.ControlValue = null;
            this.txtSearchItem.HideSelection = false;
            this.txtSearchItem.Location = new System.Drawing.Point(72, 161);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(342, 20);
            this.txtSearchItem.TabIndex = 123;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            this.txtSearchItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            // 
            // frmHoldItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 485);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlProductBatch);
            this.Controls.Add(this.pnlProduct);
            this.Controls.Add(this.chkCode);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtSearchItem);
            this.Controls.Add(this.txtsearchNameOrCode);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.txtRemoveHoldItem);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dgvHoldItems);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.btnSPriceRefresh);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblStdPurchasePrice);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblStdSalesPrice);
            this.Controls.Add(this.StdSPrice);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.chkGroup);
            this.Controls.Add(this.cbProductGroup);
            this.KeyPreview = true;
            this.Name = "frmHoldItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHoldItems_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoldItems)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.pnlProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.CheckBox chkGroup;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblStdPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lblStdSalesPrice;
        private ZenbeVia.Windows.Forms.Label StdSPrice;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnSPriceRefresh;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvHoldItems;
        private ZenbeVia.Windows.Forms.Label lblItemName;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveHoldItem;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoldItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.Button btnRemoveAll;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.TextBox txtsearchNameOrCode;
        private ZenbeVia.Windows.Forms.CheckBox chkCode;
        private ZenbeVia.Windows.Forms.Panel pnlProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtSearchItem;
    }
}

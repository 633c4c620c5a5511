namespace JalroNia.Inventory.Masters
{
    partial class frmItems
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItems));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnWarehouseSingleShort.Size = new System.Drawing.Size(76, 34);
            this.btnWarehouseSingleShort.TabIndex = 4;
            this.btnWarehouseSingleShort.Text = "Details";
            this.btnWarehouseSingleShort.UseVisualStyleBackColor = false;
            this.btnWarehouseSingleShort.Click += new System.EventHandler(this.btnWarehouseSingleShort_Click);
            // 
            // btnShowStock
            // 
            this.btnShowStock.BackColor = System.Drawing.Color.Navy;
            this.btnShowStock.ButtonValue = null;
            this.btnShowStock.ControlCode = null;
            this.btnShowStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowStock.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowStock.ForeColor = System.Drawing.Color.White;
            this.btnShowStock.Location = new System.Drawing.Point(625, 6);
            this.btnShowStock.Name = "btnShowStock";
            this.btnShowStock.Size = new System.Drawing.Size(87, 34);
            this.btnShowStock.TabIndex = 3;
            this.btnShowStock.Text = "Show";
            this.btnShowStock.UseVisualStyleBackColor = false;
            this.btnShowStock.Click += new System.EventHandler(this.btnShowStock_Click);
            // 
            // cbWarehouse_Stock
            // 
            this.cbWarehouse_Stock.AllowDrop = true;
            this.cbWarehouse_Stock.AllowEmptyString = true;
            this.cbWarehouse_Stock.AllowNonListItem = false;
            this.cbWarehouse_Stock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse_Stock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse_Stock.AutoFocusToPreviousControl = true;
            this.cbWarehouse_Stock.AutoFoucsToNextControl = true;
            this.cbWarehouse_Stock.ControlCode = null;
            this.cbWarehouse_Stock.ControlValue = null;
            this.cbWarehouse_Stock.Enabled = false;
            this.cbWarehouse_Stock.FormattingEnabled = true;
            this.cbWarehouse_Stock.HasControlKeyPressed = false;
            this.cbWarehouse_Stock.Location = new System.Drawing.Point(451, 11);
            this.cbWarehouse_Stock.Name = "cbWarehouse_Stock";
            this.cbWarehouse_Stock.Size = new System.Drawing.Size(165, 22);
            this.cbWarehouse_Stock.TabIndex = 2;
            this.cbWarehouse_Stock.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse_Stock.RefreshOnFocus = false;
            // 
            // chkWarehouseStk
            // 
            this.chkWarehouseStk.AutoFoucsToNextControl = true;
            this.chkWarehouseStk.AutoSize = true;
            this.chkWarehouseStk.ControlCode = null;
            this.chkWarehouseStk.ControlValue = null;
            this.chkWarehouseStk.Location = new System.Drawing.Point(349, 13);
            this.chkWarehouseStk.Name = "chkWarehouseStk";
            this.chkWarehouseStk.Size = new System.Drawing.Size(88, 18);
            this.chkWarehouseStk.TabIndex = 1;
            this.chkWarehouseStk.Text = "Warehouse";
            this.chkWarehouseStk.UseVisualStyleBackColor = true;
            this.chkWarehouseStk.CheckedChanged += new System.EventHandler(this.chkWarehouseStk_CheckedChanged);
            // 
            // dgvStock
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStock.ControlCode = null;
            this.dgvStock.CustomeErrorText = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle12.FormatProvider")));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStock.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvStock.GridViewCode = "WarehouseView";
            this.dgvStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvStock.Location = new System.Drawing.Point(7, 45);
            this.dgvStock.MoveToNextOnEnterKey = true;
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.RequiredColumnIndex = 0;
            this.dgvStock.ShowAutoSummary = false;
            this.dgvStock.ShowSummaryRow = false;
            this.dgvStock.Size = new System.Drawing.Size(796, 416);
            this.dgvStock.TabIndex = 0;
            this.dgvStock.UserNavigation = false;
            // 
            // tabSuppliers
            // 
            this.tabSuppliers.Controls.Add(this.btnAddSupplierRefereence);
            this.tabSuppliers.Controls.Add(this.txtSupplierProductReferenceCode);
            this.tabSuppliers.Controls.Add(this.label52);
            this.tabSuppliers.Controls.Add(this.label51);
            this.tabSuppliers.Controls.Add(this.label50);
            this.tabSuppliers.Controls.Add(this.txtSupplierCode);
            this.tabSuppliers.Controls.Add(this.cbProductSupplier);
            this.tabSuppliers.Controls.Add(this.dgvSuppliers);
            this.tabSuppliers.Location = new System.Drawing.Point(4, 23);
            this.tabSuppliers.Name = "tabSuppliers";
            this.tabSuppliers.Size = new System.Drawing.Size(801, 468);
            this.tabSuppliers.TabIndex = 9;
            this.tabSuppliers.Text = "Supplier";
            this.tabSuppliers.UseVisualStyleBackColor = true;
            // 
            // btnAddSupplierRefereence
            // 
            this.btnAddSupplierRefereence.ButtonValue = null;
            this.btnAddSupplierRefereence.ControlCode = null;
            this.btnAddSupplierRefereence.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAddSupplierRefereence.Location = new System.Drawing.Point(611, 33);
            this.btnAddSupplierRefereence.Name = "btnAddSupplierRefereence";
            this.btnAddSupplierRefereence.Size = new System.Drawing.Size(57, 24);
            this.btnAddSupplierRefereence.TabIndex = 436;
            this.btnAddSupplierRefereence.Text = "Add";
            this.btnAddSupplierRefereence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddSupplierRefereence.UseVisualStyleBackColor = true;
            this.btnAddSupplierRefereence.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // txtSupplierProductReferenceCode
            // 
            this.txtSupplierProductReferenceCode.AllowEmptyString = true;
            this.txtSupplierProductReferenceCode.AutoFocusToPreviousControl = true;
            this.txtSupplierProductReferenceCode.AutoFoucsToNextControl = false;
            this.txtSupplierProductReferenceCode.ControlCode = null;
            this.txtSupplierProductReferenceCode.ControlValue = null;
            this.txtSupplierProductReferenceCode.HideSelection = false;
            this.txtSupplierProductReferenceCode.Location = new System.Drawing.Point(469, 33);
            this.txtSupplierProductReferenceCode.Name = "txtSupplierProductReferenceCode";
            this.txtSupplierProductReferenceCode.Size = new System.Drawing.Size(136, 22);
            this.txtSupplierProductReferenceCode.TabIndex = 435;
            this.txtSupplierProductReferenceCode.TabStop = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Location = new System.Drawing.Point(476, 16);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(129, 14);
            this.label52.TabIndex = 434;
            this.label52.Text = "Supplier Ref. Code :";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ControlCode = null;
            this.label51.Location = new System.Drawing.Point(116, 16);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(85, 14);
            this.label51.TabIndex = 433;
            this.label51.Text = "Supplier Name :";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Location = new System.Drawing.Point(5, 16);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(82, 14);
            this.label50.TabIndex = 432;
            this.label50.Text = "Supplier Code:";
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.AllowEmptyString = true;
            this.txtSupplierCode.AutoFocusToPreviousControl = true;
            this.txtSupplierCode.AutoFoucsToNextControl = false;
            this.txtSupplierCode.ControlCode = null;
            this.txtSupplierCode.ControlValue = null;
            this.txtSupplierCode.HideSelection = false;
            this.txtSupplierCode.Location = new System.Drawing.Point(8, 33);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Size = new System.Drawing.Size(105, 22);
            this.txtSupplierCode.TabIndex = 431;
            this.txtSupplierCode.TabStop = false;
            this.txtSupplierCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSupplierCode_KeyDown);
            // 
            // cbProductSupplier
            // 
            this.cbProductSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbProductSupplier.AllowDrop = true;
            this.cbProductSupplier.AllowEmptyString = true;
            this.cbProductSupplier.AllowNonListItem = false;
            this.cbProductSupplier.AutoFocusToPreviousControl = true;
            this.cbProductSupplier.AutoFoucsToNextControl = true;
            this.cbProductSupplier.ControlCode = null;
            this.cbProductSupplier.ControlValue = null;
            this.cbProductSupplier.DisplayMember = "LedgerName";
            this.cbProductSupplier.FormattingEnabled = true;
            this.cbProductSupplier.HasControlKeyPressed = false;
            this.cbProductSupplier.Location = new System.Drawing.Point(119, 33);
            this.cbProductSupplier.MaxDropDownItems = 15;
            this.cbProductSupplier.Name = "cbProductSupplier";
            this.cbProductSupplier.Size = new System.Drawing.Size(344, 22);
            this.cbProductSupplier.TabIndex = 36;
            this.cbProductSupplier.ValueMember = "LedgerID";
            this.cbProductSupplier.RefreshOnFocus = true;
            this.cbProductSupplier.Enter += new System.EventHandler(this.cbProductSupplier_Enter);
            // 
            // dgvSuppliers
            // 
            this.dgvSuppliers.AllowUserToAddRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSuppliers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvSuppliers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSuppliers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.SupplierLedgerID,
            this.SupplierCode,
            this.Supplier,
            this.ReferenceCode,
            this.RemoveSupplierReference});
            this.dgvSuppliers.ControlCode = null;
            this.dgvSuppliers.CustomeErrorText = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle14.FormatProvider")));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSuppliers.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvSuppliers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSuppliers.FirstVisibleWritableColumnIndex = 0;
            this.dgvSuppliers.GridViewCode = "SupplierGrid";
            this.dgvSuppliers.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSuppliers.Location = new System.Drawing.Point(8, 61);
            this.dgvSuppliers.MoveToNextOnEnterKey = true;
            this.dgvSuppliers.Name = "dgvSuppliers";
            this.dgvSuppliers.RequiredColumnIndex = 0;
            this.dgvSuppliers.RowHeadersWidth = 20;
            this.dgvSuppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuppliers.ShowAutoSummary = false;
            this.dgvSuppliers.ShowEditingIcon = false;
            this.dgvSuppliers.ShowSummaryRow = false;
            this.dgvSuppliers.Size = new System.Drawing.Size(801, 404);
            this.dgvSuppliers.TabIndex = 35;
            this.dgvSuppliers.UserNavigation = false;
            this.dgvSuppliers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSuppliers_CellContentClick);
            // 
            // SI
            // 
            this.SI.HeaderText = "SI";
            this.SI.Name = "SI";
            this.SI.Width = 50;
            // 
            // SupplierLedgerID
            // 
            this.SupplierLedgerID.HeaderText = "SupplierLedgerID";
            this.SupplierLedgerID.Name = "SupplierLedgerID";
            this.SupplierLedgerID.Visible = false;
            // 
            // SupplierCode
            // 
            this.SupplierCode.HeaderText = "Supplier Code";
            this.SupplierCode.Name = "SupplierCode";
            this.SupplierCode.Width = 150;
            // 
            // Supplier
            // 
            this.Supplier.HeaderText = "Supplier";
            this.Supplier.Name = "Supplier";
            this.Supplier.Width = 300;
            // 
            // ReferenceCode
            // 
            this.ReferenceCode.HeaderText = "Reference Code";
            this.ReferenceCode.Name = "ReferenceCode";
            this.ReferenceCode.Width = 150;
            //
            // RemoveSupplierReference
            //
            this.RemoveSupplierReference.HeaderText = "•••";
            this.RemoveSupplierReference.Name = "RemoveSupplierReference";
            this.RemoveSupplierReference.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RemoveSupplierReference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Controls.Add(this.lineSeprator4);
            this.lineSeprator3.Location = new System.Drawing.Point(-13, 26);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(818, 11);
            this.lineSeprator3.TabIndex = 167;
            this.lineSeprator3.TabStop = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(0, 164);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Size = new System.Drawing.Size(1050, 11);
            this.lineSeprator4.TabIndex = 18;
            this.lineSeprator4.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(372, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(92, 23);
            this.lblTitle.TabIndex = 166;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Manage Item";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // frmItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 578);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnUpdatePrice);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnFlavor);
            this.Controls.Add(this.chkFlavor);
            this.Controls.Add(this.chkMultiBarcode);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtBarcodeForEdit);
            this.Controls.Add(this.btnBarcode);
            this.Controls.Add(this.btnPLUExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.tabItems);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create New Product";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItems_FormClosing);
            this.Load += new System.EventHandler(this.frmItems_Load);
            this.Shown += new System.EventHandler(this.frmItems_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmItems_KeyUp);
            this.tabItems.ResumeLayout(false);
            this.tpDetails.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).EndInit();
            this.tpMultiUnits.ResumeLayout(false);
            this.gpUnits.ResumeLayout(false);
            this.gpUnits.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tpMultiRate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMRates)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabImage.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabTotalSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).EndInit();
            this.tabTotalPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.tabStock.ResumeLayout(false);
            this.tabStock.PerformLayout();
            this.pnlWarehousewiseStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            this.tabSuppliers.ResumeLayout(false);
            this.tabSuppliers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).EndInit();
            this.lineSeprator3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

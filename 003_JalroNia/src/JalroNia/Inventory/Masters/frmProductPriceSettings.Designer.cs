namespace JalroNia.Inventory.Masters
{
    partial class frmProductPriceSettings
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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvPriceSettings = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesDiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rem = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PriceCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkListBox = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.chkUpdateStdRate = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnLoadItems = new ZenbeVia.Windows.Forms.Button();
            this.lblSearchProducts = new ZenbeVia.Windows.Forms.Label();
            this.txtSearchItems = new ZenbeVia.Windows.Forms.TextBox();
            this.cbProductGp = new ZenleTo.ProductGroupCombo();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceSettings)).BeginInit();
            this.panel1.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.txtData);
            this.panel2.Controls.Add(this.dgvPriceSettings);
            this.panel2.Location = new System.Drawing.Point(3, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(783, 413);
            this.panel2.TabIndex = 1;
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(396, 108);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 10;
            this.txtData.Visible = false;
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // dgvPriceSettings
            // 
            this.dgvPriceSettings.AllowUserToAddRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPriceSettings.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvPriceSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriceSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.ProductCode,
            this.Product,
            this.PriceCategory,
            this.GroupName,
            this.Unit,
            this.SalesRate,
            this.PurRate,
            this.SalesDiscPerc,
            this.BatchID,
            this.Rem,
            this.PriceCategoryID,
            this.UnitID});
            this.dgvPriceSettings.ControlCode = null;
            this.dgvPriceSettings.CustomeErrorText = "";
            this.dgvPriceSettings.FirstVisibleWritableColumnIndex = 0;
            this.dgvPriceSettings.GridViewCode = "ProductPriceSettings";
            this.dgvPriceSettings.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPriceSettings.Location = new System.Drawing.Point(4, 5);
            this.dgvPriceSettings.Name = "dgvPriceSettings";
            this.dgvPriceSettings.RequiredColumnIndex = 0;
            this.dgvPriceSettings.RowHeadersWidth = 20;
            this.dgvPriceSettings.ShowAutoSummary = false;
            this.dgvPriceSettings.ShowSummaryRow = false;
            this.dgvPriceSettings.Size = new System.Drawing.Size(775, 405);
            this.dgvPriceSettings.TabIndex = 0;
            this.dgvPriceSettings.UserNavigation = false;
            this.dgvPriceSettings.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceSettings_CellContentClick);
            this.dgvPriceSettings.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriceSettings_CellEnter);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "Sl No";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 60;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "Code";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 60;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.ReadOnly = true;
            this.Product.Width = 120;
            // 
            // PriceCategory
            // 
            this.PriceCategory.HeaderText = "Price Category";
            this.PriceCategory.Name = "PriceCategory";
            this.PriceCategory.ReadOnly = true;
            this.PriceCategory.Width = 90;
            // 
            // GroupName
            // 
            this.GroupName.HeaderText = "Group";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            this.GroupName.Width = 90;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 80;
            // 
            // SalesRate
            // 
            this.SalesRate.HeaderText = "Sales Rate";
            this.SalesRate.Name = "SalesRate";
            this.SalesRate.Width = 80;
            // 
            // PurRate
            // 
            this.PurRate.HeaderText = "Pur. Rate";
            this.PurRate.Name = "PurRate";
            this.PurRate.Visible = false;
            this.PurRate.Width = 80;
            // 
            // SalesDiscPerc
            // 
            this.SalesDiscPerc.HeaderText = "Disc %";
            this.SalesDiscPerc.Name = "SalesDiscPerc";
            this.SalesDiscPerc.Width = 80;
            // 
            // BatchID
            // 
            this.BatchID.HeaderText = "BatchID";
            this.BatchID.Name = "BatchID";
            this.BatchID.Visible = false;
            // 
            // Rem
            // 
            this.Rem.HeaderText = "";
            this.Rem.MinimumWidth = 20;
            this.Rem.Name = "Rem";
            this.Rem.Text = "X";
            this.Rem.UseColumnTextForLinkValue = true;
            this.Rem.Width = 20;
            // 
            // PriceCategoryID
            // 
            this.PriceCategoryID.HeaderText = "PriceCategoryID";
            this.PriceCategoryID.Name = "PriceCategoryID";
            this.PriceCategoryID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkProductGp);
            this.panel1.Controls.Add(this.chkBrand);
            this.panel1.Controls.Add(this.chkListBox);
            this.panel1.Controls.Add(this.chkUpdateStdRate);
            this.panel1.Controls.Add(this.btnLoadItems);
            this.panel1.Controls.Add(this.lblSearchProducts);
            this.panel1.Controls.Add(this.txtSearchItems);
            this.panel1.Controls.Add(this.cbProductGp);
            this.panel1.Controls.Add(this.cbBrand);
            this.panel1.Location = new System.Drawing.Point(2, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 91);
            this.panel1.TabIndex = 0;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Location = new System.Drawing.Point(513, 6);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 11;
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.UseVisualStyleBackColor = true;
            this.chkProductGp.CheckedChanged += new System.EventHandler(this.chkProductGp_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(8, 7);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 10;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
            // 
            // chkListBox
            // 
            this.chkListBox.CheckOnClick = true;
            this.chkListBox.FormattingEnabled = true;
            this.chkListBox.Location = new System.Drawing.Point(271, 5);
            this.chkListBox.Name = "chkListBox";
            this.chkListBox.Size = new System.Drawing.Size(129, 79);
            this.chkListBox.TabIndex = 9;
            // 
            // chkUpdateStdRate
            // 
            this.chkUpdateStdRate.AutoFoucsToNextControl = true;
            this.chkUpdateStdRate.AutoSize = true;
            this.chkUpdateStdRate.ControlCode = null;
            this.chkUpdateStdRate.ControlValue = null;
            this.chkUpdateStdRate.Location = new System.Drawing.Point(90, 55);
            this.chkUpdateStdRate.Name = "chkUpdateStdRate";
            this.chkUpdateStdRate.Size = new System.Drawing.Size(106, 17);
            this.chkUpdateStdRate.TabIndex = 7;
            this.chkUpdateStdRate.Text = "Update Std. Rate";
            this.chkUpdateStdRate.UseVisualStyleBackColor = true;
            // 
            // btnLoadItems
            // 
            this.btnLoadItems.ButtonValue = null;
            this.btnLoadItems.ControlCode = null;
            this.btnLoadItems.Location = new System.Drawing.Point(613, 29);
            this.btnLoadItems.Name = "btnLoadItems";
            this.btnLoadItems.Size = new System.Drawing.Size(164, 32);
            this.btnLoadItems.TabIndex = 6;
            this.btnLoadItems.Text = "Load Items";
            this.btnLoadItems.UseVisualStyleBackColor = true;
            this.btnLoadItems.Click += new System.EventHandler(this.btnLoadItems_Click);
            // 
            // lblSearchProducts
            // 
            this.lblSearchProducts.AutoSize = true;
            this.lblSearchProducts.ControlCode = null;
            this.lblSearchProducts.Location = new System.Drawing.Point(2, 32);
            this.lblSearchProducts.Name = "lblSearchProducts";
            this.lblSearchProducts.Size = new System.Drawing.Size(86, 13);
            this.lblSearchProducts.TabIndex = 5;
            this.lblSearchProducts.Text = "Search Products";
            // 
            // txtSearchItems
            // 
            this.txtSearchItems.AllowEmptyString = true;
            this.txtSearchItems.AutoFocusToPreviousControl = true;
            this.txtSearchItems.AutoFoucsToNextControl = true;
            this.txtSearchItems.ControlCode = null;
            this.txtSearchItems.ControlValue = null;
            this.txtSearchItems.HideSelection = false;
            this.txtSearchItems.Location = new System.Drawing.Point(90, 29);
            this.txtSearchItems.Name = "txtSearchItems";
            this.txtSearchItems.Size = new System.Drawing.Size(175, 20);
            this.txtSearchItems.TabIndex = 4;
            // 
            // cbProductGp
            // 
            this.cbProductGp.AllowEmptyString = true;
            this.cbProductGp.AllowNonListItem = false;
            this.cbProductGp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGp.AutoFocusToPreviousControl = true;
            this.cbProductGp.AutoFoucsToNextControl = true;
            this.cbProductGp.ControlCode = null;
            this.cbProductGp.ControlValue = null;
            this.cbProductGp.Enabled = false;
            this.cbProductGp.FormattingEnabled = true;
            this.cbProductGp.HasControlKeyPressed = false;
            this.cbProductGp.Location = new System.Drawing.Point(613, 4);
            this.cbProductGp.Name = "cbProductGp";
            this.cbProductGp.RefreshOnFocus = false;
            this.cbProductGp.Size = new System.Drawing.Size(164, 21);
            this.cbProductGp.TabIndex = 3;
            // 
            // cbBrand
            // 
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(90, 4);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(175, 21);
            this.cbBrand.TabIndex = 1;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnClear,
            this.btnPrint,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(788, 32);
            this.tsButtons.TabIndex = 115;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = "Print";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProductPriceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 544);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmProductPriceSettings";
            this.Text = "Product Price Settings";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceSettings)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnLoadItems;
        private ZenbeVia.Windows.Forms.Label lblSearchProducts;
        private ZenbeVia.Windows.Forms.TextBox txtSearchItems;
        private ZenleTo.ProductGroupCombo cbProductGp;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvPriceSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateStdRate;
        private ZenbeVia.Windows.Forms.CheckedListBox chkListBox;
        private ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        private ZenbeVia.Windows.Forms.CheckBox chkBrand;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesDiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchID;
        private System.Windows.Forms.DataGridViewLinkColumn Rem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
    }
}

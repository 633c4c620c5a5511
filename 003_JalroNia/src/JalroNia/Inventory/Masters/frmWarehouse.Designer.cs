namespace JalroNia.Inventory.Masters
{
    partial class frmWarehouse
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarehouse));
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cmbWarehouseType = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkIsWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCashLedger = new ZenleTo.AccLedgerCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbNegativeStock = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblNegativeStock = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(13, 3);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 72;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(116, 43);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(256, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(11, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 71;
            this.label1.Text = "Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-21, 26);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(451, 11);
            this.lineSeprator1.TabIndex = 69;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(275, 241);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(191, 241);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "C&lear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(108, 241);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(116, 126);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(256, 22);
            this.txtRemarks.TabIndex = 4;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-28, 223);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(458, 11);
            this.lineSeprator2.TabIndex = 70;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(124, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(112, 22);
            this.lblTitle.TabIndex = 65;
            this.lblTitle.Text = "Warehouse";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFocusToPreviousControl = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            this.txtShortName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtShortName.HideSelection = false;
            this.txtShortName.Location = new System.Drawing.Point(117, 70);
            this.txtShortName.MaxLength = 20;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(99, 22);
            this.txtShortName.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblRemarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRemarks.Location = new System.Drawing.Point(11, 129);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(60, 16);
            this.lblRemarks.TabIndex = 64;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCode.Location = new System.Drawing.Point(11, 69);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(77, 16);
            this.lblCode.TabIndex = 62;
            this.lblCode.Text = "Short Name";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(11, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 16);
            this.label2.TabIndex = 73;
            this.label2.Text = "Warehouse Type";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbWarehouseType
            // 
            this.cmbWarehouseType.AllowDrop = true;
            this.cmbWarehouseType.AllowEmptyString = true;
            this.cmbWarehouseType.AllowNonListItem = false;
            this.cmbWarehouseType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouseType.AutoFocusToPreviousControl = true;
            this.cmbWarehouseType.AutoFoucsToNextControl = true;
            this.cmbWarehouseType.ControlCode = null;
            this.cmbWarehouseType.ControlValue = null;
            this.cmbWarehouseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseType.FormattingEnabled = true;
            this.cmbWarehouseType.HasControlKeyPressed = false;
            this.cmbWarehouseType.Items.AddRange(new object[] {
            "Warehouse",
            "Branch"});
            this.cmbWarehouseType.Location = new System.Drawing.Point(116, 98);
            this.cmbWarehouseType.Name = "cmbWarehouseType";
            this.cmbWarehouseType.Size = new System.Drawing.Size(256, 23);
            this.cmbWarehouseType.TabIndex = 3;
            // 
            // chkIsWarehouse
            // 
            this.chkIsWarehouse.AutoFoucsToNextControl = true;
            this.chkIsWarehouse.AutoSize = true;
            this.chkIsWarehouse.ControlCode = null;
            this.chkIsWarehouse.ControlValue = null;
            this.chkIsWarehouse.Location = new System.Drawing.Point(232, 73);
            this.chkIsWarehouse.Name = "chkIsWarehouse";
            this.chkIsWarehouse.Size = new System.Drawing.Size(136, 19);
            this.chkIsWarehouse.TabIndex = 2;
            this.chkIsWarehouse.Text = "Is Stock Warehouse";
            this.chkIsWarehouse.UseVisualStyleBackColor = true;
            // 
            // cbCashLedger
            // 
            this.cbCashLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
            this.cbCashLedger.AllowDrop = true;
            this.cbCashLedger.AllowEmptyString = true;
            this.cbCashLedger.AllowNonListItem = false;
            this.cbCashLedger.AutoFocusToPreviousControl = true;
            this.cbCashLedger.AutoFoucsToNextControl = true;
            this.cbCashLedger.ControlCode = null;
            this.cbCashLedger.ControlValue = null;
            this.cbCashLedger.FormattingEnabled = true;
            this.cbCashLedger.HasControlKeyPressed = false;
            this.cbCashLedger.Location = new System.Drawing.Point(116, 154);
            this.cbCashLedger.MaxDropDownItems = 15;
            this.cbCashLedger.Name = "cbCashLedger";
            this.cbCashLedger.RefreshOnFocus = false;
            this.cbCashLedger.Size = new System.Drawing.Size(256, 23);
            this.cbCashLedger.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(10, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 75;
            this.label3.Text = "Cash Ledger";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbNegativeStock
            // 
            this.cbNegativeStock.AllowDrop = true;
            this.cbNegativeStock.AllowEmptyString = true;
            this.cbNegativeStock.AllowNonListItem = false;
            this.cbNegativeStock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbNegativeStock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbNegativeStock.AutoFocusToPreviousControl = true;
            this.cbNegativeStock.AutoFoucsToNextControl = true;
            this.cbNegativeStock.ControlCode = null;
            this.cbNegativeStock.ControlValue = "Allow";
            this.cbNegativeStock.FormattingEnabled = true;
            this.cbNegativeStock.HasControlKeyPressed = false;
            this.cbNegativeStock.Items.AddRange(new object[] {
            "Allow",
            "Warning",
            "Block"});
            this.cbNegativeStock.Location = new System.Drawing.Point(116, 183);
            this.cbNegativeStock.Name = "cbNegativeStock";
            this.cbNegativeStock.Size = new System.Drawing.Size(100, 23);
            this.cbNegativeStock.TabIndex = 78;
            this.cbNegativeStock.Visible = false;
            // 
            // lblNegativeStock
            // 
            this.lblNegativeStock.ControlCode = null;
            this.lblNegativeStock.Location = new System.Drawing.Point(10, 186);
            this.lblNegativeStock.Name = "lblNegativeStock";
            this.lblNegativeStock.Size = new System.Drawing.Size(100, 18);
            this.lblNegativeStock.TabIndex = 77;
            this.lblNegativeStock.Text = "Negative Stock";
            this.lblNegativeStock.Visible = false;
            // 
            // frmWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 271);
            this.Controls.Add(this.cbNegativeStock);
            this.Controls.Add(this.lblNegativeStock);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbCashLedger);
            this.Controls.Add(this.chkIsWarehouse);
            this.Controls.Add(this.cmbWarehouseType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblCode);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "WAREHOUSE";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmWarehouse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warehouse";
            this.Load += new System.EventHandler(this.frmWarehouse_Load);
            this.Shown += new System.EventHandler(this.frmWarehouse_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ComboBox cmbWarehouseType;
        private ZenbeVia.Windows.Forms.CheckBox chkIsWarehouse;
        private ZenleTo.AccLedgerCombo cbCashLedger;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.ComboBox cbNegativeStock;
        private ZenbeVia.Windows.Forms.Label lblNegativeStock;
    }
}

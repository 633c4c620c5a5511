namespace JalroNia.Production
{
    partial class frmBillofMaterials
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillofMaterials));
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
            this.dsgButton = new ZenbeVia.Windows.Forms.DesignButton();
            this.tlable = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.pnlHeader = new ZenbeVia.Windows.Forms.Panel();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.txtBillofMaterial = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.cbProducts = new ZenbeVia.Windows.Forms.SuggestComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblQty = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.pnl1 = new ZenbeVia.Windows.Forms.Panel();
            this.txtRmData = new System.Windows.Forms.TextBox();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvRM = new ZenbeVia.Windows.Forms.DataGridView();
            this.RmItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RmTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RmProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.RmBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.RmUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmRemCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.pnlRawMaterials = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRMProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvRMPBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnl2 = new ZenbeVia.Windows.Forms.Panel();
            this.txtByData = new System.Windows.Forms.TextBox();
            this.titleLabel3 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvBy = new ZenbeVia.Windows.Forms.DataGridView();
            this.ByItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ByItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ByQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ByUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ByPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ByTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ByProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.ByBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.ByUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ByBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ByRem = new System.Windows.Forms.DataGridViewLinkColumn();
            this.pnlByProducts = new ZenbeVia.Windows.Forms.Panel();
            this.dgvByProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvByPrdBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlHeader.SuspendLayout();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRM)).BeginInit();
            this.pnlRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMPBatch)).BeginInit();
            this.pnl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBy)).BeginInit();
            this.pnlByProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvByProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvByPrdBatch)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsgButton
            // 
            this.dsgButton.ButtonValue = null;
            this.dsgButton.ControlCode = null;
            this.dsgButton.Image = ((System.Drawing.Image)(resources.GetObject("dsgButton.Image")));
            this.dsgButton.Location = new System.Drawing.Point(9, 1);
            this.dsgButton.Name = "dsgButton";
            this.dsgButton.Size = new System.Drawing.Size(28, 28);
            this.dsgButton.TabIndex = 125;
            this.dsgButton.TabStop = false;
            this.dsgButton.UseVisualStyleBackColor = true;
            // 
            // tlable
            // 
            this.tlable.AutoSize = true;
            this.tlable.ControlCode = null;
            this.tlable.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlable.ForeColor = System.Drawing.Color.Black;
            this.tlable.Location = new System.Drawing.Point(256, 1);
            this.tlable.Name = "tlable";
            this.tlable.Size = new System.Drawing.Size(137, 22);
            this.tlable.TabIndex = 124;
            this.tlable.Text = "Bill of Materials";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-19, 24);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1004, 11);
            this.lineSeprator1.TabIndex = 123;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-20, 503);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(751, 11);
            this.lineSeprator2.TabIndex = 126;
            this.lineSeprator2.TabStop = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHeader.ControlCode = null;
            this.pnlHeader.Controls.Add(this.label5);
            this.pnlHeader.Controls.Add(this.cbWarehouse);
            this.pnlHeader.Controls.Add(this.txtBillofMaterial);
            this.pnlHeader.Controls.Add(this.label4);
            this.pnlHeader.Controls.Add(this.cbUnit);
            this.pnlHeader.Controls.Add(this.cbProducts);
            this.pnlHeader.Controls.Add(this.label3);
            this.pnlHeader.Controls.Add(this.txtQty);
            this.pnlHeader.Controls.Add(this.lblQty);
            this.pnlHeader.Controls.Add(this.txtCode);
            this.pnlHeader.Controls.Add(this.titleLabel1);
            this.pnlHeader.Controls.Add(this.txtRemarks);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Location = new System.Drawing.Point(5, 39);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlHeader.Size = new System.Drawing.Size(980, 104);
            this.pnlHeader.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(687, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 134;
            this.label5.Text = "Warehouse";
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
            this.cbWarehouse.Location = new System.Drawing.Point(755, 52);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(210, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 133;
            // 
            // txtBillofMaterial
            // 
            this.txtBillofMaterial.AllowEmptyString = true;
            this.txtBillofMaterial.AutoFocusToPreviousControl = true;
            this.txtBillofMaterial.AutoFoucsToNextControl = true;
            this.txtBillofMaterial.ControlCode = null;
            this.txtBillofMaterial.ControlValue = null;
            this.txtBillofMaterial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillofMaterial.HideSelection = false;
            this.txtBillofMaterial.Location = new System.Drawing.Point(144, 78);
            this.txtBillofMaterial.Name = "txtBillofMaterial";
            this.txtBillofMaterial.Size = new System.Drawing.Size(264, 21);
            this.txtBillofMaterial.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 15);
            this.label4.TabIndex = 132;
            this.label4.Text = "Bill of Material Name";
            // 
            // cbUnit
            // 
            this.cbUnit.AllowDrop = true;
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = true;
            this.cbUnit.AutoFoucsToNextControl = true;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(252, 52);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ProductBatchID = ((long)(0));
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(104, 23);
            this.cbUnit.TabIndex = 4;
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = true;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(220, 27);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(745, 23);
            this.cbProducts.TabIndex = 2;
            this.cbProducts.SelectedIndexChanged += new System.EventHandler(this.cbProducts_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(219, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 130;
            this.label3.Text = "Unit";
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(144, 53);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(70, 21);
            this.txtQty.TabIndex = 3;
            this.txtQty.Text = "1";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.ControlCode = null;
            this.lblQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(11, 57);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(24, 15);
            this.lblQty.TabIndex = 128;
            this.lblQty.Text = "Qty";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(144, 27);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(73, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Black;
            this.titleLabel1.Location = new System.Drawing.Point(4, 3);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(122, 16);
            this.titleLabel1.TabIndex = 125;
            this.titleLabel1.Text = "Finished Product";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(422, 53);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(246, 21);
            this.txtRemarks.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(359, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 15);
            this.label1.TabIndex = 114;
            this.label1.Text = "Remarks";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 113;
            this.label2.Text = "Product";
            // 
            // pnl1
            // 
            this.pnl1.ControlCode = null;
            this.pnl1.Controls.Add(this.txtRmData);
            this.pnl1.Controls.Add(this.titleLabel2);
            this.pnl1.Controls.Add(this.dgvRM);
            this.pnl1.Location = new System.Drawing.Point(5, 146);
            this.pnl1.Name = "pnl1";
            this.pnl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnl1.Size = new System.Drawing.Size(980, 172);
            this.pnl1.TabIndex = 6;
            // 
            // txtRmData
            // 
            this.txtRmData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRmData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRmData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRmData.HideSelection = false;
            this.txtRmData.Location = new System.Drawing.Point(437, 50);
            this.txtRmData.Name = "txtRmData";
            this.txtRmData.Size = new System.Drawing.Size(100, 15);
            this.txtRmData.TabIndex = 7;
            this.txtRmData.Visible = false;
            this.txtRmData.TextChanged += new System.EventHandler(this.txtRmData_TextChanged);
            this.txtRmData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRmData_KeyDown);
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.titleLabel2.Location = new System.Drawing.Point(5, 4);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(125, 16);
            this.titleLabel2.TabIndex = 3;
            this.titleLabel2.Text = "Raw Materials";
            // 
            // dgvRM
            // 
            this.dgvRM.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RmItemCode,
            this.RmItemName,
            this.RmQty,
            this.RmUnit,
            this.RmPURate,
            this.RmTotal,
            this.RmProductID,
            this.RmBatchID,
            this.RmUnitID,
            this.RmBarCode,
            this.RmRemCol});
            this.dgvRM.ControlCode = null;
            this.dgvRM.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRM.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRM.FirstVisibleWritableColumnIndex = 0;
            this.dgvRM.GridViewCode = null;
            this.dgvRM.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRM.Location = new System.Drawing.Point(4, 22);
            this.dgvRM.MoveToNextOnEnterKey = true;
            this.dgvRM.Name = "dgvRM";
            this.dgvRM.RequiredColumnIndex = 0;
            this.dgvRM.RowHeadersWidth = 20;
            this.dgvRM.ShowAutoSummary = false;
            this.dgvRM.ShowSummaryRow = false;
            this.dgvRM.Size = new System.Drawing.Size(963, 140);
            this.dgvRM.TabIndex = 7;
            this.dgvRM.UserNavigation = true;
            this.dgvRM.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRM_CellClick);
            this.dgvRM.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRM_CellEnter);
            this.dgvRM.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRM_CellValidated);
            // 
            // RmItemCode
            // 
            this.RmItemCode.HeaderText = "Code";
            this.RmItemCode.Name = "RmItemCode";
            this.RmItemCode.Width = 60;
            // 
            // RmItemName
            // 
            this.RmItemName.HeaderText = "Item Name";
            this.RmItemName.Name = "RmItemName";
            this.RmItemName.Width = 180;
            // 
            // RmQty
            // 
            this.RmQty.HeaderText = "Qty";
            this.RmQty.Name = "RmQty";
            this.RmQty.Width = 70;
            // 
            // RmUnit
            // 
            this.RmUnit.HeaderText = "Unit";
            this.RmUnit.Name = "RmUnit";
            this.RmUnit.ReadOnly = true;
            this.RmUnit.Width = 60;
            // 
            // RmPURate
            // 
            this.RmPURate.HeaderText = "Rate";
            this.RmPURate.Name = "RmPURate";
            this.RmPURate.Width = 80;
            // 
            // RmTotal
            // 
            this.RmTotal.HeaderText = "Total";
            this.RmTotal.Name = "RmTotal";
            this.RmTotal.ReadOnly = true;
            this.RmTotal.Width = 80;
            // 
            // RmProductID
            // 
            this.RmProductID.HeaderText = "ProductID";
            this.RmProductID.Name = "RmProductID";
            this.RmProductID.Visible = false;
            // 
            // RmBatchID
            // 
            this.RmBatchID.HeaderText = "BatchID";
            this.RmBatchID.Name = "RmBatchID";
            this.RmBatchID.Visible = false;
            // 
            // RmUnitID
            // 
            this.RmUnitID.HeaderText = "UnitID";
            this.RmUnitID.Name = "RmUnitID";
            this.RmUnitID.Visible = false;
            // 
            // RmBarCode
            // 
            this.RmBarCode.HeaderText = "BarCode";
            this.RmBarCode.Name = "RmBarCode";
            this.RmBarCode.Visible = false;
            // 
            // RmRemCol
            // 
            this.RmRemCol.HeaderText = "X";
            this.RmRemCol.MinimumWidth = 10;
            this.RmRemCol.Name = "RmRemCol";
            this.RmRemCol.ReadOnly = true;
            this.RmRemCol.Text = "X";
            this.RmRemCol.UseColumnTextForLinkValue = true;
            this.RmRemCol.Width = 20;
            // 
            // pnlRawMaterials
            // 
            this.pnlRawMaterials.ControlCode = null;
            this.pnlRawMaterials.Controls.Add(this.dgvRMProduct);
            this.pnlRawMaterials.Controls.Add(this.dgvRMPBatch);
            this.pnlRawMaterials.Location = new System.Drawing.Point(8, 216);
            this.pnlRawMaterials.Name = "pnlRawMaterials";
            this.pnlRawMaterials.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRawMaterials.Size = new System.Drawing.Size(601, 110);
            this.pnlRawMaterials.TabIndex = 8;
            this.pnlRawMaterials.Visible = false;
            // 
            // dgvRMProduct
            // 
            this.dgvRMProduct.AllowUserToAddRows = false;
            this.dgvRMProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRMProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRMProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRMProduct.ControlCode = null;
            this.dgvRMProduct.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRMProduct.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRMProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvRMProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRMProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvRMProduct.MoveToNextOnEnterKey = true;
            this.dgvRMProduct.Name = "dgvRMProduct";
            this.dgvRMProduct.ReadOnly = true;
            this.dgvRMProduct.RequiredColumnIndex = 0;
            this.dgvRMProduct.RowHeadersVisible = false;
            this.dgvRMProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRMProduct.ShowAutoSummary = false;
            this.dgvRMProduct.ShowSummaryRow = false;
            this.dgvRMProduct.Size = new System.Drawing.Size(242, 105);
            this.dgvRMProduct.TabIndex = 9;
            this.dgvRMProduct.UserNavigation = false;
            this.dgvRMProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRMProduct_KeyDown);
            // 
            // dgvRMPBatch
            // 
            this.dgvRMPBatch.AllowUserToAddRows = false;
            this.dgvRMPBatch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRMPBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRMPBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRMPBatch.ControlCode = null;
            this.dgvRMPBatch.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRMPBatch.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRMPBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvRMPBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRMPBatch.Location = new System.Drawing.Point(270, 0);
            this.dgvRMPBatch.MoveToNextOnEnterKey = true;
            this.dgvRMPBatch.Name = "dgvRMPBatch";
            this.dgvRMPBatch.ReadOnly = true;
            this.dgvRMPBatch.RequiredColumnIndex = 0;
            this.dgvRMPBatch.RowHeadersVisible = false;
            this.dgvRMPBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRMPBatch.ShowAutoSummary = false;
            this.dgvRMPBatch.ShowSummaryRow = false;
            this.dgvRMPBatch.Size = new System.Drawing.Size(98, 105);
            this.dgvRMPBatch.TabIndex = 10;
            this.dgvRMPBatch.UserNavigation = false;
            this.dgvRMPBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRMPBatch_KeyDown);
            this.dgvRMPBatch.Leave += new System.EventHandler(this.dgvRMPBatch_Leave);
            // 
            // pnl2
            // 
            this.pnl2.ControlCode = null;
            this.pnl2.Controls.Add(this.txtByData);
            this.pnl2.Controls.Add(this.titleLabel3);
            this.pnl2.Controls.Add(this.dgvBy);
            this.pnl2.Location = new System.Drawing.Point(-1, 2);
            this.pnl2.Name = "pnl2";
            this.pnl2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnl2.Size = new System.Drawing.Size(964, 175);
            this.pnl2.TabIndex = 11;
            // 
            // txtByData
            // 
            this.txtByData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtByData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtByData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtByData.HideSelection = false;
            this.txtByData.Location = new System.Drawing.Point(535, 50);
            this.txtByData.Name = "txtByData";
            this.txtByData.Size = new System.Drawing.Size(100, 15);
            this.txtByData.TabIndex = 12;
            this.txtByData.Visible = false;
            this.txtByData.TextChanged += new System.EventHandler(this.txtByData_TextChanged);
            this.txtByData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtByData_KeyDown);
            // 
            // titleLabel3
            // 
            this.titleLabel3.AutoSize = true;
            this.titleLabel3.ControlCode = null;
            this.titleLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel3.ForeColor = System.Drawing.Color.Maroon;
            this.titleLabel3.Location = new System.Drawing.Point(5, 4);
            this.titleLabel3.Name = "titleLabel3";
            this.titleLabel3.Size = new System.Drawing.Size(101, 16);
            this.titleLabel3.TabIndex = 3;
            this.titleLabel3.Text = "By Products";
            // 
            // dgvBy
            // 
            this.dgvBy.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ByItemCode,
            this.ByItemName,
            this.ByQty,
            this.ByUnit,
            this.ByPURate,
            this.ByTotal,
            this.ByProductID,
            this.ByBatchID,
            this.ByUnitID,
            this.ByBarcode,
            this.ByRem});
            this.dgvBy.ControlCode = null;
            this.dgvBy.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle8.FormatProvider")));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBy.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBy.FirstVisibleWritableColumnIndex = 0;
            this.dgvBy.GridViewCode = null;
            this.dgvBy.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBy.Location = new System.Drawing.Point(4, 25);
            this.dgvBy.MoveToNextOnEnterKey = true;
            this.dgvBy.Name = "dgvBy";
            this.dgvBy.RequiredColumnIndex = 0;
            this.dgvBy.RowHeadersWidth = 20;
            this.dgvBy.ShowAutoSummary = false;
            this.dgvBy.ShowSummaryRow = false;
            this.dgvBy.Size = new System.Drawing.Size(957, 140);
            this.dgvBy.TabIndex = 7;
            this.dgvBy.UserNavigation = true;
            this.dgvBy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBy_CellClick);
            this.dgvBy.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBy_CellEnter);
            this.dgvBy.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBy_CellValidated);
            // 
            // ByItemCode
            // 
            this.ByItemCode.HeaderText = "Code";
            this.ByItemCode.Name = "ByItemCode";
            this.ByItemCode.Width = 60;
            // 
            // ByItemName
            // 
            this.ByItemName.HeaderText = "Item Name";
            this.ByItemName.Name = "ByItemName";
            this.ByItemName.Width = 180;
            // 
            // ByQty
            // 
            this.ByQty.HeaderText = "Qty";
            this.ByQty.Name = "ByQty";
            this.ByQty.Width = 70;
            // 
            // ByUnit
            // 
            this.ByUnit.HeaderText = "Unit";
            this.ByUnit.Name = "ByUnit";
            this.ByUnit.ReadOnly = true;
            this.ByUnit.Width = 60;
            // 
            // ByPURate
            // 
            this.ByPURate.HeaderText = "Rate";
            this.ByPURate.Name = "ByPURate";
            this.ByPURate.Width = 80;
            // 
            // ByTotal
            // 
            this.ByTotal.HeaderText = "Total";
            this.ByTotal.Name = "ByTotal";
            this.ByTotal.ReadOnly = true;
            this.ByTotal.Width = 80;
            // 
            // ByProductID
            // 
            this.ByProductID.HeaderText = "ProductID";
            this.ByProductID.Name = "ByProductID";
            this.ByProductID.Visible = false;
            // 
            // ByBatchID
            // 
            this.ByBatchID.HeaderText = "BatchID";
            this.ByBatchID.Name = "ByBatchID";
            this.ByBatchID.Visible = false;
            // 
            // ByUnitID
            // 
            this.ByUnitID.HeaderText = "UnitID";
            this.ByUnitID.Name = "ByUnitID";
            this.ByUnitID.Visible = false;
            // 
            // ByBarcode
            // 
            this.ByBarcode.HeaderText = "BarCode";
            this.ByBarcode.Name = "ByBarcode";
            this.ByBarcode.Visible = false;
            // 
            // ByRem
            // 
            this.ByRem.HeaderText = "X";
            this.ByRem.MinimumWidth = 10;
            this.ByRem.Name = "ByRem";
            this.ByRem.ReadOnly = true;
            this.ByRem.Text = "X";
            this.ByRem.UseColumnTextForLinkValue = true;
            this.ByRem.Width = 20;
            // 
            // pnlByProducts
            // 
            this.pnlByProducts.ControlCode = null;
            this.pnlByProducts.Controls.Add(this.dgvByProducts);
            this.pnlByProducts.Controls.Add(this.dgvByPrdBatch);
            this.pnlByProducts.Location = new System.Drawing.Point(8, 410);
            this.pnlByProducts.Name = "pnlByProducts";
            this.pnlByProducts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlByProducts.Size = new System.Drawing.Size(643, 110);
            this.pnlByProducts.TabIndex = 13;
            this.pnlByProducts.Visible = false;
            // 
            // dgvByProducts
            // 
            this.dgvByProducts.AllowUserToAddRows = false;
            this.dgvByProducts.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvByProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvByProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvByProducts.ControlCode = null;
            this.dgvByProducts.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle10.FormatProvider")));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvByProducts.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvByProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvByProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvByProducts.Location = new System.Drawing.Point(0, 0);
            this.dgvByProducts.MoveToNextOnEnterKey = true;
            this.dgvByProducts.Name = "dgvByProducts";
            this.dgvByProducts.ReadOnly = true;
            this.dgvByProducts.RequiredColumnIndex = 0;
            this.dgvByProducts.RowHeadersVisible = false;
            this.dgvByProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvByProducts.ShowAutoSummary = false;
            this.dgvByProducts.ShowSummaryRow = false;
            this.dgvByProducts.Size = new System.Drawing.Size(242, 105);
            this.dgvByProducts.TabIndex = 14;
            this.dgvByProducts.UserNavigation = false;
            this.dgvByProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvByProducts_KeyDown);
            // 
            // dgvByPrdBatch
            // 
            this.dgvByPrdBatch.AllowUserToAddRows = false;
            this.dgvByPrdBatch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvByPrdBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvByPrdBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvByPrdBatch.ControlCode = null;
            this.dgvByPrdBatch.CustomeErrorText = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle12.FormatProvider")));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvByPrdBatch.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvByPrdBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvByPrdBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvByPrdBatch.Location = new System.Drawing.Point(270, 0);
            this.dgvByPrdBatch.MoveToNextOnEnterKey = true;
            this.dgvByPrdBatch.Name = "dgvByPrdBatch";
            this.dgvByPrdBatch.ReadOnly = true;
            this.dgvByPrdBatch.RequiredColumnIndex = 0;
            this.dgvByPrdBatch.RowHeadersVisible = false;
            this.dgvByPrdBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvByPrdBatch.ShowAutoSummary = false;
            this.dgvByPrdBatch.ShowSummaryRow = false;
            this.dgvByPrdBatch.Size = new System.Drawing.Size(98, 105);
            this.dgvByPrdBatch.TabIndex = 15;
            this.dgvByPrdBatch.UserNavigation = false;
            this.dgvByPrdBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvByPrdBatch_KeyDown);
            this.dgvByPrdBatch.Leave += new System.EventHandler(this.dgvByPrdBatch_Leave);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(480, 549);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Close";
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
            this.btnClear.Location = new System.Drawing.Point(397, 549);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(313, 549);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(229, 549);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(145, 549);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 321);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(980, 222);
            this.tabControl1.TabIndex = 127;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(972, 196);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "By Products";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(681, 196);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmBillofMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 585);
            this.Controls.Add(this.pnlByProducts);
            this.Controls.Add(this.pnlRawMaterials);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dsgButton);
            this.Controls.Add(this.tlable);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBillofMaterials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill of Materials";
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRM)).EndInit();
            this.pnlRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMPBatch)).EndInit();
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBy)).EndInit();
            this.pnlByProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvByProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvByPrdBatch)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.DesignButton dsgButton;
        private ZenbeVia.Windows.Forms.TitleLabel tlable;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Panel pnlHeader;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label lblQty;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Panel pnl1;
        private ZenbeVia.Windows.Forms.Panel pnlRawMaterials;
        private ZenbeVia.Windows.Forms.DataGridView dgvRMProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvRMPBatch;
        private System.Windows.Forms.TextBox txtRmData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvRM;
        private ZenbeVia.Windows.Forms.Panel pnl2;
        private ZenbeVia.Windows.Forms.Panel pnlByProducts;
        private ZenbeVia.Windows.Forms.DataGridView dgvByProducts;
        private ZenbeVia.Windows.Forms.DataGridView dgvByPrdBatch;
        private System.Windows.Forms.TextBox txtByData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel3;
        private ZenbeVia.Windows.Forms.DataGridView dgvBy;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.SuggestComboBox cbProducts;
        private ZenleTo.UnitCombo cbUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmBarCode;
        private System.Windows.Forms.DataGridViewLinkColumn RmRemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn ByQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn ByPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn ByTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn ByProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn ByBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ByBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn ByRem;
        private ZenbeVia.Windows.Forms.TextBox txtBillofMaterial;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmKitBillofMaterials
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKitBillofMaterials));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl1 = new ZenbeVia.Windows.Forms.Panel();
            this.pnlRawMaterials = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRMProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvRMPBatch = new ZenbeVia.Windows.Forms.DataGridView();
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
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbProducts = new ZenbeVia.Windows.Forms.SuggestComboBox();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblQty = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.pnl1.SuspendLayout();
            this.pnlRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMPBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRM)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.ControlCode = null;
            this.pnl1.Controls.Add(this.pnlRawMaterials);
            this.pnl1.Controls.Add(this.txtRmData);
            this.pnl1.Controls.Add(this.titleLabel2);
            this.pnl1.Controls.Add(this.dgvRM);
            this.pnl1.Location = new System.Drawing.Point(1, 86);
            this.pnl1.Name = "pnl1";
            this.pnl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnl1.Size = new System.Drawing.Size(605, 186);
            this.pnl1.TabIndex = 7;
            // 
            // pnlRawMaterials
            // 
            this.pnlRawMaterials.ControlCode = null;
            this.pnlRawMaterials.Controls.Add(this.dgvRMProduct);
            this.pnlRawMaterials.Controls.Add(this.dgvRMPBatch);
            this.pnlRawMaterials.Location = new System.Drawing.Point(25, 66);
            this.pnlRawMaterials.Name = "pnlRawMaterials";
            this.pnlRawMaterials.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRawMaterials.Size = new System.Drawing.Size(542, 110);
            this.pnlRawMaterials.TabIndex = 9;
            this.pnlRawMaterials.Visible = false;
            // 
            // dgvRMProduct
            // 
            this.dgvRMProduct.AllowUserToAddRows = false;
            this.dgvRMProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRMProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRMProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRMProduct.ControlCode = null;
            this.dgvRMProduct.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRMProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRMProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvRMProduct.GridViewCode = null;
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
            this.dgvRMProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvRMProduct_KeyDown);
            // 
            // dgvRMPBatch
            // 
            this.dgvRMPBatch.AllowUserToAddRows = false;
            this.dgvRMPBatch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRMPBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRMPBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRMPBatch.ControlCode = null;
            this.dgvRMPBatch.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRMPBatch.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRMPBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvRMPBatch.GridViewCode = null;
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
            this.dgvRMPBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvRMPBatch_KeyDown);
            this.dgvRMPBatch.Leave += new System.EventHandler(this.DgvRMPBatch_Leave);
            // 
            // txtRmData
            // 
            this.txtRmData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRmData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRmData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRmData.HideSelection = false;
            this.txtRmData.Location = new System.Drawing.Point(88, 46);
            this.txtRmData.Name = "txtRmData";
            this.txtRmData.Size = new System.Drawing.Size(100, 15);
            this.txtRmData.TabIndex = 7;
            this.txtRmData.Visible = false;
            this.txtRmData.TextChanged += new System.EventHandler(this.TxtRmData_TextChanged);
            this.txtRmData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtRmData_KeyDown);
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.titleLabel2.Location = new System.Drawing.Point(5, 4);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(150, 16);
            this.titleLabel2.TabIndex = 3;
            this.titleLabel2.Text = "Raw Materials";
            // 
            // dgvRM
            // 
            this.dgvRM.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRM.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.dgvRM.Size = new System.Drawing.Size(588, 158);
            this.dgvRM.TabIndex = 7;
            this.dgvRM.UserNavigation = true;
            this.dgvRM.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRM_CellClick);
            this.dgvRM.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRM_CellEnter);
            this.dgvRM.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRM_CellValidated);
            // 
            // RmItemCode
            // 
            this.RmItemCode.HeaderText = "Item Code";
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
            this.RmProductID.HeaderText = "RmProductID";
            this.RmProductID.Name = "RmProductID";
            this.RmProductID.Visible = false;
            // 
            // RmBatchID
            // 
            this.RmBatchID.HeaderText = "RmBatchID";
            this.RmBatchID.Name = "RmBatchID";
            this.RmBatchID.Visible = false;
            // 
            // RmUnitID
            // 
            this.RmUnitID.HeaderText = "RmUnitID";
            this.RmUnitID.Name = "RmUnitID";
            this.RmUnitID.Visible = false;
            // 
            // RmBarCode
            // 
            this.RmBarCode.HeaderText = "RmBarCode";
            this.RmBarCode.Name = "RmBarCode";
            this.RmBarCode.Visible = false;
            // 
            // RmRemCol
            // 
            this.RmRemCol.HeaderText = "";
            this.RmRemCol.MinimumWidth = 10;
            this.RmRemCol.Name = "RmRemCol";
            this.RmRemCol.ReadOnly = true;
            this.RmRemCol.Text = "";
            this.RmRemCol.UseColumnTextForLinkValue = true;
            this.RmRemCol.Width = 20;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(314, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 25;
            this.btnClose.Tag = "999";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(140, 293);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Tag = "";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = true;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.Enabled = false;
            this.cbProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(293, 22);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(282, 23);
            this.cbProducts.TabIndex = 115;
            this.cbProducts.SelectedIndexChanged += new System.EventHandler(this.CbProducts_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.Enabled = false;
            this.txtCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(103, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(74, 21);
            this.txtCode.TabIndex = 114;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-121, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 116;
            this.label2.Text = "Product Code";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 117;
            this.label1.Text = "Product Code";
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
            this.cbUnit.Enabled = false;
            this.cbUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(293, 51);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ProductBatchID = 0L;
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(101, 23);
            this.cbUnit.TabIndex = 132;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(205, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 134;
            this.label3.Text = "Unit";
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(106, 52);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(70, 21);
            this.txtQty.TabIndex = 131;
            this.txtQty.Text = "0.000";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.ControlCode = null;
            this.lblQty.Enabled = false;
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(12, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(24, 15);
            this.lblQty.TabIndex = 133;
            this.lblQty.Text = "Qty";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(205, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 135;
            this.label4.Text = "Product";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(400, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 137;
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
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(468, 52);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(107, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 136;
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(228, 293);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 138;
            this.btnEdit.Tag = "!!!";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // frmKitBillofMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 333);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmKitBillofMaterials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill of Materials";
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.pnlRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMPBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZenbeVia.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.TextBox txtRmData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvRM;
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
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.SuggestComboBox cbProducts;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Panel pnlRawMaterials;
        private ZenbeVia.Windows.Forms.DataGridView dgvRMProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvRMPBatch;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label lblQty;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;
    }
}

namespace JalroNia.Inventory.Transactions
{
    /// <inheritdoc />
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockAdjusters));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            pnlBottom = new ZenbeVia.Windows.Forms.Panel();
            chkAllowMultiUnit = new ZenbeVia.Windows.Forms.CheckBox();
            cbProductUnits = new ZenleTo.ProductUnitCombo();
            btnAddProduct = new ZenbeVia.Windows.Forms.Button();
            chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            Updwnbtn = new ZenbeVia.Windows.Forms.UpDownButton();
            txtData = new System.Windows.Forms.TextBox();
            dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Excess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Shortage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            btnLoadStockCount = new System.Windows.Forms.Button();
            txtStockCountVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            txtStockCountPrefix = new ZenbeVia.Windows.Forms.TextBox();
            chkDate = new ZenbeVia.Windows.Forms.CheckBox();
            lblCount = new ZenbeVia.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            btnSetToZero = new ZenbeVia.Windows.Forms.Button();
            ckbNegative = new ZenbeVia.Windows.Forms.CheckBox();
            ckbPositive = new ZenbeVia.Windows.Forms.CheckBox();
            chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            lblStockCount = new ZenbeVia.Windows.Forms.Label();
            lblRemarks = new ZenbeVia.Windows.Forms.Label();
            cbWareHouse = new ZenleTo.WarehouseCombo();
            label5 = new ZenbeVia.Windows.Forms.Label();
            txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            label2 = new ZenbeVia.Windows.Forms.Label();
            tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnClear = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnLoad = new System.Windows.Forms.ToolStripButton();
            btnBarcode = new System.Windows.Forms.ToolStripButton();
            btnSettings = new System.Windows.Forms.ToolStripButton();
            btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            btnClose = new System.Windows.Forms.ToolStripButton();
            tsLoadNonEnteredStock = new System.Windows.Forms.ToolStripButton();
            tsVarienceReport = new System.Windows.Forms.ToolStripButton();
            updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            pnlSettings.SuspendLayout();
            pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvProductBatches).BeginInit();
            pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInventory).BeginInit();
            pnlMasters.SuspendLayout();
            tsButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnlSettings
            // 
            pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSettings.ControlCode = null;
            pnlSettings.Controls.Add(chkPrintPreview);
            pnlSettings.Controls.Add(chkDuplicationMessage);
            pnlSettings.Controls.Add(chkResizeGrid);
            pnlSettings.Controls.Add(chkDiscAmtReadOnly);
            pnlSettings.Controls.Add(chkRoundOff);
            pnlSettings.Controls.Add(chkUseBarcode);
            pnlSettings.Controls.Add(btnClosePnlSettings);
            pnlSettings.Location = new System.Drawing.Point(695, 135);
            pnlSettings.Name = "pnlSettings";
            pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlSettings.Size = new System.Drawing.Size(275, 98);
            pnlSettings.TabIndex = 132;
            pnlSettings.Visible = false;
            // 
            // chkPrintPreview
            // 
            chkPrintPreview.AutoFoucsToNextControl = true;
            chkPrintPreview.AutoSize = true;
            chkPrintPreview.Checked = true;
            chkPrintPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            chkPrintPreview.ControlCode = null;
            chkPrintPreview.ControlValue = null;
            chkPrintPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chkPrintPreview.Location = new System.Drawing.Point(7, 67);
            chkPrintPreview.Name = "chkPrintPreview";
            chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            chkPrintPreview.TabIndex = 7;
            chkPrintPreview.Text = "Print Preview";
            chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            chkDuplicationMessage.AutoFoucsToNextControl = true;
            chkDuplicationMessage.AutoSize = true;
            chkDuplicationMessage.Checked = true;
            chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDuplicationMessage.ControlCode = null;
            chkDuplicationMessage.ControlValue = null;
            chkDuplicationMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDuplicationMessage.Location = new System.Drawing.Point(119, 27);
            chkDuplicationMessage.Name = "chkDuplicationMessage";
            chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            chkDuplicationMessage.TabIndex = 5;
            chkDuplicationMessage.Text = "Duplication Message";
            chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            chkResizeGrid.AutoFoucsToNextControl = true;
            chkResizeGrid.AutoSize = true;
            chkResizeGrid.Checked = true;
            chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            chkResizeGrid.ControlCode = null;
            chkResizeGrid.ControlValue = null;
            chkResizeGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkResizeGrid.Location = new System.Drawing.Point(119, 5);
            chkResizeGrid.Name = "chkResizeGrid";
            chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            chkResizeGrid.TabIndex = 4;
            chkResizeGrid.Text = "Resize Grid";
            chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkDiscAmtReadOnly
            // 
            chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            chkDiscAmtReadOnly.AutoSize = true;
            chkDiscAmtReadOnly.Checked = true;
            chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDiscAmtReadOnly.ControlCode = null;
            chkDiscAmtReadOnly.ControlValue = null;
            chkDiscAmtReadOnly.Location = new System.Drawing.Point(7, 42);
            chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            chkDiscAmtReadOnly.Size = new System.Drawing.Size(117, 17);
            chkDiscAmtReadOnly.TabIndex = 3;
            chkDiscAmtReadOnly.Text = "Ignore ReadOnly";
            chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            // 
            // chkRoundOff
            // 
            chkRoundOff.AutoFoucsToNextControl = true;
            chkRoundOff.AutoSize = true;
            chkRoundOff.Checked = true;
            chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            chkRoundOff.ControlCode = null;
            chkRoundOff.ControlValue = null;
            chkRoundOff.Location = new System.Drawing.Point(7, 23);
            chkRoundOff.Name = "chkRoundOff";
            chkRoundOff.Size = new System.Drawing.Size(76, 17);
            chkRoundOff.TabIndex = 2;
            chkRoundOff.Text = "Round Off";
            chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkUseBarcode
            // 
            chkUseBarcode.AutoFoucsToNextControl = true;
            chkUseBarcode.AutoSize = true;
            chkUseBarcode.ControlCode = null;
            chkUseBarcode.ControlValue = null;
            chkUseBarcode.Location = new System.Drawing.Point(7, 5);
            chkUseBarcode.Name = "chkUseBarcode";
            chkUseBarcode.Size = new System.Drawing.Size(86, 17);
            chkUseBarcode.TabIndex = 1;
            chkUseBarcode.Text = "Use Barcode";
            chkUseBarcode.UseVisualStyleBackColor = true;
            // 
            // btnClosePnlSettings
            // 
            btnClosePnlSettings.ButtonValue = null;
            btnClosePnlSettings.ControlCode = null;
            btnClosePnlSettings.Image = (System.Drawing.Image)resources.GetObject("btnClosePnlSettings.Image");
            btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClosePnlSettings.Location = new System.Drawing.Point(188, 63);
            btnClosePnlSettings.Name = "btnClosePnlSettings";
            btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            btnClosePnlSettings.TabIndex = 0;
            btnClosePnlSettings.Tag = "";
            btnClosePnlSettings.Text = "Close";
            btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClosePnlSettings.UseVisualStyleBackColor = true;
            btnClosePnlSettings.Click += new System.EventHandler(btnClosePnlSettings_Click);
            // 
            // pnlProductBatches
            // 
            pnlProductBatches.ControlCode = null;
            pnlProductBatches.Controls.Add(dgvProduct);
            pnlProductBatches.Controls.Add(dgvProductBatches);
            pnlProductBatches.Location = new System.Drawing.Point(273, 190);
            pnlProductBatches.Name = "pnlProductBatches";
            pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlProductBatches.Size = new System.Drawing.Size(661, 190);
            pnlProductBatches.TabIndex = 125;
            pnlProductBatches.Visible = false;
            // 
            // dgvProduct
            // 
            dgvProduct.AllowUserToAddRows = false;
            dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProduct.ControlCode = null;
            dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = (System.IFormatProvider)resources.GetObject("dataGridViewCellStyle5.FormatProvider");
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvProduct.DefaultCellStyle = dataGridViewCellStyle5;
            dgvProduct.FirstVisibleWritableColumnIndex = 0;
            dgvProduct.GridViewCode = "StockAdjustmentProductGrid";
            dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            dgvProduct.Location = new System.Drawing.Point(3, 3);
            dgvProduct.MoveToNextOnEnterKey = true;
            dgvProduct.Name = "dgvProduct";
            dgvProduct.ReadOnly = true;
            dgvProduct.RequiredColumnIndex = 0;
            dgvProduct.RowHeadersVisible = false;
            dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvProduct.ShowAutoSummary = false;
            dgvProduct.ShowSummaryRow = false;
            dgvProduct.Size = new System.Drawing.Size(242, 162);
            dgvProduct.TabIndex = 112;
            dgvProduct.UserNavigation = false;
            dgvProduct.KeyDown += dgvProduct_KeyDown;
            // 
            // dgvProductBatches
            // 
            dgvProductBatches.AllowUserToAddRows = false;
            dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProductBatches.ControlCode = null;
            dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.FormatProvider = (System.IFormatProvider)resources.GetObject("dataGridViewCellStyle1.FormatProvider");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle1;
            dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            dgvProductBatches.GridViewCode = "StockAdjustmentBatchGrid";
            dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            dgvProductBatches.MoveToNextOnEnterKey = true;
            dgvProductBatches.Name = "dgvProductBatches";
            dgvProductBatches.ReadOnly = true;
            dgvProductBatches.RequiredColumnIndex = 0;
            dgvProductBatches.RowHeadersVisible = false;
            dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvProductBatches.ShowAutoSummary = false;
            dgvProductBatches.ShowSummaryRow = false;
            dgvProductBatches.Size = new System.Drawing.Size(362, 162);
            dgvProductBatches.TabIndex = 111;
            dgvProductBatches.UserNavigation = false;
            dgvProductBatches.KeyDown += dgvProductBatches_KeyDown;
            // 
            // pnlBottom
            // 
            pnlBottom.ControlCode = null;
            pnlBottom.Controls.Add(chkAllowMultiUnit);
            pnlBottom.Controls.Add(cbProductUnits);
            pnlBottom.Controls.Add(btnAddProduct);
            pnlBottom.Controls.Add(chkPrintAfterSave);
            pnlBottom.Location = new System.Drawing.Point(9, 519);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlBottom.Size = new System.Drawing.Size(976, 39);
            pnlBottom.TabIndex = 131;
            // 
            // chkAllowMultiUnit
            // 
            chkAllowMultiUnit.AutoFoucsToNextControl = true;
            chkAllowMultiUnit.AutoSize = true;
            chkAllowMultiUnit.ControlCode = null;
            chkAllowMultiUnit.ControlValue = null;
            chkAllowMultiUnit.Location = new System.Drawing.Point(372, 5);
            chkAllowMultiUnit.Name = "chkAllowMultiUnit";
            chkAllowMultiUnit.Size = new System.Drawing.Size(98, 17);
            chkAllowMultiUnit.TabIndex = 133;
            chkAllowMultiUnit.Text = "Allow MultiUnit";
            chkAllowMultiUnit.UseVisualStyleBackColor = true;
            chkAllowMultiUnit.Visible = false;
            // 
            // cbProductUnits
            // 
            cbProductUnits.AllowDrop = true;
            cbProductUnits.AllowEmptyString = true;
            cbProductUnits.AllowNonListItem = false;
            cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbProductUnits.AutoFocusToPreviousControl = true;
            cbProductUnits.AutoFoucsToNextControl = true;
            cbProductUnits.ControlCode = null;
            cbProductUnits.ControlValue = null;
            cbProductUnits.FormattingEnabled = true;
            cbProductUnits.HasControlKeyPressed = false;
            cbProductUnits.Location = new System.Drawing.Point(264, 3);
            cbProductUnits.Name = "cbProductUnits";
            cbProductUnits.RefreshOnFocus = false;
            cbProductUnits.Size = new System.Drawing.Size(91, 21);
            cbProductUnits.TabIndex = 132;
            cbProductUnits.UnitID = 0;
            cbProductUnits.Visible = false;
            // 
            // btnAddProduct
            // 
            btnAddProduct.ButtonValue = null;
            btnAddProduct.ControlCode = null;
            btnAddProduct.Location = new System.Drawing.Point(17, 3);
            btnAddProduct.Name = "btnAddProduct";
            btnAddProduct.Size = new System.Drawing.Size(82, 23);
            btnAddProduct.TabIndex = 131;
            btnAddProduct.Text = "&Add Product";
            btnAddProduct.UseVisualStyleBackColor = true;
            btnAddProduct.Visible = false;
            // 
            // chkPrintAfterSave
            // 
            chkPrintAfterSave.AutoFoucsToNextControl = true;
            chkPrintAfterSave.AutoSize = true;
            chkPrintAfterSave.ControlCode = null;
            chkPrintAfterSave.ControlValue = null;
            chkPrintAfterSave.Location = new System.Drawing.Point(114, 7);
            chkPrintAfterSave.Name = "chkPrintAfterSave";
            chkPrintAfterSave.Size = new System.Drawing.Size(104, 17);
            chkPrintAfterSave.TabIndex = 130;
            chkPrintAfterSave.Text = "Print after Save";
            chkPrintAfterSave.UseVisualStyleBackColor = true;
            chkPrintAfterSave.Visible = false;
            // 
            // Updwnbtn
            // 
            Updwnbtn.Location = new System.Drawing.Point(140, 24);
            Updwnbtn.Maximum = 999999999;
            Updwnbtn.Minimum = -999999999;
            Updwnbtn.Name = "Updwnbtn";
            Updwnbtn.Size = new System.Drawing.Size(16, 26);
            Updwnbtn.TabIndex = 112;
            Updwnbtn.UpClick += Updwnbtn_UpClick;
            Updwnbtn.DownClick += Updwnbtn_DownClick;
            // 
            // txtData
            // 
            txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtData.HideSelection = false;
            txtData.Location = new System.Drawing.Point(142, 195);
            txtData.Name = "txtData";
            txtData.Size = new System.Drawing.Size(100, 19);
            txtData.TabIndex = 8;
            txtData.Visible = false;
            txtData.TextChanged += txtData_TextChanged;
            txtData.KeyDown += txtData_KeyDown;
            txtData.KeyPress += txtData_KeyPress;
            // 
            // dgvInventory
            // 
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { PCode, BarCode, ProductBatchID, Product, Qty, Unit, ProductID, UnitID, Excess, Shortage, Rate, SalesPrice, Stock, StockDetails, RemoveCol, ProductDescription, Column11 });
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = dataGridViewCellStyle9;
            dgvInventory.FirstVisibleWritableColumnIndex = 0;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(1, 147);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = "dgvInventory";
            dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dgvInventory.RowHeadersWidth = 75;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.Size = new System.Drawing.Size(988, 334);
            dgvInventory.TabIndex = 3;
            dgvInventory.UserNavigation = true;
            dgvInventory.CellContentClick += dgvInventory_CellContentClick;
            dgvInventory.CellEnter += dgvInventory_CellEnter;
            dgvInventory.CellValidated += dgvInventory_CellValidated;
            dgvInventory.ColumnHeaderMouseDoubleClick += dgvInventory_ColumnHeaderMouseDoubleClick;
            dgvInventory.EditingControlShowing += dgvInventory_EditingControlShowing;
            // 
            // PCode
            // 
            PCode.HeaderText = "SlNo";
            PCode.Name = "PCode";
            PCode.Width = 50;
            // 
            // BarCode
            // 
            BarCode.HeaderText = "BarCode";
            BarCode.Name = "BarCode";
            BarCode.Width = 60;
            // 
            // ProductBatchID
            // 
            ProductBatchID.HeaderText = "BatchID";
            ProductBatchID.Name = "ProductBatchID";
            ProductBatchID.Visible = false;
            // 
            // Product
            // 
            Product.HeaderText = "Product";
            Product.Name = "Product";
            Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Product.Width = 200;
            // 
            // Qty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            Qty.DefaultCellStyle = dataGridViewCellStyle2;
            Qty.HeaderText = "Qty";
            Qty.Name = "Qty";
            Qty.Width = 80;
            // 
            // Unit
            // 
            Unit.HeaderText = "Unit";
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            Unit.Width = 60;
            // 
            // ProductID
            // 
            ProductID.HeaderText = "ProdID";
            ProductID.Name = "ProductID";
            ProductID.Visible = false;
            // 
            // UnitID
            // 
            UnitID.HeaderText = "UnitID";
            UnitID.Name = "UnitID";
            UnitID.Visible = false;
            // 
            // Excess
            // 
            Excess.HeaderText = "Excess";
            Excess.Name = "Excess";
            Excess.ReadOnly = true;
            Excess.Width = 65;
            // 
            // Shortage
            // 
            Shortage.HeaderText = "Shortage";
            Shortage.Name = "Shortage";
            Shortage.ReadOnly = true;
            // 
            // Rate
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            Rate.DefaultCellStyle = dataGridViewCellStyle12;
            Rate.HeaderText = "Cost";
            Rate.Name = "Rate";
            Rate.Visible = false;
            Rate.Width = 60;
            // 
            // SalesPrice
            // 
            SalesPrice.HeaderText = "Price";
            SalesPrice.Name = "SalesPrice";
            SalesPrice.ReadOnly = true;
            SalesPrice.Visible = false;
            SalesPrice.Width = 60;
            // 
            // Stock
            // 
            Stock.HeaderText = "Stock";
            Stock.Name = "Stock";
            Stock.ReadOnly = true;
            // 
            // StockDetails
            // 
            StockDetails.HeaderText = "Stock Details";
            StockDetails.Name = "StockDetails";
            StockDetails.ReadOnly = true;
            StockDetails.Width = 120;
            // 
            // RemoveCol
            // 
            RemoveCol.HeaderText = "X";
            RemoveCol.Name = "RemoveCol";
            RemoveCol.ReadOnly = true;
            RemoveCol.Text = "X";
            RemoveCol.ToolTipText = "Remove Line";
            RemoveCol.UseColumnTextForLinkValue = true;
            RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            ProductDescription.HeaderText = "Product New Name";
            ProductDescription.Name = "ProductDescription";
            ProductDescription.Visible = false;
            // 
            // Column11
            // 
            Column11.HeaderText = "Commission";
            Column11.Name = "Commission";
            Column11.Visible = false;
            // 
            // pnlMasters
            // 
            pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlMasters.ControlCode = null;
            pnlMasters.Controls.Add(btnLoadStockCount);
            pnlMasters.Controls.Add(txtStockCountVrNumber);
            pnlMasters.Controls.Add(txtStockCountPrefix);
            pnlMasters.Controls.Add(chkDate);
            pnlMasters.Controls.Add(lblCount);
            pnlMasters.Controls.Add(progressBar1);
            pnlMasters.Controls.Add(btnSetToZero);
            pnlMasters.Controls.Add(ckbNegative);
            pnlMasters.Controls.Add(Updwnbtn);
            pnlMasters.Controls.Add(ckbPositive);
            pnlMasters.Controls.Add(chkInSearch);
            pnlMasters.Controls.Add(dtpTransDate);
            pnlMasters.Controls.Add(lblStockCount);
            pnlMasters.Controls.Add(lblRemarks);
            pnlMasters.Controls.Add(cbWareHouse);
            pnlMasters.Controls.Add(label5);
            pnlMasters.Controls.Add(txtRemarks);
            pnlMasters.Controls.Add(txtVrNumber);
            pnlMasters.Controls.Add(txtVrPrefix);
            pnlMasters.Controls.Add(label2);
            pnlMasters.Location = new System.Drawing.Point(0, 39);
            pnlMasters.Name = "pnlMasters";
            pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlMasters.Size = new System.Drawing.Size(925, 104);
            pnlMasters.TabIndex = 116;
            // 
            // btnLoadStockCount
            // 
            btnLoadStockCount.Location = new System.Drawing.Point(673, 57);
            btnLoadStockCount.Name = "btnLoadStockCount";
            btnLoadStockCount.Size = new System.Drawing.Size(39, 26);
            btnLoadStockCount.TabIndex = 144;
            btnLoadStockCount.Text = ".";
            btnLoadStockCount.UseVisualStyleBackColor = true;
            btnLoadStockCount.Click += btnLoadStockCount_Click;
            // 
            // txtStockCountVrNumber
            // 
            txtStockCountVrNumber.AllowEmptyString = true;
            txtStockCountVrNumber.AutoFocusToPreviousControl = true;
            txtStockCountVrNumber.AutoFoucsToNextControl = false;
            txtStockCountVrNumber.ControlCode = null;
            txtStockCountVrNumber.ControlValue = null;
            txtStockCountVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtStockCountVrNumber.HideSelection = false;
            txtStockCountVrNumber.Location = new System.Drawing.Point(579, 57);
            txtStockCountVrNumber.Name = "txtStockCountVrNumber";
            txtStockCountVrNumber.Size = new System.Drawing.Size(88, 26);
            txtStockCountVrNumber.TabIndex = 143;
            txtStockCountVrNumber.Text = "0";
            txtStockCountVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStockCountPrefix
            // 
            txtStockCountPrefix.AllowEmptyString = true;
            txtStockCountPrefix.AutoFocusToPreviousControl = true;
            txtStockCountPrefix.AutoFoucsToNextControl = true;
            txtStockCountPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtStockCountPrefix.ControlCode = null;
            txtStockCountPrefix.ControlValue = null;
            txtStockCountPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtStockCountPrefix.HideSelection = false;
            txtStockCountPrefix.Location = new System.Drawing.Point(537, 57);
            txtStockCountPrefix.MaxLength = 3;
            txtStockCountPrefix.Name = "txtStockCountPrefix";
            txtStockCountPrefix.Size = new System.Drawing.Size(39, 26);
            txtStockCountPrefix.TabIndex = 142;
            // 
            // chkDate
            // 
            chkDate.AutoFoucsToNextControl = true;
            chkDate.AutoSize = true;
            chkDate.ControlCode = null;
            chkDate.ControlValue = null;
            chkDate.Location = new System.Drawing.Point(212, 5);
            chkDate.Name = "chkDate";
            chkDate.Size = new System.Drawing.Size(49, 17);
            chkDate.TabIndex = 141;
            chkDate.Text = "Date";
            chkDate.UseVisualStyleBackColor = true;
            chkDate.CheckedChanged += chkDate_CheckedChanged;
            // 
            // lblCount
            // 
            lblCount.AutoSize = true;
            lblCount.ControlCode = null;
            lblCount.Location = new System.Drawing.Point(358, 72);
            lblCount.Name = "lblCount";
            lblCount.Size = new System.Drawing.Size(13, 13);
            lblCount.TabIndex = 140;
            lblCount.Text = "0";
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(249, 70);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(103, 19);
            progressBar1.TabIndex = 139;
            progressBar1.Click += progressBar1_Click;
            // 
            // btnSetToZero
            // 
            btnSetToZero.ButtonValue = null;
            btnSetToZero.ControlCode = null;
            btnSetToZero.Location = new System.Drawing.Point(10, 55);
            btnSetToZero.Name = "btnSetToZero";
            btnSetToZero.Size = new System.Drawing.Size(75, 43);
            btnSetToZero.TabIndex = 136;
            btnSetToZero.Text = "Set to 0 (Zero)";
            btnSetToZero.UseVisualStyleBackColor = true;
            btnSetToZero.Click += btnSetToZero_Click;
            // 
            // ckbNegative
            // 
            ckbNegative.AutoFoucsToNextControl = true;
            ckbNegative.AutoSize = true;
            ckbNegative.ControlCode = null;
            ckbNegative.ControlValue = null;
            ckbNegative.Location = new System.Drawing.Point(94, 80);
            ckbNegative.Name = "ckbNegative";
            ckbNegative.Size = new System.Drawing.Size(149, 17);
            ckbNegative.TabIndex = 137;
            ckbNegative.Text = "Make it (Negative) 0 stock";
            ckbNegative.UseVisualStyleBackColor = true;
            // 
            // ckbPositive
            // 
            ckbPositive.AutoFoucsToNextControl = true;
            ckbPositive.AutoSize = true;
            ckbPositive.ControlCode = null;
            ckbPositive.ControlValue = null;
            ckbPositive.Location = new System.Drawing.Point(94, 58);
            ckbPositive.Name = "ckbPositive";
            ckbPositive.Size = new System.Drawing.Size(143, 17);
            ckbPositive.TabIndex = 138;
            ckbPositive.Text = "Make it (Positive) 0 stock";
            ckbPositive.UseVisualStyleBackColor = true;
            // 
            // chkInSearch
            // 
            chkInSearch.AutoFoucsToNextControl = true;
            chkInSearch.AutoSize = true;
            chkInSearch.ControlCode = null;
            chkInSearch.ControlValue = null;
            chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInSearch.Location = new System.Drawing.Point(557, 31);
            chkInSearch.Name = "chkInSearch";
            chkInSearch.Size = new System.Drawing.Size(78, 19);
            chkInSearch.TabIndex = 132;
            chkInSearch.Text = "Search In";
            chkInSearch.UseVisualStyleBackColor = true;
            // 
            // dtpTransDate
            // 
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = "dd/MMM/yyyy";
            dtpTransDate.Enabled = false;
            dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(320, 2);
            dtpTransDate.Name = "dtpTransDate";
            dtpTransDate.Size = new System.Drawing.Size(103, 21);
            dtpTransDate.TabIndex = 101;
            // 
            // lblStockCount
            // 
            lblStockCount.AutoSize = true;
            lblStockCount.ControlCode = null;
            lblStockCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lblStockCount.Location = new System.Drawing.Point(442, 64);
            lblStockCount.Name = "lblStockCount";
            lblStockCount.Size = new System.Drawing.Size(89, 17);
            lblStockCount.TabIndex = 119;
            lblStockCount.Text = "Stock Count";
            // 
            // lblRemarks
            // 
            lblRemarks.AutoSize = true;
            lblRemarks.ControlCode = null;
            lblRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lblRemarks.Location = new System.Drawing.Point(554, 5);
            lblRemarks.Name = "lblRemarks";
            lblRemarks.Size = new System.Drawing.Size(60, 17);
            lblRemarks.TabIndex = 119;
            lblRemarks.Text = "Remarks";
            // 
            // cbWareHouse
            // 
            cbWareHouse.AllowDrop = true;
            cbWareHouse.AllowEmptyString = true;
            cbWareHouse.AllowNonListItem = false;
            cbWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWareHouse.AutoFocusToPreviousControl = true;
            cbWareHouse.AutoFoucsToNextControl = true;
            cbWareHouse.ControlCode = null;
            cbWareHouse.ControlValue = null;
            cbWareHouse.FormattingEnabled = true;
            cbWareHouse.HasControlKeyPressed = false;
            cbWareHouse.Location = new System.Drawing.Point(320, 27);
            cbWareHouse.Name = "cbWareHouse";
            cbWareHouse.RefreshOnFocus = false;
            cbWareHouse.Size = new System.Drawing.Size(189, 21);
            cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            cbWareHouse.TabIndex = 0;
            cbWareHouse.SelectedIndexChanged += cbWareHouse_SelectedIndexChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label5.Location = new System.Drawing.Point(208, 29);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(75, 17);
            label5.TabIndex = 117;
            label5.Text = "Warehouse";
            // 
            // txtRemarks
            // 
            txtRemarks.AllowEmptyString = true;
            txtRemarks.AutoFocusToPreviousControl = true;
            txtRemarks.AutoFoucsToNextControl = false;
            txtRemarks.ControlCode = null;
            txtRemarks.ControlValue = null;
            txtRemarks.HideSelection = false;
            txtRemarks.Location = new System.Drawing.Point(620, 3);
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new System.Drawing.Size(213, 20);
            txtRemarks.TabIndex = 2;
            txtRemarks.TextChanged += txtRemarks_TextChanged;
            txtRemarks.KeyDown += txtRemarks_KeyDown;
            txtRemarks.KeyUp += txtRemarks_KeyUp;
            // 
            // txtVrNumber
            // 
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrNumber.HideSelection = false;
            txtVrNumber.Location = new System.Drawing.Point(49, 24);
            txtVrNumber.Name = "txtVrNumber";
            txtVrNumber.Size = new System.Drawing.Size(88, 26);
            txtVrNumber.TabIndex = 100;
            txtVrNumber.Text = "1";
            txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVrPrefix
            // 
            txtVrPrefix.AllowEmptyString = true;
            txtVrPrefix.AutoFocusToPreviousControl = true;
            txtVrPrefix.AutoFoucsToNextControl = true;
            txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtVrPrefix.ControlCode = null;
            txtVrPrefix.ControlValue = null;
            txtVrPrefix.Enabled = false;
            txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrPrefix.HideSelection = false;
            txtVrPrefix.Location = new System.Drawing.Point(7, 24);
            txtVrPrefix.MaxLength = 3;
            txtVrPrefix.Name = "txtVrPrefix";
            txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            txtVrPrefix.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label2.Location = new System.Drawing.Point(4, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(123, 17);
            label2.TabIndex = 64;
            label2.Text = "Trans. Voucher #";
            // 
            // tsButtons
            // 
            tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tsButtons.ControlCode = null;
            tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSave, btnEdit, btnDelete, btnClear, btnPrint, btnRefresh, btnLoad, btnBarcode, btnSettings, btnRemoveLine, btnClose, tsLoadNonEnteredStock, tsVarienceReport });
            tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            tsButtons.Size = new System.Drawing.Size(997, 36);
            tsButtons.TabIndex = 115;
            tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSave.Image = JalroNia.Properties.Resources.saveHS;
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(53, 20);
            btnSave.Text = "&Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            btnSave.Click += btnSave_Click;
            // 
            // btnEdit
            // 
            btnEdit.Image = JalroNia.Properties.Resources.Edit;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(47, 20);
            btnEdit.Text = "Edit";
            btnEdit.Visible = false;
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Image = JalroNia.Properties.Resources.Delete_16x16;
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(60, 20);
            btnDelete.Text = "Delete";
            btnDelete.Visible = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnClear
            // 
            btnClear.Image = JalroNia.Properties.Resources.Cancel_16x16;
            btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(54, 20);
            btnClear.Text = "&Clear";
            btnClear.Click += btnClear_Click;
            // 
            // btnPrint
            // 
            btnPrint.Image = JalroNia.Properties.Resources.PrintHS;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(52, 20);
            btnPrint.Text = "&Print";
            btnPrint.Visible = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(66, 20);
            btnRefresh.Text = "Refresh";
            // 
            // btnLoad
            // 
            btnLoad.Image = JalroNia.Properties.Resources.Redo;
            btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(53, 20);
            btnLoad.Text = "Load";
            // 
            // btnBarcode
            // 
            btnBarcode.Image = JalroNia.Properties.Resources.StockAdjuster;
            btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBarcode.Name = "btnBarcode";
            btnBarcode.Size = new System.Drawing.Size(70, 20);
            btnBarcode.Text = "Barcode";
            btnBarcode.Visible = false;
            btnBarcode.Click += btnBarcode_Click;
            // 
            // btnSettings
            // 
            btnSettings.Image = JalroNia.Properties.Resources.settings;
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(69, 20);
            btnSettings.Text = "Settings";
            btnSettings.Click += btnSettings_Click;
            // 
            // btnRemoveLine
            // 
            btnRemoveLine.Image = JalroNia.Properties.Resources.Leave;
            btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRemoveLine.Name = "btnRemoveLine";
            btnRemoveLine.Size = new System.Drawing.Size(95, 20);
            btnRemoveLine.Text = "Remove Line";
            // 
            // btnClose
            // 
            btnClose.Image = JalroNia.Properties.Resources.Exit;
            btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(56, 20);
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // tsLoadNonEnteredStock
            // 
            tsLoadNonEnteredStock.Image = JalroNia.Properties.Resources.Add_to_Fav;
            tsLoadNonEnteredStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsLoadNonEnteredStock.Name = "tsLoadNonEnteredStock";
            tsLoadNonEnteredStock.Size = new System.Drawing.Size(204, 20);
            tsLoadNonEnteredStock.Text = "Load Non Entered Product Stock";
            tsLoadNonEnteredStock.Click += tsLoadNonEnteredStock_Click;
            // 
            // tsVarienceReport
            // 
            tsVarienceReport.Image = JalroNia.Properties.Resources.Area_Chart1;
            tsVarienceReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsVarienceReport.Name = "tsVarienceReport";
            tsVarienceReport.Size = new System.Drawing.Size(110, 20);
            tsVarienceReport.Text = "Varience Report";
            tsVarienceReport.Click += tsVarienceReport_Click;
            // 
            // updnGridScroll
            // 
            updnGridScroll.Location = new System.Drawing.Point(953, 39);
            updnGridScroll.Maximum = 999999999;
            updnGridScroll.Minimum = -999999999;
            updnGridScroll.Name = "updnGridScroll";
            updnGridScroll.Size = new System.Drawing.Size(32, 50);
            updnGridScroll.TabIndex = 134;
            updnGridScroll.UpClick += updnGridScroll_UpClick;
            updnGridScroll.DownClick += updnGridScroll_DownClick;
            updnGridScroll.Scroll += updnGridScroll_Scroll;
            // 
            // frmStockAdjusters
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(997, 563);
            CloseOnEscape = false;
            Controls.Add(updnGridScroll);
            Controls.Add(pnlSettings);
            Controls.Add(pnlProductBatches);
            Controls.Add(pnlBottom);
            Controls.Add(txtData);
            Controls.Add(dgvInventory);
            Controls.Add(pnlMasters);
            Controls.Add(tsButtons);
            KeyPreview = true;
            Name = "frmStockAdjusters";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Stock Adjustment";
            Load += frmStockTransaction_Load;
            Resize += frmStockTransaction_Resize;
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            pnlProductBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvProductBatches).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInventory).EndInit();
            pnlMasters.ResumeLayout(false);
            pnlMasters.PerformLayout();
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

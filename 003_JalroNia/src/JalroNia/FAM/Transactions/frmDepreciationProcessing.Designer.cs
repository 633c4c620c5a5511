namespace JalroNia.FAM.Transactions
{
    partial class frmDepreciationProcessing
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepreciationProcessing));
            this.pnlTotals = new ZenbeVia.Windows.Forms.Panel();
            this.txtTotalAmt = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.btnDel = new ZenbeVia.Windows.Forms.Button();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.dgvAssetList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.DepreciationAmount = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbemployee = new ZenleTo.EmployeeCombo();
            this.cbAssetLedgers = new ZenleTo.AccLedgerCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpMonthYear = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.lblVno = new ZenbeVia.Windows.Forms.Label();
            this.cbDepreciationExpeseLedgers = new ZenleTo.AccLedgerCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssetList)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTotals
            // 
            this.pnlTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotals.ControlCode = null;
            this.pnlTotals.Controls.Add(this.txtTotalAmt);
            this.pnlTotals.Controls.Add(this.label20);
            this.pnlTotals.Controls.Add(this.btnDel);
            this.pnlTotals.Location = new System.Drawing.Point(5, 570);
            this.pnlTotals.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTotals.Size = new System.Drawing.Size(924, 56);
            this.pnlTotals.TabIndex = 141;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalAmt.ControlCode = null;
            this.txtTotalAmt.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtTotalAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTotalAmt.Location = new System.Drawing.Point(573, 7);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.Size = new System.Drawing.Size(213, 41);
            this.txtTotalAmt.TabIndex = 96;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(517, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 22);
            this.label20.TabIndex = 95;
            this.label20.Text = "Total";
            // 
            // btnDel
            // 
            this.btnDel.ButtonValue = null;
            this.btnDel.ControlCode = null;
            this.btnDel.Location = new System.Drawing.Point(8, 7);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(63, 28);
            this.btnDel.TabIndex = 58;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(347, 63);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 32);
            this.upDownButton1.TabIndex = 140;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.UpDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.UpDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.UpDownButton1_Scroll);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(235, 62);
            this.txtVrNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(108, 26);
            this.txtVrNumber.TabIndex = 139;
            this.txtVrNumber.Text = "0";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtVrNumber_KeyDown);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtVrNumber_KeyUp);
            // 
            // dgvAssetList
            // 
            this.dgvAssetList.AllowUserToAddRows = false;
            this.dgvAssetList.AllowUserToDeleteRows = false;
            this.dgvAssetList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.dgvAssetList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAssetList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAssetList.BackgroundColor = System.Drawing.Color.White;
            this.dgvAssetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Slno,
            this.AssetID,
            this.Barcode,
            this.AssetCode,
            this.AssetName,
            this.Department,
            this.DepreciationAmount,
            this.Remarks});
            this.dgvAssetList.ControlCode = null;
            this.dgvAssetList.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssetList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAssetList.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssetList.GridViewCode = "DepreciationAssetList";
            this.dgvAssetList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssetList.Location = new System.Drawing.Point(5, 196);
            this.dgvAssetList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvAssetList.MoveToNextOnEnterKey = true;
            this.dgvAssetList.Name = "dgvAssetList";
            this.dgvAssetList.RequiredColumnIndex = 0;
            this.dgvAssetList.RowHeadersVisible = false;
            this.dgvAssetList.RowHeadersWidth = 20;
            this.dgvAssetList.RowTemplate.Height = 24;
            this.dgvAssetList.ShowAutoSummary = false;
            this.dgvAssetList.ShowSummaryRow = false;
            this.dgvAssetList.Size = new System.Drawing.Size(924, 338);
            this.dgvAssetList.TabIndex = 118;
            this.dgvAssetList.UserNavigation = true;
            // 
            // Slno
            // 
            this.Slno.HeaderText = "Sl No";
            this.Slno.Name = "Slno";
            this.Slno.ReadOnly = true;
            this.Slno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Slno.Width = 50;
            // 
            // AssetID
            // 
            this.AssetID.HeaderText = "AssetID";
            this.AssetID.Name = "AssetID";
            this.AssetID.ReadOnly = true;
            this.AssetID.Visible = false;
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Visible = false;
            // 
            // AssetCode
            // 
            this.AssetCode.HeaderText = "Asset Code";
            this.AssetCode.Name = "AssetCode";
            this.AssetCode.ReadOnly = true;
            this.AssetCode.Width = 80;
            // 
            // AssetName
            // 
            this.AssetName.HeaderText = "Asset Name";
            this.AssetName.Name = "AssetName";
            this.AssetName.ReadOnly = true;
            this.AssetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssetName.Width = 250;
            // 
            // Department
            // 
            this.Department.HeaderText = "Department";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            this.Department.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Department.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Department.Width = 150;
            // 
            // DepreciationAmount
            // 
            this.DepreciationAmount.HeaderText = "Depreciation Amount";
            this.DepreciationAmount.Name = "DepreciationAmount";
            this.DepreciationAmount.ReadOnly = true;
            this.DepreciationAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DepreciationAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DepreciationAmount.Width = 150;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.MaxInputLength = 50;
            this.Remarks.Name = "Remarks";
            this.Remarks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remarks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Remarks.Width = 200;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnExcel,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(117, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(70, 25);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 12, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(934, 43);
            this.tsButtons.TabIndex = 120;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(51, 20);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 20);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(58, 20);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = "Refresh";
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Visible = false;
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnRemoveLine.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveLine.Image")));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = "Remove Line";
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(103, 20);
            this.btnExcel.Text = "Export Excel";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = "Close";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.cbemployee);
            this.pnlMain.Controls.Add(this.cbAssetLedgers);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtVrPrefix);
            this.pnlMain.Controls.Add(this.dtpMonthYear);
            this.pnlMain.Controls.Add(this.lblDescription);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.btnLoad);
            this.pnlMain.Controls.Add(this.lblVno);
            this.pnlMain.Controls.Add(this.cbDepreciationExpeseLedgers);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Location = new System.Drawing.Point(5, 57);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMain.Size = new System.Drawing.Size(924, 141);
            this.pnlMain.TabIndex = 119;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(518, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 141;
            this.label4.Text = "Employee";
            // 
            // cbemployee
            // 
            this.cbemployee.AllowDrop = true;
            this.cbemployee.AllowEmptyString = true;
            this.cbemployee.AllowNonListItem = false;
            this.cbemployee.AutoFocusToPreviousControl = true;
            this.cbemployee.AutoFoucsToNextControl = true;
            this.cbemployee.ControlCode = null;
            this.cbemployee.ControlValue = null;
            this.cbemployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbemployee.FormattingEnabled = true;
            this.cbemployee.HasControlKeyPressed = false;
            this.cbemployee.Location = new System.Drawing.Point(593, 68);
            this.cbemployee.Name = "cbemployee";
            this.cbemployee.RefreshOnFocus = true;
            this.cbemployee.Size = new System.Drawing.Size(193, 24);
            this.cbemployee.TabIndex = 140;
            // 
            // cbAssetLedgers
            // 
            this.cbAssetLedgers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Fixed_Assets;
            this.cbAssetLedgers.AllowDrop = true;
            this.cbAssetLedgers.AllowEmptyString = true;
            this.cbAssetLedgers.AllowNonListItem = false;
            this.cbAssetLedgers.AutoFocusToPreviousControl = true;
            this.cbAssetLedgers.AutoFoucsToNextControl = true;
            this.cbAssetLedgers.ControlCode = null;
            this.cbAssetLedgers.ControlValue = null;
            this.cbAssetLedgers.DisplayMember = "LedgerName";
            this.cbAssetLedgers.FormattingEnabled = true;
            this.cbAssetLedgers.HasControlKeyPressed = false;
            this.cbAssetLedgers.Location = new System.Drawing.Point(169, 68);
            this.cbAssetLedgers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAssetLedgers.MaxDropDownItems = 15;
            this.cbAssetLedgers.Name = "cbAssetLedgers";
            this.cbAssetLedgers.RefreshOnFocus = false;
            this.cbAssetLedgers.Size = new System.Drawing.Size(283, 24);
            this.cbAssetLedgers.TabIndex = 139;
            this.cbAssetLedgers.ValueMember = "LedgerID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(514, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 17);
            this.label3.TabIndex = 59;
            this.label3.Text = "Month";
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(177, 5);
            this.txtVrPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(45, 26);
            this.txtVrPrefix.TabIndex = 138;
            // 
            // dtpMonthYear
            // 
            this.dtpMonthYear.AutoFoucsToNextControl = true;
            this.dtpMonthYear.ControlCode = null;
            this.dtpMonthYear.CustomFormat = "MMM yyyy";
            this.dtpMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonthYear.Location = new System.Drawing.Point(593, 39);
            this.dtpMonthYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMonthYear.Name = "dtpMonthYear";
            this.dtpMonthYear.ShowUpDown = true;
            this.dtpMonthYear.Size = new System.Drawing.Size(193, 24);
            this.dtpMonthYear.TabIndex = 1;
            this.dtpMonthYear.Value = new System.DateTime(2019, 5, 30, 12, 0, 0, 0);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Location = new System.Drawing.Point(10, 108);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(61, 17);
            this.lblDescription.TabIndex = 52;
            this.lblDescription.Text = "Remarks";
            this.lblDescription.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(514, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 17);
            this.lblDate.TabIndex = 50;
            this.lblDate.Text = "Date";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(169, 108);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(283, 24);
            this.txtRemarks.TabIndex = 2;
            this.txtRemarks.Visible = false;
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(593, 15);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(193, 24);
            this.dtpDate.TabIndex = 6;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(518, 103);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(104, 32);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.BtnLoad_Click);
            // 
            // lblVno
            // 
            this.lblVno.AutoSize = true;
            this.lblVno.ControlCode = null;
            this.lblVno.Location = new System.Drawing.Point(10, 15);
            this.lblVno.Name = "lblVno";
            this.lblVno.Size = new System.Drawing.Size(80, 17);
            this.lblVno.TabIndex = 1;
            this.lblVno.Text = "Voucher No";
            // 
            // cbDepreciationExpeseLedgers
            // 
            this.cbDepreciationExpeseLedgers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Expenses;
            this.cbDepreciationExpeseLedgers.AllowDrop = true;
            this.cbDepreciationExpeseLedgers.AllowEmptyString = true;
            this.cbDepreciationExpeseLedgers.AllowNonListItem = false;
            this.cbDepreciationExpeseLedgers.AutoFocusToPreviousControl = true;
            this.cbDepreciationExpeseLedgers.AutoFoucsToNextControl = true;
            this.cbDepreciationExpeseLedgers.ControlCode = null;
            this.cbDepreciationExpeseLedgers.ControlValue = null;
            this.cbDepreciationExpeseLedgers.DisplayMember = "LedgerName";
            this.cbDepreciationExpeseLedgers.FormattingEnabled = true;
            this.cbDepreciationExpeseLedgers.HasControlKeyPressed = false;
            this.cbDepreciationExpeseLedgers.Location = new System.Drawing.Point(169, 39);
            this.cbDepreciationExpeseLedgers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDepreciationExpeseLedgers.MaxDropDownItems = 15;
            this.cbDepreciationExpeseLedgers.Name = "cbDepreciationExpeseLedgers";
            this.cbDepreciationExpeseLedgers.RefreshOnFocus = false;
            this.cbDepreciationExpeseLedgers.Size = new System.Drawing.Size(283, 24);
            this.cbDepreciationExpeseLedgers.TabIndex = 57;
            this.cbDepreciationExpeseLedgers.ValueMember = "LedgerID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(10, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 32;
            this.label2.Text = "Asset Ledger";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "Depreciation Ledger";
            // 
            // frmDepreciationProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 641);
            this.Controls.Add(this.pnlTotals);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.dgvAssetList);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDepreciationProcessing";
            this.Text = "Depreciation Processing";
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssetList)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvAssetList;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMonthYear;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label lblVno;
        private ZenleTo.AccLedgerCombo cbDepreciationExpeseLedgers;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlTotals;
        private ZenbeVia.Windows.Forms.Label txtTotalAmt;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnDel;
        private ZenleTo.AccLedgerCombo cbAssetLedgers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Department;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DepreciationAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.EmployeeCombo cbemployee;
    }
}

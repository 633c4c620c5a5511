namespace ZenbeVia
{
    partial class InvoiceDesigner
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceDesigner));
            this.cbCustomerType = new Windows.Forms.ComboBox();
            this.btnDef3 = new Windows.Forms.Button();
            this.btnSetDef2 = new Windows.Forms.Button();
            this.cbFormType = new Windows.Forms.ComboBox();
            this.label1 = new Windows.Forms.Label();
            this.btnSetAsDefault = new Windows.Forms.Button();
            this.tsButtons = new Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cbZoomPercentage = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadDesignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTemplateName = new System.Windows.Forms.ToolStripTextBox();
            this.btnSaveTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vScrollMaster = new Windows.Forms.VScrollBar();
            this.hScrollMaster = new Windows.Forms.HScrollBar();
            this.pnlMaster = new Windows.Forms.Panel();
            this.pnlDesigner = new Windows.Forms.Panel();
            this.btnInvoiceFooter = new Windows.Forms.Button();
            this.btnPageFooter = new Windows.Forms.Button();
            this.btnDetails = new Windows.Forms.Button();
            this.btnInvoiceHeader = new Windows.Forms.Button();
            this.btnPageHeader = new Windows.Forms.Button();
            this.grpCommonSettings = new Windows.Forms.GroupBox();
            this.txtGroupHeight = new Windows.Forms.IntegerTextBox();
            this.label6 = new Windows.Forms.Label();
            this.chkSortGroupWise = new Windows.Forms.CheckBox();
            this.label4 = new Windows.Forms.Label();
            this.cbPrinter = new Windows.Forms.ComboBox();
            this.label3 = new Windows.Forms.Label();
            this.txtItemGaps = new Windows.Forms.IntegerTextBox();
            this.label2 = new Windows.Forms.Label();
            this.chkShowPrinterSelection = new Windows.Forms.CheckBox();
            this.chkLandScape = new Windows.Forms.CheckBox();
            this.txtInvoiceFormFile = new Windows.Forms.TextBox();
            this.btnInvForm = new Windows.Forms.Button();
            this.txtHeight = new Windows.Forms.IntegerTextBox();
            this.txtWidth = new Windows.Forms.IntegerTextBox();
            this.txtLinesBetweenPages = new Windows.Forms.IntegerTextBox();
            this.txtMinLinesPerPage = new Windows.Forms.IntegerTextBox();
            this.txtPageHeight = new Windows.Forms.IntegerTextBox();
            this.txtLinesPerPage = new Windows.Forms.IntegerTextBox();
            this.txtEjectLines = new Windows.Forms.IntegerTextBox();
            this.txtScrollBackward = new Windows.Forms.IntegerTextBox();
            this.lblLinesBetweenPages = new Windows.Forms.Label();
            this.cbPrintingFormat = new Windows.Forms.ComboBox();
            this.cbPortOrForm = new Windows.Forms.ComboBox();
            this.cbPaperSize = new Windows.Forms.ComboBox();
            this.lblPageHeight = new Windows.Forms.Label();
            this.lblMinLinesPerPage = new Windows.Forms.Label();
            this.lblEjectLines = new Windows.Forms.Label();
            this.lblLinesPerPage = new Windows.Forms.Label();
            this.lblPortOrForm = new Windows.Forms.Label();
            this.lblWidthAndHeight = new Windows.Forms.Label();
            this.lblScrollBackward = new Windows.Forms.Label();
            this.lblPrintingFormat = new Windows.Forms.Label();
            this.grpSettings = new Windows.Forms.GroupBox();
            this.txtCopies = new Windows.Forms.NumericTextBox();
            this.label5 = new Windows.Forms.Label();
            this.btnUnderline = new Windows.Forms.Button();
            this.chkMoveFields = new Windows.Forms.CheckBox();
            this.cbHideCode = new Windows.Forms.ComboBox();
            this.lblHideCode = new Windows.Forms.Label();
            this.txtTop = new Windows.Forms.NumericTextBox();
            this.txtLeft = new Windows.Forms.NumericTextBox();
            this.lblTop = new Windows.Forms.Label();
            this.lblLeft = new Windows.Forms.Label();
            this.cbPosition = new Windows.Forms.ComboBox();
            this.lblPosition = new Windows.Forms.Label();
            this.cbField = new Windows.Forms.SuggestComboBox();
            this.lblField = new Windows.Forms.Label();
            this.cbFormat = new Windows.Forms.ComboBox();
            this.lblFormat = new Windows.Forms.Label();
            this.cbFontSize = new Windows.Forms.ComboBox();
            this.lblFontSize = new Windows.Forms.Label();
            this.cbFont = new Windows.Forms.ComboBox();
            this.lblFont = new Windows.Forms.Label();
            this.cbAlignment = new Windows.Forms.ComboBox();
            this.lblAlignment = new Windows.Forms.Label();
            this.btnClearField = new Windows.Forms.Button();
            this.btnDeleteField = new Windows.Forms.Button();
            this.btnItalic = new Windows.Forms.Button();
            this.btnBold = new Windows.Forms.Button();
            this.txtLength = new Windows.Forms.IntegerTextBox();
            this.lblLength = new Windows.Forms.Label();
            this.cbDesignName = new Windows.Forms.ComboBox();
            this.lblDesignName = new Windows.Forms.Label();
            this.btnLoadDesigns = new Windows.Forms.Button();
            this.cbVoucherType = new Windows.Forms.ComboBox();
            this.lblVoucherType = new Windows.Forms.Label();
            this.tsButtons.SuspendLayout();
            this.pnlMaster.SuspendLayout();
            this.pnlDesigner.SuspendLayout();
            this.grpCommonSettings.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbCustomerType
            // 
            this.cbCustomerType.AllowDrop = true;
            this.cbCustomerType.AllowEmptyString = true;
            this.cbCustomerType.AllowNonListItem = false;
            this.cbCustomerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCustomerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCustomerType.AutoFocusToPreviousControl = true;
            this.cbCustomerType.AutoFoucsToNextControl = true;
            this.cbCustomerType.ControlCode = null;
            this.cbCustomerType.ControlValue = null;
            this.cbCustomerType.FormattingEnabled = true;
            this.cbCustomerType.HasControlKeyPressed = false;
            this.cbCustomerType.IsValueChanged = false;
            this.cbCustomerType.Items.AddRange(new object[] {
            "",
            "Normal",
            "Credit"});
            this.cbCustomerType.Location = new System.Drawing.Point(286, 35);
            this.cbCustomerType.Name = "cbCustomerType";
            this.cbCustomerType.Size = new System.Drawing.Size(55, 22);
            this.cbCustomerType.TabIndex = 120;
            // 
            // btnDef3
            // 
            this.btnDef3.ButtonValue = null;
            this.btnDef3.ControlCode = null;
            this.btnDef3.Location = new System.Drawing.Point(730, 32);
            this.btnDef3.Name = "btnDef3";
            this.btnDef3.Size = new System.Drawing.Size(60, 25);
            this.btnDef3.TabIndex = 119;
            this.btnDef3.Text = "Set Form\r\nDef3";
            this.btnDef3.UseVisualStyleBackColor = true;
            this.btnDef3.Click += new System.EventHandler(this.btnDef3_Click);
            // 
            // btnSetDef2
            // 
            this.btnSetDef2.ButtonValue = null;
            this.btnSetDef2.ControlCode = null;
            this.btnSetDef2.Location = new System.Drawing.Point(664, 32);
            this.btnSetDef2.Name = "btnSetDef2";
            this.btnSetDef2.Size = new System.Drawing.Size(60, 25);
            this.btnSetDef2.TabIndex = 118;
            this.btnSetDef2.Text = "Set Form\r\nDef2";
            this.btnSetDef2.UseVisualStyleBackColor = true;
            this.btnSetDef2.Click += new System.EventHandler(this.button1_Click);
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
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(211, 34);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(72, 22);
            this.cbFormType.TabIndex = 117;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(154, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 14);
            this.label1.TabIndex = 116;
            this.label1.Text = "Form Type";
            // 
            // btnSetAsDefault
            // 
            this.btnSetAsDefault.ButtonValue = null;
            this.btnSetAsDefault.ControlCode = null;
            this.btnSetAsDefault.Location = new System.Drawing.Point(566, 33);
            this.btnSetAsDefault.Name = "btnSetAsDefault";
            this.btnSetAsDefault.Size = new System.Drawing.Size(92, 25);
            this.btnSetAsDefault.TabIndex = 4;
            this.btnSetAsDefault.Text = "Set as Default";
            this.btnSetAsDefault.UseVisualStyleBackColor = true;
            this.btnSetAsDefault.Click += new System.EventHandler(this.btnSetAsDefault_Click);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnOpen,
            this.btnDelete,
            this.btnClear,
            this.btnRefresh,
            this.btnClose,
            this.toolStripLabel2,
            this.cbZoomPercentage,
            this.toolStripLabel1,
            this.txtTemplateName,
            this.btnSaveTemplate,
            this.toolStripButton1});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 22);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1067, 32);
            this.tsButtons.TabIndex = 115;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::JalroNia.Properties.Resources.Open_16x16;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(56, 20);
            this.btnOpen.Text = "&Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "C&lose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 15);
            this.toolStripLabel2.Text = "Zoom (%)";
            // 
            // cbZoomPercentage
            // 
            this.cbZoomPercentage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZoomPercentage.Items.AddRange(new object[] {
            "10",
            "50",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800"});
            this.cbZoomPercentage.Name = "cbZoomPercentage";
            this.cbZoomPercentage.Size = new System.Drawing.Size(75, 23);
            this.cbZoomPercentage.SelectedIndexChanged += new System.EventHandler(this.cbZoomPercentage_SelectedIndexChanged);
            this.cbZoomPercentage.Click += new System.EventHandler(this.cbZoomPercentage_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDesignToolStripMenuItem});
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(103, 19);
            this.toolStripLabel1.Text = "Samples Design";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // loadDesignToolStripMenuItem
            // 
            this.loadDesignToolStripMenuItem.Name = "loadDesignToolStripMenuItem";
            this.loadDesignToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.loadDesignToolStripMenuItem.Text = "Load Design";
            this.loadDesignToolStripMenuItem.Click += new System.EventHandler(this.loadDesignToolStripMenuItem_Click);
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(125, 23);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveTemplate.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSaveTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(23, 20);
            this.btnSaveTemplate.Text = "toolStripButton1";
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.Text = "Load";
            // 
            // vScrollMaster
            // 
            this.vScrollMaster.Location = new System.Drawing.Point(777, 59);
            this.vScrollMaster.Maximum = 2000;
            this.vScrollMaster.Name = "vScrollMaster";
            this.vScrollMaster.Size = new System.Drawing.Size(20, 607);
            this.vScrollMaster.TabIndex = 1;
            this.vScrollMaster.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollMaster_Scroll);
            // 
            // hScrollMaster
            // 
            this.hScrollMaster.Location = new System.Drawing.Point(0, 646);
            this.hScrollMaster.Maximum = 2000;
            this.hScrollMaster.Name = "hScrollMaster";
            this.hScrollMaster.Size = new System.Drawing.Size(770, 16);
            this.hScrollMaster.TabIndex = 0;
            this.hScrollMaster.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollMaster_Scroll);
            // 
            // pnlMaster
            // 
            this.pnlMaster.ControlCode = null;
            this.pnlMaster.Controls.Add(this.pnlDesigner);
            this.pnlMaster.Location = new System.Drawing.Point(0, 62);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMaster.Size = new System.Drawing.Size(770, 577);
            this.pnlMaster.TabIndex = 100;
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDesigner.BackColor = System.Drawing.Color.White;
            this.pnlDesigner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDesigner.ControlCode = null;
            this.pnlDesigner.Controls.Add(this.btnInvoiceFooter);
            this.pnlDesigner.Controls.Add(this.btnPageFooter);
            this.pnlDesigner.Controls.Add(this.btnDetails);
            this.pnlDesigner.Controls.Add(this.btnInvoiceHeader);
            this.pnlDesigner.Controls.Add(this.btnPageHeader);
            this.pnlDesigner.Location = new System.Drawing.Point(-10, 4);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDesigner.Size = new System.Drawing.Size(12104, 17222);
            this.pnlDesigner.TabIndex = 33;
            this.pnlDesigner.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDesigner_Paint);
            this.pnlDesigner.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlDesigner_MouseDoubleClick);
            // 
            // btnInvoiceFooter
            // 
            this.btnInvoiceFooter.BackColor = System.Drawing.SystemColors.Control;
            this.btnInvoiceFooter.ButtonValue = null;
            this.btnInvoiceFooter.ControlCode = null;
            this.btnInvoiceFooter.ForeColor = System.Drawing.Color.Black;
            this.btnInvoiceFooter.Location = new System.Drawing.Point(-13, 504);
            this.btnInvoiceFooter.Margin = new System.Windows.Forms.Padding(0);
            this.btnInvoiceFooter.Name = "btnInvoiceFooter";
            this.btnInvoiceFooter.Size = new System.Drawing.Size(880, 22);
            this.btnInvoiceFooter.TabIndex = 1;
            this.btnInvoiceFooter.TabStop = false;
            this.btnInvoiceFooter.Text = "INVOICE FOOTER:";
            this.btnInvoiceFooter.UseVisualStyleBackColor = false;
            this.btnInvoiceFooter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnInvoiceFooter_KeyDown);
            // 
            // btnPageFooter
            // 
            this.btnPageFooter.BackColor = System.Drawing.SystemColors.Control;
            this.btnPageFooter.ButtonValue = null;
            this.btnPageFooter.ControlCode = null;
            this.btnPageFooter.ForeColor = System.Drawing.Color.Black;
            this.btnPageFooter.Location = new System.Drawing.Point(-13, 419);
            this.btnPageFooter.Margin = new System.Windows.Forms.Padding(0);
            this.btnPageFooter.Name = "btnPageFooter";
            this.btnPageFooter.Size = new System.Drawing.Size(880, 22);
            this.btnPageFooter.TabIndex = 1;
            this.btnPageFooter.TabStop = false;
            this.btnPageFooter.Text = "PAGE FOOTER:";
            this.btnPageFooter.UseVisualStyleBackColor = false;
            this.btnPageFooter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPageFooter_KeyDown);
            // 
            // btnDetails
            // 
            this.btnDetails.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetails.ButtonValue = null;
            this.btnDetails.ControlCode = null;
            this.btnDetails.ForeColor = System.Drawing.Color.Black;
            this.btnDetails.Location = new System.Drawing.Point(-13, 202);
            this.btnDetails.Margin = new System.Windows.Forms.Padding(0);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(880, 22);
            this.btnDetails.TabIndex = 1;
            this.btnDetails.TabStop = false;
            this.btnDetails.Text = "INVOICE DETAILS:";
            this.btnDetails.UseVisualStyleBackColor = false;
            this.btnDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDetails_KeyDown);
            // 
            // btnInvoiceHeader
            // 
            this.btnInvoiceHeader.BackColor = System.Drawing.SystemColors.Control;
            this.btnInvoiceHeader.ButtonValue = null;
            this.btnInvoiceHeader.ControlCode = null;
            this.btnInvoiceHeader.ForeColor = System.Drawing.Color.Black;
            this.btnInvoiceHeader.Location = new System.Drawing.Point(-13, 0);
            this.btnInvoiceHeader.Margin = new System.Windows.Forms.Padding(0);
            this.btnInvoiceHeader.Name = "btnInvoiceHeader";
            this.btnInvoiceHeader.Size = new System.Drawing.Size(880, 22);
            this.btnInvoiceHeader.TabIndex = 1;
            this.btnInvoiceHeader.Text = "INVOICE HEADER:";
            this.btnInvoiceHeader.UseVisualStyleBackColor = false;
            this.btnInvoiceHeader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnInvoiceHeader_KeyDown);
            // 
            // btnPageHeader
            // 
            this.btnPageHeader.BackColor = System.Drawing.SystemColors.Control;
            this.btnPageHeader.ButtonValue = null;
            this.btnPageHeader.ControlCode = null;
            this.btnPageHeader.ForeColor = System.Drawing.Color.Black;
            this.btnPageHeader.Location = new System.Drawing.Point(-13, 115);
            this.btnPageHeader.Margin = new System.Windows.Forms.Padding(0);
            this.btnPageHeader.Name = "btnPageHeader";
            this.btnPageHeader.Size = new System.Drawing.Size(880, 22);
            this.btnPageHeader.TabIndex = 1;
            this.btnPageHeader.TabStop = false;
            this.btnPageHeader.Text = "PAGE HEADER:";
            this.btnPageHeader.UseVisualStyleBackColor = false;
            this.btnPageHeader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPageHeader_KeyDown);
            // 
            // grpCommonSettings
            // 
            this.grpCommonSettings.ControlCode = null;
            this.grpCommonSettings.Controls.Add(this.txtGroupHeight);
            this.grpCommonSettings.Controls.Add(this.label6);
            this.grpCommonSettings.Controls.Add(this.chkSortGroupWise);
            this.grpCommonSettings.Controls.Add(this.label4);
            this.grpCommonSettings.Controls.Add(this.cbPrinter);
            this.grpCommonSettings.Controls.Add(this.label3);
            this.grpCommonSettings.Controls.Add(this.txtItemGaps);
            this.grpCommonSettings.Controls.Add(this.label2);
            this.grpCommonSettings.Controls.Add(this.chkShowPrinterSelection);
            this.grpCommonSettings.Controls.Add(this.chkLandScape);
            this.grpCommonSettings.Controls.Add(this.txtInvoiceFormFile);
            this.grpCommonSettings.Controls.Add(this.btnInvForm);
            this.grpCommonSettings.Controls.Add(this.txtHeight);
            this.grpCommonSettings.Controls.Add(this.txtWidth);
            this.grpCommonSettings.Controls.Add(this.txtLinesBetweenPages);
            this.grpCommonSettings.Controls.Add(this.txtMinLinesPerPage);
            this.grpCommonSettings.Controls.Add(this.txtPageHeight);
            this.grpCommonSettings.Controls.Add(this.txtLinesPerPage);
            this.grpCommonSettings.Controls.Add(this.txtEjectLines);
            this.grpCommonSettings.Controls.Add(this.txtScrollBackward);
            this.grpCommonSettings.Controls.Add(this.lblLinesBetweenPages);
            this.grpCommonSettings.Controls.Add(this.cbPrintingFormat);
            this.grpCommonSettings.Controls.Add(this.cbPortOrForm);
            this.grpCommonSettings.Controls.Add(this.cbPaperSize);
            this.grpCommonSettings.Controls.Add(this.lblPageHeight);
            this.grpCommonSettings.Controls.Add(this.lblMinLinesPerPage);
            this.grpCommonSettings.Controls.Add(this.lblEjectLines);
            this.grpCommonSettings.Controls.Add(this.lblLinesPerPage);
            this.grpCommonSettings.Controls.Add(this.lblPortOrForm);
            this.grpCommonSettings.Controls.Add(this.lblWidthAndHeight);
            this.grpCommonSettings.Controls.Add(this.lblScrollBackward);
            this.grpCommonSettings.Controls.Add(this.lblPrintingFormat);
            this.grpCommonSettings.Location = new System.Drawing.Point(796, 293);
            this.grpCommonSettings.Name = "grpCommonSettings";
            this.grpCommonSettings.Size = new System.Drawing.Size(242, 418);
            this.grpCommonSettings.TabIndex = 21;
            this.grpCommonSettings.TabStop = false;
            this.grpCommonSettings.Text = "Common Settings";
            // 
            // txtGroupHeight
            // 
            this.txtGroupHeight.AllowEmptyString = true;
            this.txtGroupHeight.AutoFocusToPreviousControl = true;
            this.txtGroupHeight.AutoFoucsToNextControl = true;
            this.txtGroupHeight.ControlCode = null;
            this.txtGroupHeight.ControlValue = null;
            this.txtGroupHeight.HideSelection = false;
            this.txtGroupHeight.IsValueChanged = false;
            this.txtGroupHeight.Location = new System.Drawing.Point(155, 305);
            this.txtGroupHeight.Name = "txtGroupHeight";
            this.txtGroupHeight.Size = new System.Drawing.Size(36, 20);
            this.txtGroupHeight.TabIndex = 42;
            this.txtGroupHeight.Text = "0";
            this.txtGroupHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(104, 311);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 41;
            this.label6.Text = "Grp.Height";
            // 
            // chkSortGroupWise
            // 
            this.chkSortGroupWise.AutoFoucsToNextControl = true;
            this.chkSortGroupWise.AutoSize = true;
            this.chkSortGroupWise.ControlCode = null;
            this.chkSortGroupWise.ControlValue = null;
            this.chkSortGroupWise.IsValueChanged = false;
            this.chkSortGroupWise.Location = new System.Drawing.Point(92, 328);
            this.chkSortGroupWise.Name = "chkSortGroupWise";
            this.chkSortGroupWise.Size = new System.Drawing.Size(106, 18);
            this.chkSortGroupWise.TabIndex = 25;
            this.chkSortGroupWise.Text = "Sort Group Wise";
            this.chkSortGroupWise.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(5, 394);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Dot Matrix Printers Specific Properties";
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
            this.cbPrinter.IsValueChanged = false;
            this.cbPrinter.Location = new System.Drawing.Point(65, 363);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(128, 22);
            this.cbPrinter.TabIndex = 39;
            this.cbPrinter.SelectedIndexChanged += new System.EventHandler(this.cbPrinter_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 369);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 14);
            this.label3.TabIndex = 38;
            this.label3.Text = "Printer";
            // 
            // txtItemGaps
            // 
            this.txtItemGaps.AllowEmptyString = true;
            this.txtItemGaps.AutoFocusToPreviousControl = true;
            this.txtItemGaps.AutoFoucsToNextControl = true;
            this.txtItemGaps.ControlCode = null;
            this.txtItemGaps.ControlValue = null;
            this.txtItemGaps.HideSelection = false;
            this.txtItemGaps.IsValueChanged = false;
            this.txtItemGaps.Location = new System.Drawing.Point(122, 196);
            this.txtItemGaps.Name = "txtItemGaps";
            this.txtItemGaps.Size = new System.Drawing.Size(72, 20);
            this.txtItemGaps.TabIndex = 37;
            this.txtItemGaps.Text = "0";
            this.txtItemGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(7, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "Item Gaps";
            // 
            // chkShowPrinterSelection
            // 
            this.chkShowPrinterSelection.AutoFoucsToNextControl = true;
            this.chkShowPrinterSelection.AutoSize = true;
            this.chkShowPrinterSelection.ControlCode = null;
            this.chkShowPrinterSelection.ControlValue = null;
            this.chkShowPrinterSelection.ForeColor = System.Drawing.Color.Red;
            this.chkShowPrinterSelection.IsValueChanged = false;
            this.chkShowPrinterSelection.Location = new System.Drawing.Point(5, 345);
            this.chkShowPrinterSelection.Name = "chkShowPrinterSelection";
            this.chkShowPrinterSelection.Size = new System.Drawing.Size(104, 18);
            this.chkShowPrinterSelection.TabIndex = 35;
            this.chkShowPrinterSelection.Text = "Show Printers";
            this.chkShowPrinterSelection.UseVisualStyleBackColor = true;
            // 
            // chkLandScape
            // 
            this.chkLandScape.AutoFoucsToNextControl = true;
            this.chkLandScape.AutoSize = true;
            this.chkLandScape.ControlCode = null;
            this.chkLandScape.ControlValue = null;
            this.chkLandScape.ForeColor = System.Drawing.Color.Red;
            this.chkLandScape.IsValueChanged = false;
            this.chkLandScape.Location = new System.Drawing.Point(4, 328);
            this.chkLandScape.Name = "chkLandScape";
            this.chkLandScape.Size = new System.Drawing.Size(81, 18);
            this.chkLandScape.TabIndex = 35;
            this.chkLandScape.Text = "LandScape";
            this.chkLandScape.UseVisualStyleBackColor = true;
            // 
            // txtInvoiceFormFile
            // 
            this.txtInvoiceFormFile.AllowEmptyString = true;
            this.txtInvoiceFormFile.AutoFocusToPreviousControl = true;
            this.txtInvoiceFormFile.AutoFoucsToNextControl = true;
            this.txtInvoiceFormFile.ControlCode = null;
            this.txtInvoiceFormFile.ControlValue = null;
            this.txtInvoiceFormFile.HideSelection = false;
            this.txtInvoiceFormFile.IsValueChanged = false;
            this.txtInvoiceFormFile.Location = new System.Drawing.Point(7, 227);
            this.txtInvoiceFormFile.Name = "txtInvoiceFormFile";
            this.txtInvoiceFormFile.Size = new System.Drawing.Size(102, 20);
            this.txtInvoiceFormFile.TabIndex = 29;
            // 
            // btnInvForm
            // 
            this.btnInvForm.ButtonValue = null;
            this.btnInvForm.ControlCode = null;
            this.btnInvForm.Location = new System.Drawing.Point(116, 225);
            this.btnInvForm.Name = "btnInvForm";
            this.btnInvForm.Size = new System.Drawing.Size(75, 25);
            this.btnInvForm.TabIndex = 30;
            this.btnInvForm.Text = "Form Image";
            this.btnInvForm.UseVisualStyleBackColor = true;
            this.btnInvForm.Click += new System.EventHandler(this.btnInvForm_Click);
            // 
            // txtHeight
            // 
            this.txtHeight.AllowEmptyString = true;
            this.txtHeight.AutoFocusToPreviousControl = true;
            this.txtHeight.AutoFoucsToNextControl = true;
            this.txtHeight.ControlCode = null;
            this.txtHeight.ControlValue = null;
            this.txtHeight.HideSelection = false;
            this.txtHeight.IsValueChanged = false;
            this.txtHeight.Location = new System.Drawing.Point(142, 279);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(49, 20);
            this.txtHeight.TabIndex = 33;
            this.txtHeight.Text = "0";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
            // 
            // txtWidth
            // 
            this.txtWidth.AllowEmptyString = true;
            this.txtWidth.AutoFocusToPreviousControl = true;
            this.txtWidth.AutoFoucsToNextControl = true;
            this.txtWidth.ControlCode = null;
            this.txtWidth.ControlValue = null;
            this.txtWidth.HideSelection = false;
            this.txtWidth.IsValueChanged = false;
            this.txtWidth.Location = new System.Drawing.Point(87, 279);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(49, 20);
            this.txtWidth.TabIndex = 32;
            this.txtWidth.Text = "0";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLinesBetweenPages
            // 
            this.txtLinesBetweenPages.AllowEmptyString = true;
            this.txtLinesBetweenPages.AutoFocusToPreviousControl = true;
            this.txtLinesBetweenPages.AutoFoucsToNextControl = true;
            this.txtLinesBetweenPages.ControlCode = null;
            this.txtLinesBetweenPages.ControlValue = null;
            this.txtLinesBetweenPages.HideSelection = false;
            this.txtLinesBetweenPages.IsValueChanged = false;
            this.txtLinesBetweenPages.Location = new System.Drawing.Point(122, 141);
            this.txtLinesBetweenPages.Name = "txtLinesBetweenPages";
            this.txtLinesBetweenPages.Size = new System.Drawing.Size(72, 20);
            this.txtLinesBetweenPages.TabIndex = 27;
            this.txtLinesBetweenPages.Text = "0";
            this.txtLinesBetweenPages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinLinesPerPage
            // 
            this.txtMinLinesPerPage.AllowEmptyString = true;
            this.txtMinLinesPerPage.AutoFocusToPreviousControl = true;
            this.txtMinLinesPerPage.AutoFoucsToNextControl = true;
            this.txtMinLinesPerPage.ControlCode = null;
            this.txtMinLinesPerPage.ControlValue = null;
            this.txtMinLinesPerPage.HideSelection = false;
            this.txtMinLinesPerPage.IsValueChanged = false;
            this.txtMinLinesPerPage.Location = new System.Drawing.Point(122, 117);
            this.txtMinLinesPerPage.Name = "txtMinLinesPerPage";
            this.txtMinLinesPerPage.Size = new System.Drawing.Size(72, 20);
            this.txtMinLinesPerPage.TabIndex = 26;
            this.txtMinLinesPerPage.Text = "0";
            this.txtMinLinesPerPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPageHeight
            // 
            this.txtPageHeight.AllowEmptyString = true;
            this.txtPageHeight.AutoFocusToPreviousControl = true;
            this.txtPageHeight.AutoFoucsToNextControl = true;
            this.txtPageHeight.ControlCode = null;
            this.txtPageHeight.ControlValue = null;
            this.txtPageHeight.HideSelection = false;
            this.txtPageHeight.IsValueChanged = false;
            this.txtPageHeight.Location = new System.Drawing.Point(122, 65);
            this.txtPageHeight.Name = "txtPageHeight";
            this.txtPageHeight.Size = new System.Drawing.Size(72, 20);
            this.txtPageHeight.TabIndex = 24;
            this.txtPageHeight.Text = "0";
            this.txtPageHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLinesPerPage
            // 
            this.txtLinesPerPage.AllowEmptyString = true;
            this.txtLinesPerPage.AutoFocusToPreviousControl = true;
            this.txtLinesPerPage.AutoFoucsToNextControl = true;
            this.txtLinesPerPage.ControlCode = null;
            this.txtLinesPerPage.ControlValue = null;
            this.txtLinesPerPage.HideSelection = false;
            this.txtLinesPerPage.IsValueChanged = false;
            this.txtLinesPerPage.Location = new System.Drawing.Point(122, 91);
            this.txtLinesPerPage.Name = "txtLinesPerPage";
            this.txtLinesPerPage.Size = new System.Drawing.Size(72, 20);
            this.txtLinesPerPage.TabIndex = 25;
            this.txtLinesPerPage.Text = "0";
            this.txtLinesPerPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEjectLines
            // 
            this.txtEjectLines.AllowEmptyString = true;
            this.txtEjectLines.AutoFocusToPreviousControl = true;
            this.txtEjectLines.AutoFoucsToNextControl = true;
            this.txtEjectLines.ControlCode = null;
            this.txtEjectLines.ControlValue = null;
            this.txtEjectLines.HideSelection = false;
            this.txtEjectLines.IsValueChanged = false;
            this.txtEjectLines.Location = new System.Drawing.Point(122, 42);
            this.txtEjectLines.Name = "txtEjectLines";
            this.txtEjectLines.Size = new System.Drawing.Size(72, 20);
            this.txtEjectLines.TabIndex = 23;
            this.txtEjectLines.Text = "0";
            this.txtEjectLines.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtScrollBackward
            // 
            this.txtScrollBackward.AllowEmptyString = true;
            this.txtScrollBackward.AutoFocusToPreviousControl = true;
            this.txtScrollBackward.AutoFoucsToNextControl = true;
            this.txtScrollBackward.ControlCode = null;
            this.txtScrollBackward.ControlValue = null;
            this.txtScrollBackward.HideSelection = false;
            this.txtScrollBackward.IsValueChanged = false;
            this.txtScrollBackward.Location = new System.Drawing.Point(122, 17);
            this.txtScrollBackward.Name = "txtScrollBackward";
            this.txtScrollBackward.Size = new System.Drawing.Size(72, 20);
            this.txtScrollBackward.TabIndex = 22;
            this.txtScrollBackward.Text = "0";
            this.txtScrollBackward.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLinesBetweenPages
            // 
            this.lblLinesBetweenPages.AutoSize = true;
            this.lblLinesBetweenPages.ControlCode = null;
            this.lblLinesBetweenPages.Location = new System.Drawing.Point(7, 146);
            this.lblLinesBetweenPages.Name = "lblLinesBetweenPages";
            this.lblLinesBetweenPages.Size = new System.Drawing.Size(113, 14);
            this.lblLinesBetweenPages.TabIndex = 0;
            this.lblLinesBetweenPages.Text = "Line b/w the Pages";
            // 
            // cbPrintingFormat
            // 
            this.cbPrintingFormat.AllowDrop = true;
            this.cbPrintingFormat.AllowEmptyString = true;
            this.cbPrintingFormat.AllowNonListItem = false;
            this.cbPrintingFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrintingFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrintingFormat.AutoFocusToPreviousControl = true;
            this.cbPrintingFormat.AutoFoucsToNextControl = true;
            this.cbPrintingFormat.ControlCode = null;
            this.cbPrintingFormat.ControlValue = null;
            this.cbPrintingFormat.FormattingEnabled = true;
            this.cbPrintingFormat.HasControlKeyPressed = false;
            this.cbPrintingFormat.IsValueChanged = false;
            this.cbPrintingFormat.Items.AddRange(new object[] {
            "ASCII",
            "UTF8"});
            this.cbPrintingFormat.Location = new System.Drawing.Point(115, 167);
            this.cbPrintingFormat.Name = "cbPrintingFormat";
            this.cbPrintingFormat.Size = new System.Drawing.Size(79, 22);
            this.cbPrintingFormat.TabIndex = 28;
            this.cbPrintingFormat.SelectedIndexChanged += new System.EventHandler(this.cbPrintingFormat_SelectedIndexChanged);
            // 
            // cbPortOrForm
            // 
            this.cbPortOrForm.AllowDrop = true;
            this.cbPortOrForm.AllowEmptyString = true;
            this.cbPortOrForm.AllowNonListItem = false;
            this.cbPortOrForm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPortOrForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPortOrForm.AutoFocusToPreviousControl = true;
            this.cbPortOrForm.AutoFoucsToNextControl = true;
            this.cbPortOrForm.ControlCode = null;
            this.cbPortOrForm.ControlValue = null;
            this.cbPortOrForm.FormattingEnabled = true;
            this.cbPortOrForm.HasControlKeyPressed = false;
            this.cbPortOrForm.IsValueChanged = false;
            this.cbPortOrForm.Location = new System.Drawing.Point(63, 253);
            this.cbPortOrForm.Name = "cbPortOrForm";
            this.cbPortOrForm.Size = new System.Drawing.Size(128, 22);
            this.cbPortOrForm.TabIndex = 31;
            this.cbPortOrForm.SelectedIndexChanged += new System.EventHandler(this.cbPortOrForm_SelectedIndexChanged);
            // 
            // cbPaperSize
            // 
            this.cbPaperSize.AllowDrop = true;
            this.cbPaperSize.AllowEmptyString = true;
            this.cbPaperSize.AllowNonListItem = false;
            this.cbPaperSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaperSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaperSize.AutoFocusToPreviousControl = true;
            this.cbPaperSize.AutoFoucsToNextControl = true;
            this.cbPaperSize.ControlCode = null;
            this.cbPaperSize.ControlValue = null;
            this.cbPaperSize.FormattingEnabled = true;
            this.cbPaperSize.HasControlKeyPressed = false;
            this.cbPaperSize.IsValueChanged = false;
            this.cbPaperSize.Items.AddRange(new object[] {
            "A3",
            "A4",
            "A5",
            "A6",
            "A7"});
            this.cbPaperSize.Location = new System.Drawing.Point(7, 305);
            this.cbPaperSize.Name = "cbPaperSize";
            this.cbPaperSize.Size = new System.Drawing.Size(96, 22);
            this.cbPaperSize.TabIndex = 34;
            this.cbPaperSize.Visible = false;
            this.cbPaperSize.SelectedIndexChanged += new System.EventHandler(this.cbWidthHeight_SelectedIndexChanged);
            // 
            // lblPageHeight
            // 
            this.lblPageHeight.AutoSize = true;
            this.lblPageHeight.ControlCode = null;
            this.lblPageHeight.Location = new System.Drawing.Point(7, 70);
            this.lblPageHeight.Name = "lblPageHeight";
            this.lblPageHeight.Size = new System.Drawing.Size(64, 14);
            this.lblPageHeight.TabIndex = 0;
            this.lblPageHeight.Text = "Set Margin";
            // 
            // lblMinLinesPerPage
            // 
            this.lblMinLinesPerPage.AutoSize = true;
            this.lblMinLinesPerPage.ControlCode = null;
            this.lblMinLinesPerPage.Location = new System.Drawing.Point(7, 122);
            this.lblMinLinesPerPage.Name = "lblMinLinesPerPage";
            this.lblMinLinesPerPage.Size = new System.Drawing.Size(98, 14);
            this.lblMinLinesPerPage.TabIndex = 0;
            this.lblMinLinesPerPage.Text = "Min Lines Per Page";
            // 
            // lblEjectLines
            // 
            this.lblEjectLines.AutoSize = true;
            this.lblEjectLines.ControlCode = null;
            this.lblEjectLines.Location = new System.Drawing.Point(7, 43);
            this.lblEjectLines.Name = "lblEjectLines";
            this.lblEjectLines.Size = new System.Drawing.Size(59, 14);
            this.lblEjectLines.TabIndex = 0;
            this.lblEjectLines.Text = "Eject Lines";
            // 
            // lblLinesPerPage
            // 
            this.lblLinesPerPage.AutoSize = true;
            this.lblLinesPerPage.ControlCode = null;
            this.lblLinesPerPage.Location = new System.Drawing.Point(7, 96);
            this.lblLinesPerPage.Name = "lblLinesPerPage";
            this.lblLinesPerPage.Size = new System.Drawing.Size(79, 14);
            this.lblLinesPerPage.TabIndex = 0;
            this.lblLinesPerPage.Text = "Lines Per Page";
            // 
            // lblPortOrForm
            // 
            this.lblPortOrForm.AutoSize = true;
            this.lblPortOrForm.ControlCode = null;
            this.lblPortOrForm.Location = new System.Drawing.Point(4, 256);
            this.lblPortOrForm.Name = "lblPortOrForm";
            this.lblPortOrForm.Size = new System.Drawing.Size(53, 14);
            this.lblPortOrForm.TabIndex = 0;
            this.lblPortOrForm.Text = "Port/Form";
            // 
            // lblWidthAndHeight
            // 
            this.lblWidthAndHeight.AutoSize = true;
            this.lblWidthAndHeight.ControlCode = null;
            this.lblWidthAndHeight.Location = new System.Drawing.Point(4, 283);
            this.lblWidthAndHeight.Name = "lblWidthAndHeight";
            this.lblWidthAndHeight.Size = new System.Drawing.Size(81, 14);
            this.lblWidthAndHeight.TabIndex = 0;
            this.lblWidthAndHeight.Text = "Width & Height";
            // 
            // lblScrollBackward
            // 
            this.lblScrollBackward.AutoSize = true;
            this.lblScrollBackward.ControlCode = null;
            this.lblScrollBackward.Location = new System.Drawing.Point(7, 18);
            this.lblScrollBackward.Name = "lblScrollBackward";
            this.lblScrollBackward.Size = new System.Drawing.Size(87, 14);
            this.lblScrollBackward.TabIndex = 0;
            this.lblScrollBackward.Text = "Scroll Backward";
            // 
            // lblPrintingFormat
            // 
            this.lblPrintingFormat.AutoSize = true;
            this.lblPrintingFormat.ControlCode = null;
            this.lblPrintingFormat.Location = new System.Drawing.Point(7, 173);
            this.lblPrintingFormat.Name = "lblPrintingFormat";
            this.lblPrintingFormat.Size = new System.Drawing.Size(78, 14);
            this.lblPrintingFormat.TabIndex = 0;
            this.lblPrintingFormat.Text = "Printing Format";
            // 
            // grpSettings
            // 
            this.grpSettings.ControlCode = null;
            this.grpSettings.Controls.Add(this.txtCopies);
            this.grpSettings.Controls.Add(this.label5);
            this.grpSettings.Controls.Add(this.btnUnderline);
            this.grpSettings.Controls.Add(this.chkMoveFields);
            this.grpSettings.Controls.Add(this.cbHideCode);
            this.grpSettings.Controls.Add(this.lblHideCode);
            this.grpSettings.Controls.Add(this.txtTop);
            this.grpSettings.Controls.Add(this.txtLeft);
            this.grpSettings.Controls.Add(this.lblTop);
            this.grpSettings.Controls.Add(this.lblLeft);
            this.grpSettings.Controls.Add(this.cbPosition);
            this.grpSettings.Controls.Add(this.lblPosition);
            this.grpSettings.Controls.Add(this.cbField);
            this.grpSettings.Controls.Add(this.lblField);
            this.grpSettings.Controls.Add(this.cbFormat);
            this.grpSettings.Controls.Add(this.lblFormat);
            this.grpSettings.Controls.Add(this.cbFontSize);
            this.grpSettings.Controls.Add(this.lblFontSize);
            this.grpSettings.Controls.Add(this.cbFont);
            this.grpSettings.Controls.Add(this.lblFont);
            this.grpSettings.Controls.Add(this.cbAlignment);
            this.grpSettings.Controls.Add(this.lblAlignment);
            this.grpSettings.Controls.Add(this.btnClearField);
            this.grpSettings.Controls.Add(this.btnDeleteField);
            this.grpSettings.Controls.Add(this.btnItalic);
            this.grpSettings.Controls.Add(this.btnBold);
            this.grpSettings.Controls.Add(this.txtLength);
            this.grpSettings.Controls.Add(this.lblLength);
            this.grpSettings.Location = new System.Drawing.Point(796, 34);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(242, 257);
            this.grpSettings.TabIndex = 5;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Control Settings";
            // 
            // txtCopies
            // 
            this.txtCopies.AllowEmptyString = true;
            this.txtCopies.AutoFocusToPreviousControl = true;
            this.txtCopies.AutoFoucsToNextControl = true;
            this.txtCopies.ControlCode = null;
            this.txtCopies.ControlValue = null;
            this.txtCopies.HideSelection = false;
            this.txtCopies.IsValueChanged = false;
            this.txtCopies.Location = new System.Drawing.Point(142, 154);
            this.txtCopies.Name = "txtCopies";
            this.txtCopies.Size = new System.Drawing.Size(49, 20);
            this.txtCopies.TabIndex = 24;
            this.txtCopies.Text = "1";
            this.txtCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCopies.TextChanged += new System.EventHandler(this.txtCopies_TextChanged);
            this.txtCopies.Leave += new System.EventHandler(this.txtCopies_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(96, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "Copies";
            // 
            // btnUnderline
            // 
            this.btnUnderline.ButtonValue = null;
            this.btnUnderline.ControlCode = null;
            this.btnUnderline.Location = new System.Drawing.Point(153, 202);
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Size = new System.Drawing.Size(20, 25);
            this.btnUnderline.TabIndex = 16;
            this.btnUnderline.Text = "U";
            this.btnUnderline.UseVisualStyleBackColor = true;
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // chkMoveFields
            // 
            this.chkMoveFields.AutoFoucsToNextControl = true;
            this.chkMoveFields.AutoSize = true;
            this.chkMoveFields.ControlCode = null;
            this.chkMoveFields.ControlValue = null;
            this.chkMoveFields.IsValueChanged = false;
            this.chkMoveFields.Location = new System.Drawing.Point(8, 154);
            this.chkMoveFields.Name = "chkMoveFields";
            this.chkMoveFields.Size = new System.Drawing.Size(83, 18);
            this.chkMoveFields.TabIndex = 12;
            this.chkMoveFields.Text = "Move Field";
            this.chkMoveFields.UseVisualStyleBackColor = true;
            // 
            // cbHideCode
            // 
            this.cbHideCode.AllowDrop = true;
            this.cbHideCode.AllowEmptyString = true;
            this.cbHideCode.AllowNonListItem = false;
            this.cbHideCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbHideCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbHideCode.AutoFocusToPreviousControl = true;
            this.cbHideCode.AutoFoucsToNextControl = true;
            this.cbHideCode.ControlCode = null;
            this.cbHideCode.ControlValue = null;
            this.cbHideCode.FormattingEnabled = true;
            this.cbHideCode.HasControlKeyPressed = false;
            this.cbHideCode.IsValueChanged = false;
            this.cbHideCode.Items.AddRange(new object[] {
            "DON`T",
            "IF NULL",
            "IF ZERO",
            "IN DATE",
            "IN EDIT",
            "IN LAST",
            "IN NEW",
            "IN PRINT EDIT",
            "IN PRINT NEW",
            "IN PRINT RUN",
            "IN PRINT VERIFY",
            "IN RUN",
            "IN VERIFY",
            "AS Many",
            "IN PRINT CENTER",
            "IN PRINT BOTTOM",
            "HIDE IN 2 PRINT",
            "HIDE IN 3 PRINT",
            "IN CONFIRMATION"});
            this.cbHideCode.Location = new System.Drawing.Point(76, 124);
            this.cbHideCode.Name = "cbHideCode";
            this.cbHideCode.Size = new System.Drawing.Size(121, 22);
            this.cbHideCode.TabIndex = 11;
            this.cbHideCode.SelectedIndexChanged += new System.EventHandler(this.cbHideCode_SelectedIndexChanged);
            // 
            // lblHideCode
            // 
            this.lblHideCode.AutoSize = true;
            this.lblHideCode.ControlCode = null;
            this.lblHideCode.Location = new System.Drawing.Point(6, 128);
            this.lblHideCode.Name = "lblHideCode";
            this.lblHideCode.Size = new System.Drawing.Size(56, 14);
            this.lblHideCode.TabIndex = 18;
            this.lblHideCode.Text = "Hide Code";
            // 
            // txtTop
            // 
            this.txtTop.AllowEmptyString = true;
            this.txtTop.AutoFocusToPreviousControl = true;
            this.txtTop.AutoFoucsToNextControl = true;
            this.txtTop.ControlCode = null;
            this.txtTop.ControlValue = null;
            this.txtTop.HideSelection = false;
            this.txtTop.IsValueChanged = false;
            this.txtTop.Location = new System.Drawing.Point(142, 71);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(56, 20);
            this.txtTop.TabIndex = 9;
            this.txtTop.Text = "0";
            this.txtTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTop_KeyUp);
            // 
            // txtLeft
            // 
            this.txtLeft.AllowEmptyString = true;
            this.txtLeft.AutoFocusToPreviousControl = true;
            this.txtLeft.AutoFoucsToNextControl = true;
            this.txtLeft.ControlCode = null;
            this.txtLeft.ControlValue = null;
            this.txtLeft.HideSelection = false;
            this.txtLeft.IsValueChanged = false;
            this.txtLeft.Location = new System.Drawing.Point(59, 71);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(55, 20);
            this.txtLeft.TabIndex = 8;
            this.txtLeft.Text = "0";
            this.txtLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLeft_KeyUp);
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.ControlCode = null;
            this.lblTop.Location = new System.Drawing.Point(113, 73);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(24, 14);
            this.lblTop.TabIndex = 16;
            this.lblTop.Text = "Top";
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.ControlCode = null;
            this.lblLeft.Location = new System.Drawing.Point(6, 75);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(26, 14);
            this.lblLeft.TabIndex = 16;
            this.lblLeft.Text = "Left";
            // 
            // cbPosition
            // 
            this.cbPosition.AllowDrop = true;
            this.cbPosition.AllowEmptyString = true;
            this.cbPosition.AllowNonListItem = false;
            this.cbPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPosition.AutoFocusToPreviousControl = true;
            this.cbPosition.AutoFoucsToNextControl = true;
            this.cbPosition.ControlCode = null;
            this.cbPosition.ControlValue = null;
            this.cbPosition.FormattingEnabled = true;
            this.cbPosition.HasControlKeyPressed = false;
            this.cbPosition.IsValueChanged = false;
            this.cbPosition.Items.AddRange(new object[] {
            "Absolute",
            "Relative",
            "Up Detail",
            "Detail",
            "Down Detail",
            "Absolute"});
            this.cbPosition.Location = new System.Drawing.Point(59, 45);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(171, 22);
            this.cbPosition.TabIndex = 7;
            this.cbPosition.SelectedIndexChanged += new System.EventHandler(this.cbPosition_SelectedIndexChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.ControlCode = null;
            this.lblPosition.Location = new System.Drawing.Point(6, 50);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(44, 14);
            this.lblPosition.TabIndex = 13;
            this.lblPosition.Text = "Position";
            // 
            // cbField
            // 
            this.cbField.AllowDrop = true;
            this.cbField.AllowEmptyString = true;
            this.cbField.AllowNonListItem = false;
            this.cbField.AutoFocusToPreviousControl = true;
            this.cbField.AutoFoucsToNextControl = true;
            this.cbField.ControlCode = null;
            this.cbField.ControlValue = null;
            this.cbField.FormattingEnabled = true;
            this.cbField.HasControlKeyPressed = false;
            this.cbField.IsValueChanged = false;
            this.cbField.Items.AddRange(new object[] {
            "Address1",
            "Address2",
            "AmtInWord",
            "bank_name",
            "challan_no",
            "Currency",
            "Date",
            "delivery_instructions",
            "delivery_notes",
            "DeptName",
            "DueDate",
            "EmpName",
            "File No.",
            "input_by",
            "Line",
            "LongCustomerName",
            "OrderDate",
            "Page No",
            "Payment_amount",
            "Payment_done_by",
            "Payment_on",
            "Payment_Reference",
            "Project_Code",
            "Project_Name",
            "Receipt_amount",
            "Receipt_done_by",
            "Receipt_on",
            "Receipt_Reference",
            "ShortCustomerName",
            "Task_Description",
            "terms_and_conditions",
            "under_account",
            "user_remarks",
            "VerNo",
            "VoucherNo",
            "VoucherTypeLongName",
            "VoucherTypeShortName",
            "QRCode",
            "Image",
            "CustomField1",
            "CustomField2",
            "ShortDate",
            "PONo",
            "PRNo",
            "is_urgent",
            "BySign",
            "current_approver",
            "pr_title",
            "Slno",
            "PassBy",
            "Reason",
            "CompId",
            "IsPrint",
            "PrintedBy",
            "PrintedOn",
            "IsBlock",
            "BlockedBy",
            "BlockedOn",
            "blk_remarks",
            "IsCancel",
            "CancelBy",
            "CancelOn"});
            this.cbField.Location = new System.Drawing.Point(59, 19);
            this.cbField.Name = "cbField";
            this.cbField.Size = new System.Drawing.Size(171, 22);
            this.cbField.TabIndex = 6;
            this.cbField.SelectedIndexChanged += new System.EventHandler(this.cbField_SelectedIndexChanged);
            // 
            // lblField
            // 
            this.lblField.AutoSize = true;
            this.lblField.ControlCode = null;
            this.lblField.Location = new System.Drawing.Point(6, 25);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(29, 14);
            this.lblField.TabIndex = 11;
            this.lblField.Text = "Field";
            // 
            // cbFormat
            // 
            this.cbFormat.AllowDrop = true;
            this.cbFormat.AllowEmptyString = true;
            this.cbFormat.AllowNonListItem = true;
            this.cbFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormat.AutoFocusToPreviousControl = true;
            this.cbFormat.AutoFoucsToNextControl = true;
            this.cbFormat.ControlCode = null;
            this.cbFormat.ControlValue = null;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.HasControlKeyPressed = false;
            this.cbFormat.IsValueChanged = false;
            this.cbFormat.Items.AddRange(new object[] {
            "No$#",
            "No$##",
            "No$###",
            "No$####",
            "No$-#",
            "No$-##",
            "No$-###",
            "No$-####",
            "A1#-####",
            "7777",
            "/(###) ###-####",
            "(###) ###-####",
            "D",
            "DD",
            "DDD",
            "DDDD",
            ".DD",
            ".$#",
            ".$##",
            ".$###",
            "A2#",
            "A2#-#",
            "A2#-##",
            "d-mmm-yy",
            "dd-mmm-yy",
            "#-####",
            ".$###",
            "dd/mm/yyyy",
            "##.##",
            "###.##",
            "#####.##",
            "###.####",
            "#0.00",
            "@##,##,##,##,##0.##",
            "#,##,##,##,##0",
            "#,##,##,##,##0.##",
            "#,##,##,##,##0.####",
            "@,XXX,XXX,XXX,XXX,*.##",
            "@,XXX,XXX,XXX,XXX,*.####",
            "@,XXX,XXX,XXX,XXX,*",
            "00",
            "00.00",
            ",#",
            ",##",
            ",*#",
            ",*##",
            ",$#",
            ".$##",
            "Ammount To Words"});
            this.cbFormat.Location = new System.Drawing.Point(59, 97);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(139, 22);
            this.cbFormat.TabIndex = 10;
            this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormat_SelectedIndexChanged);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.ControlCode = null;
            this.lblFormat.Location = new System.Drawing.Point(6, 99);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(40, 14);
            this.lblFormat.TabIndex = 9;
            this.lblFormat.Text = "Format";
            // 
            // cbFontSize
            // 
            this.cbFontSize.AllowDrop = true;
            this.cbFontSize.AllowEmptyString = true;
            this.cbFontSize.AllowNonListItem = false;
            this.cbFontSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFontSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFontSize.AutoFocusToPreviousControl = true;
            this.cbFontSize.AutoFoucsToNextControl = true;
            this.cbFontSize.ControlCode = null;
            this.cbFontSize.ControlValue = null;
            this.cbFontSize.FormattingEnabled = true;
            this.cbFontSize.HasControlKeyPressed = false;
            this.cbFontSize.IsValueChanged = false;
            this.cbFontSize.Location = new System.Drawing.Point(40, 205);
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Size = new System.Drawing.Size(59, 22);
            this.cbFontSize.TabIndex = 13;
            this.cbFontSize.SelectedIndexChanged += new System.EventHandler(this.cbFontSize_SelectedIndexChanged);
            this.cbFontSize.Enter += new System.EventHandler(this.cbFontSize_Enter);
            this.cbFontSize.Leave += new System.EventHandler(this.cbFontSize_Leave);
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.ControlCode = null;
            this.lblFontSize.Location = new System.Drawing.Point(8, 209);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(28, 14);
            this.lblFontSize.TabIndex = 7;
            this.lblFontSize.Text = "Size";
            // 
            // cbFont
            // 
            this.cbFont.AllowDrop = true;
            this.cbFont.AllowEmptyString = true;
            this.cbFont.AllowNonListItem = false;
            this.cbFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFont.AutoFocusToPreviousControl = true;
            this.cbFont.AutoFoucsToNextControl = true;
            this.cbFont.ControlCode = null;
            this.cbFont.ControlValue = null;
            this.cbFont.FormattingEnabled = true;
            this.cbFont.HasControlKeyPressed = false;
            this.cbFont.IsValueChanged = false;
            this.cbFont.Location = new System.Drawing.Point(40, 178);
            this.cbFont.Name = "cbFont";
            this.cbFont.Size = new System.Drawing.Size(177, 22);
            this.cbFont.TabIndex = 12;
            this.cbFont.SelectedIndexChanged += new System.EventHandler(this.cbFont_SelectedIndexChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.ControlCode = null;
            this.lblFont.Location = new System.Drawing.Point(8, 184);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(28, 14);
            this.lblFont.TabIndex = 5;
            this.lblFont.Text = "Font";
            // 
            // cbAlignment
            // 
            this.cbAlignment.AllowDrop = true;
            this.cbAlignment.AllowEmptyString = true;
            this.cbAlignment.AllowNonListItem = false;
            this.cbAlignment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAlignment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAlignment.AutoFocusToPreviousControl = true;
            this.cbAlignment.AutoFoucsToNextControl = true;
            this.cbAlignment.ControlCode = null;
            this.cbAlignment.ControlValue = null;
            this.cbAlignment.FormattingEnabled = true;
            this.cbAlignment.HasControlKeyPressed = false;
            this.cbAlignment.IsValueChanged = false;
            this.cbAlignment.Items.AddRange(new object[] {
            "Left",
            "Right",
            "Center"});
            this.cbAlignment.Location = new System.Drawing.Point(40, 232);
            this.cbAlignment.Name = "cbAlignment";
            this.cbAlignment.Size = new System.Drawing.Size(63, 22);
            this.cbAlignment.TabIndex = 17;
            this.cbAlignment.SelectedIndexChanged += new System.EventHandler(this.cbAlignment_SelectedIndexChanged);
            // 
            // lblAlignment
            // 
            this.lblAlignment.AutoSize = true;
            this.lblAlignment.ControlCode = null;
            this.lblAlignment.Location = new System.Drawing.Point(8, 237);
            this.lblAlignment.Name = "lblAlignment";
            this.lblAlignment.Size = new System.Drawing.Size(31, 14);
            this.lblAlignment.TabIndex = 3;
            this.lblAlignment.Text = "Align";
            // 
            // btnClearField
            // 
            this.btnClearField.ButtonValue = null;
            this.btnClearField.ControlCode = null;
            this.btnClearField.Location = new System.Drawing.Point(185, 202);
            this.btnClearField.Name = "btnClearField";
            this.btnClearField.Size = new System.Drawing.Size(49, 25);
            this.btnClearField.TabIndex = 20;
            this.btnClearField.Text = "Clear";
            this.btnClearField.UseVisualStyleBackColor = true;
            this.btnClearField.Click += new System.EventHandler(this.btnClearField_Click);
            // 
            // btnDeleteField
            // 
            this.btnDeleteField.ButtonValue = null;
            this.btnDeleteField.ControlCode = null;
            this.btnDeleteField.Location = new System.Drawing.Point(185, 228);
            this.btnDeleteField.Name = "btnDeleteField";
            this.btnDeleteField.Size = new System.Drawing.Size(49, 25);
            this.btnDeleteField.TabIndex = 19;
            this.btnDeleteField.Text = "Delete";
            this.btnDeleteField.UseVisualStyleBackColor = true;
            this.btnDeleteField.Click += new System.EventHandler(this.btnDeleteField_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.ButtonValue = null;
            this.btnItalic.ControlCode = null;
            this.btnItalic.Location = new System.Drawing.Point(130, 202);
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(20, 25);
            this.btnItalic.TabIndex = 15;
            this.btnItalic.Text = "I";
            this.btnItalic.UseVisualStyleBackColor = true;
            this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
            // 
            // btnBold
            // 
            this.btnBold.ButtonValue = null;
            this.btnBold.ControlCode = null;
            this.btnBold.Location = new System.Drawing.Point(107, 202);
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(22, 25);
            this.btnBold.TabIndex = 14;
            this.btnBold.Text = "B";
            this.btnBold.UseVisualStyleBackColor = true;
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // txtLength
            // 
            this.txtLength.AllowEmptyString = true;
            this.txtLength.AutoFocusToPreviousControl = true;
            this.txtLength.AutoFoucsToNextControl = true;
            this.txtLength.ControlCode = null;
            this.txtLength.ControlValue = null;
            this.txtLength.HideSelection = false;
            this.txtLength.IsValueChanged = false;
            this.txtLength.Location = new System.Drawing.Point(145, 233);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(27, 20);
            this.txtLength.TabIndex = 18;
            this.txtLength.Text = "0";
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLength.TextChanged += new System.EventHandler(this.txtLength_TextChanged);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.ControlCode = null;
            this.lblLength.Location = new System.Drawing.Point(105, 237);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(40, 14);
            this.lblLength.TabIndex = 0;
            this.lblLength.Text = "Length";
            // 
            // cbDesignName
            // 
            this.cbDesignName.AllowDrop = true;
            this.cbDesignName.AllowEmptyString = true;
            this.cbDesignName.AllowNonListItem = false;
            this.cbDesignName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDesignName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDesignName.AutoFocusToPreviousControl = true;
            this.cbDesignName.AutoFoucsToNextControl = true;
            this.cbDesignName.ControlCode = null;
            this.cbDesignName.ControlValue = null;
            this.cbDesignName.FormattingEnabled = true;
            this.cbDesignName.HasControlKeyPressed = false;
            this.cbDesignName.IsValueChanged = false;
            this.cbDesignName.Location = new System.Drawing.Point(417, 33);
            this.cbDesignName.Name = "cbDesignName";
            this.cbDesignName.Size = new System.Drawing.Size(113, 22);
            this.cbDesignName.TabIndex = 2;
            // 
            // lblDesignName
            // 
            this.lblDesignName.AutoSize = true;
            this.lblDesignName.ControlCode = null;
            this.lblDesignName.Location = new System.Drawing.Point(342, 38);
            this.lblDesignName.Name = "lblDesignName";
            this.lblDesignName.Size = new System.Drawing.Size(70, 14);
            this.lblDesignName.TabIndex = 0;
            this.lblDesignName.Text = "Design Name";
            // 
            // btnLoadDesigns
            // 
            this.btnLoadDesigns.ButtonValue = null;
            this.btnLoadDesigns.ControlCode = null;
            this.btnLoadDesigns.Location = new System.Drawing.Point(536, 32);
            this.btnLoadDesigns.Name = "btnLoadDesigns";
            this.btnLoadDesigns.Size = new System.Drawing.Size(24, 25);
            this.btnLoadDesigns.TabIndex = 3;
            this.btnLoadDesigns.Text = "GO";
            this.btnLoadDesigns.UseVisualStyleBackColor = true;
            this.btnLoadDesigns.Click += new System.EventHandler(this.btnLoadDesigns_Click);
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.IsValueChanged = false;
            this.cbVoucherType.Items.AddRange(new object[] {
            "ADJ",
            "BAL",
            "BRC",
            "BRD",
            "BRJ",
            "CRC",
            "CRD",
            "CRJ",
            "DRW",
            "PUR",
            "P1",
            "STK",
            "INJ",
            "CNJ",
            "JVN",
            "JVR",
            "ONRS",
            "ONUS",
            "ON",
            "ARC",
            "ART",
            "ARI",
            "APC",
            "APT",
            "API",
            "MFC",
            "SBC",
            "SBU",
            "POS"});
            this.cbVoucherType.Location = new System.Drawing.Point(87, 34);
            this.cbVoucherType.Name = "cbVoucherType";
            this.cbVoucherType.Size = new System.Drawing.Size(63, 22);
            this.cbVoucherType.TabIndex = 1;
            this.cbVoucherType.SelectedIndexChanged += new System.EventHandler(this.cbVoucherType_SelectedIndexChanged);
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(6, 39);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(74, 14);
            this.lblVoucherType.TabIndex = 0;
            this.lblVoucherType.Text = "Voucher Type";
            // 
            // InvoiceDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1067, 701);
            this.Controls.Add(this.cbCustomerType);
            this.Controls.Add(this.btnDef3);
            this.Controls.Add(this.btnSetDef2);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSetAsDefault);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.vScrollMaster);
            this.Controls.Add(this.hScrollMaster);
            this.Controls.Add(this.pnlMaster);
            this.Controls.Add(this.grpCommonSettings);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.cbDesignName);
            this.Controls.Add(this.lblDesignName);
            this.Controls.Add(this.btnLoadDesigns);
            this.Controls.Add(this.cbVoucherType);
            this.Controls.Add(this.lblVoucherType);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "InvoiceDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Invoice Designer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Invoice_Designer_Load);
            this.Resize += new System.EventHandler(this.InvoiceDesigner_Resize);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlMaster.ResumeLayout(false);
            this.pnlDesigner.ResumeLayout(false);
            this.grpCommonSettings.ResumeLayout(false);
            this.grpCommonSettings.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

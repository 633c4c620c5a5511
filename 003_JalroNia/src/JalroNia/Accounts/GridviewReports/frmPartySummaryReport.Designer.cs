namespace JalroNia.Accounts.GridviewReports
{
    partial class frmPartySummaryReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartySummaryReport));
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
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tabParty = new ZenbeVia.Windows.Forms.TabControl();
            this.tbBasicInfo = new System.Windows.Forms.TabPage();
            this.dgvPartyInfo = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbAccLedger = new System.Windows.Forms.TabPage();
            this.dgvAccledger = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbPayment = new System.Windows.Forms.TabPage();
            this.dgvPayments = new ZenbeVia.Windows.Forms.DataGridView();
            this.tbCollection = new System.Windows.Forms.TabPage();
            this.dgvCollections = new ZenbeVia.Windows.Forms.DataGridView();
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
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.tabParty.SuspendLayout();
            this.tbBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPartyInfo)).BeginInit();
            this.tbAccLedger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccledger)).BeginInit();
            this.tbPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayments)).BeginInit();
            this.tbCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCollections)).BeginInit();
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
            this.SuspendLayout();
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(237, 8);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(113, 20);
            this.dtpToDate.TabIndex = 77;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(79, 8);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(101, 20);
            this.dtpFromDate.TabIndex = 76;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(188, 10);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 79;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(9, 9);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 78;
            this.lblFromDate.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 75;
            this.label2.Text = "Party Code";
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
            this.txtProductCode.Location = new System.Drawing.Point(79, 32);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(100, 20);
            this.txtProductCode.TabIndex = 71;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(342, 53);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 74;
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 72;
            this.label1.Text = "Party Name";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(425, 53);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 80;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-23, 82);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(860, 11);
            this.lineSeprator1.TabIndex = 81;
            this.lineSeprator1.TabStop = false;
            // 
            // tabParty
            // 
            this.tabParty.Controls.Add(this.tbBasicInfo);
            this.tabParty.Controls.Add(this.tbAccLedger);
            this.tabParty.Controls.Add(this.tbPayment);
            this.tabParty.Controls.Add(this.tbCollection);
            this.tabParty.Controls.Add(this.tbPurchase);
            this.tabParty.Controls.Add(this.tbSales);
            this.tabParty.Controls.Add(this.tbPurchaseReturn);
            this.tabParty.Controls.Add(this.tbPurchaseOrder);
            this.tabParty.Controls.Add(this.tbSalesReturn);
            this.tabParty.Controls.Add(this.tbSalesOrder);
            this.tabParty.Location = new System.Drawing.Point(2, 97);
            this.tabParty.Name = "tabParty";
            this.tabParty.SelectedIndex = 0;
            this.tabParty.Size = new System.Drawing.Size(779, 400);
            this.tabParty.TabIndex = 82;
            this.tabParty.SelectedIndexChanged += new System.EventHandler(this.tabParty_SelectedIndexChanged);
            // 
            // tbBasicInfo
            // 
            this.tbBasicInfo.Controls.Add(this.dgvPartyInfo);
            this.tbBasicInfo.Location = new System.Drawing.Point(4, 22);
            this.tbBasicInfo.Name = "tbBasicInfo";
            this.tbBasicInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tbBasicInfo.Size = new System.Drawing.Size(771, 374);
            this.tbBasicInfo.TabIndex = 0;
            this.tbBasicInfo.Text = "Basic Info";
            this.tbBasicInfo.UseVisualStyleBackColor = true;
            // 
            // dgvPartyInfo
            // 
            this.dgvPartyInfo.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPartyInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPartyInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvPartyInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPartyInfo.ControlCode = null;
            this.dgvPartyInfo.CustomeErrorText = "";
            this.dgvPartyInfo.FirstVisibleWritableColumnIndex = 0;
            this.dgvPartyInfo.GridViewCode = null;
            this.dgvPartyInfo.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPartyInfo.Location = new System.Drawing.Point(4, 6);
            this.dgvPartyInfo.Name = "dgvPartyInfo";
            this.dgvPartyInfo.ReadOnly = true;
            this.dgvPartyInfo.RequiredColumnIndex = 0;
            this.dgvPartyInfo.RowHeadersWidth = 21;
            this.dgvPartyInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPartyInfo.ShowAutoSummary = false;
            this.dgvPartyInfo.ShowSummaryRow = false;
            this.dgvPartyInfo.Size = new System.Drawing.Size(764, 362);
            this.dgvPartyInfo.TabIndex = 1;
            this.dgvPartyInfo.UserNavigation = false;
            // 
            // tbAccLedger
            // 
            this.tbAccLedger.Controls.Add(this.dgvAccledger);
            this.tbAccLedger.Location = new System.Drawing.Point(4, 22);
            this.tbAccLedger.Name = "tbAccLedger";
            this.tbAccLedger.Padding = new System.Windows.Forms.Padding(3);
            this.tbAccLedger.Size = new System.Drawing.Size(771, 374);
            this.tbAccLedger.TabIndex = 9;
            this.tbAccLedger.Text = "Account Ledger";
            this.tbAccLedger.UseVisualStyleBackColor = true;
            // 
            // dgvAccledger
            // 
            this.dgvAccledger.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dgvAccledger.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccledger.BackgroundColor = System.Drawing.Color.White;
            this.dgvAccledger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccledger.ControlCode = null;
            this.dgvAccledger.CustomeErrorText = "";
            this.dgvAccledger.FirstVisibleWritableColumnIndex = 0;
            this.dgvAccledger.GridViewCode = null;
            this.dgvAccledger.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAccledger.Location = new System.Drawing.Point(6, 5);
            this.dgvAccledger.Name = "dgvAccledger";
            this.dgvAccledger.ReadOnly = true;
            this.dgvAccledger.RequiredColumnIndex = 0;
            this.dgvAccledger.ShowAutoSummary = false;
            this.dgvAccledger.ShowSummaryRow = false;
            this.dgvAccledger.Size = new System.Drawing.Size(757, 365);
            this.dgvAccledger.TabIndex = 3;
            this.dgvAccledger.UserNavigation = false;
            // 
            // tbPayment
            // 
            this.tbPayment.Controls.Add(this.dgvPayments);
            this.tbPayment.Location = new System.Drawing.Point(4, 22);
            this.tbPayment.Name = "tbPayment";
            this.tbPayment.Padding = new System.Windows.Forms.Padding(3);
            this.tbPayment.Size = new System.Drawing.Size(771, 374);
            this.tbPayment.TabIndex = 12;
            this.tbPayment.Text = "Payments";
            this.tbPayment.UseVisualStyleBackColor = true;
            // 
            // dgvPayments
            // 
            this.dgvPayments.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvPayments.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPayments.BackgroundColor = System.Drawing.Color.White;
            this.dgvPayments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayments.ControlCode = null;
            this.dgvPayments.CustomeErrorText = "";
            this.dgvPayments.FirstVisibleWritableColumnIndex = 0;
            this.dgvPayments.GridViewCode = null;
            this.dgvPayments.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPayments.Location = new System.Drawing.Point(7, 5);
            this.dgvPayments.Name = "dgvPayments";
            this.dgvPayments.ReadOnly = true;
            this.dgvPayments.RequiredColumnIndex = 0;
            this.dgvPayments.ShowAutoSummary = false;
            this.dgvPayments.ShowSummaryRow = false;
            this.dgvPayments.Size = new System.Drawing.Size(757, 365);
            this.dgvPayments.TabIndex = 4;
            this.dgvPayments.UserNavigation = false;
            // 
            // tbCollection
            // 
            this.tbCollection.Controls.Add(this.dgvCollections);
            this.tbCollection.Location = new System.Drawing.Point(4, 22);
            this.tbCollection.Name = "tbCollection";
            this.tbCollection.Padding = new System.Windows.Forms.Padding(3);
            this.tbCollection.Size = new System.Drawing.Size(771, 374);
            this.tbCollection.TabIndex = 13;
            this.tbCollection.Text = "Collections";
            this.tbCollection.UseVisualStyleBackColor = true;
            // 
            // dgvCollections
            // 
            this.dgvCollections.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dgvCollections.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCollections.BackgroundColor = System.Drawing.Color.White;
            this.dgvCollections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCollections.ControlCode = null;
            this.dgvCollections.CustomeErrorText = "";
            this.dgvCollections.FirstVisibleWritableColumnIndex = 0;
            this.dgvCollections.GridViewCode = null;
            this.dgvCollections.LastKey = System.Windows.Forms.Keys.None;
            this.dgvCollections.Location = new System.Drawing.Point(7, 5);
            this.dgvCollections.Name = "dgvCollections";
            this.dgvCollections.ReadOnly = true;
            this.dgvCollections.RequiredColumnIndex = 0;
            this.dgvCollections.ShowAutoSummary = false;
            this.dgvCollections.ShowSummaryRow = false;
            this.dgvCollections.Size = new System.Drawing.Size(757, 365);
            this.dgvCollections.TabIndex = 4;
            this.dgvCollections.UserNavigation = false;
            // 
            // tbPurchase
            // 
            this.tbPurchase.Controls.Add(this.dgvPurchase);
            this.tbPurchase.Location = new System.Drawing.Point(4, 22);
            this.tbPurchase.Name = "tbPurchase";
            this.tbPurchase.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchase.Size = new System.Drawing.Size(771, 374);
            this.tbPurchase.TabIndex = 1;
            this.tbPurchase.Text = "Purchase";
            this.tbPurchase.UseVisualStyleBackColor = true;
            // 
            // dgvPurchase
            // 
            this.dgvPurchase.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgvPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPurchase.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.ControlCode = null;
            this.dgvPurchase.CustomeErrorText = "";
            this.dgvPurchase.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchase.GridViewCode = null;
            this.dgvPurchase.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchase.Location = new System.Drawing.Point(4, 5);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.ReadOnly = true;
            this.dgvPurchase.RequiredColumnIndex = 0;
            this.dgvPurchase.ShowAutoSummary = false;
            this.dgvPurchase.ShowSummaryRow = false;
            this.dgvPurchase.Size = new System.Drawing.Size(757, 365);
            this.dgvPurchase.TabIndex = 0;
            this.dgvPurchase.UserNavigation = false;
            // 
            // tbSales
            // 
            this.tbSales.Controls.Add(this.dgvSales);
            this.tbSales.Location = new System.Drawing.Point(4, 22);
            this.tbSales.Name = "tbSales";
            this.tbSales.Padding = new System.Windows.Forms.Padding(3);
            this.tbSales.Size = new System.Drawing.Size(771, 374);
            this.tbSales.TabIndex = 2;
            this.tbSales.Text = "Sales";
            this.tbSales.UseVisualStyleBackColor = true;
            // 
            // dgvSales
            // 
            this.dgvSales.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.dgvSales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSales.BackgroundColor = System.Drawing.Color.White;
            this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSales.ControlCode = null;
            this.dgvSales.CustomeErrorText = "";
            this.dgvSales.FirstVisibleWritableColumnIndex = 0;
            this.dgvSales.GridViewCode = null;
            this.dgvSales.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSales.Location = new System.Drawing.Point(6, 5);
            this.dgvSales.Name = "dgvSales";
            this.dgvSales.ReadOnly = true;
            this.dgvSales.RequiredColumnIndex = 0;
            this.dgvSales.ShowAutoSummary = false;
            this.dgvSales.ShowSummaryRow = false;
            this.dgvSales.Size = new System.Drawing.Size(757, 365);
            this.dgvSales.TabIndex = 1;
            this.dgvSales.UserNavigation = false;
            // 
            // tbPurchaseReturn
            // 
            this.tbPurchaseReturn.Controls.Add(this.dgvPurReturn);
            this.tbPurchaseReturn.Location = new System.Drawing.Point(4, 22);
            this.tbPurchaseReturn.Name = "tbPurchaseReturn";
            this.tbPurchaseReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchaseReturn.Size = new System.Drawing.Size(771, 374);
            this.tbPurchaseReturn.TabIndex = 3;
            this.tbPurchaseReturn.Text = "Purchase Return";
            this.tbPurchaseReturn.UseVisualStyleBackColor = true;
            // 
            // dgvPurReturn
            // 
            this.dgvPurReturn.AllowUserToAddRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.dgvPurReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurReturn.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurReturn.ControlCode = null;
            this.dgvPurReturn.CustomeErrorText = "";
            this.dgvPurReturn.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurReturn.GridViewCode = null;
            this.dgvPurReturn.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurReturn.Location = new System.Drawing.Point(6, 5);
            this.dgvPurReturn.Name = "dgvPurReturn";
            this.dgvPurReturn.ReadOnly = true;
            this.dgvPurReturn.RequiredColumnIndex = 0;
            this.dgvPurReturn.ShowAutoSummary = false;
            this.dgvPurReturn.ShowSummaryRow = false;
            this.dgvPurReturn.Size = new System.Drawing.Size(757, 365);
            this.dgvPurReturn.TabIndex = 2;
            this.dgvPurReturn.UserNavigation = false;
            // 
            // tbPurchaseOrder
            // 
            this.tbPurchaseOrder.Controls.Add(this.dgvPurOrder);
            this.tbPurchaseOrder.Location = new System.Drawing.Point(4, 22);
            this.tbPurchaseOrder.Name = "tbPurchaseOrder";
            this.tbPurchaseOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tbPurchaseOrder.Size = new System.Drawing.Size(771, 374);
            this.tbPurchaseOrder.TabIndex = 4;
            this.tbPurchaseOrder.Text = "Purchase Order";
            this.tbPurchaseOrder.UseVisualStyleBackColor = true;
            // 
            // dgvPurOrder
            // 
            this.dgvPurOrder.AllowUserToAddRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.dgvPurOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPurOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurOrder.ControlCode = null;
            this.dgvPurOrder.CustomeErrorText = "";
            this.dgvPurOrder.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurOrder.GridViewCode = null;
            this.dgvPurOrder.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurOrder.Location = new System.Drawing.Point(6, 5);
            this.dgvPurOrder.Name = "dgvPurOrder";
            this.dgvPurOrder.ReadOnly = true;
            this.dgvPurOrder.RequiredColumnIndex = 0;
            this.dgvPurOrder.ShowAutoSummary = false;
            this.dgvPurOrder.ShowSummaryRow = false;
            this.dgvPurOrder.Size = new System.Drawing.Size(757, 365);
            this.dgvPurOrder.TabIndex = 2;
            this.dgvPurOrder.UserNavigation = false;
            // 
            // tbSalesReturn
            // 
            this.tbSalesReturn.Controls.Add(this.dgvSalesReturn);
            this.tbSalesReturn.Location = new System.Drawing.Point(4, 22);
            this.tbSalesReturn.Name = "tbSalesReturn";
            this.tbSalesReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tbSalesReturn.Size = new System.Drawing.Size(771, 374);
            this.tbSalesReturn.TabIndex = 5;
            this.tbSalesReturn.Text = "Sales Return";
            this.tbSalesReturn.UseVisualStyleBackColor = true;
            // 
            // dgvSalesReturn
            // 
            this.dgvSalesReturn.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.dgvSalesReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSalesReturn.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesReturn.ControlCode = null;
            this.dgvSalesReturn.CustomeErrorText = "";
            this.dgvSalesReturn.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesReturn.GridViewCode = null;
            this.dgvSalesReturn.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesReturn.Location = new System.Drawing.Point(6, 5);
            this.dgvSalesReturn.Name = "dgvSalesReturn";
            this.dgvSalesReturn.ReadOnly = true;
            this.dgvSalesReturn.RequiredColumnIndex = 0;
            this.dgvSalesReturn.ShowAutoSummary = false;
            this.dgvSalesReturn.ShowSummaryRow = false;
            this.dgvSalesReturn.Size = new System.Drawing.Size(757, 365);
            this.dgvSalesReturn.TabIndex = 2;
            this.dgvSalesReturn.UserNavigation = false;
            // 
            // tbSalesOrder
            // 
            this.tbSalesOrder.Controls.Add(this.dgvSalesOrder);
            this.tbSalesOrder.Location = new System.Drawing.Point(4, 22);
            this.tbSalesOrder.Name = "tbSalesOrder";
            this.tbSalesOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tbSalesOrder.Size = new System.Drawing.Size(771, 374);
            this.tbSalesOrder.TabIndex = 6;
            this.tbSalesOrder.Text = "Sales Order";
            this.tbSalesOrder.UseVisualStyleBackColor = true;
            // 
            // dgvSalesOrder
            // 
            this.dgvSalesOrder.AllowUserToAddRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.dgvSalesOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSalesOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesOrder.ControlCode = null;
            this.dgvSalesOrder.CustomeErrorText = "";
            this.dgvSalesOrder.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesOrder.GridViewCode = null;
            this.dgvSalesOrder.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesOrder.Location = new System.Drawing.Point(6, 5);
            this.dgvSalesOrder.Name = "dgvSalesOrder";
            this.dgvSalesOrder.ReadOnly = true;
            this.dgvSalesOrder.RequiredColumnIndex = 0;
            this.dgvSalesOrder.ShowAutoSummary = false;
            this.dgvSalesOrder.ShowSummaryRow = false;
            this.dgvSalesOrder.Size = new System.Drawing.Size(757, 365);
            this.dgvSalesOrder.TabIndex = 2;
            this.dgvSalesOrder.UserNavigation = false;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(79, 56);
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(257, 21);
            this.cbParty.TabIndex = 83;
            // 
            // frmPartySummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 500);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.tabParty);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPartySummaryReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Party Summary Report";
            this.tabParty.ResumeLayout(false);
            this.tbBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPartyInfo)).EndInit();
            this.tbAccLedger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccledger)).EndInit();
            this.tbPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayments)).EndInit();
            this.tbCollection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCollections)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtProductCode;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TabControl tabParty;
        private System.Windows.Forms.TabPage tbBasicInfo;
        private ZenbeVia.Windows.Forms.DataGridView dgvPartyInfo;
        private System.Windows.Forms.TabPage tbAccLedger;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccledger;
        private System.Windows.Forms.TabPage tbPurchase;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchase;
        private System.Windows.Forms.TabPage tbSales;
        private ZenbeVia.Windows.Forms.DataGridView dgvSales;
        private System.Windows.Forms.TabPage tbPurchaseReturn;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurReturn;
        private System.Windows.Forms.TabPage tbPurchaseOrder;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurOrder;
        private System.Windows.Forms.TabPage tbSalesReturn;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesReturn;
        private System.Windows.Forms.TabPage tbSalesOrder;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesOrder;
        private System.Windows.Forms.TabPage tbPayment;
        private System.Windows.Forms.TabPage tbCollection;
        private ZenbeVia.Windows.Forms.DataGridView dgvPayments;
        private ZenbeVia.Windows.Forms.DataGridView dgvCollections;
        private ZenleTo.AccLedgerCombo cbParty;
    }
}

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceTransaction
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceTransaction));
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
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
         this.panel1 = new ZenbeVia.Windows.Forms.Panel();
         this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
         this.Order = new System.Windows.Forms.TabPage();
         this.chkAccount = new ZenbeVia.Windows.Forms.CheckBox();
         this.btnPrintServiceOrder = new ZenbeVia.Windows.Forms.PrintButton();
         this.btnHideHistory = new ZenbeVia.Windows.Forms.Button();
         this.btnOrderDelete = new ZenbeVia.Windows.Forms.DeleteButton();
         this.chkOrderPrint = new ZenbeVia.Windows.Forms.CheckBox();
         this.lblServiceTransID = new ZenbeVia.Windows.Forms.Label();
         this.ckbIsEdit = new ZenbeVia.Windows.Forms.CheckBox();
         this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
         this.txtJobNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
         this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
         this.btnSaveOrder = new ZenbeVia.Windows.Forms.SaveButton();
         this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
         this.dtpOrderDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label2 = new ZenbeVia.Windows.Forms.Label();
         this.label1 = new ZenbeVia.Windows.Forms.Label();
         this.pnlOrder = new ZenbeVia.Windows.Forms.Panel();
         this.chkIsWarrantyService = new ZenbeVia.Windows.Forms.CheckBox();
         this.btnShowHistory = new ZenbeVia.Windows.Forms.Button();
         this.txtCustomerName = new ZenbeVia.Windows.Forms.TextBox();
         this.label52 = new ZenbeVia.Windows.Forms.Label();
         this.txtUnitRate = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
         this.label14 = new ZenbeVia.Windows.Forms.Label();
         this.label30 = new ZenbeVia.Windows.Forms.Label();
         this.label13 = new ZenbeVia.Windows.Forms.Label();
         this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
         this.label12 = new ZenbeVia.Windows.Forms.Label();
         this.label3 = new ZenbeVia.Windows.Forms.Label();
         this.label11 = new ZenbeVia.Windows.Forms.Label();
         this.txtAdvAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.cbCustomers = new ZenleTo.AccLedgerCombo();
         this.dtpExpectedDeliveryDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label10 = new ZenbeVia.Windows.Forms.Label();
         this.txtComplaints = new ZenbeVia.Windows.Forms.TextBox();
         this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
         this.label56 = new ZenbeVia.Windows.Forms.Label();
         this.label55 = new ZenbeVia.Windows.Forms.Label();
         this.label54 = new ZenbeVia.Windows.Forms.Label();
         this.label53 = new ZenbeVia.Windows.Forms.Label();
         this.cbService = new ZenbeVia.Windows.Forms.ComboBox();
         this.txtRecievedItems = new ZenbeVia.Windows.Forms.TextBox();
         this.label9 = new ZenbeVia.Windows.Forms.Label();
         this.label5 = new ZenbeVia.Windows.Forms.Label();
         this.label8 = new ZenbeVia.Windows.Forms.Label();
         this.txtSerialNo = new ZenbeVia.Windows.Forms.TextBox();
         this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
         this.label6 = new ZenbeVia.Windows.Forms.Label();
         this.label7 = new ZenbeVia.Windows.Forms.Label();
         this.txtProductRemarks = new ZenbeVia.Windows.Forms.TextBox();
         this.pnlHistory = new ZenbeVia.Windows.Forms.Panel();
         this.dgvHistory = new ZenbeVia.Windows.Forms.DataGridView();
         this.Service = new System.Windows.Forms.TabPage();
         this.chkIsWarrantyServicesTab = new ZenbeVia.Windows.Forms.CheckBox();
         this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
         this.lblproductName = new ZenbeVia.Windows.Forms.Label();
         this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
         this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
         this.txtData = new System.Windows.Forms.TextBox();
         this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
         this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.PPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.X = new System.Windows.Forms.DataGridViewLinkColumn();
         this.txtSearchString = new ZenbeVia.Windows.Forms.TextBox();
         this.cbSearchIn = new ZenbeVia.Windows.Forms.ComboBox();
         this.label57 = new ZenbeVia.Windows.Forms.Label();
         this.label43 = new ZenbeVia.Windows.Forms.Label();
         this.txtCosumedQtyAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label31 = new ZenbeVia.Windows.Forms.Label();
         this.txtUnitRateServices = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label18 = new ZenbeVia.Windows.Forms.Label();
         this.dtpServiceDoneDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label17 = new ZenbeVia.Windows.Forms.Label();
         this.txtJobNoService = new ZenbeVia.Windows.Forms.IntegerTextBox();
         this.txtServiceCharge = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.txtComplaintsServices = new ZenbeVia.Windows.Forms.TextBox();
         this.txtRecievedItemsServices = new ZenbeVia.Windows.Forms.TextBox();
         this.txtSerialNoServices = new ZenbeVia.Windows.Forms.TextBox();
         this.txtRemarksServices = new ZenbeVia.Windows.Forms.TextBox();
         this.cbStatusServices = new ZenbeVia.Windows.Forms.ComboBox();
         this.label23 = new ZenbeVia.Windows.Forms.Label();
         this.label22 = new ZenbeVia.Windows.Forms.Label();
         this.dtpExpDeliveryDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label21 = new ZenbeVia.Windows.Forms.Label();
         this.label16 = new ZenbeVia.Windows.Forms.Label();
         this.dfgsdfgb = new ZenbeVia.Windows.Forms.Label();
         this.txtSerialNoServices12 = new ZenbeVia.Windows.Forms.Label();
         this.label19 = new ZenbeVia.Windows.Forms.Label();
         this.cbServiceServices = new ZenbeVia.Windows.Forms.ComboBox();
         this.label20 = new ZenbeVia.Windows.Forms.Label();
         this.label15 = new ZenbeVia.Windows.Forms.Label();
         this.cbWarehouse = new ZenleTo.WarehouseCombo();
         this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
         this.dgvSearchResults = new ZenbeVia.Windows.Forms.DataGridView();
         this.closeButton2 = new ZenbeVia.Windows.Forms.CloseButton();
         this.btnClearService = new ZenbeVia.Windows.Forms.ClearButton();
         this.btnSaveService = new ZenbeVia.Windows.Forms.SaveButton();
         this.Agent = new System.Windows.Forms.TabPage();
         this.chkIsWarrantAgentTransfer = new ZenbeVia.Windows.Forms.CheckBox();
         this.dtpDespatchedDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.txtAgentSearchString = new ZenbeVia.Windows.Forms.TextBox();
         this.cbAgentSearchIn = new ZenbeVia.Windows.Forms.ComboBox();
         this.label44 = new ZenbeVia.Windows.Forms.Label();
         this.txtAgentCosumedAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label34 = new ZenbeVia.Windows.Forms.Label();
         this.dtpAgentExpDeliveryDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label33 = new ZenbeVia.Windows.Forms.Label();
         this.txtUnitRateAgent = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label32 = new ZenbeVia.Windows.Forms.Label();
         this.txtJobNoAgent = new ZenbeVia.Windows.Forms.IntegerTextBox();
         this.cbStatusAgent = new ZenbeVia.Windows.Forms.ComboBox();
         this.label26 = new ZenbeVia.Windows.Forms.Label();
         this.label29 = new ZenbeVia.Windows.Forms.Label();
         this.txtAgentCharge = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label28 = new ZenbeVia.Windows.Forms.Label();
         this.dtpDespatchedRtnDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label27 = new ZenbeVia.Windows.Forms.Label();
         this.label25 = new ZenbeVia.Windows.Forms.Label();
         this.label24 = new ZenbeVia.Windows.Forms.Label();
         this.cbAgents = new ZenleTo.AccLedgerCombo();
         this.btnAddLedgers = new ZenbeVia.Windows.Forms.Button();
         this.closeButton3 = new ZenbeVia.Windows.Forms.CloseButton();
         this.ClearAgent = new ZenbeVia.Windows.Forms.ClearButton();
         this.btnSaveAgentTransfer = new ZenbeVia.Windows.Forms.SaveButton();
         this.dgvAgentSearchResult = new ZenbeVia.Windows.Forms.DataGridView();
         this.Invoice = new System.Windows.Forms.TabPage();
         this.dtpInvoiceDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.label62 = new ZenbeVia.Windows.Forms.Label();
         this.chkIsWarrantyInvoice = new ZenbeVia.Windows.Forms.CheckBox();
         this.txtNetTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label61 = new ZenbeVia.Windows.Forms.Label();
         this.txtInvoiceConsumedQtyAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label60 = new ZenbeVia.Windows.Forms.Label();
         this.cbInvoiceCustomers = new ZenleTo.AccLedgerCombo();
         this.cbAccount = new ZenleTo.AccLedgerCombo();
         this.label51 = new ZenbeVia.Windows.Forms.Label();
         this.label4 = new ZenbeVia.Windows.Forms.Label();
         this.label46 = new ZenbeVia.Windows.Forms.Label();
         this.txtInvoiceRemarks = new ZenbeVia.Windows.Forms.TextBox();
         this.txtInvoiceComplaints = new ZenbeVia.Windows.Forms.TextBox();
         this.txtInvoiceCustomerName = new ZenbeVia.Windows.Forms.TextBox();
         this.txtInvAddress1 = new ZenbeVia.Windows.Forms.TextBox();
         this.label47 = new ZenbeVia.Windows.Forms.Label();
         this.cbInvoiceService = new ZenbeVia.Windows.Forms.ComboBox();
         this.label59 = new ZenbeVia.Windows.Forms.Label();
         this.label48 = new ZenbeVia.Windows.Forms.Label();
         this.label49 = new ZenbeVia.Windows.Forms.Label();
         this.label50 = new ZenbeVia.Windows.Forms.Label();
         this.txtInvoiceMobile = new ZenbeVia.Windows.Forms.TextBox();
         this.txtInvoiceSearchString = new ZenbeVia.Windows.Forms.TextBox();
         this.cbInvoiceSearchIn = new ZenbeVia.Windows.Forms.ComboBox();
         this.label45 = new ZenbeVia.Windows.Forms.Label();
         this.cbClosingRemarks = new ZenbeVia.Windows.Forms.ComboBox();
         this.label39 = new ZenbeVia.Windows.Forms.Label();
         this.txtInvoiceUnitRate = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.txtInvoiceBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label38 = new ZenbeVia.Windows.Forms.Label();
         this.txtCashRecieved = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.txtInvoiceCashRecieved = new ZenbeVia.Windows.Forms.NumericTextBox();
         this.label58 = new ZenbeVia.Windows.Forms.Label();
         this.label37 = new ZenbeVia.Windows.Forms.Label();
         this.txtJobNoinvoice = new ZenbeVia.Windows.Forms.IntegerTextBox();
         this.label36 = new ZenbeVia.Windows.Forms.Label();
         this.label35 = new ZenbeVia.Windows.Forms.Label();
         this.chkPrint = new ZenbeVia.Windows.Forms.CheckBox();
         this.lblServiceTransMasterID = new ZenbeVia.Windows.Forms.Label();
         this.btnDeleteInvoice = new ZenbeVia.Windows.Forms.DeleteButton();
         this.printButton1 = new ZenbeVia.Windows.Forms.PrintButton();
         this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
         this.btnClearInvoice = new ZenbeVia.Windows.Forms.ClearButton();
         this.btnSaveInvoice = new ZenbeVia.Windows.Forms.SaveButton();
         this.Report = new System.Windows.Forms.TabPage();
         this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
         this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
         this.label42 = new ZenbeVia.Windows.Forms.Label();
         this.label41 = new ZenbeVia.Windows.Forms.Label();
         this.cbStatusRpt = new ZenbeVia.Windows.Forms.ComboBox();
         this.label40 = new ZenbeVia.Windows.Forms.Label();
         this.btnExcel = new ZenbeVia.Windows.Forms.Button();
         this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
         this.dgvInvoiceSearchResults = new ZenbeVia.Windows.Forms.DataGridView();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.txtInvoiceRemarks2 = new ZenbeVia.Windows.Forms.TextBox();
         this.label63 = new ZenbeVia.Windows.Forms.Label();
         this.panel1.SuspendLayout();
         this.tabControl1.SuspendLayout();
         this.Order.SuspendLayout();
         this.pnlOrder.SuspendLayout();
         this.pnlHistory.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
         this.Service.SuspendLayout();
         this.pnlProductBatches.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResults)).BeginInit();
         this.Agent.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvAgentSearchResult)).BeginInit();
         this.Invoice.SuspendLayout();
         this.Report.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceSearchResults)).BeginInit();
         this.SuspendLayout();
         // 
         // panel1
         // 
         this.panel1.AutoScroll = true;
         this.panel1.ControlCode = null;
         this.panel1.Controls.Add(this.tabControl1);
         this.panel1.Location = new System.Drawing.Point(0, 0);
         this.panel1.Name = "panel1";
         this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.panel1.Size = new System.Drawing.Size(654, 547);
         this.panel1.TabIndex = 0;
         // 
         // tabControl1
         // 
         this.tabControl1.Controls.Add(this.Order);
         this.tabControl1.Controls.Add(this.Service);
         this.tabControl1.Controls.Add(this.Agent);
         this.tabControl1.Controls.Add(this.Invoice);
         this.tabControl1.Controls.Add(this.Report);
         this.tabControl1.Location = new System.Drawing.Point(0, 4);
         this.tabControl1.Name = "tabControl1";
         this.tabControl1.SelectedIndex = 0;
         this.tabControl1.Size = new System.Drawing.Size(654, 544);
         this.tabControl1.TabIndex = 30;

         // 
         // Order
         // 
         this.Order.Controls.Add(this.chkAccount);
         this.Order.Controls.Add(this.btnPrintServiceOrder);
         this.Order.Controls.Add(this.btnHideHistory);
         this.Order.Controls.Add(this.btnOrderDelete);
         this.Order.Controls.Add(this.chkOrderPrint);
         this.Order.Controls.Add(this.lblServiceTransID);
         this.Order.Controls.Add(this.ckbIsEdit);
         this.Order.Controls.Add(this.btnClose);
         this.Order.Controls.Add(this.txtJobNo);
         this.Order.Controls.Add(this.btnClear);
         this.Order.Controls.Add(this.btnSaveOrder);
         this.Order.Controls.Add(this.upDownButton1);
         this.Order.Controls.Add(this.dtpOrderDate);
         this.Order.Controls.Add(this.label2);
         this.Order.Controls.Add(this.label1);
         this.Order.Controls.Add(this.pnlOrder);
         this.Order.Location = new System.Drawing.Point(4, 22);
         this.Order.Name = "Order";
         this.Order.Padding = new System.Windows.Forms.Padding(3);
         this.Order.Size = new System.Drawing.Size(646, 518);
         this.Order.TabIndex = 0;
         this.Order.Text = "Order";
         this.Order.UseVisualStyleBackColor = true;
         // 
         // chkAccount
         // 
         this.chkAccount.AutoFoucsToNextControl = true;
         this.chkAccount.AutoSize = true;
         this.chkAccount.ControlCode = null;
         this.chkAccount.ControlValue = null;
         this.chkAccount.Location = new System.Drawing.Point(92, 66);
         this.chkAccount.Name = "chkAccount";
         this.chkAccount.Size = new System.Drawing.Size(77, 17);
         this.chkAccount.TabIndex = 144;
         this.chkAccount.Text = "Register";
         this.chkAccount.UseVisualStyleBackColor = true;
         this.chkAccount.CheckedChanged += new System.EventHandler(this.chkAccount_CheckedChanged);
         // 
         // btnPrintServiceOrder
         // 
         this.btnPrintServiceOrder.ButtonValue = null;
         this.btnPrintServiceOrder.ControlCode = null;
         this.btnPrintServiceOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintServiceOrder.Image")));
         this.btnPrintServiceOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnPrintServiceOrder.Location = new System.Drawing.Point(318, 406);
         this.btnPrintServiceOrder.Name = "btnPrintServiceOrder";
         this.btnPrintServiceOrder.Size = new System.Drawing.Size(80, 28);
         this.btnPrintServiceOrder.TabIndex = 122;
         this.btnPrintServiceOrder.Tag = "PE";
         this.btnPrintServiceOrder.Text = "&Print";
         this.btnPrintServiceOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnPrintServiceOrder.UseVisualStyleBackColor = true;
         this.btnPrintServiceOrder.Click += new System.EventHandler(this.btnPrintServiceOrder_Click);
         // 
         // btnHideHistory
         // 
         this.btnHideHistory.ButtonValue = null;
         this.btnHideHistory.ControlCode = null;
         this.btnHideHistory.Location = new System.Drawing.Point(518, 13);
         this.btnHideHistory.Name = "btnHideHistory";
         this.btnHideHistory.Size = new System.Drawing.Size(98, 26);
         this.btnHideHistory.TabIndex = 121;
         this.btnHideHistory.Text = "&Hide History";
         this.btnHideHistory.UseVisualStyleBackColor = true;

         this.btnHideHistory.Visible = false;
         this.btnHideHistory.Click += new System.EventHandler(this.btnHideHistory_Click);
         // 
         // btnOrderDelete
         // 
         this.btnOrderDelete.ButtonValue = null;
         this.btnOrderDelete.ControlCode = null;
         this.btnOrderDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderDelete.Image")));
         this.btnOrderDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnOrderDelete.Location = new System.Drawing.Point(404, 407);
         this.btnOrderDelete.Name = "btnOrderDelete";
         this.btnOrderDelete.Size = new System.Drawing.Size(80, 28);
         this.btnOrderDelete.TabIndex = 120;
         this.btnOrderDelete.Tag = "OP";
         this.btnOrderDelete.Text = "&Delete";
         this.btnOrderDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnOrderDelete.UseVisualStyleBackColor = true;
         this.btnOrderDelete.Visible = false;
         this.btnOrderDelete.Click += new System.EventHandler(this.btnOrderDelete_Click);
         // 
         // chkOrderPrint
         // 
         this.chkOrderPrint.AutoFoucsToNextControl = true;
         this.chkOrderPrint.AutoSize = true;
         this.chkOrderPrint.Checked = true;
         this.chkOrderPrint.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkOrderPrint.ControlCode = null;
         this.chkOrderPrint.ControlValue = null;
         this.chkOrderPrint.Location = new System.Drawing.Point(85, 414);
         this.chkOrderPrint.Name = "chkOrderPrint";
         this.chkOrderPrint.Size = new System.Drawing.Size(48, 17);
         this.chkOrderPrint.TabIndex = 119;
         this.chkOrderPrint.Text = "Print";
         this.chkOrderPrint.UseVisualStyleBackColor = true;
         // 
         // lblServiceTransID
         // 
         this.lblServiceTransID.AutoSize = true;
         this.lblServiceTransID.ControlCode = null;
         this.lblServiceTransID.Location = new System.Drawing.Point(17, 434);
         this.lblServiceTransID.Name = "lblServiceTransID";
         this.lblServiceTransID.Size = new System.Drawing.Size(13, 13);
         this.lblServiceTransID.TabIndex = 118;
         this.lblServiceTransID.Text = "0";
         this.lblServiceTransID.Visible = false;
         // 
         // ckbIsEdit
         // 
         this.ckbIsEdit.AutoFoucsToNextControl = true;
         this.ckbIsEdit.AutoSize = true;
         this.ckbIsEdit.ControlCode = null;
         this.ckbIsEdit.ControlValue = null;
         this.ckbIsEdit.Location = new System.Drawing.Point(27, 414);
         this.ckbIsEdit.Name = "ckbIsEdit";
         this.ckbIsEdit.Size = new System.Drawing.Size(44, 17);
         this.ckbIsEdit.TabIndex = 117;
         this.ckbIsEdit.Text = "Edit";
         this.ckbIsEdit.UseVisualStyleBackColor = true;
         this.ckbIsEdit.Visible = false;
         this.ckbIsEdit.CheckedChanged += new System.EventHandler(this.IsEdit_CheckedChanged);
         // 
         // btnClose
         // 
         this.btnClose.ButtonValue = null;
         this.btnClose.ControlCode = null;
         this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
         this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnClose.Location = new System.Drawing.Point(490, 407);
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new System.Drawing.Size(80, 28);
         this.btnClose.TabIndex = 20;
         this.btnClose.Tag = "EP";
         this.btnClose.Text = "&Exit";
         this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnClose.UseVisualStyleBackColor = true;
         this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
         // 
         // txtJobNo
         // 
         this.txtJobNo.AllowEmptyString = true;
         this.txtJobNo.AutoFocusToPreviousControl = true;
         this.txtJobNo.AutoFoucsToNextControl = true;
         this.txtJobNo.BackColor = System.Drawing.Color.White;
         this.txtJobNo.ControlCode = null;
         this.txtJobNo.ControlValue = null;
         this.txtJobNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtJobNo.HideSelection = false;
         this.txtJobNo.Location = new System.Drawing.Point(44, 16);
         this.txtJobNo.Name = "txtJobNo";
         this.txtJobNo.Size = new System.Drawing.Size(69, 26);
         this.txtJobNo.TabIndex = 1;
         this.txtJobNo.Text = "0";
         this.txtJobNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtJobNo.TextChanged += new System.EventHandler(this.txtJobNo_TextChanged);
         this.txtJobNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJobNo_KeyDown);
         // 
         // btnClear
         // 
         this.btnClear.ButtonValue = null;
         this.btnClear.ControlCode = null;
         this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
         this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnClear.Location = new System.Drawing.Point(232, 407);
         this.btnClear.Name = "btnClear";
         this.btnClear.Size = new System.Drawing.Size(80, 28);
         this.btnClear.TabIndex = 19;
         this.btnClear.Tag = "EP";
         this.btnClear.Text = "&Clear";
         this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnClear.UseVisualStyleBackColor = true;
         this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
         // 
         // btnSaveOrder
         // 
         this.btnSaveOrder.ButtonValue = null;
         this.btnSaveOrder.ControlCode = null;
         this.btnSaveOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveOrder.Image")));
         this.btnSaveOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnSaveOrder.Location = new System.Drawing.Point(148, 407);
         this.btnSaveOrder.Name = "btnSaveOrder";
         this.btnSaveOrder.Size = new System.Drawing.Size(80, 28);
         this.btnSaveOrder.TabIndex = 18;
         this.btnSaveOrder.Tag = "EP";
         this.btnSaveOrder.Text = "&Save";
         this.btnSaveOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnSaveOrder.UseVisualStyleBackColor = true;
         this.btnSaveOrder.Click += new System.EventHandler(this.btnSaveOrder_Click);
         // 
         // upDownButton1
         // 
         this.upDownButton1.Location = new System.Drawing.Point(113, 16);
         this.upDownButton1.Maximum = 999999999;
         this.upDownButton1.Minimum = -999999999;
         this.upDownButton1.Name = "upDownButton1";
         this.upDownButton1.Size = new System.Drawing.Size(16, 26);
         this.upDownButton1.TabIndex = 110;
         this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
         this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
         this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
         // 
         // dtpOrderDate
         // 
         this.dtpOrderDate.AutoFoucsToNextControl = true;
         this.dtpOrderDate.ControlCode = null;
         this.dtpOrderDate.Location = new System.Drawing.Point(235, 20);
         this.dtpOrderDate.Name = "dtpOrderDate";
         this.dtpOrderDate.Size = new System.Drawing.Size(200, 20);
         this.dtpOrderDate.TabIndex = 2;
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.ControlCode = null;
         this.label2.Location = new System.Drawing.Point(202, 23);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(30, 13);
         this.label2.TabIndex = 3;
         this.label2.Text = "Date";
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.ControlCode = null;
         this.label1.Location = new System.Drawing.Point(3, 22);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(44, 13);
         this.label1.TabIndex = 0;
         this.label1.Text = "Job No.";
         // 
         // pnlOrder
         // 
         this.pnlOrder.ControlCode = null;
         this.pnlOrder.Controls.Add(this.chkIsWarrantyService);
         this.pnlOrder.Controls.Add(this.btnShowHistory);
         this.pnlOrder.Controls.Add(this.txtCustomerName);
         this.pnlOrder.Controls.Add(this.label52);
         this.pnlOrder.Controls.Add(this.txtUnitRate);
         this.pnlOrder.Controls.Add(this.txtPhone);
         this.pnlOrder.Controls.Add(this.label14);
         this.pnlOrder.Controls.Add(this.label30);
         this.pnlOrder.Controls.Add(this.label13);
         this.pnlOrder.Controls.Add(this.txtAddress2);
         this.pnlOrder.Controls.Add(this.label12);
         this.pnlOrder.Controls.Add(this.label3);
         this.pnlOrder.Controls.Add(this.label11);
         this.pnlOrder.Controls.Add(this.txtAdvAmt);
         this.pnlOrder.Controls.Add(this.cbCustomers);
         this.pnlOrder.Controls.Add(this.dtpExpectedDeliveryDate);
         this.pnlOrder.Controls.Add(this.label10);
         this.pnlOrder.Controls.Add(this.txtComplaints);
         this.pnlOrder.Controls.Add(this.txtAddress1);
         this.pnlOrder.Controls.Add(this.label56);
         this.pnlOrder.Controls.Add(this.label55);
         this.pnlOrder.Controls.Add(this.label54);
         this.pnlOrder.Controls.Add(this.label53);
         this.pnlOrder.Controls.Add(this.cbService);
         this.pnlOrder.Controls.Add(this.txtRecievedItems);
         this.pnlOrder.Controls.Add(this.label9);
         this.pnlOrder.Controls.Add(this.label5);
         this.pnlOrder.Controls.Add(this.label8);
         this.pnlOrder.Controls.Add(this.txtSerialNo);
         this.pnlOrder.Controls.Add(this.txtMobile);
         this.pnlOrder.Controls.Add(this.label6);
         this.pnlOrder.Controls.Add(this.label7);
         this.pnlOrder.Controls.Add(this.txtProductRemarks);
         this.pnlOrder.Controls.Add(this.pnlHistory);
         this.pnlOrder.Location = new System.Drawing.Point(3, 48);
         this.pnlOrder.Name = "pnlOrder";
         this.pnlOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.pnlOrder.Size = new System.Drawing.Size(636, 353);
         this.pnlOrder.TabIndex = 116;
         // 
         // chkIsWarrantyService
         // 
         this.chkIsWarrantyService.AutoFoucsToNextControl = true;
         this.chkIsWarrantyService.AutoSize = true;
         this.chkIsWarrantyService.ControlCode = null;
         this.chkIsWarrantyService.ControlValue = null;
         this.chkIsWarrantyService.Location = new System.Drawing.Point(178, 310);
         this.chkIsWarrantyService.Name = "chkIsWarrantyService";
         this.chkIsWarrantyService.Size = new System.Drawing.Size(122, 17);
         this.chkIsWarrantyService.TabIndex = 145;
         this.chkIsWarrantyService.Text = "Is Warranty Service";
         this.chkIsWarrantyService.UseVisualStyleBackColor = true;
         // 
         // btnShowHistory
         // 
         this.btnShowHistory.AutoSize = true;
         this.btnShowHistory.ButtonValue = null;
         this.btnShowHistory.ControlCode = null;
         this.btnShowHistory.Location = new System.Drawing.Point(435, 194);
         this.btnShowHistory.Name = "btnShowHistory";
         this.btnShowHistory.Size = new System.Drawing.Size(51, 23);
         this.btnShowHistory.TabIndex = 12;
         this.btnShowHistory.Text = "History";
         this.btnShowHistory.UseVisualStyleBackColor = true;
         this.btnShowHistory.Click += new System.EventHandler(this.btnShowHistory_Click);
         // 
         // txtCustomerName
         // 
         this.txtCustomerName.AllowEmptyString = true;
         this.txtCustomerName.AutoFocusToPreviousControl = true;
         this.txtCustomerName.AutoFoucsToNextControl = true;
         this.txtCustomerName.ControlCode = null;
         this.txtCustomerName.ControlValue = null;
         this.txtCustomerName.HideSelection = false;
         this.txtCustomerName.Location = new System.Drawing.Point(178, 39);
         this.txtCustomerName.Name = "txtCustomerName";
         this.txtCustomerName.Size = new System.Drawing.Size(306, 20);
         this.txtCustomerName.TabIndex = 4;
         // 
         // label52
         // 
         this.label52.AutoSize = true;
         this.label52.ControlCode = null;
         this.label52.Location = new System.Drawing.Point(85, 44);
         this.label52.Name = "label52";
         this.label52.Size = new System.Drawing.Size(34, 13);
         this.label52.TabIndex = 118;
         this.label52.Text = "Name";
         // 
         // txtUnitRate
         // 
         this.txtUnitRate.AllowEmptyString = true;
         this.txtUnitRate.AutoFocusToPreviousControl = true;
         this.txtUnitRate.AutoFoucsToNextControl = true;
         this.txtUnitRate.ControlCode = null;
         this.txtUnitRate.ControlValue = null;
         this.txtUnitRate.HideSelection = false;
         this.txtUnitRate.Location = new System.Drawing.Point(383, 284);
         this.txtUnitRate.Name = "txtUnitRate";
         this.txtUnitRate.Size = new System.Drawing.Size(66, 20);
         this.txtUnitRate.TabIndex = 17;
         this.txtUnitRate.Text = "0";
         this.txtUnitRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // txtPhone
         // 
         this.txtPhone.AllowEmptyString = true;
         this.txtPhone.AutoFocusToPreviousControl = true;
         this.txtPhone.AutoFoucsToNextControl = true;
         this.txtPhone.ControlCode = null;
         this.txtPhone.ControlValue = null;
         this.txtPhone.HideSelection = false;
         this.txtPhone.Location = new System.Drawing.Point(178, 129);
         this.txtPhone.Name = "txtPhone";
         this.txtPhone.Size = new System.Drawing.Size(306, 20);
         this.txtPhone.TabIndex = 8;
         // 
         // label14
         // 
         this.label14.AutoSize = true;
         this.label14.ControlCode = null;
         this.label14.Location = new System.Drawing.Point(85, 287);
         this.label14.Name = "label14";
         this.label14.Size = new System.Drawing.Size(96, 13);
         this.label14.TabIndex = 26;
         this.label14.Text = "Advance Amount";
         // 
         // label30
         // 
         this.label30.AutoSize = true;
         this.label30.ControlCode = null;
         this.label30.Location = new System.Drawing.Point(321, 287);
         this.label30.Name = "label30";
         this.label30.Size = new System.Drawing.Size(52, 13);
         this.label30.TabIndex = 116;
         this.label30.Text = "Unit Rate";
         // 
         // label13
         // 
         this.label13.AutoSize = true;
         this.label13.ControlCode = null;
         this.label13.Location = new System.Drawing.Point(85, 243);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(59, 13);
         this.label13.TabIndex = 24;
         this.label13.Text = "Complaints";
         // 
         // txtAddress2
         // 
         this.txtAddress2.AllowEmptyString = true;
         this.txtAddress2.AutoFocusToPreviousControl = true;
         this.txtAddress2.AutoFoucsToNextControl = true;
         this.txtAddress2.ControlCode = null;
         this.txtAddress2.ControlValue = null;
         this.txtAddress2.HideSelection = false;
         this.txtAddress2.Location = new System.Drawing.Point(178, 85);
         this.txtAddress2.Name = "txtAddress2";
         this.txtAddress2.Size = new System.Drawing.Size(306, 20);
         this.txtAddress2.TabIndex = 6;
         // 
         // label12
         // 
         this.label12.AutoSize = true;
         this.label12.ControlCode = null;
         this.label12.Location = new System.Drawing.Point(85, 221);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(81, 13);
         this.label12.TabIndex = 22;
         this.label12.Text = "Recieved Items";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.ControlCode = null;
         this.label3.Location = new System.Drawing.Point(85, 268);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(120, 13);
         this.label3.TabIndex = 4;
         this.label3.Text = "Expected Delivery Date";
         // 
         // label11
         // 
         this.label11.AutoSize = true;
         this.label11.ControlCode = null;
         this.label11.Location = new System.Drawing.Point(85, 199);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(49, 13);
         this.label11.TabIndex = 20;
         this.label11.Text = "Serial No";
         // 
         // txtAdvAmt
         // 
         this.txtAdvAmt.AllowEmptyString = true;
         this.txtAdvAmt.AutoFocusToPreviousControl = true;
         this.txtAdvAmt.AutoFoucsToNextControl = true;
         this.txtAdvAmt.ControlCode = null;
         this.txtAdvAmt.ControlValue = null;
         this.txtAdvAmt.Enabled = false;
         this.txtAdvAmt.HideSelection = false;
         this.txtAdvAmt.Location = new System.Drawing.Point(249, 284);
         this.txtAdvAmt.Name = "txtAdvAmt";
         this.txtAdvAmt.Size = new System.Drawing.Size(66, 20);
         this.txtAdvAmt.TabIndex = 16;
         this.txtAdvAmt.Text = "0";
         this.txtAdvAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // cbCustomers
         // 
         this.cbCustomers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
         this.cbCustomers.AllowDrop = true;
         this.cbCustomers.AllowEmptyString = true;
         this.cbCustomers.AllowNonListItem = false;
         this.cbCustomers.AutoFocusToPreviousControl = true;
         this.cbCustomers.AutoFoucsToNextControl = true;
         this.cbCustomers.ControlCode = null;
         this.cbCustomers.ControlValue = null;
         this.cbCustomers.Enabled = false;
         this.cbCustomers.FormattingEnabled = true;
         this.cbCustomers.HasControlKeyPressed = false;
         this.cbCustomers.Location = new System.Drawing.Point(178, 14);
         this.cbCustomers.MaxDropDownItems = 15;
         this.cbCustomers.Name = "cbCustomers";
         this.cbCustomers.RefreshOnFocus = false;
         this.cbCustomers.Size = new System.Drawing.Size(306, 21);
         this.cbCustomers.TabIndex = 3;
         this.cbCustomers.SelectedIndexChanged += new System.EventHandler(this.cbCustomers_SelectedIndexChanged);
         // 
         // dtpExpectedDeliveryDate
         // 
         this.dtpExpectedDeliveryDate.AutoFoucsToNextControl = true;
         this.dtpExpectedDeliveryDate.ControlCode = null;
         this.dtpExpectedDeliveryDate.Location = new System.Drawing.Point(249, 262);
         this.dtpExpectedDeliveryDate.Name = "dtpExpectedDeliveryDate";
         this.dtpExpectedDeliveryDate.Size = new System.Drawing.Size(200, 20);
         this.dtpExpectedDeliveryDate.TabIndex = 15;
         // 
         // label10
         // 
         this.label10.AutoSize = true;
         this.label10.ControlCode = null;
         this.label10.Location = new System.Drawing.Point(85, 177);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(88, 13);
         this.label10.TabIndex = 18;
         this.label10.Text = "Product Remarks";
         // 
         // txtComplaints
         // 
         this.txtComplaints.AllowEmptyString = true;
         this.txtComplaints.AutoFocusToPreviousControl = true;
         this.txtComplaints.AutoFoucsToNextControl = true;
         this.txtComplaints.ControlCode = null;
         this.txtComplaints.ControlValue = null;
         this.txtComplaints.HideSelection = false;
         this.txtComplaints.Location = new System.Drawing.Point(178, 240);
         this.txtComplaints.Name = "txtComplaints";
         this.txtComplaints.Size = new System.Drawing.Size(306, 20);
         this.txtComplaints.TabIndex = 14;
         // 
         // txtAddress1
         // 
         this.txtAddress1.AllowEmptyString = true;
         this.txtAddress1.AutoFocusToPreviousControl = true;
         this.txtAddress1.AutoFoucsToNextControl = true;
         this.txtAddress1.ControlCode = null;
         this.txtAddress1.ControlValue = null;
         this.txtAddress1.HideSelection = false;
         this.txtAddress1.Location = new System.Drawing.Point(178, 63);
         this.txtAddress1.Name = "txtAddress1";
         this.txtAddress1.Size = new System.Drawing.Size(306, 20);
         this.txtAddress1.TabIndex = 5;
         // 
         // label56
         // 
         this.label56.AutoSize = true;
         this.label56.ControlCode = null;
         this.label56.ForeColor = System.Drawing.Color.Red;
         this.label56.Location = new System.Drawing.Point(123, 155);
         this.label56.Name = "label56";
         this.label56.Size = new System.Drawing.Size(13, 13);
         this.label56.TabIndex = 7;
         this.label56.Text = "*";
         // 
         // label55
         // 
         this.label55.AutoSize = true;
         this.label55.ControlCode = null;
         this.label55.ForeColor = System.Drawing.Color.Red;
         this.label55.Location = new System.Drawing.Point(140, 243);
         this.label55.Name = "label55";
         this.label55.Size = new System.Drawing.Size(13, 13);
         this.label55.TabIndex = 7;
         this.label55.Text = "*";
         // 
         // label54
         // 
         this.label54.AutoSize = true;
         this.label54.ControlCode = null;
         this.label54.ForeColor = System.Drawing.Color.Red;
         this.label54.Location = new System.Drawing.Point(132, 199);
         this.label54.Name = "label54";
         this.label54.Size = new System.Drawing.Size(13, 13);
         this.label54.TabIndex = 7;
         this.label54.Text = "*";
         // 
         // label53
         // 
         this.label53.AutoSize = true;
         this.label53.ControlCode = null;
         this.label53.ForeColor = System.Drawing.Color.Red;
         this.label53.Location = new System.Drawing.Point(120, 113);
         this.label53.Name = "label53";
         this.label53.Size = new System.Drawing.Size(13, 13);
         this.label53.TabIndex = 7;
         this.label53.Text = "*";
         // 
         // cbService
         // 
         this.cbService.AllowDrop = true;
         this.cbService.AllowEmptyString = true;
         this.cbService.AllowNonListItem = false;
         this.cbService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbService.AutoFocusToPreviousControl = true;
         this.cbService.AutoFoucsToNextControl = true;
         this.cbService.ControlCode = null;
         this.cbService.ControlValue = null;
         this.cbService.FormattingEnabled = true;
         this.cbService.HasControlKeyPressed = false;
         this.cbService.Location = new System.Drawing.Point(178, 151);
         this.cbService.Name = "cbService";
         this.cbService.Size = new System.Drawing.Size(306, 21);
         this.cbService.TabIndex = 9;
         this.cbService.SelectedIndexChanged += new System.EventHandler(this.cbService_SelectedIndexChanged);
         // 
         // txtRecievedItems
         // 
         this.txtRecievedItems.AllowEmptyString = true;
         this.txtRecievedItems.AutoFocusToPreviousControl = true;
         this.txtRecievedItems.AutoFoucsToNextControl = true;
         this.txtRecievedItems.ControlCode = null;
         this.txtRecievedItems.ControlValue = null;
         this.txtRecievedItems.HideSelection = false;
         this.txtRecievedItems.Location = new System.Drawing.Point(178, 218);
         this.txtRecievedItems.Name = "txtRecievedItems";
         this.txtRecievedItems.Size = new System.Drawing.Size(306, 20);
         this.txtRecievedItems.TabIndex = 13;
         // 
         // label9
         // 
         this.label9.AutoSize = true;
         this.label9.ControlCode = null;
         this.label9.Location = new System.Drawing.Point(85, 154);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(42, 13);
         this.label9.TabIndex = 16;
         this.label9.Text = "Service";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.ControlCode = null;
         this.label5.Location = new System.Drawing.Point(85, 66);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(55, 13);
         this.label5.TabIndex = 9;
         this.label5.Text = "Address1";
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.label8.ControlCode = null;
         this.label8.Location = new System.Drawing.Point(85, 112);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(37, 13);
         this.label8.TabIndex = 15;
         this.label8.Text = "Mobile";
         // 
         // txtSerialNo
         // 
         this.txtSerialNo.AllowEmptyString = true;
         this.txtSerialNo.AutoFocusToPreviousControl = true;
         this.txtSerialNo.AutoFoucsToNextControl = true;
         this.txtSerialNo.ControlCode = null;
         this.txtSerialNo.ControlValue = null;
         this.txtSerialNo.HideSelection = false;
         this.txtSerialNo.Location = new System.Drawing.Point(178, 196);
         this.txtSerialNo.Name = "txtSerialNo";
         this.txtSerialNo.Size = new System.Drawing.Size(251, 20);
         this.txtSerialNo.TabIndex = 11;
         // 
         // txtMobile
         // 
         this.txtMobile.AllowEmptyString = true;
         this.txtMobile.AutoFocusToPreviousControl = true;
         this.txtMobile.AutoFoucsToNextControl = true;
         this.txtMobile.ControlCode = null;
         this.txtMobile.ControlValue = null;
         this.txtMobile.HideSelection = false;
         this.txtMobile.Location = new System.Drawing.Point(178, 107);
         this.txtMobile.Name = "txtMobile";
         this.txtMobile.Size = new System.Drawing.Size(306, 20);
         this.txtMobile.TabIndex = 7;
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.ControlCode = null;
         this.label6.Location = new System.Drawing.Point(85, 88);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(55, 13);
         this.label6.TabIndex = 11;
         this.label6.Text = "Address2";
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.ControlCode = null;
         this.label7.Location = new System.Drawing.Point(85, 132);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(37, 13);
         this.label7.TabIndex = 13;
         this.label7.Text = "Phone";
         // 
         // txtProductRemarks
         // 
         this.txtProductRemarks.AllowEmptyString = true;
         this.txtProductRemarks.AutoFocusToPreviousControl = true;
         this.txtProductRemarks.AutoFoucsToNextControl = true;
         this.txtProductRemarks.ControlCode = null;
         this.txtProductRemarks.ControlValue = null;
         this.txtProductRemarks.HideSelection = false;
         this.txtProductRemarks.Location = new System.Drawing.Point(178, 174);
         this.txtProductRemarks.Name = "txtProductRemarks";
         this.txtProductRemarks.Size = new System.Drawing.Size(306, 20);
         this.txtProductRemarks.TabIndex = 10;
         // 
         // pnlHistory
         // 
         this.pnlHistory.ControlCode = null;
         this.pnlHistory.Controls.Add(this.dgvHistory);
         this.pnlHistory.Location = new System.Drawing.Point(0, 0);
         this.pnlHistory.Name = "pnlHistory";
         this.pnlHistory.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.pnlHistory.Size = new System.Drawing.Size(628, 352);
         this.pnlHistory.TabIndex = 120;
         this.pnlHistory.Visible = false;
         // 
         // dgvHistory
         // 
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
         this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvHistory.ControlCode = null;
         this.dgvHistory.CustomeErrorText = "";
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvHistory.DefaultCellStyle = dataGridViewCellStyle2;
         this.dgvHistory.FirstVisibleWritableColumnIndex = 0;
         this.dgvHistory.GridViewCode = null;
         this.dgvHistory.LastKey = System.Windows.Forms.Keys.None;
         this.dgvHistory.Location = new System.Drawing.Point(3, 5);
         this.dgvHistory.MoveToNextOnEnterKey = true;
         this.dgvHistory.Name = "dgvHistory";
         this.dgvHistory.RequiredColumnIndex = 0;
         this.dgvHistory.ShowAutoSummary = false;
         this.dgvHistory.ShowSummaryRow = false;
         this.dgvHistory.Size = new System.Drawing.Size(616, 335);
         this.dgvHistory.TabIndex = 143;
         this.dgvHistory.UserNavigation = false;
         // 
         // Service
         // 
         this.Service.Controls.Add(this.chkIsWarrantyServicesTab);
         this.Service.Controls.Add(this.pnlProductBatches);
         this.Service.Controls.Add(this.txtData);
         this.Service.Controls.Add(this.dgvInventory);
         this.Service.Controls.Add(this.txtSearchString);
         this.Service.Controls.Add(this.cbSearchIn);
         this.Service.Controls.Add(this.label57);
         this.Service.Controls.Add(this.label43);
         this.Service.Controls.Add(this.txtCosumedQtyAmt);
         this.Service.Controls.Add(this.label31);
         this.Service.Controls.Add(this.txtUnitRateServices);
         this.Service.Controls.Add(this.label18);
         this.Service.Controls.Add(this.dtpServiceDoneDate);
         this.Service.Controls.Add(this.label17);
         this.Service.Controls.Add(this.txtJobNoService);
         this.Service.Controls.Add(this.txtServiceCharge);
         this.Service.Controls.Add(this.txtComplaintsServices);
         this.Service.Controls.Add(this.txtRecievedItemsServices);
         this.Service.Controls.Add(this.txtSerialNoServices);
         this.Service.Controls.Add(this.txtRemarksServices);
         this.Service.Controls.Add(this.cbStatusServices);
         this.Service.Controls.Add(this.label23);
         this.Service.Controls.Add(this.label22);
         this.Service.Controls.Add(this.dtpExpDeliveryDate);
         this.Service.Controls.Add(this.label21);
         this.Service.Controls.Add(this.label16);
         this.Service.Controls.Add(this.dfgsdfgb);
         this.Service.Controls.Add(this.txtSerialNoServices12);
         this.Service.Controls.Add(this.label19);
         this.Service.Controls.Add(this.cbServiceServices);
         this.Service.Controls.Add(this.label20);
         this.Service.Controls.Add(this.label15);
         this.Service.Controls.Add(this.cbWarehouse);
         this.Service.Controls.Add(this.cbPriceCategory);
         this.Service.Controls.Add(this.dgvSearchResults);
         this.Service.Controls.Add(this.closeButton2);
         this.Service.Controls.Add(this.btnClearService);
         this.Service.Controls.Add(this.btnSaveService);
         this.Service.Location = new System.Drawing.Point(4, 22);
         this.Service.Name = "Service";
         this.Service.Padding = new System.Windows.Forms.Padding(3);
         this.Service.Size = new System.Drawing.Size(646, 518);
         this.Service.TabIndex = 1;
         this.Service.Text = "Service";
         this.Service.UseVisualStyleBackColor = true;
         // 
         // chkIsWarrantyServicesTab
         // 
         this.chkIsWarrantyServicesTab.AutoFoucsToNextControl = true;
         this.chkIsWarrantyServicesTab.AutoSize = true;
         this.chkIsWarrantyServicesTab.ControlCode = null;
         this.chkIsWarrantyServicesTab.ControlValue = null;
         this.chkIsWarrantyServicesTab.Enabled = false;
         this.chkIsWarrantyServicesTab.Location = new System.Drawing.Point(398, 190);
         this.chkIsWarrantyServicesTab.Name = "chkIsWarrantyServicesTab";
         this.chkIsWarrantyServicesTab.Size = new System.Drawing.Size(122, 17);
         this.chkIsWarrantyServicesTab.TabIndex = 148;
         this.chkIsWarrantyServicesTab.Text = "Is Warranty Service";
         this.chkIsWarrantyServicesTab.UseVisualStyleBackColor = true;
         // 
         // pnlProductBatches
         // 
         this.pnlProductBatches.ControlCode = null;
         this.pnlProductBatches.Controls.Add(this.lblproductName);
         this.pnlProductBatches.Controls.Add(this.dgvProduct);
         this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
         this.pnlProductBatches.Location = new System.Drawing.Point(24, 313);
         this.pnlProductBatches.Name = "pnlProductBatches";
         this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.pnlProductBatches.Size = new System.Drawing.Size(514, 117);
         this.pnlProductBatches.TabIndex = 145;
         this.pnlProductBatches.Visible = false;
         // 
         // lblproductName
         // 
         this.lblproductName.AutoSize = true;
         this.lblproductName.ControlCode = null;
         this.lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblproductName.Location = new System.Drawing.Point(3, 140);
         this.lblproductName.Name = "lblproductName";
         this.lblproductName.Size = new System.Drawing.Size(31, 16);
         this.lblproductName.TabIndex = 113;
         this.lblproductName.Text = "Name";
         // 
         // dgvProduct
         // 
         this.dgvProduct.AllowUserToAddRows = false;
         this.dgvProduct.AllowUserToDeleteRows = false;
         dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
         this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvProduct.ControlCode = null;
         this.dgvProduct.CustomeErrorText = "";
         dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
         dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle4;
         this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
         this.dgvProduct.GridViewCode = "SVC_PRODUCT_DGV";
         this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
         this.dgvProduct.Location = new System.Drawing.Point(0, 3);
         this.dgvProduct.MoveToNextOnEnterKey = true;
         this.dgvProduct.Name = "dgvProduct";
         this.dgvProduct.ReadOnly = true;
         this.dgvProduct.RequiredColumnIndex = 0;
         this.dgvProduct.RowHeadersVisible = false;
         this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvProduct.ShowAutoSummary = false;
         this.dgvProduct.ShowSummaryRow = false;
         this.dgvProduct.Size = new System.Drawing.Size(242, 111);
         this.dgvProduct.TabIndex = 112;
         this.dgvProduct.UserNavigation = false;
         this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
         // 
         // dgvProductBatches
         // 
         this.dgvProductBatches.AllowUserToAddRows = false;
         this.dgvProductBatches.AllowUserToDeleteRows = false;
         dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
         this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvProductBatches.ControlCode = null;
         this.dgvProductBatches.CustomeErrorText = "";
         dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
         dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle6;
         this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
         this.dgvProductBatches.GridViewCode = "SVC_PRODUCT_BATCHES_DGV";
         this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
         this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
         this.dgvProductBatches.MoveToNextOnEnterKey = true;
         this.dgvProductBatches.Name = "dgvProductBatches";
         this.dgvProductBatches.ReadOnly = true;
         this.dgvProductBatches.RequiredColumnIndex = 0;
         this.dgvProductBatches.RowHeadersVisible = false;
         this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvProductBatches.ShowAutoSummary = false;
         this.dgvProductBatches.ShowSummaryRow = false;
         this.dgvProductBatches.Size = new System.Drawing.Size(98, 110);
         this.dgvProductBatches.TabIndex = 111;
         this.dgvProductBatches.UserNavigation = false;
         this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
         // 
         // txtData
         // 
         this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
         this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtData.HideSelection = false;
         this.txtData.Location = new System.Drawing.Point(61, 297);
         this.txtData.Name = "txtData";
         this.txtData.Size = new System.Drawing.Size(78, 19);
         this.txtData.TabIndex = 144;
         this.txtData.Visible = false;
         this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
         this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
         this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
         // 
         // dgvInventory
         // 
         dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
         this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.Barcode,
            this.Product,
            this.Qty,
            this.PPrice,
            this.Total,
            this.ProductID,
            this.MBarcode,
            this.ProductBatchID,
            this.Unit,
            this.UnitID,
            this.Size,
            this.MinSalePrice,
            this.Stock,
            this.UnitPrice,
            this.Cost,
            this.X});
         this.dgvInventory.ControlCode = null;
         this.dgvInventory.CustomeErrorText = "";
         dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle8.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle8.FormatProvider")));
         dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle8;
         this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
         this.dgvInventory.GridViewCode = null;
         this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
         this.dgvInventory.Location = new System.Drawing.Point(3, 280);
         this.dgvInventory.MoveToNextOnEnterKey = true;
         this.dgvInventory.Name = "dgvInventory";
         this.dgvInventory.RequiredColumnIndex = 0;
         this.dgvInventory.ShowAutoSummary = false;
         this.dgvInventory.ShowSummaryRow = false;
         this.dgvInventory.Size = new System.Drawing.Size(638, 148);
         this.dgvInventory.TabIndex = 143;
         this.dgvInventory.UserNavigation = false;
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter);
            // 
            // PCode
            // 
         this.PCode.HeaderText = "Code";
         this.PCode.Name = "PCode";
         this.PCode.Width = 70;
         // 
         // Barcode
         // 
         this.Barcode.HeaderText = "Barcode";
         this.Barcode.Name = "Barcode";
         this.Barcode.Width = 90;
         // 
         // Product
         // 
         this.Product.HeaderText = "Product";
         this.Product.Name = "Product";
         this.Product.Width = 150;
         // 
         // Qty
         // 
         this.Qty.HeaderText = "QTY";
         this.Qty.Name = "Qty";
         this.Qty.Width = 50;
         // 
         // PPrice
         // 
         this.PPrice.HeaderText = "PPrice";
         this.PPrice.Name = "PPrice";
         // 
         // Total
         // 
         this.Total.HeaderText = "Total";
         this.Total.Name = "Total";
         // 
         // ProductID
         // 
         this.ProductID.HeaderText = "ProductID";
         this.ProductID.Name = "ProductID";
         this.ProductID.Visible = false;
         // 
         // MBarcode
         // 
         this.MBarcode.HeaderText = "MBarcodeCell";
         this.MBarcode.Name = "MBarcode";
         this.MBarcode.Visible = false;
         // 
         // ProductBatchID
         // 
         this.ProductBatchID.HeaderText = "ProductBatchID";
         this.ProductBatchID.Name = "ProductBatchID";
         this.ProductBatchID.Visible = false;
         // 
         // Unit
         // 
         this.Unit.HeaderText = "Unit";
         this.Unit.Name = "Unit";
         this.Unit.Visible = false;
         // 
         // UnitID
         // 
         this.UnitID.HeaderText = "UnitID";
         this.UnitID.Name = "UnitID";
         this.UnitID.Visible = false;
         // 
         // Size
         // 
         this.Size.HeaderText = "Size";
         this.Size.Name = "Size";
         this.Size.Visible = false;
         // 
         // MinSalePrice
         // 
         this.MinSalePrice.HeaderText = "MinSalePrice";
         this.MinSalePrice.Name = "MinSalePrice";
         this.MinSalePrice.Visible = false;
         // 
         // Stock
         // 
         this.Stock.HeaderText = "Stock";
         this.Stock.Name = "Stock";
         this.Stock.Visible = false;
         // 
         // UnitPrice
         // 
         this.UnitPrice.HeaderText = "UnitPrice";
         this.UnitPrice.Name = "UnitPrice";
         this.UnitPrice.Visible = false;
         // 
         // Cost
         // 
         this.Cost.HeaderText = "Cost";
         this.Cost.Name = "Cost";
         this.Cost.Visible = false;
         // 
         // X
         // 
         this.X.HeaderText = "";
         this.X.Name = "X";
         this.X.Width = 30;
         // 
         // txtSearchString
         // 
         this.txtSearchString.AllowEmptyString = true;
         this.txtSearchString.AutoFocusToPreviousControl = true;
         this.txtSearchString.AutoFoucsToNextControl = true;
         this.txtSearchString.ControlCode = null;
         this.txtSearchString.ControlValue = null;
         this.txtSearchString.HideSelection = false;
         this.txtSearchString.Location = new System.Drawing.Point(426, 31);
         this.txtSearchString.Name = "txtSearchString";
         this.txtSearchString.Size = new System.Drawing.Size(192, 20);
         this.txtSearchString.TabIndex = 141;
         this.txtSearchString.TextChanged += new System.EventHandler(this.txtSearchString_TextChanged);
         this.txtSearchString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchString_KeyDown);
         // 
         // cbSearchIn
         // 
         this.cbSearchIn.AllowDrop = true;
         this.cbSearchIn.AllowEmptyString = true;
         this.cbSearchIn.AllowNonListItem = false;
         this.cbSearchIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbSearchIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbSearchIn.AutoFocusToPreviousControl = true;
         this.cbSearchIn.AutoFoucsToNextControl = true;
         this.cbSearchIn.BackColor = System.Drawing.Color.White;
         this.cbSearchIn.ControlCode = null;
         this.cbSearchIn.ControlValue = null;
         this.cbSearchIn.FormattingEnabled = true;
         this.cbSearchIn.HasControlKeyPressed = false;
         this.cbSearchIn.Items.AddRange(new object[] {
            "Code",
            "Barcode",
            "Product",
            "Attribute"});
         this.cbSearchIn.Location = new System.Drawing.Point(426, 8);
         this.cbSearchIn.Name = "cbSearchIn";
         this.cbSearchIn.Size = new System.Drawing.Size(192, 21);
         this.cbSearchIn.TabIndex = 139;
         // 
         // label57
         // 
         this.label57.AutoSize = true;
         this.label57.ControlCode = null;
         this.label57.Location = new System.Drawing.Point(273, 257);
         this.label57.Name = "label57";
         this.label57.Size = new System.Drawing.Size(62, 13);
         this.label57.TabIndex = 140;
         this.label57.Text = "Amount:-";
         // 
         // label43
         // 
         this.label43.AutoSize = true;
         this.label43.ControlCode = null;
         this.label43.Location = new System.Drawing.Point(369, 11);
         this.label43.Name = "label43";
         this.label43.Size = new System.Drawing.Size(53, 13);
         this.label43.TabIndex = 140;
         this.label43.Text = "Search In";
         // 
         // txtCosumedQtyAmt
         // 
         this.txtCosumedQtyAmt.AllowEmptyString = true;
         this.txtCosumedQtyAmt.AutoFocusToPreviousControl = true;
         this.txtCosumedQtyAmt.AutoFoucsToNextControl = true;
         this.txtCosumedQtyAmt.ControlCode = null;
         this.txtCosumedQtyAmt.ControlValue = null;
         this.txtCosumedQtyAmt.HideSelection = false;
         this.txtCosumedQtyAmt.Location = new System.Drawing.Point(389, 233);
         this.txtCosumedQtyAmt.Name = "txtCosumedQtyAmt";
         this.txtCosumedQtyAmt.ReadOnly = true;
         this.txtCosumedQtyAmt.Size = new System.Drawing.Size(66, 20);
         this.txtCosumedQtyAmt.TabIndex = 40;
         this.txtCosumedQtyAmt.Text = "0";
         this.txtCosumedQtyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label31
         // 
         this.label31.AutoSize = true;
         this.label31.ControlCode = null;
         this.label31.Location = new System.Drawing.Point(273, 237);
         this.label31.Name = "label31";
         this.label31.Size = new System.Drawing.Size(100, 13);
         this.label31.TabIndex = 138;
         this.label31.Text = "Consumed Qty/Amt";
         // 
         // txtUnitRateServices
         // 
         this.txtUnitRateServices.AllowEmptyString = true;
         this.txtUnitRateServices.AutoFocusToPreviousControl = true;
         this.txtUnitRateServices.AutoFoucsToNextControl = true;
         this.txtUnitRateServices.ControlCode = null;
         this.txtUnitRateServices.ControlValue = null;
         this.txtUnitRateServices.HideSelection = false;
         this.txtUnitRateServices.Location = new System.Drawing.Point(169, 234);
         this.txtUnitRateServices.Name = "txtUnitRateServices";
         this.txtUnitRateServices.Size = new System.Drawing.Size(66, 20);
         this.txtUnitRateServices.TabIndex = 39;
         this.txtUnitRateServices.Text = "0";
         this.txtUnitRateServices.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label18
         // 
         this.label18.AutoSize = true;
         this.label18.ControlCode = null;
         this.label18.Location = new System.Drawing.Point(48, 259);
         this.label18.Name = "label18";
         this.label18.Size = new System.Drawing.Size(52, 13);
         this.label18.TabIndex = 136;
         this.label18.Text = "Exp Date";
         this.label18.Visible = false;
         // 
         // dtpServiceDoneDate
         // 
         this.dtpServiceDoneDate.AutoFoucsToNextControl = true;
         this.dtpServiceDoneDate.ControlCode = null;
         this.dtpServiceDoneDate.Location = new System.Drawing.Point(169, 212);
         this.dtpServiceDoneDate.Name = "dtpServiceDoneDate";
         this.dtpServiceDoneDate.Size = new System.Drawing.Size(200, 20);
         this.dtpServiceDoneDate.TabIndex = 38;
         // 
         // label17
         // 
         this.label17.AutoSize = true;
         this.label17.ControlCode = null;
         this.label17.Location = new System.Drawing.Point(48, 218);
         this.label17.Name = "label17";
         this.label17.Size = new System.Drawing.Size(30, 13);
         this.label17.TabIndex = 134;
         this.label17.Text = "Date";
         // 
         // txtJobNoService
         // 
         this.txtJobNoService.AllowEmptyString = true;
         this.txtJobNoService.AutoFocusToPreviousControl = true;
         this.txtJobNoService.AutoFoucsToNextControl = true;
         this.txtJobNoService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
         this.txtJobNoService.ControlCode = null;
         this.txtJobNoService.ControlValue = null;
         this.txtJobNoService.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtJobNoService.HideSelection = false;
         this.txtJobNoService.Location = new System.Drawing.Point(54, 4);
         this.txtJobNoService.Name = "txtJobNoService";
         this.txtJobNoService.Size = new System.Drawing.Size(69, 26);
         this.txtJobNoService.TabIndex = 21;
         this.txtJobNoService.Text = "0";
         this.txtJobNoService.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtJobNoService.TextChanged += new System.EventHandler(this.txtJobNoService_TextChanged);
         this.txtJobNoService.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJobNoService_KeyDown);
         // 
         // txtServiceCharge
         // 
         this.txtServiceCharge.AllowEmptyString = true;
         this.txtServiceCharge.AutoFocusToPreviousControl = true;
         this.txtServiceCharge.AutoFoucsToNextControl = true;
         this.txtServiceCharge.ControlCode = null;
         this.txtServiceCharge.ControlValue = null;
         this.txtServiceCharge.HideSelection = false;
         this.txtServiceCharge.Location = new System.Drawing.Point(169, 256);
         this.txtServiceCharge.Name = "txtServiceCharge";
         this.txtServiceCharge.Size = new System.Drawing.Size(66, 20);
         this.txtServiceCharge.TabIndex = 41;
         this.txtServiceCharge.Text = "0";
         this.txtServiceCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtServiceCharge.Visible = false;
         // 
         // txtComplaintsServices
         // 
         this.txtComplaintsServices.AllowEmptyString = true;
         this.txtComplaintsServices.AutoFocusToPreviousControl = true;
         this.txtComplaintsServices.AutoFoucsToNextControl = true;
         this.txtComplaintsServices.ControlCode = null;
         this.txtComplaintsServices.ControlValue = null;
         this.txtComplaintsServices.Enabled = false;
         this.txtComplaintsServices.HideSelection = false;
         this.txtComplaintsServices.Location = new System.Drawing.Point(169, 146);
         this.txtComplaintsServices.Name = "txtComplaintsServices";
         this.txtComplaintsServices.Size = new System.Drawing.Size(361, 20);
         this.txtComplaintsServices.TabIndex = 35;
         // 
         // txtRecievedItemsServices
         // 
         this.txtRecievedItemsServices.AllowEmptyString = true;
         this.txtRecievedItemsServices.AutoFocusToPreviousControl = true;
         this.txtRecievedItemsServices.AutoFoucsToNextControl = true;
         this.txtRecievedItemsServices.ControlCode = null;
         this.txtRecievedItemsServices.ControlValue = null;
         this.txtRecievedItemsServices.Enabled = false;
         this.txtRecievedItemsServices.HideSelection = false;
         this.txtRecievedItemsServices.Location = new System.Drawing.Point(169, 124);
         this.txtRecievedItemsServices.Name = "txtRecievedItemsServices";
         this.txtRecievedItemsServices.Size = new System.Drawing.Size(361, 20);
         this.txtRecievedItemsServices.TabIndex = 34;
         // 
         // txtSerialNoServices
         // 
         this.txtSerialNoServices.AllowEmptyString = true;
         this.txtSerialNoServices.AutoFocusToPreviousControl = true;
         this.txtSerialNoServices.AutoFoucsToNextControl = true;
         this.txtSerialNoServices.ControlCode = null;
         this.txtSerialNoServices.ControlValue = null;
         this.txtSerialNoServices.Enabled = false;
         this.txtSerialNoServices.HideSelection = false;
         this.txtSerialNoServices.Location = new System.Drawing.Point(169, 102);
         this.txtSerialNoServices.Name = "txtSerialNoServices";
         this.txtSerialNoServices.Size = new System.Drawing.Size(361, 20);
         this.txtSerialNoServices.TabIndex = 33;
         // 
         // txtRemarksServices
         // 
         this.txtRemarksServices.AllowEmptyString = true;
         this.txtRemarksServices.AutoFocusToPreviousControl = true;
         this.txtRemarksServices.AutoFoucsToNextControl = true;
         this.txtRemarksServices.ControlCode = null;
         this.txtRemarksServices.ControlValue = null;
         this.txtRemarksServices.Enabled = false;
         this.txtRemarksServices.HideSelection = false;
         this.txtRemarksServices.Location = new System.Drawing.Point(169, 80);
         this.txtRemarksServices.Name = "txtRemarksServices";
         this.txtRemarksServices.Size = new System.Drawing.Size(361, 20);
         this.txtRemarksServices.TabIndex = 32;
         // 
         // cbStatusServices
         // 
         this.cbStatusServices.AllowDrop = true;
         this.cbStatusServices.AllowEmptyString = true;
         this.cbStatusServices.AllowNonListItem = true;
         this.cbStatusServices.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbStatusServices.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbStatusServices.AutoFocusToPreviousControl = true;
         this.cbStatusServices.AutoFoucsToNextControl = true;
         this.cbStatusServices.ControlCode = null;
         this.cbStatusServices.ControlValue = null;
         this.cbStatusServices.FormattingEnabled = true;
         this.cbStatusServices.HasControlKeyPressed = false;
         this.cbStatusServices.Items.AddRange(new object[] {
            "Pending",
            "Completed",
            "Returned"});
         this.cbStatusServices.Location = new System.Drawing.Point(169, 168);
         this.cbStatusServices.Name = "cbStatusServices";
         this.cbStatusServices.Size = new System.Drawing.Size(97, 21);
         this.cbStatusServices.TabIndex = 36;
         // 
         // label23
         // 
         this.label23.AutoSize = true;
         this.label23.ControlCode = null;
         this.label23.Location = new System.Drawing.Point(48, 171);
         this.label23.Name = "label23";
         this.label23.Size = new System.Drawing.Size(38, 13);
         this.label23.TabIndex = 128;
         this.label23.Text = "Status";
         // 
         // label22
         // 
         this.label22.AutoSize = true;
         this.label22.ControlCode = null;
         this.label22.Location = new System.Drawing.Point(48, 235);
         this.label22.Name = "label22";
         this.label22.Size = new System.Drawing.Size(80, 13);
         this.label22.TabIndex = 126;
         this.label22.Text = "Warehouse No.";
         // 
         // dtpExpDeliveryDate
         // 
         this.dtpExpDeliveryDate.AutoFoucsToNextControl = true;
         this.dtpExpDeliveryDate.ControlCode = null;
         this.dtpExpDeliveryDate.Location = new System.Drawing.Point(169, 190);
         this.dtpExpDeliveryDate.Name = "dtpExpDeliveryDate";
         this.dtpExpDeliveryDate.Size = new System.Drawing.Size(200, 20);
         this.dtpExpDeliveryDate.TabIndex = 37;
         // 
         // label21
         // 
         this.label21.AutoSize = true;
         this.label21.ControlCode = null;
         this.label21.Location = new System.Drawing.Point(48, 196);
         this.label21.Name = "label21";
         this.label21.Size = new System.Drawing.Size(120, 13);
         this.label21.TabIndex = 124;
         this.label21.Text = "Expected Delivery Date";
         // 
         // label16
         // 
         this.label16.AutoSize = true;
         this.label16.ControlCode = null;
         this.label16.Location = new System.Drawing.Point(48, 149);
         this.label16.Name = "label16";
         this.label16.Size = new System.Drawing.Size(59, 13);
         this.label16.TabIndex = 122;
         this.label16.Text = "Complaints";
         // 
         // dfgsdfgb
         // 
         this.dfgsdfgb.AutoSize = true;
         this.dfgsdfgb.ControlCode = null;
         this.dfgsdfgb.Location = new System.Drawing.Point(48, 127);
         this.dfgsdfgb.Name = "dfgsdfgb";
         this.dfgsdfgb.Size = new System.Drawing.Size(81, 13);
         this.dfgsdfgb.TabIndex = 120;
         this.dfgsdfgb.Text = "Recieved Items";
         // 
         // txtSerialNoServices12
         // 
         this.txtSerialNoServices12.AutoSize = true;
         this.txtSerialNoServices12.ControlCode = null;
         this.txtSerialNoServices12.Location = new System.Drawing.Point(48, 105);
         this.txtSerialNoServices12.Name = "txtSerialNoServices12";
         this.txtSerialNoServices12.Size = new System.Drawing.Size(53, 13);
         this.txtSerialNoServices12.TabIndex = 118;
         this.txtSerialNoServices12.Text = "Serial No";
         // 
         // label19
         // 
         this.label19.AutoSize = true;
         this.label19.ControlCode = null;
         this.label19.Location = new System.Drawing.Point(48, 83);
         this.label19.Name = "label19";
         this.label19.Size = new System.Drawing.Size(88, 13);
         this.label19.TabIndex = 116;
         this.label19.Text = "Product Remarks";
         // 
         // cbServiceServices
         // 
         this.cbServiceServices.AllowDrop = true;
         this.cbServiceServices.AllowEmptyString = true;
         this.cbServiceServices.AllowNonListItem = false;
         this.cbServiceServices.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbServiceServices.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbServiceServices.AutoFocusToPreviousControl = true;
         this.cbServiceServices.AutoFoucsToNextControl = true;
         this.cbServiceServices.BackColor = System.Drawing.Color.White;
         this.cbServiceServices.ControlCode = null;
         this.cbServiceServices.ControlValue = null;
         this.cbServiceServices.Enabled = false;
         this.cbServiceServices.FormattingEnabled = true;
         this.cbServiceServices.HasControlKeyPressed = false;
         this.cbServiceServices.Location = new System.Drawing.Point(169, 57);
         this.cbServiceServices.Name = "cbServiceServices";
         this.cbServiceServices.Size = new System.Drawing.Size(361, 21);
         this.cbServiceServices.TabIndex = 31;
         // 
         // label20
         // 
         this.label20.AutoSize = true;
         this.label20.ControlCode = null;
         this.label20.Location = new System.Drawing.Point(48, 60);
         this.label20.Name = "label20";
         this.label20.Size = new System.Drawing.Size(42, 13);
         this.label20.TabIndex = 114;
         this.label20.Text = "Service";
         // 
         // label15
         // 
         this.label15.AutoSize = true;
         this.label15.ControlCode = null;
         this.label15.Location = new System.Drawing.Point(7, 12);
         this.label15.Name = "label15";
         this.label15.Size = new System.Drawing.Size(44, 13);
         this.label15.TabIndex = 111;
         this.label15.Text = "Job No.";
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
         this.cbWarehouse.Location = new System.Drawing.Point(389, 255);
         this.cbWarehouse.Name = "cbWarehouse";
         this.cbWarehouse.RefreshOnFocus = false;
         this.cbWarehouse.Size = new System.Drawing.Size(141, 21);
         this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
         this.cbWarehouse.TabIndex = 146;
         // 
         // cbPriceCategory
         // 
         this.cbPriceCategory.AllowDrop = true;
         this.cbPriceCategory.AllowEmptyString = true;
         this.cbPriceCategory.AllowNonListItem = false;
         this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbPriceCategory.AutoFocusToPreviousControl = true;
         this.cbPriceCategory.AutoFoucsToNextControl = true;
         this.cbPriceCategory.ControlCode = null;
         this.cbPriceCategory.ControlValue = null;
         this.cbPriceCategory.FormattingEnabled = true;
         this.cbPriceCategory.HasControlKeyPressed = false;
         this.cbPriceCategory.Location = new System.Drawing.Point(467, 386);
         this.cbPriceCategory.Name = "cbPriceCategory";
         this.cbPriceCategory.RefreshOnFocus = false;
         this.cbPriceCategory.Size = new System.Drawing.Size(121, 21);
         this.cbPriceCategory.TabIndex = 147;
         this.cbPriceCategory.Visible = false;
         // 
         // dgvSearchResults
         // 
         dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
         this.dgvSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvSearchResults.ControlCode = null;
         this.dgvSearchResults.CustomeErrorText = "";
         dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle10.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle10.FormatProvider")));
         dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvSearchResults.DefaultCellStyle = dataGridViewCellStyle10;
         this.dgvSearchResults.FirstVisibleWritableColumnIndex = 0;
         this.dgvSearchResults.GridViewCode = null;
         this.dgvSearchResults.LastKey = System.Windows.Forms.Keys.None;
         this.dgvSearchResults.Location = new System.Drawing.Point(10, 52);
         this.dgvSearchResults.MoveToNextOnEnterKey = true;
         this.dgvSearchResults.Name = "dgvSearchResults";
         this.dgvSearchResults.RequiredColumnIndex = 0;
         this.dgvSearchResults.ShowAutoSummary = false;
         this.dgvSearchResults.ShowSummaryRow = false;
         this.dgvSearchResults.Size = new System.Drawing.Size(638, 235);
         this.dgvSearchResults.TabIndex = 142;
         this.dgvSearchResults.UserNavigation = false;
         this.dgvSearchResults.Visible = false;
         this.dgvSearchResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchResults_CellClick);
         this.dgvSearchResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSearchResults_KeyDown);
         // 
         // closeButton2
         // 
         this.closeButton2.ButtonValue = null;
         this.closeButton2.ControlCode = null;
         this.closeButton2.Image = ((System.Drawing.Image)(resources.GetObject("closeButton2.Image")));
         this.closeButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.closeButton2.Location = new System.Drawing.Point(398, 436);
         this.closeButton2.Name = "closeButton2";
         this.closeButton2.Size = new System.Drawing.Size(80, 28);
         this.closeButton2.TabIndex = 44;
         this.closeButton2.Tag = "EP";
         this.closeButton2.Text = "&Exit";
         this.closeButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.closeButton2.UseVisualStyleBackColor = true;
         this.closeButton2.Click += new System.EventHandler(this.closeButton2_Click);
         // 
         // btnClearService
         // 
         this.btnClearService.ButtonValue = null;
         this.btnClearService.ControlCode = null;
         this.btnClearService.Image = ((System.Drawing.Image)(resources.GetObject("btnClearService.Image")));
         this.btnClearService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnClearService.Location = new System.Drawing.Point(315, 436);
         this.btnClearService.Name = "btnClearService";
         this.btnClearService.Size = new System.Drawing.Size(80, 28);
         this.btnClearService.TabIndex = 43;
         this.btnClearService.Tag = "EP";
         this.btnClearService.Text = "&Clear";
         this.btnClearService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnClearService.UseVisualStyleBackColor = true;
         this.btnClearService.Click += new System.EventHandler(this.btnClearService_Click);
         // 
         // btnSaveService
         // 
         this.btnSaveService.ButtonValue = null;
         this.btnSaveService.ControlCode = null;
         this.btnSaveService.Enabled = false;
         this.btnSaveService.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveService.Image")));
         this.btnSaveService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnSaveService.Location = new System.Drawing.Point(231, 436);
         this.btnSaveService.Name = "btnSaveService";
         this.btnSaveService.Size = new System.Drawing.Size(80, 28);
         this.btnSaveService.TabIndex = 42;
         this.btnSaveService.Tag = "EP";
         this.btnSaveService.Text = "&Save";
         this.btnSaveService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnSaveService.UseVisualStyleBackColor = true;
         this.btnSaveService.Click += new System.EventHandler(this.btnSaveService_Click);
         // 
         // Agent
         // 
         this.Agent.Controls.Add(this.chkIsWarrantAgentTransfer);
         this.Agent.Controls.Add(this.dtpDespatchedDate);
         this.Agent.Controls.Add(this.txtAgentSearchString);
         this.Agent.Controls.Add(this.cbAgentSearchIn);
         this.Agent.Controls.Add(this.label44);
         this.Agent.Controls.Add(this.txtAgentCosumedAmt);
         this.Agent.Controls.Add(this.label34);
         this.Agent.Controls.Add(this.dtpAgentExpDeliveryDate);
         this.Agent.Controls.Add(this.label33);
         this.Agent.Controls.Add(this.txtUnitRateAgent);
         this.Agent.Controls.Add(this.label32);
         this.Agent.Controls.Add(this.txtJobNoAgent);
         this.Agent.Controls.Add(this.cbStatusAgent);
         this.Agent.Controls.Add(this.label26);
         this.Agent.Controls.Add(this.label29);
         this.Agent.Controls.Add(this.txtAgentCharge);
         this.Agent.Controls.Add(this.label28);
         this.Agent.Controls.Add(this.dtpDespatchedRtnDate);
         this.Agent.Controls.Add(this.label27);
         this.Agent.Controls.Add(this.label25);
         this.Agent.Controls.Add(this.label24);
         this.Agent.Controls.Add(this.cbAgents);
         this.Agent.Controls.Add(this.btnAddLedgers);
         this.Agent.Controls.Add(this.closeButton3);
         this.Agent.Controls.Add(this.ClearAgent);
         this.Agent.Controls.Add(this.btnSaveAgentTransfer);
         this.Agent.Controls.Add(this.dgvAgentSearchResult);
         this.Agent.Location = new System.Drawing.Point(4, 22);
         this.Agent.Name = "Agent";
         this.Agent.Size = new System.Drawing.Size(646, 518);
         this.Agent.TabIndex = 2;
         this.Agent.Text = "Agent Transfer";
         this.Agent.UseVisualStyleBackColor = true;
         // 
         // chkIsWarrantAgentTransfer
         // 
         this.chkIsWarrantAgentTransfer.AutoFoucsToNextControl = true;
         this.chkIsWarrantAgentTransfer.AutoSize = true;
         this.chkIsWarrantAgentTransfer.ControlCode = null;
         this.chkIsWarrantAgentTransfer.ControlValue = null;
         this.chkIsWarrantAgentTransfer.Enabled = false;
         this.chkIsWarrantAgentTransfer.Location = new System.Drawing.Point(326, 253);
         this.chkIsWarrantAgentTransfer.Name = "chkIsWarrantAgentTransfer";
         this.chkIsWarrantAgentTransfer.Size = new System.Drawing.Size(122, 17);
         this.chkIsWarrantAgentTransfer.TabIndex = 175;
         this.chkIsWarrantAgentTransfer.Text = "Is Warranty Service";
         this.chkIsWarrantAgentTransfer.UseVisualStyleBackColor = true;
         // 
         // dtpDespatchedDate
         // 
         this.dtpDespatchedDate.AutoFoucsToNextControl = true;
         this.dtpDespatchedDate.ControlCode = null;
         this.dtpDespatchedDate.CustomFormat = "dd-MM-yyyy";
         this.dtpDespatchedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dtpDespatchedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.dtpDespatchedDate.Location = new System.Drawing.Point(127, 75);
         this.dtpDespatchedDate.Name = "dtpDespatchedDate";
         this.dtpDespatchedDate.Size = new System.Drawing.Size(94, 21);
         this.dtpDespatchedDate.TabIndex = 148;
         // 
         // txtAgentSearchString
         // 
         this.txtAgentSearchString.AllowEmptyString = true;
         this.txtAgentSearchString.AutoFocusToPreviousControl = true;
         this.txtAgentSearchString.AutoFoucsToNextControl = true;
         this.txtAgentSearchString.ControlCode = null;
         this.txtAgentSearchString.ControlValue = null;
         this.txtAgentSearchString.HideSelection = false;
         this.txtAgentSearchString.Location = new System.Drawing.Point(439, 40);
         this.txtAgentSearchString.Name = "txtAgentSearchString";
         this.txtAgentSearchString.Size = new System.Drawing.Size(192, 20);
         this.txtAgentSearchString.TabIndex = 147;
         this.txtAgentSearchString.TextChanged += new System.EventHandler(this.txtAgentSearchString_TextChanged);
         this.txtAgentSearchString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAgentSearchString_KeyDown);
         // 
         // cbAgentSearchIn
         // 
         this.cbAgentSearchIn.AllowDrop = true;
         this.cbAgentSearchIn.AllowEmptyString = true;
         this.cbAgentSearchIn.AllowNonListItem = false;
         this.cbAgentSearchIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbAgentSearchIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbAgentSearchIn.AutoFocusToPreviousControl = true;
         this.cbAgentSearchIn.AutoFoucsToNextControl = true;
         this.cbAgentSearchIn.BackColor = System.Drawing.Color.White;
         this.cbAgentSearchIn.ControlCode = null;
         this.cbAgentSearchIn.ControlValue = null;
         this.cbAgentSearchIn.FormattingEnabled = true;
         this.cbAgentSearchIn.HasControlKeyPressed = false;
         this.cbAgentSearchIn.Items.AddRange(new object[] {
            "Code",
            "Agent",
            "Product",
            "Barcode"});
         this.cbAgentSearchIn.Location = new System.Drawing.Point(439, 17);
         this.cbAgentSearchIn.Name = "cbAgentSearchIn";
         this.cbAgentSearchIn.Size = new System.Drawing.Size(192, 21);
         this.cbAgentSearchIn.TabIndex = 145;
         // 
         // label44
         // 
         this.label44.AutoSize = true;
         this.label44.ControlCode = null;
         this.label44.Location = new System.Drawing.Point(382, 20);
         this.label44.Name = "label44";
         this.label44.Size = new System.Drawing.Size(53, 13);
         this.label44.TabIndex = 146;
         this.label44.Text = "Search In";
         // 
         // txtAgentCosumedAmt
         // 
         this.txtAgentCosumedAmt.AllowEmptyString = true;
         this.txtAgentCosumedAmt.AutoFocusToPreviousControl = true;
         this.txtAgentCosumedAmt.AutoFoucsToNextControl = true;
         this.txtAgentCosumedAmt.ControlCode = null;
         this.txtAgentCosumedAmt.ControlValue = null;
         this.txtAgentCosumedAmt.HideSelection = false;
         this.txtAgentCosumedAmt.Location = new System.Drawing.Point(216, 250);
         this.txtAgentCosumedAmt.Name = "txtAgentCosumedAmt";
         this.txtAgentCosumedAmt.Size = new System.Drawing.Size(66, 20);
         this.txtAgentCosumedAmt.TabIndex = 68;
         this.txtAgentCosumedAmt.Text = "0";
         this.txtAgentCosumedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label34
         // 
         this.label34.AutoSize = true;
         this.label34.ControlCode = null;
         this.label34.Location = new System.Drawing.Point(89, 253);
         this.label34.Name = "label34";
         this.label34.Size = new System.Drawing.Size(100, 13);
         this.label34.TabIndex = 144;
         this.label34.Text = "Consumed Qty/Amt";
         // 
         // dtpAgentExpDeliveryDate
         // 
         this.dtpAgentExpDeliveryDate.AutoFoucsToNextControl = true;
         this.dtpAgentExpDeliveryDate.ControlCode = null;
         this.dtpAgentExpDeliveryDate.Enabled = false;
         this.dtpAgentExpDeliveryDate.Location = new System.Drawing.Point(216, 173);
         this.dtpAgentExpDeliveryDate.Name = "dtpAgentExpDeliveryDate";
         this.dtpAgentExpDeliveryDate.Size = new System.Drawing.Size(228, 20);
         this.dtpAgentExpDeliveryDate.TabIndex = 64;
         // 
         // label33
         // 
         this.label33.AutoSize = true;
         this.label33.ControlCode = null;
         this.label33.Location = new System.Drawing.Point(89, 179);
         this.label33.Name = "label33";
         this.label33.Size = new System.Drawing.Size(120, 13);
         this.label33.TabIndex = 142;
         this.label33.Text = "Expected Delivery Date";
         // 
         // txtUnitRateAgent
         // 
         this.txtUnitRateAgent.AllowEmptyString = true;
         this.txtUnitRateAgent.AutoFocusToPreviousControl = true;
         this.txtUnitRateAgent.AutoFoucsToNextControl = true;
         this.txtUnitRateAgent.ControlCode = null;
         this.txtUnitRateAgent.ControlValue = null;
         this.txtUnitRateAgent.HideSelection = false;
         this.txtUnitRateAgent.Location = new System.Drawing.Point(378, 224);
         this.txtUnitRateAgent.Name = "txtUnitRateAgent";
         this.txtUnitRateAgent.Size = new System.Drawing.Size(66, 20);
         this.txtUnitRateAgent.TabIndex = 67;
         this.txtUnitRateAgent.Text = "0";
         this.txtUnitRateAgent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label32
         // 
         this.label32.AutoSize = true;
         this.label32.ControlCode = null;
         this.label32.Location = new System.Drawing.Point(310, 227);
         this.label32.Name = "label32";
         this.label32.Size = new System.Drawing.Size(52, 13);
         this.label32.TabIndex = 140;
         this.label32.Text = "Unit Rate";
         // 
         // txtJobNoAgent
         // 
         this.txtJobNoAgent.AllowEmptyString = true;
         this.txtJobNoAgent.AutoFocusToPreviousControl = true;
         this.txtJobNoAgent.AutoFoucsToNextControl = true;
         this.txtJobNoAgent.BackColor = System.Drawing.Color.White;
         this.txtJobNoAgent.ControlCode = null;
         this.txtJobNoAgent.ControlValue = null;
         this.txtJobNoAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtJobNoAgent.HideSelection = false;
         this.txtJobNoAgent.Location = new System.Drawing.Point(50, 17);
         this.txtJobNoAgent.Name = "txtJobNoAgent";
         this.txtJobNoAgent.Size = new System.Drawing.Size(69, 26);
         this.txtJobNoAgent.TabIndex = 60;
         this.txtJobNoAgent.Text = "0";
         this.txtJobNoAgent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtJobNoAgent.TextChanged += new System.EventHandler(this.txtJobNoAgent_TextChanged);
         this.txtJobNoAgent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJobNoAgent_KeyDown);
         // 
         // cbStatusAgent
         // 
         this.cbStatusAgent.AllowDrop = true;
         this.cbStatusAgent.AllowEmptyString = true;
         this.cbStatusAgent.AllowNonListItem = true;
         this.cbStatusAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbStatusAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbStatusAgent.AutoFocusToPreviousControl = true;
         this.cbStatusAgent.AutoFoucsToNextControl = true;
         this.cbStatusAgent.ControlCode = null;
         this.cbStatusAgent.ControlValue = null;
         this.cbStatusAgent.FormattingEnabled = true;
         this.cbStatusAgent.HasControlKeyPressed = false;
         this.cbStatusAgent.Items.AddRange(new object[] {
            "Pending",
            "Completed",
            "Returned"});
         this.cbStatusAgent.Location = new System.Drawing.Point(216, 198);
         this.cbStatusAgent.Name = "cbStatusAgent";
         this.cbStatusAgent.Size = new System.Drawing.Size(228, 21);
         this.cbStatusAgent.TabIndex = 65;
         // 
         // label26
         // 
         this.label26.AutoSize = true;
         this.label26.ControlCode = null;
         this.label26.Location = new System.Drawing.Point(89, 201);
         this.label26.Name = "label26";
         this.label26.Size = new System.Drawing.Size(38, 13);
         this.label26.TabIndex = 137;
         this.label26.Text = "Status";
         // 
         // label29
         // 
         this.label29.AutoSize = true;
         this.label29.ControlCode = null;
         this.label29.Location = new System.Drawing.Point(90, 79);
         this.label29.Name = "label29";
         this.label29.Size = new System.Drawing.Size(30, 13);
         this.label29.TabIndex = 132;
         this.label29.Text = "Date";
         // 
         // txtAgentCharge
         // 
         this.txtAgentCharge.AllowEmptyString = true;
         this.txtAgentCharge.AutoFocusToPreviousControl = true;
         this.txtAgentCharge.AutoFoucsToNextControl = true;
         this.txtAgentCharge.ControlCode = null;
         this.txtAgentCharge.ControlValue = null;
         this.txtAgentCharge.HideSelection = false;
         this.txtAgentCharge.Location = new System.Drawing.Point(216, 224);
         this.txtAgentCharge.Name = "txtAgentCharge";
         this.txtAgentCharge.Size = new System.Drawing.Size(66, 20);
         this.txtAgentCharge.TabIndex = 66;
         this.txtAgentCharge.Text = "0";
         this.txtAgentCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label28
         // 
         this.label28.AutoSize = true;
         this.label28.ControlCode = null;
         this.label28.Location = new System.Drawing.Point(89, 227);
         this.label28.Name = "label28";
         this.label28.Size = new System.Drawing.Size(74, 13);
         this.label28.TabIndex = 130;
         this.label28.Text = "Agent Charge";
         // 
         // dtpDespatchedRtnDate
         // 
         this.dtpDespatchedRtnDate.AutoFoucsToNextControl = true;
         this.dtpDespatchedRtnDate.ControlCode = null;
         this.dtpDespatchedRtnDate.Location = new System.Drawing.Point(216, 146);
         this.dtpDespatchedRtnDate.Name = "dtpDespatchedRtnDate";
         this.dtpDespatchedRtnDate.Size = new System.Drawing.Size(228, 20);
         this.dtpDespatchedRtnDate.TabIndex = 63;
         // 
         // label27
         // 
         this.label27.AutoSize = true;
         this.label27.ControlCode = null;
         this.label27.Location = new System.Drawing.Point(89, 152);
         this.label27.Name = "label27";
         this.label27.Size = new System.Drawing.Size(126, 13);
         this.label27.TabIndex = 128;
         this.label27.Text = "Despatched Return Date";
         // 
         // label25
         // 
         this.label25.AutoSize = true;
         this.label25.ControlCode = null;
         this.label25.Location = new System.Drawing.Point(89, 121);
         this.label25.Name = "label25";
         this.label25.Size = new System.Drawing.Size(66, 13);
         this.label25.TabIndex = 117;
         this.label25.Text = "Agent Name";
         // 
         // label24
         // 
         this.label24.AutoSize = true;
         this.label24.ControlCode = null;
         this.label24.Location = new System.Drawing.Point(6, 23);
         this.label24.Name = "label24";
         this.label24.Size = new System.Drawing.Size(44, 13);
         this.label24.TabIndex = 114;
         this.label24.Text = "Job No.";
         // 
         // cbAgents
         // 
         this.cbAgents.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.ReferalAgent;
         this.cbAgents.AllowDrop = true;
         this.cbAgents.AllowEmptyString = true;
         this.cbAgents.AllowNonListItem = false;
         this.cbAgents.AutoFocusToPreviousControl = true;
         this.cbAgents.AutoFoucsToNextControl = true;
         this.cbAgents.BackColor = System.Drawing.Color.White;
         this.cbAgents.ControlCode = null;
         this.cbAgents.ControlValue = null;
         this.cbAgents.FormattingEnabled = true;
         this.cbAgents.HasControlKeyPressed = false;
         this.cbAgents.Location = new System.Drawing.Point(216, 118);
         this.cbAgents.MaxDropDownItems = 15;
         this.cbAgents.Name = "cbAgents";
         this.cbAgents.RefreshOnFocus = false;
         this.cbAgents.Size = new System.Drawing.Size(228, 21);
         this.cbAgents.TabIndex = 62;
         // 
         // btnAddLedgers
         // 
         this.btnAddLedgers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.btnAddLedgers.ButtonValue = null;
         this.btnAddLedgers.ControlCode = null;
         this.btnAddLedgers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnAddLedgers.ForeColor = System.Drawing.SystemColors.ControlLightLight;
         this.btnAddLedgers.Image = global::JalroNia.Properties.Resources.Add_to_Fav;
         this.btnAddLedgers.Location = new System.Drawing.Point(447, 116);
         this.btnAddLedgers.Name = "btnAddLedgers";
         this.btnAddLedgers.Size = new System.Drawing.Size(26, 26);
         this.btnAddLedgers.TabIndex = 149;
         this.toolTip1.SetToolTip(this.btnAddLedgers, "Register Agent");
         this.btnAddLedgers.UseVisualStyleBackColor = true;
         this.btnAddLedgers.Click += new System.EventHandler(this.btnAddLedgers_Click);
         // 
         // closeButton3
         // 
         this.closeButton3.ButtonValue = null;
         this.closeButton3.ControlCode = null;
         this.closeButton3.Image = ((System.Drawing.Image)(resources.GetObject("closeButton3.Image")));
         this.closeButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.closeButton3.Location = new System.Drawing.Point(278, 292);
         this.closeButton3.Name = "closeButton3";
         this.closeButton3.Size = new System.Drawing.Size(80, 28);
         this.closeButton3.TabIndex = 71;
         this.closeButton3.Tag = "EP";
         this.closeButton3.Text = "&Exit";
         this.closeButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.closeButton3.UseVisualStyleBackColor = true;
         this.closeButton3.Click += new System.EventHandler(this.closeButton3_Click);
         // 
         // ClearAgent
         // 
         this.ClearAgent.ButtonValue = null;
         this.ClearAgent.ControlCode = null;
         this.ClearAgent.Image = ((System.Drawing.Image)(resources.GetObject("ClearAgent.Image")));
         this.ClearAgent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.ClearAgent.Location = new System.Drawing.Point(196, 292);
         this.ClearAgent.Name = "ClearAgent";
         this.ClearAgent.Size = new System.Drawing.Size(80, 28);
         this.ClearAgent.TabIndex = 70;
         this.ClearAgent.Tag = "EP";
         this.ClearAgent.Text = "&Clear";
         this.ClearAgent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.ClearAgent.UseVisualStyleBackColor = true;
         this.ClearAgent.Click += new System.EventHandler(this.ClearAgent_Click);
         // 
         // btnSaveAgentTransfer
         // 
         this.btnSaveAgentTransfer.ButtonValue = null;
         this.btnSaveAgentTransfer.ControlCode = null;
         this.btnSaveAgentTransfer.Enabled = false;
         this.btnSaveAgentTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAgentTransfer.Image")));
         this.btnSaveAgentTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnSaveAgentTransfer.Location = new System.Drawing.Point(112, 292);
         this.btnSaveAgentTransfer.Name = "btnSaveAgentTransfer";
         this.btnSaveAgentTransfer.Size = new System.Drawing.Size(80, 28);
         this.btnSaveAgentTransfer.TabIndex = 69;
         this.btnSaveAgentTransfer.Tag = "EP";
         this.btnSaveAgentTransfer.Text = "&Save";
         this.btnSaveAgentTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnSaveAgentTransfer.UseVisualStyleBackColor = true;
         this.btnSaveAgentTransfer.Click += new System.EventHandler(this.btnSaveAgentTransfer_Click);
         // 
         // dgvAgentSearchResult
         // 
         dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvAgentSearchResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
         this.dgvAgentSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvAgentSearchResult.ControlCode = null;
         this.dgvAgentSearchResult.CustomeErrorText = "";
         dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle12.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle12.FormatProvider")));
         dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvAgentSearchResult.DefaultCellStyle = dataGridViewCellStyle12;
         this.dgvAgentSearchResult.FirstVisibleWritableColumnIndex = 0;
         this.dgvAgentSearchResult.GridViewCode = null;
         this.dgvAgentSearchResult.LastKey = System.Windows.Forms.Keys.None;
         this.dgvAgentSearchResult.Location = new System.Drawing.Point(2, 66);
         this.dgvAgentSearchResult.MoveToNextOnEnterKey = true;
         this.dgvAgentSearchResult.Name = "dgvAgentSearchResult";
         this.dgvAgentSearchResult.RequiredColumnIndex = 0;
         this.dgvAgentSearchResult.ShowAutoSummary = false;
         this.dgvAgentSearchResult.ShowSummaryRow = false;
         this.dgvAgentSearchResult.Size = new System.Drawing.Size(630, 406);
         this.dgvAgentSearchResult.TabIndex = 148;
         this.dgvAgentSearchResult.UserNavigation = false;
         this.dgvAgentSearchResult.Visible = false;
         this.dgvAgentSearchResult.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgentSearchResult_CellClick);
         this.dgvAgentSearchResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAgentSearchResult_KeyDown);
         // 
         // Invoice
         // 
         this.Invoice.Controls.Add(this.dtpInvoiceDate);
         this.Invoice.Controls.Add(this.label62);
         this.Invoice.Controls.Add(this.chkIsWarrantyInvoice);
         this.Invoice.Controls.Add(this.txtNetTotal);
         this.Invoice.Controls.Add(this.label61);
         this.Invoice.Controls.Add(this.txtInvoiceConsumedQtyAmount);
         this.Invoice.Controls.Add(this.label60);
         this.Invoice.Controls.Add(this.cbInvoiceCustomers);
         this.Invoice.Controls.Add(this.cbAccount);
         this.Invoice.Controls.Add(this.label51);
         this.Invoice.Controls.Add(this.label63);
         this.Invoice.Controls.Add(this.label4);
         this.Invoice.Controls.Add(this.label46);
         this.Invoice.Controls.Add(this.txtInvoiceRemarks2);
         this.Invoice.Controls.Add(this.txtInvoiceRemarks);
         this.Invoice.Controls.Add(this.txtInvoiceComplaints);
         this.Invoice.Controls.Add(this.txtInvoiceCustomerName);
         this.Invoice.Controls.Add(this.txtInvAddress1);
         this.Invoice.Controls.Add(this.label47);
         this.Invoice.Controls.Add(this.cbInvoiceService);
         this.Invoice.Controls.Add(this.label59);
         this.Invoice.Controls.Add(this.label48);
         this.Invoice.Controls.Add(this.label49);
         this.Invoice.Controls.Add(this.label50);
         this.Invoice.Controls.Add(this.txtInvoiceMobile);
         this.Invoice.Controls.Add(this.txtInvoiceSearchString);
         this.Invoice.Controls.Add(this.cbInvoiceSearchIn);
         this.Invoice.Controls.Add(this.label45);
         this.Invoice.Controls.Add(this.cbClosingRemarks);
         this.Invoice.Controls.Add(this.label39);
         this.Invoice.Controls.Add(this.txtInvoiceUnitRate);
         this.Invoice.Controls.Add(this.txtInvoiceBalance);
         this.Invoice.Controls.Add(this.label38);
         this.Invoice.Controls.Add(this.txtCashRecieved);
         this.Invoice.Controls.Add(this.txtInvoiceCashRecieved);
         this.Invoice.Controls.Add(this.label58);
         this.Invoice.Controls.Add(this.label37);
         this.Invoice.Controls.Add(this.txtJobNoinvoice);
         this.Invoice.Controls.Add(this.label36);
         this.Invoice.Controls.Add(this.label35);
         this.Invoice.Controls.Add(this.chkPrint);
         this.Invoice.Controls.Add(this.lblServiceTransMasterID);
         this.Invoice.Controls.Add(this.btnDeleteInvoice);
         this.Invoice.Controls.Add(this.printButton1);
         this.Invoice.Controls.Add(this.closeButton1);
         this.Invoice.Controls.Add(this.btnClearInvoice);
         this.Invoice.Controls.Add(this.btnSaveInvoice);
         this.Invoice.Location = new System.Drawing.Point(4, 22);
         this.Invoice.Name = "Invoice";
         this.Invoice.Size = new System.Drawing.Size(646, 518);
         this.Invoice.TabIndex = 3;
         this.Invoice.Text = "Invoice";
         this.Invoice.UseVisualStyleBackColor = true;



            // 
            // dtpInvoiceDate
            // 
         this.dtpInvoiceDate.AutoFoucsToNextControl = true;
         this.dtpInvoiceDate.ControlCode = null;
         this.dtpInvoiceDate.CustomFormat = "dd-MM-yyyy";
         this.dtpInvoiceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.dtpInvoiceDate.Location = new System.Drawing.Point(496, 289);
         this.dtpInvoiceDate.Name = "dtpInvoiceDate";
         this.dtpInvoiceDate.Size = new System.Drawing.Size(116, 21);
         this.dtpInvoiceDate.TabIndex = 175;
         this.dtpInvoiceDate.Value = new System.DateTime(2015, 11, 2, 12, 0, 0, 0);
         // 
         // label62
         // 
         this.label62.AutoSize = true;
         this.label62.ControlCode = null;
         this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label62.Location = new System.Drawing.Point(397, 294);
         this.label62.Name = "label62";
         this.label62.Size = new System.Drawing.Size(33, 15);
         this.label62.TabIndex = 176;
         this.label62.Text = "Date";
         // 
         // chkIsWarrantyInvoice
         // 
         this.chkIsWarrantyInvoice.AutoFoucsToNextControl = true;
         this.chkIsWarrantyInvoice.AutoSize = true;
         this.chkIsWarrantyInvoice.ControlCode = null;
         this.chkIsWarrantyInvoice.ControlValue = null;
         this.chkIsWarrantyInvoice.Enabled = false;
         this.chkIsWarrantyInvoice.Location = new System.Drawing.Point(473, 67);
         this.chkIsWarrantyInvoice.Name = "chkIsWarrantyInvoice";
         this.chkIsWarrantyInvoice.Size = new System.Drawing.Size(122, 17);
         this.chkIsWarrantyInvoice.TabIndex = 174;
         this.chkIsWarrantyInvoice.Text = "Is Warranty Service";
         this.chkIsWarrantyInvoice.UseVisualStyleBackColor = true;



            // 
            // txtNetTotal
            // 
         this.txtNetTotal.AllowEmptyString = true;
         this.txtNetTotal.AutoFocusToPreviousControl = true;
         this.txtNetTotal.AutoFoucsToNextControl = true;
         this.txtNetTotal.BackColor = System.Drawing.Color.White;
         this.txtNetTotal.ControlCode = null;
         this.txtNetTotal.ControlValue = null;
         this.txtNetTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtNetTotal.ForeColor = System.Drawing.Color.Black;
         this.txtNetTotal.HideSelection = false;
         this.txtNetTotal.Location = new System.Drawing.Point(256, 350);
         this.txtNetTotal.Name = "txtNetTotal";
         this.txtNetTotal.ReadOnly = true;
         this.txtNetTotal.Size = new System.Drawing.Size(116, 29);
         this.txtNetTotal.TabIndex = 172;
         this.txtNetTotal.Text = "0.00";
         this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;


            // 
            // label61
            // 
         this.label61.AutoSize = true;
         this.label61.ControlCode = null;
         this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
         this.label61.Location = new System.Drawing.Point(144, 356);
         this.label61.Name = "label61";
         this.label61.Size = new System.Drawing.Size(44, 20);
         this.label61.TabIndex = 171;
         this.label61.Text = "Total";


            // 
            // txtInvoiceConsumedQtyAmount
            // 
         this.txtInvoiceConsumedQtyAmount.AllowEmptyString = true;
         this.txtInvoiceConsumedQtyAmount.AutoFocusToPreviousControl = true;
         this.txtInvoiceConsumedQtyAmount.AutoFoucsToNextControl = true;
         this.txtInvoiceConsumedQtyAmount.BackColor = System.Drawing.Color.White;
         this.txtInvoiceConsumedQtyAmount.ControlCode = null;
         this.txtInvoiceConsumedQtyAmount.ControlValue = null;
         this.txtInvoiceConsumedQtyAmount.Enabled = false;
         this.txtInvoiceConsumedQtyAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtInvoiceConsumedQtyAmount.ForeColor = System.Drawing.Color.Black;
         this.txtInvoiceConsumedQtyAmount.HideSelection = false;
         this.txtInvoiceConsumedQtyAmount.Location = new System.Drawing.Point(256, 289);
         this.txtInvoiceConsumedQtyAmount.Name = "txtInvoiceConsumedQtyAmount";
         this.txtInvoiceConsumedQtyAmount.Size = new System.Drawing.Size(116, 29);
         this.txtInvoiceConsumedQtyAmount.TabIndex = 170;
         this.txtInvoiceConsumedQtyAmount.Text = "0";
         this.txtInvoiceConsumedQtyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;


            // 
            // label60
            // 
         this.label60.AutoSize = true;
         this.label60.ControlCode = null;
         this.label60.Location = new System.Drawing.Point(142, 298);
         this.label60.Name = "label60";
         this.label60.Size = new System.Drawing.Size(118, 13);
         this.label60.TabIndex = 169;
         this.label60.Text = "Consumed Qty /Amount";


            // 
            // cbInvoiceCustomers
            // 
         this.cbInvoiceCustomers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
         this.cbInvoiceCustomers.AllowDrop = true;
         this.cbInvoiceCustomers.AllowEmptyString = true;
         this.cbInvoiceCustomers.AllowNonListItem = false;
         this.cbInvoiceCustomers.AutoFocusToPreviousControl = true;
         this.cbInvoiceCustomers.AutoFoucsToNextControl = true;
         this.cbInvoiceCustomers.ControlCode = null;
         this.cbInvoiceCustomers.ControlValue = null;
         this.cbInvoiceCustomers.FormattingEnabled = true;
         this.cbInvoiceCustomers.HasControlKeyPressed = false;
         this.cbInvoiceCustomers.Location = new System.Drawing.Point(179, 65);
         this.cbInvoiceCustomers.MaxDropDownItems = 15;
         this.cbInvoiceCustomers.Name = "cbInvoiceCustomers";
         this.cbInvoiceCustomers.RefreshOnFocus = false;
         this.cbInvoiceCustomers.Size = new System.Drawing.Size(271, 21);
         this.cbInvoiceCustomers.TabIndex = 166;


            // 
            // cbAccount
            // 
         this.cbAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
         this.cbAccount.AllowDrop = true;
         this.cbAccount.AllowEmptyString = true;
         this.cbAccount.AllowNonListItem = false;
         this.cbAccount.AutoFocusToPreviousControl = true;
         this.cbAccount.AutoFoucsToNextControl = true;
         this.cbAccount.ControlCode = null;
         this.cbAccount.ControlValue = null;
         this.cbAccount.FormattingEnabled = true;
         this.cbAccount.HasControlKeyPressed = false;
         this.cbAccount.Location = new System.Drawing.Point(179, 205);
         this.cbAccount.MaxDropDownItems = 15;
         this.cbAccount.Name = "cbAccount";
         this.cbAccount.RefreshOnFocus = false;
         this.cbAccount.Size = new System.Drawing.Size(193, 21);
         this.cbAccount.TabIndex = 165;
         this.cbAccount.Visible = false;


            // 
            // label51
            // 
         this.label51.AutoSize = true;
         this.label51.ControlCode = null;
         this.label51.Location = new System.Drawing.Point(73, 208);
         this.label51.Name = "label51";
         this.label51.Size = new System.Drawing.Size(46, 13);
         this.label51.TabIndex = 164;
         this.label51.Text = "Account";
         this.label51.Visible = false;


            // 
            // label4
            // 
         this.label4.AutoSize = true;
         this.label4.ControlCode = null;
         this.label4.Location = new System.Drawing.Point(69, 238);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(48, 13);
         this.label4.TabIndex = 161;
         this.label4.Text = "Remarks";


            // 
            // label46
            // 
         this.label46.AutoSize = true;
         this.label46.ControlCode = null;
         this.label46.Location = new System.Drawing.Point(73, 177);
         this.label46.Name = "label46";
         this.label46.Size = new System.Drawing.Size(59, 13);
         this.label46.TabIndex = 161;
         this.label46.Text = "Complaints";


            // 
            // txtInvoiceRemarks
            // 
         this.txtInvoiceRemarks.AllowEmptyString = true;
         this.txtInvoiceRemarks.AutoFocusToPreviousControl = true;
         this.txtInvoiceRemarks.AutoFoucsToNextControl = true;
         this.txtInvoiceRemarks.ControlCode = null;
         this.txtInvoiceRemarks.ControlValue = null;
         this.txtInvoiceRemarks.HideSelection = false;
         this.txtInvoiceRemarks.Location = new System.Drawing.Point(179, 235);
         this.txtInvoiceRemarks.MaxLength = 100;
         this.txtInvoiceRemarks.Name = "txtInvoiceRemarks";
         this.txtInvoiceRemarks.Size = new System.Drawing.Size(271, 20);
         this.txtInvoiceRemarks.TabIndex = 158;


            // 
            // txtInvoiceComplaints
            // 
         this.txtInvoiceComplaints.AllowEmptyString = true;
         this.txtInvoiceComplaints.AutoFocusToPreviousControl = true;
         this.txtInvoiceComplaints.AutoFoucsToNextControl = true;
         this.txtInvoiceComplaints.ControlCode = null;
         this.txtInvoiceComplaints.ControlValue = null;
         this.txtInvoiceComplaints.Enabled = false;
         this.txtInvoiceComplaints.HideSelection = false;
         this.txtInvoiceComplaints.Location = new System.Drawing.Point(179, 174);
         this.txtInvoiceComplaints.Name = "txtInvoiceComplaints";
         this.txtInvoiceComplaints.Size = new System.Drawing.Size(271, 20);
         this.txtInvoiceComplaints.TabIndex = 158;


            // 
            // txtInvoiceCustomerName
            // 
         this.txtInvoiceCustomerName.AllowEmptyString = true;
         this.txtInvoiceCustomerName.AutoFocusToPreviousControl = true;
         this.txtInvoiceCustomerName.AutoFoucsToNextControl = true;
         this.txtInvoiceCustomerName.ControlCode = null;
         this.txtInvoiceCustomerName.ControlValue = null;
         this.txtInvoiceCustomerName.Enabled = false;
         this.txtInvoiceCustomerName.HideSelection = false;
         this.txtInvoiceCustomerName.Location = new System.Drawing.Point(179, 88);
         this.txtInvoiceCustomerName.Name = "txtInvoiceCustomerName";
         this.txtInvoiceCustomerName.Size = new System.Drawing.Size(271, 20);
         this.txtInvoiceCustomerName.TabIndex = 153;


            // 
            // txtInvAddress1
            // 
         this.txtInvAddress1.AllowEmptyString = true;
         this.txtInvAddress1.AutoFocusToPreviousControl = true;
         this.txtInvAddress1.AutoFoucsToNextControl = true;
         this.txtInvAddress1.ControlCode = null;
         this.txtInvAddress1.ControlValue = null;
         this.txtInvAddress1.Enabled = false;
         this.txtInvAddress1.HideSelection = false;
         this.txtInvAddress1.Location = new System.Drawing.Point(179, 110);
         this.txtInvAddress1.Name = "txtInvAddress1";
         this.txtInvAddress1.Size = new System.Drawing.Size(271, 20);
         this.txtInvAddress1.TabIndex = 153;


            // 
            // label47
            // 
         this.label47.AutoSize = true;
         this.label47.ControlCode = null;
         this.label47.Location = new System.Drawing.Point(73, 68);
         this.label47.Name = "label47";
         this.label47.Size = new System.Drawing.Size(58, 13);
         this.label47.TabIndex = 155;
         this.label47.Text = "Customer";


            // 
            // cbInvoiceService
            // 
         this.cbInvoiceService.AllowDrop = true;
         this.cbInvoiceService.AllowEmptyString = true;
         this.cbInvoiceService.AllowNonListItem = false;
         this.cbInvoiceService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbInvoiceService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbInvoiceService.AutoFocusToPreviousControl = true;
         this.cbInvoiceService.AutoFoucsToNextControl = true;
         this.cbInvoiceService.ControlCode = null;
         this.cbInvoiceService.ControlValue = null;
         this.cbInvoiceService.Enabled = false;
         this.cbInvoiceService.FormattingEnabled = true;
         this.cbInvoiceService.HasControlKeyPressed = false;
         this.cbInvoiceService.Location = new System.Drawing.Point(179, 152);
         this.cbInvoiceService.Name = "cbInvoiceService";
         this.cbInvoiceService.Size = new System.Drawing.Size(271, 21);
         this.cbInvoiceService.TabIndex = 156;


            // 
            // label59
            // 
         this.label59.AutoSize = true;
         this.label59.ControlCode = null;
         this.label59.Location = new System.Drawing.Point(73, 91);
         this.label59.Name = "label59";
         this.label59.Size = new System.Drawing.Size(34, 13);
         this.label59.TabIndex = 157;
         this.label59.Text = "Name";


            // 
            // label48
            // 
         this.label48.AutoSize = true;
         this.label48.ControlCode = null;
         this.label48.Location = new System.Drawing.Point(73, 155);
         this.label48.Name = "label48";
         this.label48.Size = new System.Drawing.Size(42, 13);
         this.label48.TabIndex = 160;
         this.label48.Text = "Service";


            // 
            // label49
            // 
         this.label49.AutoSize = true;
         this.label49.ControlCode = null;
         this.label49.Location = new System.Drawing.Point(73, 113);
         this.label49.Name = "label49";
         this.label49.Size = new System.Drawing.Size(55, 13);
         this.label49.TabIndex = 157;
         this.label49.Text = "Address1";


            // 
            // label50
            // 
         this.label50.AutoSize = true;
         this.label50.ControlCode = null;
         this.label50.Location = new System.Drawing.Point(73, 134);
         this.label50.Name = "label50";
         this.label50.Size = new System.Drawing.Size(37, 13);
         this.label50.TabIndex = 159;
         this.label50.Text = "Mobile";


            // 
            // txtInvoiceMobile
            // 
         this.txtInvoiceMobile.AllowEmptyString = true;
         this.txtInvoiceMobile.AutoFocusToPreviousControl = true;
         this.txtInvoiceMobile.AutoFoucsToNextControl = true;
         this.txtInvoiceMobile.ControlCode = null;
         this.txtInvoiceMobile.ControlValue = null;
         this.txtInvoiceMobile.Enabled = false;
         this.txtInvoiceMobile.HideSelection = false;
         this.txtInvoiceMobile.Location = new System.Drawing.Point(179, 131);
         this.txtInvoiceMobile.Name = "txtInvoiceMobile";
         this.txtInvoiceMobile.Size = new System.Drawing.Size(271, 20);
         this.txtInvoiceMobile.TabIndex = 154;


            // 
            // txtInvoiceSearchString
            // 
         this.txtInvoiceSearchString.AllowEmptyString = true;
         this.txtInvoiceSearchString.AutoFocusToPreviousControl = true;
         this.txtInvoiceSearchString.AutoFoucsToNextControl = true;
         this.txtInvoiceSearchString.ControlCode = null;
         this.txtInvoiceSearchString.ControlValue = null;
         this.txtInvoiceSearchString.HideSelection = false;
         this.txtInvoiceSearchString.Location = new System.Drawing.Point(434, 28);
         this.txtInvoiceSearchString.Name = "txtInvoiceSearchString";
         this.txtInvoiceSearchString.Size = new System.Drawing.Size(192, 20);
         this.txtInvoiceSearchString.TabIndex = 151;
         this.txtInvoiceSearchString.TextChanged += new System.EventHandler(this.txtInvoiceSearchString_TextChanged);
         this.txtInvoiceSearchString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceSearchString_KeyDown);


            // 
            // cbInvoiceSearchIn
            // 
         this.cbInvoiceSearchIn.AllowDrop = true;
         this.cbInvoiceSearchIn.AllowEmptyString = true;
         this.cbInvoiceSearchIn.AllowNonListItem = false;
         this.cbInvoiceSearchIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbInvoiceSearchIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbInvoiceSearchIn.AutoFocusToPreviousControl = true;
         this.cbInvoiceSearchIn.AutoFoucsToNextControl = true;
         this.cbInvoiceSearchIn.BackColor = System.Drawing.Color.White;
         this.cbInvoiceSearchIn.ControlCode = null;
         this.cbInvoiceSearchIn.ControlValue = null;
         this.cbInvoiceSearchIn.FormattingEnabled = true;
         this.cbInvoiceSearchIn.HasControlKeyPressed = false;
         this.cbInvoiceSearchIn.Items.AddRange(new object[] {
            "SearchString",
            "JobNo",
            "Name",
            "Mobile"});
         this.cbInvoiceSearchIn.Location = new System.Drawing.Point(434, 5);
         this.cbInvoiceSearchIn.Name = "cbInvoiceSearchIn";
         this.cbInvoiceSearchIn.Size = new System.Drawing.Size(192, 21);
         this.cbInvoiceSearchIn.TabIndex = 149;


            // 
            // label45
            // 
         this.label45.AutoSize = true;
         this.label45.ControlCode = null;
         this.label45.Location = new System.Drawing.Point(377, 8);
         this.label45.Name = "label45";
         this.label45.Size = new System.Drawing.Size(53, 13);
         this.label45.TabIndex = 150;
         this.label45.Text = "Search In";


            // 
            // cbClosingRemarks
            // 
         this.cbClosingRemarks.AllowDrop = true;
         this.cbClosingRemarks.AllowEmptyString = true;
         this.cbClosingRemarks.AllowNonListItem = false;
         this.cbClosingRemarks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbClosingRemarks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbClosingRemarks.AutoFocusToPreviousControl = true;
         this.cbClosingRemarks.AutoFoucsToNextControl = true;
         this.cbClosingRemarks.ControlCode = null;
         this.cbClosingRemarks.ControlValue = null;
         this.cbClosingRemarks.FormattingEnabled = true;
         this.cbClosingRemarks.HasControlKeyPressed = false;
         this.cbClosingRemarks.Items.AddRange(new object[] {
            "Mobile Name",
            "Service-Delivery"});
         this.cbClosingRemarks.Location = new System.Drawing.Point(496, 322);
         this.cbClosingRemarks.Name = "cbClosingRemarks";
         this.cbClosingRemarks.Size = new System.Drawing.Size(116, 21);
         this.cbClosingRemarks.TabIndex = 145;


            // 
            // label39
            // 
         this.label39.AutoSize = true;
         this.label39.ControlCode = null;
         this.label39.Location = new System.Drawing.Point(382, 325);
         this.label39.Name = "label39";
         this.label39.Size = new System.Drawing.Size(64, 13);
         this.label39.TabIndex = 144;
         this.label39.Text = "Disposing to";


            // 
            // txtInvoiceUnitRate
            // 
         this.txtInvoiceUnitRate.AllowEmptyString = true;
         this.txtInvoiceUnitRate.AutoFocusToPreviousControl = true;
         this.txtInvoiceUnitRate.AutoFoucsToNextControl = true;
         this.txtInvoiceUnitRate.BackColor = System.Drawing.Color.White;
         this.txtInvoiceUnitRate.ControlCode = null;
         this.txtInvoiceUnitRate.ControlValue = null;
         this.txtInvoiceUnitRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtInvoiceUnitRate.ForeColor = System.Drawing.Color.Black;
         this.txtInvoiceUnitRate.HideSelection = false;
         this.txtInvoiceUnitRate.Location = new System.Drawing.Point(256, 321);
         this.txtInvoiceUnitRate.Name = "txtInvoiceUnitRate";
         this.txtInvoiceUnitRate.Size = new System.Drawing.Size(116, 29);
         this.txtInvoiceUnitRate.TabIndex = 91;
         this.txtInvoiceUnitRate.Text = "0";
         this.txtInvoiceUnitRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtInvoiceUnitRate.TextChanged += new System.EventHandler(this.txtInvoiceUnitRate_TextChanged);


            // 
            // txtInvoiceBalance
            // 
         this.txtInvoiceBalance.AllowEmptyString = true;
         this.txtInvoiceBalance.AutoFocusToPreviousControl = true;
         this.txtInvoiceBalance.AutoFoucsToNextControl = true;
         this.txtInvoiceBalance.BackColor = System.Drawing.Color.White;
         this.txtInvoiceBalance.ControlCode = null;
         this.txtInvoiceBalance.ControlValue = null;
         this.txtInvoiceBalance.Enabled = false;
         this.txtInvoiceBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtInvoiceBalance.ForeColor = System.Drawing.Color.Black;
         this.txtInvoiceBalance.HideSelection = false;
         this.txtInvoiceBalance.Location = new System.Drawing.Point(256, 415);
         this.txtInvoiceBalance.Name = "txtInvoiceBalance";
         this.txtInvoiceBalance.Size = new System.Drawing.Size(116, 29);
         this.txtInvoiceBalance.TabIndex = 93;
         this.txtInvoiceBalance.Text = "0";
         this.txtInvoiceBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtInvoiceBalance.Visible = false;


            // 
            // label38
            // 
         this.label38.AutoSize = true;
         this.label38.ControlCode = null;
         this.label38.Location = new System.Drawing.Point(142, 423);
         this.label38.Name = "label38";
         this.label38.Size = new System.Drawing.Size(44, 13);
         this.label38.TabIndex = 143;
         this.label38.Text = "Balance";
         this.label38.Visible = false;


            // 
            // txtCashRecieved
            // 
         this.txtCashRecieved.AllowEmptyString = true;
         this.txtCashRecieved.AutoFocusToPreviousControl = true;
         this.txtCashRecieved.AutoFoucsToNextControl = true;
         this.txtCashRecieved.BackColor = System.Drawing.Color.White;
         this.txtCashRecieved.ControlCode = null;
         this.txtCashRecieved.ControlValue = null;
         this.txtCashRecieved.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtCashRecieved.ForeColor = System.Drawing.Color.Black;
         this.txtCashRecieved.HideSelection = false;
         this.txtCashRecieved.Location = new System.Drawing.Point(256, 383);
         this.txtCashRecieved.Name = "txtCashRecieved";
         this.txtCashRecieved.Size = new System.Drawing.Size(116, 29);
         this.txtCashRecieved.TabIndex = 92;
         this.txtCashRecieved.Text = "0.00";
         this.txtCashRecieved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtCashRecieved.Visible = false;
         this.txtCashRecieved.TextChanged += new System.EventHandler(this.numericTextBox1_TextChanged);


            // 
            // txtInvoiceCashRecieved
            // 
         this.txtInvoiceCashRecieved.AllowEmptyString = true;
         this.txtInvoiceCashRecieved.AutoFocusToPreviousControl = true;
         this.txtInvoiceCashRecieved.AutoFoucsToNextControl = true;
         this.txtInvoiceCashRecieved.BackColor = System.Drawing.Color.White;
         this.txtInvoiceCashRecieved.ControlCode = null;
         this.txtInvoiceCashRecieved.ControlValue = null;
         this.txtInvoiceCashRecieved.Enabled = false;
         this.txtInvoiceCashRecieved.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtInvoiceCashRecieved.ForeColor = System.Drawing.Color.Black;
         this.txtInvoiceCashRecieved.HideSelection = false;
         this.txtInvoiceCashRecieved.Location = new System.Drawing.Point(496, 346);
         this.txtInvoiceCashRecieved.Name = "txtInvoiceCashRecieved";
         this.txtInvoiceCashRecieved.Size = new System.Drawing.Size(116, 29);
         this.txtInvoiceCashRecieved.TabIndex = 92;
         this.txtInvoiceCashRecieved.Text = "0.00";
         this.txtInvoiceCashRecieved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtInvoiceCashRecieved.TextChanged += new System.EventHandler(this.numericTextBox1_TextChanged);


            // 
            // label58
            // 
         this.label58.AutoSize = true;
         this.label58.ControlCode = null;
         this.label58.Location = new System.Drawing.Point(142, 394);
         this.label58.Name = "label58";
         this.label58.Size = new System.Drawing.Size(78, 13);
         this.label58.TabIndex = 141;
         this.label58.Text = "Cash Recieved";
         this.label58.Visible = false;


            // 
            // label37
            // 
         this.label37.AutoSize = true;
         this.label37.ControlCode = null;
         this.label37.Location = new System.Drawing.Point(382, 357);
         this.label37.Name = "label37";
         this.label37.Size = new System.Drawing.Size(82, 13);
         this.label37.TabIndex = 141;
         this.label37.Text = "Cash Recieved";


            // 
            // txtJobNoinvoice
            // 
         this.txtJobNoinvoice.AllowEmptyString = true;
         this.txtJobNoinvoice.AutoFocusToPreviousControl = true;
         this.txtJobNoinvoice.AutoFoucsToNextControl = true;
         this.txtJobNoinvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
         this.txtJobNoinvoice.ControlCode = null;
         this.txtJobNoinvoice.ControlValue = null;
         this.txtJobNoinvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtJobNoinvoice.HideSelection = false;
         this.txtJobNoinvoice.Location = new System.Drawing.Point(61, 14);
         this.txtJobNoinvoice.Name = "txtJobNoinvoice";
         this.txtJobNoinvoice.Size = new System.Drawing.Size(69, 26);
         this.txtJobNoinvoice.TabIndex = 90;
         this.txtJobNoinvoice.Text = "0";
         this.txtJobNoinvoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtJobNoinvoice.TextChanged += new System.EventHandler(this.txtJobNoinvoice_TextChanged);
         this.txtJobNoinvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJobNoinvoice_KeyDown);
         this.txtJobNoinvoice.Leave += new System.EventHandler(this.txtJobNoinvoice_Leave);


            // 
            // label36
            // 
         this.label36.AutoSize = true;
         this.label36.ControlCode = null;
         this.label36.Location = new System.Drawing.Point(13, 20);
         this.label36.Name = "label36";
         this.label36.Size = new System.Drawing.Size(44, 13);
         this.label36.TabIndex = 139;
         this.label36.Text = "Job No.";


            // 
            // label35
            // 
         this.label35.AutoSize = true;
         this.label35.ControlCode = null;
         this.label35.Location = new System.Drawing.Point(142, 330);
         this.label35.Name = "label35";
         this.label35.Size = new System.Drawing.Size(80, 13);
         this.label35.TabIndex = 0;
         this.label35.Text = "Net Total Amt.";


            // 
            // chkPrint
            // 
         this.chkPrint.AutoFoucsToNextControl = true;
         this.chkPrint.AutoSize = true;
         this.chkPrint.ControlCode = null;
         this.chkPrint.ControlValue = null;
         this.chkPrint.Location = new System.Drawing.Point(2, 442);
         this.chkPrint.Name = "chkPrint";
         this.chkPrint.Size = new System.Drawing.Size(101, 17);
         this.chkPrint.TabIndex = 163;
         this.chkPrint.Text = "Print Invoice";
         this.chkPrint.UseVisualStyleBackColor = true;


            // 
            // lblServiceTransMasterID
            // 
         this.lblServiceTransMasterID.AutoSize = true;
         this.lblServiceTransMasterID.ControlCode = null;
         this.lblServiceTransMasterID.Location = new System.Drawing.Point(204, 465);
         this.lblServiceTransMasterID.Name = "lblServiceTransMasterID";
         this.lblServiceTransMasterID.Size = new System.Drawing.Size(13, 13);
         this.lblServiceTransMasterID.TabIndex = 167;
         this.lblServiceTransMasterID.Text = "0";
         this.lblServiceTransMasterID.Visible = false;


            // 
            // btnDeleteInvoice
            // 
         this.btnDeleteInvoice.ButtonValue = null;
         this.btnDeleteInvoice.ControlCode = null;
         this.btnDeleteInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInvoice.Image")));
         this.btnDeleteInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnDeleteInvoice.Location = new System.Drawing.Point(370, 457);
         this.btnDeleteInvoice.Name = "btnDeleteInvoice";
         this.btnDeleteInvoice.Size = new System.Drawing.Size(80, 28);
         this.btnDeleteInvoice.TabIndex = 173;
         this.btnDeleteInvoice.Tag = "OP";
         this.btnDeleteInvoice.Text = "&Delete";
         this.btnDeleteInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnDeleteInvoice.UseVisualStyleBackColor = true;
         this.btnDeleteInvoice.Visible = false;
         this.btnDeleteInvoice.Click += new System.EventHandler(this.btnDeleteInvoice_Click);

         // 
         // printButton1
         // 
         this.printButton1.ButtonValue = null;
         this.printButton1.ControlCode = null;
         this.printButton1.Image = ((System.Drawing.Image)(resources.GetObject("printButton1.Image")));
         this.printButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.printButton1.Location = new System.Drawing.Point(102, 457);
         this.printButton1.Name = "printButton1";
         this.printButton1.Size = new System.Drawing.Size(80, 28);
         this.printButton1.TabIndex = 168;
         this.printButton1.Tag = "PP";
         this.printButton1.Text = "Print";
         this.printButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.printButton1.UseVisualStyleBackColor = true;
         this.printButton1.Click += new System.EventHandler(this.printButton1_Click);

         // 
            // closeButton1
            // 
         this.closeButton1.ButtonValue = null;
         this.closeButton1.ControlCode = null;
         this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
         this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.closeButton1.Location = new System.Drawing.Point(456, 457);
         this.closeButton1.Name = "closeButton1";
         this.closeButton1.Size = new System.Drawing.Size(80, 28);
         this.closeButton1.TabIndex = 96;
         this.closeButton1.Tag = "EP";
         this.closeButton1.Text = "&Exit";
         this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.closeButton1.UseVisualStyleBackColor = true;
         this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);


            // 
            // btnClearInvoice
            // 
         this.btnClearInvoice.ButtonValue = null;
         this.btnClearInvoice.ControlCode = null;
         this.btnClearInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnClearInvoice.Image")));
         this.btnClearInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnClearInvoice.Location = new System.Drawing.Point(284, 457);
         this.btnClearInvoice.Name = "btnClearInvoice";
         this.btnClearInvoice.Size = new System.Drawing.Size(80, 28);
         this.btnClearInvoice.TabIndex = 95;
         this.btnClearInvoice.Tag = "EP";
         this.btnClearInvoice.Text = "&Clear";
         this.btnClearInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnClearInvoice.UseVisualStyleBackColor = true;
         this.btnClearInvoice.Click += new System.EventHandler(this.btnClearInvoice_Click);


            // 
            // btnSaveInvoice
            // 
         this.btnSaveInvoice.ButtonValue = null;
         this.btnSaveInvoice.ControlCode = null;
         this.btnSaveInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveInvoice.Image")));
         this.btnSaveInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnSaveInvoice.Location = new System.Drawing.Point(205, 457);
         this.btnSaveInvoice.Name = "btnSaveInvoice";
         this.btnSaveInvoice.Size = new System.Drawing.Size(80, 28);
         this.btnSaveInvoice.TabIndex = 94;
         this.btnSaveInvoice.Tag = "EP";
         this.btnSaveInvoice.Text = "&Save";
         this.btnSaveInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnSaveInvoice.UseVisualStyleBackColor = true;
         this.btnSaveInvoice.Click += new System.EventHandler(this.btnSaveInvoice_Click);


         // 
         // Report
         // 
         this.Report.Controls.Add(this.dtpToDate);
         this.Report.Controls.Add(this.dtpFromDate);
         this.Report.Controls.Add(this.dgvReport);
         this.Report.Controls.Add(this.label42);
         this.Report.Controls.Add(this.label41);
         this.Report.Controls.Add(this.cbStatusRpt);
         this.Report.Controls.Add(this.label40);
         this.Report.Controls.Add(this.btnExcel);
         this.Report.Controls.Add(this.btnShow);
         this.Report.Location = new System.Drawing.Point(4, 22);
         this.Report.Name = "Report";
         this.Report.Size = new System.Drawing.Size(646, 518);
         this.Report.TabIndex = 4;
         this.Report.Text = "Report";
         this.Report.UseVisualStyleBackColor = true;
         // 
         // dtpToDate
         // 
         this.dtpToDate.AutoFoucsToNextControl = true;
         this.dtpToDate.ControlCode = null;
         this.dtpToDate.CustomFormat = "dd-MMM-yyyy";
         this.dtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.dtpToDate.Location = new System.Drawing.Point(189, 7);
         this.dtpToDate.Name = "dtpToDate";
         this.dtpToDate.Size = new System.Drawing.Size(94, 21);
         this.dtpToDate.TabIndex = 74;
         // 
         // dtpFromDate
         // 
         this.dtpFromDate.AutoFoucsToNextControl = true;
         this.dtpFromDate.ControlCode = null;
         this.dtpFromDate.CustomFormat = "dd-MMM-yyyy";
         this.dtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.dtpFromDate.Location = new System.Drawing.Point(55, 7);
         this.dtpFromDate.Name = "dtpFromDate";
         this.dtpFromDate.Size = new System.Drawing.Size(94, 21);
         this.dtpFromDate.TabIndex = 73;

            // 
            // dgvReport
            // 
         dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
         this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvReport.ControlCode = null;
         this.dgvReport.CustomeErrorText = "";
         dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle14.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle14.FormatProvider")));
         dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvReport.DefaultCellStyle = dataGridViewCellStyle14;
         this.dgvReport.FirstVisibleWritableColumnIndex = 0;
         this.dgvReport.GridViewCode = null;
         this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
         this.dgvReport.Location = new System.Drawing.Point(0, 59);
         this.dgvReport.MoveToNextOnEnterKey = true;
         this.dgvReport.Name = "dgvReport";
         this.dgvReport.RequiredColumnIndex = 0;
         this.dgvReport.ShowAutoSummary = false;
         this.dgvReport.ShowSummaryRow = false;
         this.dgvReport.Size = new System.Drawing.Size(640, 456);
         this.dgvReport.TabIndex = 71;
         this.dgvReport.UserNavigation = false;
         // 
         // label42
         // 
         this.label42.AutoSize = true;
         this.label42.ControlCode = null;
         this.label42.Location = new System.Drawing.Point(158, 12);
         this.label42.Name = "label42";
         this.label42.Size = new System.Drawing.Size(19, 13);
         this.label42.TabIndex = 68;
         this.label42.Text = "To";
         // 
         // label41
         // 
         this.label41.AutoSize = true;
         this.label41.ControlCode = null;
         this.label41.Location = new System.Drawing.Point(3, 12);
         this.label41.Name = "label41";
         this.label41.Size = new System.Drawing.Size(31, 13);
         this.label41.TabIndex = 67;
         this.label41.Text = "From";

            // 
            // cbStatusRpt
            // 
         this.cbStatusRpt.AllowDrop = true;
         this.cbStatusRpt.AllowEmptyString = true;
         this.cbStatusRpt.AllowNonListItem = false;
         this.cbStatusRpt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cbStatusRpt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cbStatusRpt.AutoFocusToPreviousControl = true;
         this.cbStatusRpt.AutoFoucsToNextControl = true;
         this.cbStatusRpt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
         this.cbStatusRpt.ControlCode = null;
         this.cbStatusRpt.ControlValue = null;
         this.cbStatusRpt.FormattingEnabled = true;
         this.cbStatusRpt.HasControlKeyPressed = false;
         this.cbStatusRpt.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Completed",
            "Issued",
            "Return",
            "Issued Pending"});
         this.cbStatusRpt.Location = new System.Drawing.Point(55, 32);
         this.cbStatusRpt.Name = "cbStatusRpt";
         this.cbStatusRpt.Size = new System.Drawing.Size(228, 21);
         this.cbStatusRpt.TabIndex = 66;
         // 
         // label40
         // 
         this.label40.AutoSize = true;
         this.label40.ControlCode = null;
         this.label40.Location = new System.Drawing.Point(3, 35);
         this.label40.Name = "label40";
         this.label40.Size = new System.Drawing.Size(38, 13);
         this.label40.TabIndex = 0;
         this.label40.Text = "Status";

            // 
            // btnExcel
            // 
         this.btnExcel.ButtonValue = null;
         this.btnExcel.ControlCode = null;
         this.btnExcel.FlatAppearance.BorderSize = 0;
         this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
         this.btnExcel.Location = new System.Drawing.Point(613, 5);
         this.btnExcel.Name = "btnExcel";
         this.btnExcel.Size = new System.Drawing.Size(25, 20);
         this.btnExcel.TabIndex = 72;
         this.btnExcel.UseVisualStyleBackColor = true;
         this.btnExcel.Visible = false;
         this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnShow
            // 
         this.btnShow.ButtonValue = null;
         this.btnShow.ControlCode = null;
         this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
         this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnShow.Location = new System.Drawing.Point(292, 25);
         this.btnShow.Name = "btnShow";
         this.btnShow.Size = new System.Drawing.Size(80, 28);
         this.btnShow.TabIndex = 70;
         this.btnShow.Tag = "EP";
         this.btnShow.Text = "&Show";
         this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnShow.UseVisualStyleBackColor = true;
         this.btnShow.Click += new System.EventHandler(this.btnShow_Click);



            // 
            // dgvInvoiceSearchResults
            // 
         dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
         this.dgvInvoiceSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
         this.dgvInvoiceSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvInvoiceSearchResults.ControlCode = null;
         this.dgvInvoiceSearchResults.CustomeErrorText = "";
         dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
         dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle16.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle16.FormatProvider")));
         dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvInvoiceSearchResults.DefaultCellStyle = dataGridViewCellStyle16;
         this.dgvInvoiceSearchResults.FirstVisibleWritableColumnIndex = 0;
         this.dgvInvoiceSearchResults.GridViewCode = null;
         this.dgvInvoiceSearchResults.LastKey = System.Windows.Forms.Keys.None;
         this.dgvInvoiceSearchResults.Location = new System.Drawing.Point(12, 76);
         this.dgvInvoiceSearchResults.MoveToNextOnEnterKey = true;
         this.dgvInvoiceSearchResults.Name = "dgvInvoiceSearchResults";
         this.dgvInvoiceSearchResults.RequiredColumnIndex = 0;
         this.dgvInvoiceSearchResults.ShowAutoSummary = false;
         this.dgvInvoiceSearchResults.ShowSummaryRow = false;
         this.dgvInvoiceSearchResults.Size = new System.Drawing.Size(633, 172);
         this.dgvInvoiceSearchResults.TabIndex = 152;
         this.dgvInvoiceSearchResults.UserNavigation = false;
         this.dgvInvoiceSearchResults.Visible = false;
         this.dgvInvoiceSearchResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoiceSearchResults_CellClick);
         this.dgvInvoiceSearchResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInvoiceSearchResults_KeyDown);
            // 
            // txtInvoiceRemarks2
            // 
         this.txtInvoiceRemarks2.AllowEmptyString = true;
         this.txtInvoiceRemarks2.AutoFocusToPreviousControl = true;
         this.txtInvoiceRemarks2.AutoFoucsToNextControl = true;
         this.txtInvoiceRemarks2.ControlCode = null;
         this.txtInvoiceRemarks2.ControlValue = null;
         this.txtInvoiceRemarks2.HideSelection = false;
         this.txtInvoiceRemarks2.Location = new System.Drawing.Point(179, 261);
         this.txtInvoiceRemarks2.MaxLength = 100;
         this.txtInvoiceRemarks2.Name = "txtInvoiceRemarks2";
         this.txtInvoiceRemarks2.Size = new System.Drawing.Size(271, 20);
         this.txtInvoiceRemarks2.TabIndex = 158;

         // 
         // label63
         // 
         this.label63.AutoSize = true;
         this.label63.ControlCode = null;
         this.label63.Location = new System.Drawing.Point(69, 264);
         this.label63.Name = "label63";
         this.label63.Size = new System.Drawing.Size(57, 13);
         this.label63.TabIndex = 161;
         this.label63.Text = "Remarks2";

         // 
         // frmServiceTransaction
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(653, 549);
         this.CloseOnEscape = false;
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.dgvInvoiceSearchResults);
         this.KeyPreview = true;
         this.Name = "frmServiceTransaction";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Service Transactions";
         this.Load += new System.EventHandler(this.frmServiceTransaction_Load);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceTransaction_KeyDown);
         this.panel1.ResumeLayout(false);
         this.tabControl1.ResumeLayout(false);
         this.Order.ResumeLayout(false);
         this.Order.PerformLayout();
         this.pnlOrder.ResumeLayout(false);
         this.pnlOrder.PerformLayout();
         this.pnlHistory.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
         this.Service.ResumeLayout(false);
         this.Service.PerformLayout();
         this.pnlProductBatches.ResumeLayout(false);
         this.pnlProductBatches.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResults)).EndInit();
         this.Agent.ResumeLayout(false);
         this.Agent.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvAgentSearchResult)).EndInit();
         this.Invoice.ResumeLayout(false);
         this.Invoice.PerformLayout();
         this.Report.ResumeLayout(false);
         this.Report.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceSearchResults)).EndInit();
         this.ResumeLayout(false);

		}

        #endregion
    }
}

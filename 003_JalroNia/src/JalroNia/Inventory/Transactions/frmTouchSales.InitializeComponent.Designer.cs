using ZenbeVia.Windows.Forms;
using ZenleTo;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.tabTransactions = new ZenbeVia.Windows.Forms.TabControl();
            this.tabBilling = new System.Windows.Forms.TabPage();
            this.pnlKeyboard = new ZenbeVia.Windows.Forms.Panel();
            this.btnBackSpaceTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNumCancelTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNumDeleteTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnEnterTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnAddTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnPointTbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum0TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum9TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum7TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum8TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum6TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum4TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum5TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum3TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum1TbBill = new ZenbeVia.Windows.Forms.Button();
            this.btnNum2TbBill = new ZenbeVia.Windows.Forms.Button();
            this.rbtnAddQty3 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnAddQty2 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnAddQty1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlDescriptionGrid = new ZenbeVia.Windows.Forms.Panel();
            this.btnSelectDescription = new ZenbeVia.Windows.Forms.Button();
            this.dgvDescription = new ZenbeVia.Windows.Forms.DataGridView();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddLess = new ZenbeVia.Windows.Forms.Button();
            this.btnPendingOrder = new ZenbeVia.Windows.Forms.Button();
            this.btnDescription = new ZenbeVia.Windows.Forms.Button();
            this.btnKeyBoard = new ZenbeVia.Windows.Forms.Button();
            this.pnlItem = new ZenbeVia.Windows.Forms.Panel();
            this.btnAllProductTbBill = new ZenbeVia.Windows.Forms.Button();
            this.pnlGroup = new ZenbeVia.Windows.Forms.Panel();
            this.btnAllGroupsTbBill = new ZenbeVia.Windows.Forms.Button();
            this.pnlTotal = new ZenbeVia.Windows.Forms.Panel();
            this.txtTaxValue = new TouchTextBox();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxPercentage = new TouchTextBox();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.txtAmtBalanceTbBill = new TouchTextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.txtCashRcvd = new TouchTextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtGrandtotal = new TouchTextBox();
            this.txtBillDisc = new TouchTextBox();
            this.txtAdAmt1TbBill = new TouchTextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.pnlGrid = new ZenbeVia.Windows.Forms.Panel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.txtGridItemData = new TouchTextBox();
            this.dgvItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.rbtnOut = new System.Windows.Forms.RadioButton();
            this.rbtnIn = new System.Windows.Forms.RadioButton();
            this.txtTockenNumber = new TouchTextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.chkBillNumber = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillNum = new TouchTextBox();
            this.tabMore = new System.Windows.Forms.TabPage();
            this.btnOrder = new ZenbeVia.Windows.Forms.Button();
            this.pnlSplit = new ZenbeVia.Windows.Forms.Panel();
            this.btnNextToSeat = new ZenbeVia.Windows.Forms.Button();
            this.btnNextFromSeat = new ZenbeVia.Windows.Forms.Button();
            this.rbtnInvoiceToSeat = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnInvoiceFromSeat = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnSplitClose = new ZenbeVia.Windows.Forms.Button();
            this.btnShowItemToSplit = new ZenbeVia.Windows.Forms.Button();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.cbSplitingSeatTo = new ZenbeVia.Windows.Forms.ComboBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbSplitingSeatFrom = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnSaveSplitTables = new ZenbeVia.Windows.Forms.Button();
            this.dgvItemToSplit = new ZenbeVia.Windows.Forms.DataGridView();
            this.SSI = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpltRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpltAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpltQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpltProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpltProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpltUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSplitingTables = new ZenbeVia.Windows.Forms.DataGridView();
            this.Tables = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMerge = new ZenbeVia.Windows.Forms.Button();
            this.pnlMerge = new ZenbeVia.Windows.Forms.Panel();
            this.btnNextMergeSeat1 = new ZenbeVia.Windows.Forms.Button();
            this.btnNextMergeSeat2 = new ZenbeVia.Windows.Forms.Button();
            this.dgvItemToMerge = new ZenbeVia.Windows.Forms.DataGridView();
            this.MSiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMergeClose = new ZenbeVia.Windows.Forms.Button();
            this.btnSplit = new ZenbeVia.Windows.Forms.Button();
            this.btnSaveMerge = new ZenbeVia.Windows.Forms.Button();
            this.btnShowItemToMerge = new ZenbeVia.Windows.Forms.Button();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.cbMSeatsFrom1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbMSeatsFrom2 = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvTablesToMerge = new ZenbeVia.Windows.Forms.DataGridView();
            this.MTableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MeTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPendingOrder = new ZenbeVia.Windows.Forms.Panel();
            this.btnLoadPendingOrdrItems = new ZenbeVia.Windows.Forms.Button();
            this.lblSeat = new ZenbeVia.Windows.Forms.Label();
            this.btnPndngOrdrNextSeat = new ZenbeVia.Windows.Forms.Button();
            this.cbPendingOrdrTableSeats = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnPendingOrdClose = new ZenbeVia.Windows.Forms.Button();
            this.dgvPendingOrderItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.PSI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPendingOrderTokens = new ZenbeVia.Windows.Forms.DataGridView();
            this.TokenNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TokenTableId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TokenTableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPendingOrderTables = new ZenbeVia.Windows.Forms.DataGridView();
            this.PendingTables = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendingTbId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBilling = new ZenbeVia.Windows.Forms.Button();
            this.gpbTables = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnfrmTableClose = new ZenbeVia.Windows.Forms.Button();
            this.lblTokenToset = new ZenbeVia.Windows.Forms.Label();
            this.txtTokenNostoSet = new TouchTextBox();
            this.lblSelectedSeat = new ZenbeVia.Windows.Forms.Label();
            this.chkAutoSeatSelect = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSetTableAndSeat = new ZenbeVia.Windows.Forms.Button();
            this.grpBxSeats = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnSeatH = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatG = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatF = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatE = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatD = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatC = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatB = new ZenbeVia.Windows.Forms.Button();
            this.btnSeatA = new ZenbeVia.Windows.Forms.Button();
            this.pnlTables = new ZenbeVia.Windows.Forms.Panel();
            this.btnSittingTable = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadOrderByTableNo = new ZenbeVia.Windows.Forms.Button();
            this.btnTokenNumber = new ZenbeVia.Windows.Forms.Button();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadOrder = new ZenbeVia.Windows.Forms.Button();
            this.cbPriceCategory = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbwaiter = new ZenbeVia.Windows.Forms.ComboBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.lblOrderNo1 = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.txtTokenNo = new TouchTextBox();
            this.txtMobileNo = new TouchTextBox();
            this.txtPlaceTbBill = new TouchTextBox();
            this.txtNoOfGuests = new TouchTextBox();
            this.txtSeatNo = new TouchTextBox();
            this.txtOrderNo = new TouchTextBox();
            this.txtTableNoTbBill = new TouchTextBox();
            this.pnlSubAction = new ZenbeVia.Windows.Forms.Panel();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            this.btnDelete = new ZenbeVia.Windows.Forms.Button();
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.tabTransactions.SuspendLayout();
            this.tabBilling.SuspendLayout();
            this.pnlKeyboard.SuspendLayout();
            this.pnlDescriptionGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDescription)).BeginInit();
            this.pnlItem.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabMore.SuspendLayout();
            this.pnlSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplitingTables)).BeginInit();
            this.pnlMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablesToMerge)).BeginInit();
            this.pnlPendingOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTables)).BeginInit();
            this.gpbTables.SuspendLayout();
            this.grpBxSeats.SuspendLayout();
            this.pnlTables.SuspendLayout();
            this.pnlSubAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.tabTransactions);
            this.pnlMain.Controls.Add(this.pnlSubAction);
            this.pnlMain.Location = new System.Drawing.Point(-2, 2);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1376, 707);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Visible = false;
            // 
            // tabTransactions
            // 
            this.tabTransactions.Controls.Add(this.tabBilling);
            this.tabTransactions.Controls.Add(this.tabMore);
            this.tabTransactions.Location = new System.Drawing.Point(5, 3);
            this.tabTransactions.Name = "tabTransactions";
            this.tabTransactions.SelectedIndex = 0;
            this.tabTransactions.Size = new System.Drawing.Size(1212, 644);
            this.tabTransactions.TabIndex = 0;
            this.tabTransactions.Tag = "";
            this.tabTransactions.Click += new System.EventHandler(this.tabTransactions_Click);
            // 
            // tabBilling
            // 
            this.tabBilling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.tabBilling.Controls.Add(this.pnlKeyboard);
            this.tabBilling.Controls.Add(this.rbtnAddQty3);
            this.tabBilling.Controls.Add(this.rbtnAddQty2);
            this.tabBilling.Controls.Add(this.rbtnAddQty1);
            this.tabBilling.Controls.Add(this.chkPrintPreview);
            this.tabBilling.Controls.Add(this.chkPrintAfterSave);
            this.tabBilling.Controls.Add(this.pnlDescriptionGrid);
            this.tabBilling.Controls.Add(this.btnAddLess);
            this.tabBilling.Controls.Add(this.btnPendingOrder);
            this.tabBilling.Controls.Add(this.btnDescription);
            this.tabBilling.Controls.Add(this.btnKeyBoard);
            this.tabBilling.Controls.Add(this.pnlItem);
            this.tabBilling.Controls.Add(this.pnlGroup);
            this.tabBilling.Controls.Add(this.pnlTotal);
            this.tabBilling.Controls.Add(this.pnlGrid);
            this.tabBilling.Controls.Add(this.panel1);
            this.tabBilling.Location = new System.Drawing.Point(4, 22);
            this.tabBilling.Name = "tabBilling";
            this.tabBilling.Padding = new System.Windows.Forms.Padding(3);
            this.tabBilling.Size = new System.Drawing.Size(1204, 618);
            this.tabBilling.TabIndex = 0;
            this.tabBilling.Text = "tabPage1";
            this.tabBilling.Click += new System.EventHandler(this.tabBilling_Click);
            // 
            // pnlKeyboard
            // 
            this.pnlKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.pnlKeyboard.ControlCode = null;
            this.pnlKeyboard.Controls.Add(this.btnBackSpaceTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumCancelTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumDeleteTbBill);
            this.pnlKeyboard.Controls.Add(this.btnEnterTbBill);
            this.pnlKeyboard.Controls.Add(this.btnAddTbBill);
            this.pnlKeyboard.Controls.Add(this.btnPointTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum0TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum9TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum7TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum8TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum6TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum4TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum5TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum3TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum1TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum2TbBill);
            this.pnlKeyboard.Location = new System.Drawing.Point(6, 448);
            this.pnlKeyboard.Name = "pnlKeyboard";
            this.pnlKeyboard.Size = new System.Drawing.Size(375, 163);
            this.pnlKeyboard.TabIndex = 95;
            // 
            // btnBackSpaceTbBill
            // 
            this.btnBackSpaceTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnBackSpaceTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackSpaceTbBill.BackgroundImage")));
            this.btnBackSpaceTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackSpaceTbBill.ButtonValue = null;
            this.btnBackSpaceTbBill.ControlCode = null;
            this.btnBackSpaceTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBackSpaceTbBill.FlatAppearance.BorderSize = 0;
            this.btnBackSpaceTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackSpaceTbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackSpaceTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnBackSpaceTbBill.Location = new System.Drawing.Point(321, 3);
            this.btnBackSpaceTbBill.Name = "btnBackSpaceTbBill";
            this.btnBackSpaceTbBill.Size = new System.Drawing.Size(51, 51);
            this.btnBackSpaceTbBill.TabIndex = 68;
            this.btnBackSpaceTbBill.Text = "BackSpace";
            this.btnBackSpaceTbBill.UseVisualStyleBackColor = false;
            this.btnBackSpaceTbBill.Click += new System.EventHandler(this.btnNumCancelTbBill_Click);
            // 
            // btnNumCancelTbBill
            // 
            this.btnNumCancelTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumCancelTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumCancelTbBill.BackgroundImage")));
            this.btnNumCancelTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNumCancelTbBill.ButtonValue = null;
            this.btnNumCancelTbBill.ControlCode = null;
            this.btnNumCancelTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumCancelTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumCancelTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumCancelTbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumCancelTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumCancelTbBill.Location = new System.Drawing.Point(321, 109);
            this.btnNumCancelTbBill.Name = "btnNumCancelTbBill";
            this.btnNumCancelTbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNumCancelTbBill.TabIndex = 67;
            this.btnNumCancelTbBill.Text = "Cancel";
            this.btnNumCancelTbBill.UseVisualStyleBackColor = false;
            this.btnNumCancelTbBill.Click += new System.EventHandler(this.btnNumCancelTbBill_Click_1);
            // 
            // btnNumDeleteTbBill
            // 
            this.btnNumDeleteTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumDeleteTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumDeleteTbBill.BackgroundImage")));
            this.btnNumDeleteTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNumDeleteTbBill.ButtonValue = null;
            this.btnNumDeleteTbBill.ControlCode = null;
            this.btnNumDeleteTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumDeleteTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumDeleteTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumDeleteTbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumDeleteTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumDeleteTbBill.Location = new System.Drawing.Point(321, 56);
            this.btnNumDeleteTbBill.Name = "btnNumDeleteTbBill";
            this.btnNumDeleteTbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNumDeleteTbBill.TabIndex = 66;
            this.btnNumDeleteTbBill.Text = "Delete";
            this.btnNumDeleteTbBill.UseVisualStyleBackColor = false;
            this.btnNumDeleteTbBill.Click += new System.EventHandler(this.btnNumDeleteTbBill_Click_1);
            // 
            // btnEnterTbBill
            // 
            this.btnEnterTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnEnterTbBill.BackgroundImage = global::JalroNia.Properties.Resources.addbtn;
            this.btnEnterTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEnterTbBill.ButtonValue = null;
            this.btnEnterTbBill.ControlCode = null;
            this.btnEnterTbBill.FlatAppearance.BorderSize = 0;
            this.btnEnterTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterTbBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnterTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnterTbBill.Location = new System.Drawing.Point(163, 5);
            this.btnEnterTbBill.Name = "btnEnterTbBill";
            this.btnEnterTbBill.Size = new System.Drawing.Size(155, 49);
            this.btnEnterTbBill.TabIndex = 65;
            this.btnEnterTbBill.Text = "Enter";
            this.btnEnterTbBill.UseVisualStyleBackColor = false;
            this.btnEnterTbBill.Click += new System.EventHandler(this.btnEnterTbBill_Click);
            // 
            // btnAddTbBill
            // 
            this.btnAddTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnAddTbBill.BackgroundImage = global::JalroNia.Properties.Resources.addbtn;
            this.btnAddTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddTbBill.ButtonValue = null;
            this.btnAddTbBill.ControlCode = null;
            this.btnAddTbBill.FlatAppearance.BorderSize = 0;
            this.btnAddTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTbBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddTbBill.Location = new System.Drawing.Point(163, 111);
            this.btnAddTbBill.Name = "btnAddTbBill";
            this.btnAddTbBill.Size = new System.Drawing.Size(155, 49);
            this.btnAddTbBill.TabIndex = 64;
            this.btnAddTbBill.Text = "Add";
            this.btnAddTbBill.UseVisualStyleBackColor = false;
            // 
            // btnPointTbBill
            // 
            this.btnPointTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnPointTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPointTbBill.BackgroundImage")));
            this.btnPointTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPointTbBill.ButtonValue = null;
            this.btnPointTbBill.ControlCode = null;
            this.btnPointTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPointTbBill.FlatAppearance.BorderSize = 0;
            this.btnPointTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointTbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPointTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnPointTbBill.Location = new System.Drawing.Point(215, 57);
            this.btnPointTbBill.Name = "btnPointTbBill";
            this.btnPointTbBill.Size = new System.Drawing.Size(101, 49);
            this.btnPointTbBill.TabIndex = 63;
            this.btnPointTbBill.Text = ". 00";
            this.btnPointTbBill.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPointTbBill.UseVisualStyleBackColor = false;
            this.btnPointTbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum0TbBill
            // 
            this.btnNum0TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum0TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum0TbBill.BackgroundImage")));
            this.btnNum0TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum0TbBill.ButtonValue = null;
            this.btnNum0TbBill.ControlCode = null;
            this.btnNum0TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum0TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum0TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum0TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum0TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum0TbBill.Location = new System.Drawing.Point(162, 56);
            this.btnNum0TbBill.Name = "btnNum0TbBill";
            this.btnNum0TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum0TbBill.TabIndex = 62;
            this.btnNum0TbBill.Text = "0";
            this.btnNum0TbBill.UseVisualStyleBackColor = false;
            this.btnNum0TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum9TbBill
            // 
            this.btnNum9TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum9TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum9TbBill.BackgroundImage")));
            this.btnNum9TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum9TbBill.ButtonValue = null;
            this.btnNum9TbBill.ControlCode = null;
            this.btnNum9TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum9TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum9TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum9TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum9TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum9TbBill.Location = new System.Drawing.Point(109, 111);
            this.btnNum9TbBill.Name = "btnNum9TbBill";
            this.btnNum9TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum9TbBill.TabIndex = 61;
            this.btnNum9TbBill.Text = "9";
            this.btnNum9TbBill.UseVisualStyleBackColor = false;
            this.btnNum9TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum7TbBill
            // 
            this.btnNum7TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum7TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum7TbBill.BackgroundImage")));
            this.btnNum7TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum7TbBill.ButtonValue = null;
            this.btnNum7TbBill.ControlCode = null;
            this.btnNum7TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum7TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum7TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum7TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum7TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum7TbBill.Location = new System.Drawing.Point(3, 111);
            this.btnNum7TbBill.Name = "btnNum7TbBill";
            this.btnNum7TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum7TbBill.TabIndex = 60;
            this.btnNum7TbBill.Text = "7";
            this.btnNum7TbBill.UseVisualStyleBackColor = false;
            this.btnNum7TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum8TbBill
            // 
            this.btnNum8TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum8TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum8TbBill.BackgroundImage")));
            this.btnNum8TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum8TbBill.ButtonValue = null;
            this.btnNum8TbBill.ControlCode = null;
            this.btnNum8TbBill.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnNum8TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum8TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum8TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum8TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum8TbBill.Location = new System.Drawing.Point(56, 111);
            this.btnNum8TbBill.Name = "btnNum8TbBill";
            this.btnNum8TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum8TbBill.TabIndex = 59;
            this.btnNum8TbBill.Text = "8";
            this.btnNum8TbBill.UseVisualStyleBackColor = false;
            this.btnNum8TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum6TbBill
            // 
            this.btnNum6TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum6TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum6TbBill.BackgroundImage")));
            this.btnNum6TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum6TbBill.ButtonValue = null;
            this.btnNum6TbBill.ControlCode = null;
            this.btnNum6TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum6TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum6TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum6TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum6TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum6TbBill.Location = new System.Drawing.Point(109, 57);
            this.btnNum6TbBill.Name = "btnNum6TbBill";
            this.btnNum6TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum6TbBill.TabIndex = 58;
            this.btnNum6TbBill.Text = "6";
            this.btnNum6TbBill.UseVisualStyleBackColor = false;
            this.btnNum6TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum4TbBill
            // 
            this.btnNum4TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum4TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum4TbBill.BackgroundImage")));
            this.btnNum4TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum4TbBill.ButtonValue = null;
            this.btnNum4TbBill.ControlCode = null;
            this.btnNum4TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum4TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum4TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum4TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum4TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum4TbBill.Location = new System.Drawing.Point(3, 57);
            this.btnNum4TbBill.Name = "btnNum4TbBill";
            this.btnNum4TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum4TbBill.TabIndex = 57;
            this.btnNum4TbBill.Text = "4";
            this.btnNum4TbBill.UseVisualStyleBackColor = false;
            this.btnNum4TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum5TbBill
            // 
            this.btnNum5TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum5TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum5TbBill.BackgroundImage")));
            this.btnNum5TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum5TbBill.ButtonValue = null;
            this.btnNum5TbBill.ControlCode = null;
            this.btnNum5TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum5TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum5TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum5TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum5TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum5TbBill.Location = new System.Drawing.Point(56, 57);
            this.btnNum5TbBill.Name = "btnNum5TbBill";
            this.btnNum5TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum5TbBill.TabIndex = 56;
            this.btnNum5TbBill.Text = "5";
            this.btnNum5TbBill.UseVisualStyleBackColor = false;
            this.btnNum5TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum3TbBill
            // 
            this.btnNum3TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum3TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum3TbBill.BackgroundImage")));
            this.btnNum3TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum3TbBill.ButtonValue = null;
            this.btnNum3TbBill.ControlCode = null;
            this.btnNum3TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum3TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum3TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum3TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum3TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum3TbBill.Location = new System.Drawing.Point(109, 3);
            this.btnNum3TbBill.Name = "btnNum3TbBill";
            this.btnNum3TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum3TbBill.TabIndex = 55;
            this.btnNum3TbBill.Text = "3";
            this.btnNum3TbBill.UseVisualStyleBackColor = false;
            this.btnNum3TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum1TbBill
            // 
            this.btnNum1TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum1TbBill.BackgroundImage = global::JalroNia.Properties.Resources.numbtn;
            this.btnNum1TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum1TbBill.ButtonValue = null;
            this.btnNum1TbBill.ControlCode = null;
            this.btnNum1TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum1TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum1TbBill.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum1TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum1TbBill.Location = new System.Drawing.Point(3, 3);
            this.btnNum1TbBill.Name = "btnNum1TbBill";
            this.btnNum1TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum1TbBill.TabIndex = 54;
            this.btnNum1TbBill.Text = "1";
            this.btnNum1TbBill.UseVisualStyleBackColor = false;
            this.btnNum1TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum2TbBill
            // 
            this.btnNum2TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum2TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum2TbBill.BackgroundImage")));
            this.btnNum2TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum2TbBill.ButtonValue = null;
            this.btnNum2TbBill.ControlCode = null;
            this.btnNum2TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum2TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum2TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum2TbBill.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum2TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum2TbBill.Location = new System.Drawing.Point(56, 3);
            this.btnNum2TbBill.Name = "btnNum2TbBill";
            this.btnNum2TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum2TbBill.TabIndex = 53;
            this.btnNum2TbBill.Text = "2";
            this.btnNum2TbBill.UseVisualStyleBackColor = false;
            this.btnNum2TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // rbtnAddQty3
            // 
            this.rbtnAddQty3.AutoFoucsToNextControl = true;
            this.rbtnAddQty3.AutoSize = true;
            this.rbtnAddQty3.ControlCode = null;
            this.rbtnAddQty3.ControlValue = null;
            this.rbtnAddQty3.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAddQty3.Location = new System.Drawing.Point(786, 588);
            this.rbtnAddQty3.Name = "rbtnAddQty3";
            this.rbtnAddQty3.Size = new System.Drawing.Size(41, 29);
            this.rbtnAddQty3.TabIndex = 94;
            this.rbtnAddQty3.Text = "";
            this.rbtnAddQty3.UseVisualStyleBackColor = true;
            // 
            // rbtnAddQty2
            // 
            this.rbtnAddQty2.AutoFoucsToNextControl = true;
            this.rbtnAddQty2.AutoSize = true;
            this.rbtnAddQty2.ControlCode = null;
            this.rbtnAddQty2.ControlValue = null;
            this.rbtnAddQty2.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAddQty2.Location = new System.Drawing.Point(737, 588);
            this.rbtnAddQty2.Name = "rbtnAddQty2";
            this.rbtnAddQty2.Size = new System.Drawing.Size(41, 29);
            this.rbtnAddQty2.TabIndex = 93;
            this.rbtnAddQty2.Text = "-";
            this.rbtnAddQty2.UseVisualStyleBackColor = true;
            // 
            // rbtnAddQty1
            // 
            this.rbtnAddQty1.AutoFoucsToNextControl = true;
            this.rbtnAddQty1.AutoSize = true;
            this.rbtnAddQty1.Checked = true;
            this.rbtnAddQty1.ControlCode = null;
            this.rbtnAddQty1.ControlValue = null;
            this.rbtnAddQty1.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAddQty1.Location = new System.Drawing.Point(692, 588);
            this.rbtnAddQty1.Name = "rbtnAddQty1";
            this.rbtnAddQty1.Size = new System.Drawing.Size(41, 29);
            this.rbtnAddQty1.TabIndex = 92;
            this.rbtnAddQty1.TabStop = true;
            this.rbtnAddQty1.Text = "+";
            this.rbtnAddQty1.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Location = new System.Drawing.Point(593, 595);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(88, 17);
            this.chkPrintPreview.TabIndex = 91;
            this.chkPrintPreview.Text = "Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(492, 595);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(97, 17);
            this.chkPrintAfterSave.TabIndex = 90;
            this.chkPrintAfterSave.Text = "Print after save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // pnlDescriptionGrid
            // 
            this.pnlDescriptionGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(233)))), ((int)(((byte)(210)))));
            this.pnlDescriptionGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescriptionGrid.ControlCode = null;
            this.pnlDescriptionGrid.Controls.Add(this.btnSelectDescription);
            this.pnlDescriptionGrid.Controls.Add(this.dgvDescription);
            this.pnlDescriptionGrid.Location = new System.Drawing.Point(520, 228);
            this.pnlDescriptionGrid.Name = "pnlDescriptionGrid";
            this.pnlDescriptionGrid.Size = new System.Drawing.Size(210, 145);
            this.pnlDescriptionGrid.TabIndex = 81;
            this.pnlDescriptionGrid.Visible = false;
            // 
            // btnSelectDescription
            // 
            this.btnSelectDescription.ButtonValue = null;
            this.btnSelectDescription.ControlCode = null;
            this.btnSelectDescription.Location = new System.Drawing.Point(111, 112);
            this.btnSelectDescription.Name = "btnSelectDescription";
            this.btnSelectDescription.Size = new System.Drawing.Size(85, 31);
            this.btnSelectDescription.TabIndex = 2;
            this.btnSelectDescription.Text = "OK";
            this.btnSelectDescription.UseVisualStyleBackColor = true;
            this.btnSelectDescription.Click += new System.EventHandler(this.btnSelectDescription_Click);
            // 
            // dgvDescription
            // 
            this.dgvDescription.AllowUserToAddRows = false;
            this.dgvDescription.AllowUserToDeleteRows = false;
            this.dgvDescription.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDescription.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDescription.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.Description});
            this.dgvDescription.ControlCode = null;
            this.dgvDescription.CustomeErrorText = "";
            this.dgvDescription.FirstVisibleWritableColumnIndex = 0;
            this.dgvDescription.GridViewCode = null;
            this.dgvDescription.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDescription.Location = new System.Drawing.Point(3, 5);
            this.dgvDescription.MoveToNextOnEnterKey = true;
            this.dgvDescription.Name = "dgvDescription";
            this.dgvDescription.RequiredColumnIndex = 0;
            this.dgvDescription.RowHeadersWidth = 20;
            this.dgvDescription.RowTemplate.Height = 40;
            this.dgvDescription.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDescription.ShowAutoSummary = false;
            this.dgvDescription.ShowSummaryRow = false;
            this.dgvDescription.Size = new System.Drawing.Size(194, 100);
            this.dgvDescription.TabIndex = 1;
            this.dgvDescription.UserNavigation = false;
            // 
            // select
            // 
            this.select.HeaderText = "";
            this.select.Name = "select";
            this.select.Width = 30;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "REMARKS";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 200;
            // 
            // btnAddLess
            // 
            this.btnAddLess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(198)))));
            this.btnAddLess.ButtonValue = null;
            this.btnAddLess.ControlCode = null;
            this.btnAddLess.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddLess.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLess.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddLess.Location = new System.Drawing.Point(861, 555);
            this.btnAddLess.Name = "btnAddLess";
            this.btnAddLess.Size = new System.Drawing.Size(58, 31);
            this.btnAddLess.TabIndex = 80;
            this.btnAddLess.Text = " .00";
            this.btnAddLess.UseVisualStyleBackColor = false;
            // 
            // btnPendingOrder
            // 
            this.btnPendingOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(198)))));
            this.btnPendingOrder.ButtonValue = null;
            this.btnPendingOrder.ControlCode = null;
            this.btnPendingOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPendingOrder.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingOrder.ForeColor = System.Drawing.Color.Transparent;
            this.btnPendingOrder.Location = new System.Drawing.Point(738, 555);
            this.btnPendingOrder.Name = "btnPendingOrder";
            this.btnPendingOrder.Size = new System.Drawing.Size(121, 32);
            this.btnPendingOrder.TabIndex = 79;
            this.btnPendingOrder.Text = "Pending Order";
            this.btnPendingOrder.UseVisualStyleBackColor = false;
            this.btnPendingOrder.Click += new System.EventHandler(this.btnPendingOrder_Click);
            // 
            // btnDescription
            // 
            this.btnDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(198)))));
            this.btnDescription.ButtonValue = null;
            this.btnDescription.ControlCode = null;
            this.btnDescription.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDescription.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDescription.ForeColor = System.Drawing.Color.Transparent;
            this.btnDescription.Location = new System.Drawing.Point(494, 555);
            this.btnDescription.Name = "btnDescription";
            this.btnDescription.Size = new System.Drawing.Size(121, 32);
            this.btnDescription.TabIndex = 78;
            this.btnDescription.Text = "Description";
            this.btnDescription.UseVisualStyleBackColor = false;
            this.btnDescription.Click += new System.EventHandler(this.btnDescription_Click);
            // 
            // btnKeyBoard
            // 
            this.btnKeyBoard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(198)))));
            this.btnKeyBoard.ButtonValue = null;
            this.btnKeyBoard.ControlCode = null;
            this.btnKeyBoard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnKeyBoard.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeyBoard.ForeColor = System.Drawing.Color.Transparent;
            this.btnKeyBoard.Location = new System.Drawing.Point(615, 555);
            this.btnKeyBoard.Name = "btnKeyBoard";
            this.btnKeyBoard.Size = new System.Drawing.Size(121, 32);
            this.btnKeyBoard.TabIndex = 77;
            this.btnKeyBoard.Text = "Key board";
            this.btnKeyBoard.UseVisualStyleBackColor = false;
            this.btnKeyBoard.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // pnlItem
            // 
            this.pnlItem.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItem.ControlCode = null;
            this.pnlItem.Controls.Add(this.btnAllProductTbBill);
            this.pnlItem.Location = new System.Drawing.Point(494, 177);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(458, 372);
            this.pnlItem.TabIndex = 69;
            // 
            // btnAllProductTbBill
            // 
            this.btnAllProductTbBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(198)))));
            this.btnAllProductTbBill.ButtonValue = null;
            this.btnAllProductTbBill.ControlCode = null;
            this.btnAllProductTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAllProductTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAllProductTbBill.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllProductTbBill.ForeColor = System.Drawing.Color.White;
            this.btnAllProductTbBill.Location = new System.Drawing.Point(5, 4);
            this.btnAllProductTbBill.Name = "btnAllProductTbBill";
            this.btnAllProductTbBill.Size = new System.Drawing.Size(116, 39);
            this.btnAllProductTbBill.TabIndex = 19;
            this.btnAllProductTbBill.Text = "Click to Add ";
            this.btnAllProductTbBill.UseVisualStyleBackColor = false;
            this.btnAllProductTbBill.Visible = false;
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGroup.ControlCode = null;
            this.pnlGroup.Controls.Add(this.btnAllGroupsTbBill);
            this.pnlGroup.Location = new System.Drawing.Point(495, 4);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(214, 169);
            this.pnlGroup.TabIndex = 68;
            // 
            // btnAllGroupsTbBill
            // 
            this.btnAllGroupsTbBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(33)))));
            this.btnAllGroupsTbBill.ButtonValue = null;
            this.btnAllGroupsTbBill.ControlCode = null;
            this.btnAllGroupsTbBill.FlatAppearance.BorderSize = 0;
            this.btnAllGroupsTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAllGroupsTbBill.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllGroupsTbBill.ForeColor = System.Drawing.Color.White;
            this.btnAllGroupsTbBill.Location = new System.Drawing.Point(0, 3);
            this.btnAllGroupsTbBill.Name = "btnAllGroupsTbBill";
            this.btnAllGroupsTbBill.Size = new System.Drawing.Size(119, 36);
            this.btnAllGroupsTbBill.TabIndex = 19;
            this.btnAllGroupsTbBill.Text = "Click to Add ";
            this.btnAllGroupsTbBill.UseVisualStyleBackColor = false;
            this.btnAllGroupsTbBill.Visible = false;
            this.btnAllGroupsTbBill.Click += new System.EventHandler(this.ProductGroupButtons_Click);
            // 
            // pnlTotal
            // 
            this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotal.ControlCode = null;
            this.pnlTotal.Controls.Add(this.txtTaxValue);
            this.pnlTotal.Controls.Add(this.label31);
            this.pnlTotal.Controls.Add(this.txtTaxPercentage);
            this.pnlTotal.Controls.Add(this.label27);
            this.pnlTotal.Controls.Add(this.txtAmtBalanceTbBill);
            this.pnlTotal.Controls.Add(this.label14);
            this.pnlTotal.Controls.Add(this.txtCashRcvd);
            this.pnlTotal.Controls.Add(this.label13);
            this.pnlTotal.Controls.Add(this.txtGrandtotal);
            this.pnlTotal.Controls.Add(this.txtBillDisc);
            this.pnlTotal.Controls.Add(this.txtAdAmt1TbBill);
            this.pnlTotal.Controls.Add(this.label12);
            this.pnlTotal.Controls.Add(this.label11);
            this.pnlTotal.Controls.Add(this.label10);
            this.pnlTotal.Location = new System.Drawing.Point(5, 343);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(479, 104);
            this.pnlTotal.TabIndex = 67;
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.AllowEmptyString = true;
            this.txtTaxValue.AutoFocusToPreviousControl = true;
            this.txtTaxValue.AutoFoucsToNextControl = true;
            this.txtTaxValue.ControlCode = null;
            this.txtTaxValue.ControlValue = null;
            this.txtTaxValue.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxValue.ForeColor = System.Drawing.Color.Red;
            this.txtTaxValue.HideSelection = false;
            this.txtTaxValue.Location = new System.Drawing.Point(79, 68);
            this.txtTaxValue.Name = "txtTaxValue";
            this.txtTaxValue.Size = new System.Drawing.Size(61, 30);
            this.txtTaxValue.TabIndex = 16;
            this.txtTaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(3, 76);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 15);
            this.label31.TabIndex = 15;
            this.label31.Text = "Tax Amount";
            // 
            // txtTaxPercentage
            // 
            this.txtTaxPercentage.AllowEmptyString = true;
            this.txtTaxPercentage.AutoFocusToPreviousControl = true;
            this.txtTaxPercentage.AutoFoucsToNextControl = true;
            this.txtTaxPercentage.ControlCode = null;
            this.txtTaxPercentage.ControlValue = null;
            this.txtTaxPercentage.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercentage.ForeColor = System.Drawing.Color.Red;
            this.txtTaxPercentage.HideSelection = false;
            this.txtTaxPercentage.Location = new System.Drawing.Point(175, 67);
            this.txtTaxPercentage.Name = "txtTaxPercentage";
            this.txtTaxPercentage.Size = new System.Drawing.Size(37, 30);
            this.txtTaxPercentage.TabIndex = 14;
            this.txtTaxPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(138, 76);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(43, 15);
            this.label27.TabIndex = 13;
            this.label27.Text = "Tax %";
            // 
            // txtAmtBalanceTbBill
            // 
            this.txtAmtBalanceTbBill.AllowEmptyString = true;
            this.txtAmtBalanceTbBill.AutoFocusToPreviousControl = true;
            this.txtAmtBalanceTbBill.AutoFoucsToNextControl = true;
            this.txtAmtBalanceTbBill.ControlCode = null;
            this.txtAmtBalanceTbBill.ControlValue = null;
            this.txtAmtBalanceTbBill.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmtBalanceTbBill.ForeColor = System.Drawing.Color.Red;
            this.txtAmtBalanceTbBill.HideSelection = false;
            this.txtAmtBalanceTbBill.Location = new System.Drawing.Point(354, 68);
            this.txtAmtBalanceTbBill.Name = "txtAmtBalanceTbBill";
            this.txtAmtBalanceTbBill.ReadOnly = true;
            this.txtAmtBalanceTbBill.Size = new System.Drawing.Size(118, 30);
            this.txtAmtBalanceTbBill.TabIndex = 12;
            this.txtAmtBalanceTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(266, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 15);
            this.label14.TabIndex = 11;
            this.label14.Text = "Change";
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.ForeColor = System.Drawing.Color.Red;
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(354, 36);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(118, 30);
            this.txtCashRcvd.TabIndex = 10;
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(266, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 15);
            this.label13.TabIndex = 9;
            this.label13.Text = "Amt.Tendered";
            // 
            // txtGrandtotal
            // 
            this.txtGrandtotal.AllowEmptyString = true;
            this.txtGrandtotal.AutoFocusToPreviousControl = true;
            this.txtGrandtotal.AutoFoucsToNextControl = true;
            this.txtGrandtotal.ControlCode = null;
            this.txtGrandtotal.ControlValue = null;
            this.txtGrandtotal.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandtotal.ForeColor = System.Drawing.Color.Red;
            this.txtGrandtotal.HideSelection = false;
            this.txtGrandtotal.Location = new System.Drawing.Point(354, 4);
            this.txtGrandtotal.Name = "txtGrandtotal";
            this.txtGrandtotal.ReadOnly = true;
            this.txtGrandtotal.Size = new System.Drawing.Size(118, 30);
            this.txtGrandtotal.TabIndex = 8;
            this.txtGrandtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDisc.ForeColor = System.Drawing.Color.Red;
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.Location = new System.Drawing.Point(78, 35);
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.Size = new System.Drawing.Size(134, 30);
            this.txtBillDisc.TabIndex = 7;
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAdAmt1TbBill
            // 
            this.txtAdAmt1TbBill.AllowEmptyString = true;
            this.txtAdAmt1TbBill.AutoFocusToPreviousControl = true;
            this.txtAdAmt1TbBill.AutoFoucsToNextControl = true;
            this.txtAdAmt1TbBill.ControlCode = null;
            this.txtAdAmt1TbBill.ControlValue = null;
            this.txtAdAmt1TbBill.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdAmt1TbBill.ForeColor = System.Drawing.Color.Red;
            this.txtAdAmt1TbBill.HideSelection = false;
            this.txtAdAmt1TbBill.Location = new System.Drawing.Point(78, 2);
            this.txtAdAmt1TbBill.Name = "txtAdAmt1TbBill";
            this.txtAdAmt1TbBill.Size = new System.Drawing.Size(134, 30);
            this.txtAdAmt1TbBill.TabIndex = 5;
            this.txtAdAmt1TbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(266, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Grand Total";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(6, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Reference";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(6, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "Discount";
            // 
            // pnlGrid
            // 
            this.pnlGrid.ControlCode = null;
            this.pnlGrid.Controls.Add(this.groupBox1);
            this.pnlGrid.Location = new System.Drawing.Point(6, 48);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(484, 289);
            this.pnlGrid.TabIndex = 66;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.txtGridItemData);
            this.groupBox1.Controls.Add(this.dgvItems);
            this.groupBox1.Location = new System.Drawing.Point(3, -7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 290);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Description";
            // 
            // txtGridItemData
            // 
            this.txtGridItemData.AllowEmptyString = true;
            this.txtGridItemData.AutoFocusToPreviousControl = true;
            this.txtGridItemData.AutoFoucsToNextControl = true;
            this.txtGridItemData.ControlCode = null;
            this.txtGridItemData.ControlValue = null;
            this.txtGridItemData.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGridItemData.HideSelection = false;
            this.txtGridItemData.Location = new System.Drawing.Point(222, 143);
            this.txtGridItemData.Name = "txtGridItemData";
            this.txtGridItemData.Size = new System.Drawing.Size(88, 29);
            this.txtGridItemData.TabIndex = 11;
            this.txtGridItemData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGridItemData.Visible = false;
            this.txtGridItemData.TextChanged += new System.EventHandler(this.txtGridItemData_TextChanged);
            // 
            // dgvItems
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.Item,
            this.ItemDescription,
            this.Qty,
            this.Rate,
            this.Amount,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.ProductCode});
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.GridViewCode = "";
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(5, 15);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.Height = 38;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(471, 270);
            this.dgvItems.TabIndex = 0;
            this.dgvItems.UserNavigation = false;
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            this.dgvItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellEnter);
            // 
            // SI
            // 
            this.SI.HeaderText = "SI.";
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = "Item Description";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 80;
            // 
            // Qty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle3;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 40;
            // 
            // Rate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle4;
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 65;
            // 
            // Amount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "x";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.rbtnOut);
            this.panel1.Controls.Add(this.rbtnIn);
            this.panel1.Controls.Add(this.txtTockenNumber);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.chkBillNumber);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtBillNum);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 33);
            this.panel1.TabIndex = 65;
            // 
            // rbtnOut
            // 
            this.rbtnOut.AutoSize = true;
            this.rbtnOut.Location = new System.Drawing.Point(430, 12);
            this.rbtnOut.Name = "rbtnOut";
            this.rbtnOut.Size = new System.Drawing.Size(48, 17);
            this.rbtnOut.TabIndex = 38;
            this.rbtnOut.Text = "OUT";
            this.rbtnOut.UseVisualStyleBackColor = true;
            // 
            // rbtnIn
            // 
            this.rbtnIn.AutoSize = true;
            this.rbtnIn.Checked = true;
            this.rbtnIn.Location = new System.Drawing.Point(390, 11);
            this.rbtnIn.Name = "rbtnIn";
            this.rbtnIn.Size = new System.Drawing.Size(36, 17);
            this.rbtnIn.TabIndex = 37;
            this.rbtnIn.TabStop = true;
            this.rbtnIn.Text = "IN";
            this.rbtnIn.UseVisualStyleBackColor = true;
            // 
            // txtTockenNumber
            // 
            this.txtTockenNumber.AllowEmptyString = true;
            this.txtTockenNumber.AutoFocusToPreviousControl = true;
            this.txtTockenNumber.AutoFoucsToNextControl = false;
            this.txtTockenNumber.ControlCode = null;
            this.txtTockenNumber.ControlValue = null;
            this.txtTockenNumber.Enabled = false;
            this.txtTockenNumber.HideSelection = false;
            this.txtTockenNumber.Location = new System.Drawing.Point(311, 8);
            this.txtTockenNumber.Name = "txtTockenNumber";
            this.txtTockenNumber.Size = new System.Drawing.Size(63, 20);
            this.txtTockenNumber.TabIndex = 36;
            this.txtTockenNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(244, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 13);
            this.label30.TabIndex = 35;
            this.label30.Text = "Time Slot :";
            // 
            // chkBillNumber
            // 
            this.chkBillNumber.AutoFoucsToNextControl = true;
            this.chkBillNumber.AutoSize = true;
            this.chkBillNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.ControlCode = null;
            this.chkBillNumber.ControlValue = null;
            this.chkBillNumber.Location = new System.Drawing.Point(0, 9);
            this.chkBillNumber.Name = "chkBillNumber";
            this.chkBillNumber.Size = new System.Drawing.Size(49, 17);
            this.chkBillNumber.TabIndex = 1;
            this.chkBillNumber.Text = "Bill. N";
            this.chkBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.UseVisualStyleBackColor = true;
            this.chkBillNumber.CheckedChanged += new System.EventHandler(this.chkBillNumber_CheckedChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(151, 7);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(91, 20);
            this.dtpDate.TabIndex = 8;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(115, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "Date";
            // 
            // txtBillNum
            // 
            this.txtBillNum.AllowEmptyString = true;
            this.txtBillNum.AutoFocusToPreviousControl = true;
            this.txtBillNum.AutoFoucsToNextControl = false;
            this.txtBillNum.ControlCode = null;
            this.txtBillNum.ControlValue = null;
            this.txtBillNum.Enabled = false;
            this.txtBillNum.HideSelection = false;
            this.txtBillNum.Location = new System.Drawing.Point(51, 7);
            this.txtBillNum.Name = "txtBillNum";
            this.txtBillNum.Size = new System.Drawing.Size(63, 20);
            this.txtBillNum.TabIndex = 8;
            this.txtBillNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBillNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillNum_KeyUp);
            // 
            // tabMore
            // 
            this.tabMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.tabMore.Controls.Add(this.btnOrder);
            this.tabMore.Controls.Add(this.pnlSplit);
            this.tabMore.Controls.Add(this.btnMerge);
            this.tabMore.Controls.Add(this.pnlMerge);
            this.tabMore.Controls.Add(this.pnlPendingOrder);
            this.tabMore.Controls.Add(this.btnBilling);
            this.tabMore.Controls.Add(this.gpbTables);
            this.tabMore.Controls.Add(this.btnLoadOrderByTableNo);
            this.tabMore.Controls.Add(this.btnTokenNumber);
            this.tabMore.Controls.Add(this.label26);
            this.tabMore.Controls.Add(this.btnLoadOrder);
            this.tabMore.Controls.Add(this.cbPriceCategory);
            this.tabMore.Controls.Add(this.label1);
            this.tabMore.Controls.Add(this.label28);
            this.tabMore.Controls.Add(this.label6);
            this.tabMore.Controls.Add(this.btnPartySearch);
            this.tabMore.Controls.Add(this.label5);
            this.tabMore.Controls.Add(this.label3);
            this.tabMore.Controls.Add(this.cbwaiter);
            this.tabMore.Controls.Add(this.label20);
            this.tabMore.Controls.Add(this.button1);
            this.tabMore.Controls.Add(this.lblOrderNo1);
            this.tabMore.Controls.Add(this.cbParty);
            this.tabMore.Controls.Add(this.txtTokenNo);
            this.tabMore.Controls.Add(this.txtMobileNo);
            this.tabMore.Controls.Add(this.txtPlaceTbBill);
            this.tabMore.Controls.Add(this.txtNoOfGuests);
            this.tabMore.Controls.Add(this.txtSeatNo);
            this.tabMore.Controls.Add(this.txtOrderNo);
            this.tabMore.Controls.Add(this.txtTableNoTbBill);
            this.tabMore.Location = new System.Drawing.Point(4, 22);
            this.tabMore.Name = "tabMore";
            this.tabMore.Padding = new System.Windows.Forms.Padding(3);
            this.tabMore.Size = new System.Drawing.Size(1204, 618);
            this.tabMore.TabIndex = 1;
            this.tabMore.Text = "tabPage2";
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnOrder.BackgroundImage = global::JalroNia.Properties.Resources.orderbtn;
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOrder.ButtonValue = null;
            this.btnOrder.ControlCode = null;
            this.btnOrder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = System.Drawing.Color.White;
            this.btnOrder.Location = new System.Drawing.Point(-1, 137);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(123, 43);
            this.btnOrder.TabIndex = 17;
            this.btnOrder.Text = "ORDER";
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Visible = false;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.Color.Transparent;
            this.pnlSplit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplit.ControlCode = null;
            this.pnlSplit.Controls.Add(this.btnNextToSeat);
            this.pnlSplit.Controls.Add(this.btnNextFromSeat);
            this.pnlSplit.Controls.Add(this.rbtnInvoiceToSeat);
            this.pnlSplit.Controls.Add(this.rbtnInvoiceFromSeat);
            this.pnlSplit.Controls.Add(this.btnSplitClose);
            this.pnlSplit.Controls.Add(this.btnShowItemToSplit);
            this.pnlSplit.Controls.Add(this.label15);
            this.pnlSplit.Controls.Add(this.cbSplitingSeatTo);
            this.pnlSplit.Controls.Add(this.label2);
            this.pnlSplit.Controls.Add(this.cbSplitingSeatFrom);
            this.pnlSplit.Controls.Add(this.btnSaveSplitTables);
            this.pnlSplit.Controls.Add(this.dgvItemToSplit);
            this.pnlSplit.Controls.Add(this.dgvSplitingTables);
            this.pnlSplit.Location = new System.Drawing.Point(454, 445);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(611, 299);
            this.pnlSplit.TabIndex = 96;
            // 
            // btnNextToSeat
            // 
            this.btnNextToSeat.ButtonValue = null;
            this.btnNextToSeat.ControlCode = null;
            this.btnNextToSeat.Location = new System.Drawing.Point(421, 4);
            this.btnNextToSeat.Name = "btnNextToSeat";
            this.btnNextToSeat.Size = new System.Drawing.Size(32, 28);
            this.btnNextToSeat.TabIndex = 36;
            this.btnNextToSeat.Text = "->";
            this.btnNextToSeat.UseVisualStyleBackColor = true;
            this.btnNextToSeat.Click += new System.EventHandler(this.btnNextToSeat_Click);
            // 
            // btnNextFromSeat
            // 
            this.btnNextFromSeat.ButtonValue = null;
            this.btnNextFromSeat.ControlCode = null;
            this.btnNextFromSeat.Location = new System.Drawing.Point(222, 3);
            this.btnNextFromSeat.Name = "btnNextFromSeat";
            this.btnNextFromSeat.Size = new System.Drawing.Size(32, 28);
            this.btnNextFromSeat.TabIndex = 35;
            this.btnNextFromSeat.Text = "->";
            this.btnNextFromSeat.UseVisualStyleBackColor = true;
            this.btnNextFromSeat.Click += new System.EventHandler(this.btnNextFromSeat_Click);
            // 
            // rbtnInvoiceToSeat
            // 
            this.rbtnInvoiceToSeat.AutoFoucsToNextControl = true;
            this.rbtnInvoiceToSeat.AutoSize = true;
            this.rbtnInvoiceToSeat.Checked = true;
            this.rbtnInvoiceToSeat.ControlCode = null;
            this.rbtnInvoiceToSeat.ControlValue = null;
            this.rbtnInvoiceToSeat.Location = new System.Drawing.Point(236, 277);
            this.rbtnInvoiceToSeat.Name = "rbtnInvoiceToSeat";
            this.rbtnInvoiceToSeat.Size = new System.Drawing.Size(95, 17);
            this.rbtnInvoiceToSeat.TabIndex = 34;
            this.rbtnInvoiceToSeat.TabStop = true;
            this.rbtnInvoiceToSeat.Text = "Invoice Seat2";
            this.rbtnInvoiceToSeat.UseVisualStyleBackColor = true;
            // 
            // rbtnInvoiceFromSeat
            // 
            this.rbtnInvoiceFromSeat.AutoFoucsToNextControl = true;
            this.rbtnInvoiceFromSeat.AutoSize = true;
            this.rbtnInvoiceFromSeat.ControlCode = null;
            this.rbtnInvoiceFromSeat.ControlValue = null;
            this.rbtnInvoiceFromSeat.Location = new System.Drawing.Point(116, 277);
            this.rbtnInvoiceFromSeat.Name = "rbtnInvoiceFromSeat";
            this.rbtnInvoiceFromSeat.Size = new System.Drawing.Size(105, 17);
            this.rbtnInvoiceFromSeat.TabIndex = 33;
            this.rbtnInvoiceFromSeat.Text = "Invoice Seat1";
            this.rbtnInvoiceFromSeat.UseVisualStyleBackColor = true;
            // 
            // btnSplitClose
            // 
            this.btnSplitClose.ButtonValue = null;
            this.btnSplitClose.ControlCode = null;
            this.btnSplitClose.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSplitClose.Location = new System.Drawing.Point(536, 4);
            this.btnSplitClose.Name = "btnSplitClose";
            this.btnSplitClose.Size = new System.Drawing.Size(65, 28);
            this.btnSplitClose.TabIndex = 32;
            this.btnSplitClose.Text = "Close";
            this.btnSplitClose.UseVisualStyleBackColor = true;
            this.btnSplitClose.Click += new System.EventHandler(this.btnSplitClose_Click);
            // 
            // btnShowItemToSplit
            // 
            this.btnShowItemToSplit.ButtonValue = null;
            this.btnShowItemToSplit.ControlCode = null;
            this.btnShowItemToSplit.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowItemToSplit.Location = new System.Drawing.Point(257, 3);
            this.btnShowItemToSplit.Name = "btnShowItemToSplit";
            this.btnShowItemToSplit.Size = new System.Drawing.Size(65, 28);
            this.btnShowItemToSplit.TabIndex = 31;
            this.btnShowItemToSplit.Text = "Show";
            this.btnShowItemToSplit.UseVisualStyleBackColor = true;
            this.btnShowItemToSplit.Click += new System.EventHandler(this.btnShowItemToSplit_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(323, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "Seat To:";
            // 
            // cbSplitingSeatTo
            // 
            this.cbSplitingSeatTo.AllowDrop = true;
            this.cbSplitingSeatTo.AllowEmptyString = true;
            this.cbSplitingSeatTo.AllowNonListItem = false;
            this.cbSplitingSeatTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatTo.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatTo.AutoFoucsToNextControl = true;
            this.cbSplitingSeatTo.ControlCode = null;
            this.cbSplitingSeatTo.ControlValue = null;
            this.cbSplitingSeatTo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatTo.FormattingEnabled = true;
            this.cbSplitingSeatTo.HasControlKeyPressed = false;
            this.cbSplitingSeatTo.Location = new System.Drawing.Point(371, 5);
            this.cbSplitingSeatTo.Name = "cbSplitingSeatTo";
            this.cbSplitingSeatTo.Size = new System.Drawing.Size(47, 24);
            this.cbSplitingSeatTo.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(115, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Seat From:";
            // 
            // cbSplitingSeatFrom
            // 
            this.cbSplitingSeatFrom.AllowDrop = true;
            this.cbSplitingSeatFrom.AllowEmptyString = true;
            this.cbSplitingSeatFrom.AllowNonListItem = false;
            this.cbSplitingSeatFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatFrom.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatFrom.AutoFoucsToNextControl = true;
            this.cbSplitingSeatFrom.ControlCode = null;
            this.cbSplitingSeatFrom.ControlValue = null;
            this.cbSplitingSeatFrom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatFrom.FormattingEnabled = true;
            this.cbSplitingSeatFrom.HasControlKeyPressed = false;
            this.cbSplitingSeatFrom.Location = new System.Drawing.Point(179, 4);
            this.cbSplitingSeatFrom.Name = "cbSplitingSeatFrom";
            this.cbSplitingSeatFrom.Size = new System.Drawing.Size(41, 24);
            this.cbSplitingSeatFrom.TabIndex = 27;
            this.cbSplitingSeatFrom.SelectedIndexChanged += new System.EventHandler(this.cbSplitingSeatFrom_SelectedIndexChanged);
            // 
            // btnSaveSplitTables
            // 
            this.btnSaveSplitTables.ButtonValue = null;
            this.btnSaveSplitTables.ControlCode = null;
            this.btnSaveSplitTables.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSplitTables.Location = new System.Drawing.Point(468, 4);
            this.btnSaveSplitTables.Name = "btnSaveSplitTables";
            this.btnSaveSplitTables.Size = new System.Drawing.Size(65, 28);
            this.btnSaveSplitTables.TabIndex = 26;
            this.btnSaveSplitTables.Text = "Save";
            this.btnSaveSplitTables.UseVisualStyleBackColor = true;
            this.btnSaveSplitTables.Click += new System.EventHandler(this.btnSaveSplitTables_Click);
            // 
            // dgvItemToSplit
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItemToSplit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItemToSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToSplit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SSI,
            this.ItemName,
            this.SpltRate,
            this.Quty,
            this.SpltAmount,
            this.SpltQty,
            this.SpltProductID,
            this.SpltProductBatchID,
            this.STableID,
            this.SpltUnitID});
            this.dgvItemToSplit.ControlCode = null;
            this.dgvItemToSplit.CustomeErrorText = "";
            this.dgvItemToSplit.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToSplit.GridViewCode = "";
            this.dgvItemToSplit.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToSplit.Location = new System.Drawing.Point(116, 37);
            this.dgvItemToSplit.MoveToNextOnEnterKey = true;
            this.dgvItemToSplit.Name = "dgvItemToSplit";
            this.dgvItemToSplit.RequiredColumnIndex = 0;
            this.dgvItemToSplit.RowHeadersWidth = 25;
            this.dgvItemToSplit.RowTemplate.Height = 38;
            this.dgvItemToSplit.ShowAutoSummary = false;
            this.dgvItemToSplit.ShowSummaryRow = false;
            this.dgvItemToSplit.Size = new System.Drawing.Size(487, 235);
            this.dgvItemToSplit.TabIndex = 25;
            this.dgvItemToSplit.UserNavigation = false;
            // 
            // SSI
            // 
            this.SSI.HeaderText = "SI.";
            this.SSI.Name = "SSI";
            this.SSI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SSI.Width = 25;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 150;
            // 
            // SpltRate
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.SpltRate.HeaderText = "Rate";
            this.SpltRate.Name = "SpltRate";
            this.SpltRate.Width = 65;
            // 
            // Quty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Quty.DefaultCellStyle = dataGridViewCellStyle8;
            this.Quty.HeaderText = "Qty";
            this.Quty.Name = "Quty";
            this.Quty.ReadOnly = true;
            this.Quty.Width = 40;
            // 
            // SpltAmount
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.SpltAmount.HeaderText = "Amount";
            this.SpltAmount.Name = "SpltAmount";
            this.SpltAmount.Width = 70;
            // 
            // SpltQty
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.SpltQty.HeaderText = "Slt.Qty";
            this.SpltQty.Name = "SpltQty";
            this.SpltQty.Width = 60;
            // 
            // SpltProductID
            // 
            this.SpltProductID.HeaderText = "ProductID";
            this.SpltProductID.Name = "SpltProductID";
            this.SpltProductID.Visible = false;
            // 
            // SpltProductBatchID
            // 
            this.SpltProductBatchID.HeaderText = "ProductBatchID";
            this.SpltProductBatchID.Name = "SpltProductBatchID";
            this.SpltProductBatchID.Visible = false;
            // 
            // STableID
            // 
            this.STableID.HeaderText = "TableID";
            this.STableID.Name = "STableID";
            this.STableID.Visible = false;
            // 
            // SpltUnitID
            // 
            this.SpltUnitID.HeaderText = "UnitID";
            this.SpltUnitID.Name = "SpltUnitID";
            this.SpltUnitID.Visible = false;
            // 
            // dgvSplitingTables
            // 
            this.dgvSplitingTables.AllowUserToAddRows = false;
            this.dgvSplitingTables.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSplitingTables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSplitingTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSplitingTables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tables,
            this.TableID});
            this.dgvSplitingTables.ControlCode = null;
            this.dgvSplitingTables.CustomeErrorText = "";
            this.dgvSplitingTables.FirstVisibleWritableColumnIndex = 0;
            this.dgvSplitingTables.GridViewCode = null;
            this.dgvSplitingTables.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSplitingTables.Location = new System.Drawing.Point(6, 8);
            this.dgvSplitingTables.MoveToNextOnEnterKey = true;
            this.dgvSplitingTables.Name = "dgvSplitingTables";
            this.dgvSplitingTables.RequiredColumnIndex = 0;
            this.dgvSplitingTables.RowHeadersWidth = 20;
            this.dgvSplitingTables.RowTemplate.Height = 40;
            this.dgvSplitingTables.ShowAutoSummary = false;
            this.dgvSplitingTables.ShowSummaryRow = false;
            this.dgvSplitingTables.Size = new System.Drawing.Size(104, 284);
            this.dgvSplitingTables.TabIndex = 24;
            this.dgvSplitingTables.UserNavigation = false;
            this.dgvSplitingTables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellClick);
            // 
            // Tables
            // 
            this.Tables.DataPropertyName = "TABLE_NO";
            this.Tables.HeaderText = "Tables";
            this.Tables.Name = "Tables";
            this.Tables.ReadOnly = true;
            // 
            // TableID
            // 
            this.TableID.DataPropertyName = "TABLE_ID";
            this.TableID.HeaderText = "TableID";
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            // 
            // btnMerge
            // 
            this.btnMerge.BackColor = System.Drawing.Color.Transparent;
            this.btnMerge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMerge.BackgroundImage")));
            this.btnMerge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMerge.ButtonValue = null;
            this.btnMerge.ControlCode = null;
            this.btnMerge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnMerge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMerge.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMerge.ForeColor = System.Drawing.Color.White;
            this.btnMerge.Location = new System.Drawing.Point(363, 137);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(123, 43);
            this.btnMerge.TabIndex = 20;
            this.btnMerge.Text = "MERGE";
            this.btnMerge.UseVisualStyleBackColor = false;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            this.btnMerge.Visible = false;
            // 
            // pnlMerge
            // 
            this.pnlMerge.BackColor = System.Drawing.Color.Transparent;
            this.pnlMerge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMerge.ControlCode = null;
            this.pnlMerge.Controls.Add(this.btnNextMergeSeat1);
            this.pnlMerge.Controls.Add(this.btnNextMergeSeat2);
            this.pnlMerge.Controls.Add(this.dgvItemToMerge);
            this.pnlMerge.Controls.Add(this.btnMergeClose);
            this.pnlMerge.Controls.Add(this.btnSplit);
            this.pnlMerge.Controls.Add(this.btnSaveMerge);
            this.pnlMerge.Controls.Add(this.btnShowItemToMerge);
            this.pnlMerge.Controls.Add(this.label17);
            this.pnlMerge.Controls.Add(this.label18);
            this.pnlMerge.Controls.Add(this.cbMSeatsFrom1);
            this.pnlMerge.Controls.Add(this.cbMSeatsFrom2);
            this.pnlMerge.Controls.Add(this.dgvTablesToMerge);
            this.pnlMerge.Location = new System.Drawing.Point(51, 445);
            this.pnlMerge.Name = "pnlMerge";
            this.pnlMerge.Size = new System.Drawing.Size(663, 240);
            this.pnlMerge.TabIndex = 95;
            // 
            // btnNextMergeSeat1
            // 
            this.btnNextMergeSeat1.ButtonValue = null;
            this.btnNextMergeSeat1.ControlCode = null;
            this.btnNextMergeSeat1.Location = new System.Drawing.Point(260, 2);
            this.btnNextMergeSeat1.Name = "btnNextMergeSeat1";
            this.btnNextMergeSeat1.Size = new System.Drawing.Size(32, 28);
            this.btnNextMergeSeat1.TabIndex = 46;
            this.btnNextMergeSeat1.Text = "->";
            this.btnNextMergeSeat1.UseVisualStyleBackColor = true;
            this.btnNextMergeSeat1.Click += new System.EventHandler(this.btnNextMergeSeat1_Click);
            // 
            // btnNextMergeSeat2
            // 
            this.btnNextMergeSeat2.ButtonValue = null;
            this.btnNextMergeSeat2.ControlCode = null;
            this.btnNextMergeSeat2.Location = new System.Drawing.Point(435, 3);
            this.btnNextMergeSeat2.Name = "btnNextMergeSeat2";
            this.btnNextMergeSeat2.Size = new System.Drawing.Size(32, 28);
            this.btnNextMergeSeat2.TabIndex = 45;
            this.btnNextMergeSeat2.Text = "->";
            this.btnNextMergeSeat2.UseVisualStyleBackColor = true;
            this.btnNextMergeSeat2.Click += new System.EventHandler(this.btnNextMergeSeat2_Click);
            // 
            // dgvItemToMerge
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItemToMerge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvItemToMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MSiNo,
            this.MItemName,
            this.MRate,
            this.MQty,
            this.MAmount,
            this.MProductID,
            this.MProductBatchID,
            this.MUnitID,
            this.MTableID});
            this.dgvItemToMerge.ControlCode = null;
            this.dgvItemToMerge.CustomeErrorText = "";
            this.dgvItemToMerge.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToMerge.GridViewCode = null;
            this.dgvItemToMerge.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToMerge.Location = new System.Drawing.Point(126, 38);
            this.dgvItemToMerge.MoveToNextOnEnterKey = true;
            this.dgvItemToMerge.Name = "dgvItemToMerge";
            this.dgvItemToMerge.RequiredColumnIndex = 0;
            this.dgvItemToMerge.RowHeadersWidth = 23;
            this.dgvItemToMerge.RowTemplate.Height = 38;
            this.dgvItemToMerge.ShowAutoSummary = true;
            this.dgvItemToMerge.ShowSummaryRow = true;
            this.dgvItemToMerge.Size = new System.Drawing.Size(531, 193);
            this.dgvItemToMerge.TabIndex = 37;
            this.dgvItemToMerge.UserNavigation = false;
            // 
            // MSiNo
            // 
            this.MSiNo.HeaderText = "SI.";
            this.MSiNo.Name = "MSiNo";
            this.MSiNo.Width = 25;
            // 
            // MItemName
            // 
            this.MItemName.HeaderText = "ItemName";
            this.MItemName.Name = "MItemName";
            this.MItemName.Width = 160;
            // 
            // MRate
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MRate.DefaultCellStyle = dataGridViewCellStyle13;
            this.MRate.HeaderText = "Rate";
            this.MRate.Name = "MRate";
            this.MRate.Width = 60;
            // 
            // MQty
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.MQty.HeaderText = "Qty";
            this.MQty.Name = "MQty";
            this.MQty.Width = 40;
            // 
            // MAmount
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.MAmount.HeaderText = "Amount";
            this.MAmount.Name = "MAmount";
            this.MAmount.Width = 70;
            // 
            // MProductID
            // 
            this.MProductID.HeaderText = "ProductID";
            this.MProductID.Name = "MProductID";
            this.MProductID.Visible = false;
            // 
            // MProductBatchID
            // 
            this.MProductBatchID.HeaderText = "ProductBatchID";
            this.MProductBatchID.Name = "MProductBatchID";
            this.MProductBatchID.Visible = false;
            // 
            // MUnitID
            // 
            this.MUnitID.HeaderText = "UnitID";
            this.MUnitID.Name = "MUnitID";
            this.MUnitID.Visible = false;
            // 
            // MTableID
            // 
            this.MTableID.HeaderText = "TableID";
            this.MTableID.Name = "MTableID";
            this.MTableID.Visible = false;
            // 
            // btnMergeClose
            // 
            this.btnMergeClose.ButtonValue = null;
            this.btnMergeClose.ControlCode = null;
            this.btnMergeClose.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMergeClose.Location = new System.Drawing.Point(597, 2);
            this.btnMergeClose.Name = "btnMergeClose";
            this.btnMergeClose.Size = new System.Drawing.Size(65, 28);
            this.btnMergeClose.TabIndex = 44;
            this.btnMergeClose.Text = "Close";
            this.btnMergeClose.UseVisualStyleBackColor = true;
            this.btnMergeClose.Click += new System.EventHandler(this.btnMergeClose_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnSplit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSplit.BackgroundImage")));
            this.btnSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSplit.ButtonValue = null;
            this.btnSplit.ControlCode = null;
            this.btnSplit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSplit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplit.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSplit.ForeColor = System.Drawing.Color.White;
            this.btnSplit.Location = new System.Drawing.Point(336, 168);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(123, 43);
            this.btnSplit.TabIndex = 19;
            this.btnSplit.Text = "SPLIT";
            this.btnSplit.UseVisualStyleBackColor = false;
            // 
            // btnSaveMerge
            // 
            this.btnSaveMerge.ButtonValue = null;
            this.btnSaveMerge.ControlCode = null;
            this.btnSaveMerge.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveMerge.Location = new System.Drawing.Point(532, 2);
            this.btnSaveMerge.Name = "btnSaveMerge";
            this.btnSaveMerge.Size = new System.Drawing.Size(65, 28);
            this.btnSaveMerge.TabIndex = 43;
            this.btnSaveMerge.Text = "Save";
            this.btnSaveMerge.UseVisualStyleBackColor = true;
            this.btnSaveMerge.Click += new System.EventHandler(this.btnSaveMerge_Click);
            // 
            // btnShowItemToMerge
            // 
            this.btnShowItemToMerge.ButtonValue = null;
            this.btnShowItemToMerge.ControlCode = null;
            this.btnShowItemToMerge.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowItemToMerge.Location = new System.Drawing.Point(467, 3);
            this.btnShowItemToMerge.Name = "btnShowItemToMerge";
            this.btnShowItemToMerge.Size = new System.Drawing.Size(65, 28);
            this.btnShowItemToMerge.TabIndex = 41;
            this.btnShowItemToMerge.Text = "Show";
            this.btnShowItemToMerge.UseVisualStyleBackColor = true;
            this.btnShowItemToMerge.Click += new System.EventHandler(this.btnShowItemToMerge_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(295, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Merge Table Seat:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(122, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Merge Table Seat:";
            // 
            // cbMSeatsFrom1
            // 
            this.cbMSeatsFrom1.AllowDrop = true;
            this.cbMSeatsFrom1.AllowEmptyString = true;
            this.cbMSeatsFrom1.AllowNonListItem = false;
            this.cbMSeatsFrom1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMSeatsFrom1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMSeatsFrom1.AutoFocusToPreviousControl = true;
            this.cbMSeatsFrom1.AutoFoucsToNextControl = true;
            this.cbMSeatsFrom1.ControlCode = null;
            this.cbMSeatsFrom1.ControlValue = null;
            this.cbMSeatsFrom1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMSeatsFrom1.FormattingEnabled = true;
            this.cbMSeatsFrom1.HasControlKeyPressed = false;
            this.cbMSeatsFrom1.Location = new System.Drawing.Point(216, 3);
            this.cbMSeatsFrom1.Name = "cbMSeatsFrom1";
            this.cbMSeatsFrom1.Size = new System.Drawing.Size(42, 24);
            this.cbMSeatsFrom1.TabIndex = 38;
            // 
            // cbMSeatsFrom2
            // 
            this.cbMSeatsFrom2.AllowDrop = true;
            this.cbMSeatsFrom2.AllowEmptyString = true;
            this.cbMSeatsFrom2.AllowNonListItem = false;
            this.cbMSeatsFrom2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMSeatsFrom2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMSeatsFrom2.AutoFocusToPreviousControl = true;
            this.cbMSeatsFrom2.AutoFoucsToNextControl = true;
            this.cbMSeatsFrom2.ControlCode = null;
            this.cbMSeatsFrom2.ControlValue = null;
            this.cbMSeatsFrom2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMSeatsFrom2.FormattingEnabled = true;
            this.cbMSeatsFrom2.HasControlKeyPressed = false;
            this.cbMSeatsFrom2.Location = new System.Drawing.Point(392, 4);
            this.cbMSeatsFrom2.Name = "cbMSeatsFrom2";
            this.cbMSeatsFrom2.Size = new System.Drawing.Size(42, 24);
            this.cbMSeatsFrom2.TabIndex = 42;
            // 
            // dgvTablesToMerge
            // 
            this.dgvTablesToMerge.AllowUserToAddRows = false;
            this.dgvTablesToMerge.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvTablesToMerge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvTablesToMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTablesToMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MTableNo,
            this.MeTableID});
            this.dgvTablesToMerge.ControlCode = null;
            this.dgvTablesToMerge.CustomeErrorText = "";
            this.dgvTablesToMerge.FirstVisibleWritableColumnIndex = 0;
            this.dgvTablesToMerge.GridViewCode = null;
            this.dgvTablesToMerge.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTablesToMerge.Location = new System.Drawing.Point(3, 3);
            this.dgvTablesToMerge.MoveToNextOnEnterKey = true;
            this.dgvTablesToMerge.Name = "dgvTablesToMerge";
            this.dgvTablesToMerge.RequiredColumnIndex = 0;
            this.dgvTablesToMerge.RowHeadersWidth = 20;
            this.dgvTablesToMerge.RowTemplate.Height = 40;
            this.dgvTablesToMerge.ShowAutoSummary = false;
            this.dgvTablesToMerge.ShowSummaryRow = false;
            this.dgvTablesToMerge.Size = new System.Drawing.Size(118, 232);
            this.dgvTablesToMerge.TabIndex = 2;
            this.dgvTablesToMerge.UserNavigation = false;
            this.dgvTablesToMerge.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTablesToMerge_CellClick);
            // 
            // MTableNo
            // 
            this.MTableNo.DataPropertyName = "TABLE_NO";
            this.MTableNo.HeaderText = "Tables";
            this.MTableNo.Name = "MTableNo";
            this.MTableNo.ReadOnly = true;
            // 
            // MeTableID
            // 
            this.MeTableID.DataPropertyName = "TABLE_ID";
            this.MeTableID.HeaderText = "TableID";
            this.MeTableID.Name = "MeTableID";
            this.MeTableID.ReadOnly = true;
            this.MeTableID.Visible = false;
            // 
            // pnlPendingOrder
            // 
            this.pnlPendingOrder.ControlCode = null;
            this.pnlPendingOrder.Controls.Add(this.btnLoadPendingOrdrItems);
            this.pnlPendingOrder.Controls.Add(this.lblSeat);
            this.pnlPendingOrder.Controls.Add(this.btnPndngOrdrNextSeat);
            this.pnlPendingOrder.Controls.Add(this.cbPendingOrdrTableSeats);
            this.pnlPendingOrder.Controls.Add(this.btnPendingOrdClose);
            this.pnlPendingOrder.Controls.Add(this.dgvPendingOrderItems);
            this.pnlPendingOrder.Controls.Add(this.dgvPendingOrderTokens);
            this.pnlPendingOrder.Controls.Add(this.dgvPendingOrderTables);
            this.pnlPendingOrder.Location = new System.Drawing.Point(6, 195);
            this.pnlPendingOrder.Name = "pnlPendingOrder";
            this.pnlPendingOrder.Size = new System.Drawing.Size(641, 244);
            this.pnlPendingOrder.TabIndex = 94;
            // 
            // btnLoadPendingOrdrItems
            // 
            this.btnLoadPendingOrdrItems.ButtonValue = null;
            this.btnLoadPendingOrdrItems.ControlCode = null;
            this.btnLoadPendingOrdrItems.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadPendingOrdrItems.Location = new System.Drawing.Point(381, 0);
            this.btnLoadPendingOrdrItems.Name = "btnLoadPendingOrdrItems";
            this.btnLoadPendingOrdrItems.Size = new System.Drawing.Size(70, 30);
            this.btnLoadPendingOrdrItems.TabIndex = 39;
            this.btnLoadPendingOrdrItems.Text = "Get";
            this.btnLoadPendingOrdrItems.UseVisualStyleBackColor = true;
            this.btnLoadPendingOrdrItems.Click += new System.EventHandler(this.btnLoadPendingOrdrItems_Click);
            // 
            // lblSeat
            // 
            this.lblSeat.AutoSize = true;
            this.lblSeat.ControlCode = null;
            this.lblSeat.Location = new System.Drawing.Point(262, 7);
            this.lblSeat.Name = "lblSeat";
            this.lblSeat.Size = new System.Drawing.Size(29, 13);
            this.lblSeat.TabIndex = 38;
            this.lblSeat.Text = "Seat";
            // 
            // btnPndngOrdrNextSeat
            // 
            this.btnPndngOrdrNextSeat.ButtonValue = null;
            this.btnPndngOrdrNextSeat.ControlCode = null;
            this.btnPndngOrdrNextSeat.Location = new System.Drawing.Point(345, 1);
            this.btnPndngOrdrNextSeat.Name = "btnPndngOrdrNextSeat";
            this.btnPndngOrdrNextSeat.Size = new System.Drawing.Size(32, 28);
            this.btnPndngOrdrNextSeat.TabIndex = 37;
            this.btnPndngOrdrNextSeat.Text = "->";
            this.btnPndngOrdrNextSeat.UseVisualStyleBackColor = true;
            this.btnPndngOrdrNextSeat.Click += new System.EventHandler(this.btnPndngOrdrNextSeat_Click);
            // 
            // cbPendingOrdrTableSeats
            // 
            this.cbPendingOrdrTableSeats.AllowDrop = true;
            this.cbPendingOrdrTableSeats.AllowEmptyString = true;
            this.cbPendingOrdrTableSeats.AllowNonListItem = false;
            this.cbPendingOrdrTableSeats.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPendingOrdrTableSeats.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPendingOrdrTableSeats.AutoFocusToPreviousControl = true;
            this.cbPendingOrdrTableSeats.AutoFoucsToNextControl = true;
            this.cbPendingOrdrTableSeats.ControlCode = null;
            this.cbPendingOrdrTableSeats.ControlValue = null;
            this.cbPendingOrdrTableSeats.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPendingOrdrTableSeats.FormattingEnabled = true;
            this.cbPendingOrdrTableSeats.HasControlKeyPressed = false;
            this.cbPendingOrdrTableSeats.Location = new System.Drawing.Point(302, 2);
            this.cbPendingOrdrTableSeats.Name = "cbPendingOrdrTableSeats";
            this.cbPendingOrdrTableSeats.Size = new System.Drawing.Size(41, 24);
            this.cbPendingOrdrTableSeats.TabIndex = 36;
            this.cbPendingOrdrTableSeats.SelectedIndexChanged += new System.EventHandler(this.cbPendingOrdrTableSeats_SelectedIndexChanged);
            // 
            // btnPendingOrdClose
            // 
            this.btnPendingOrdClose.ButtonValue = null;
            this.btnPendingOrdClose.ControlCode = null;
            this.btnPendingOrdClose.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingOrdClose.Location = new System.Drawing.Point(568, -1);
            this.btnPendingOrdClose.Name = "btnPendingOrdClose";
            this.btnPendingOrdClose.Size = new System.Drawing.Size(70, 30);
            this.btnPendingOrdClose.TabIndex = 3;
            this.btnPendingOrdClose.Text = "Close";
            this.btnPendingOrdClose.UseVisualStyleBackColor = true;
            this.btnPendingOrdClose.Click += new System.EventHandler(this.btnPendingOrdClose_Click);
            // 
            // dgvPendingOrderItems
            // 
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPendingOrderItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PSI,
            this.PItem,
            this.PRate,
            this.PQty,
            this.PAmount,
            this.PProductID,
            this.PProductBatchID,
            this.PTableID,
            this.PUnitID});
            this.dgvPendingOrderItems.ControlCode = null;
            this.dgvPendingOrderItems.CustomeErrorText = "";
            this.dgvPendingOrderItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderItems.GridViewCode = null;
            this.dgvPendingOrderItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderItems.Location = new System.Drawing.Point(263, 29);
            this.dgvPendingOrderItems.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderItems.Name = "dgvPendingOrderItems";
            this.dgvPendingOrderItems.RequiredColumnIndex = 0;
            this.dgvPendingOrderItems.RowHeadersWidth = 20;
            this.dgvPendingOrderItems.RowTemplate.Height = 40;
            this.dgvPendingOrderItems.ShowAutoSummary = false;
            this.dgvPendingOrderItems.ShowSummaryRow = false;
            this.dgvPendingOrderItems.Size = new System.Drawing.Size(375, 207);
            this.dgvPendingOrderItems.TabIndex = 2;
            this.dgvPendingOrderItems.UserNavigation = false;
            // 
            // PSI
            // 
            this.PSI.HeaderText = "SI.";
            this.PSI.Name = "PSI";
            this.PSI.Width = 40;
            // 
            // PItem
            // 
            this.PItem.HeaderText = "Item";
            this.PItem.Name = "PItem";
            // 
            // PRate
            // 
            this.PRate.HeaderText = "Rate";
            this.PRate.Name = "PRate";
            this.PRate.Width = 70;
            // 
            // PQty
            // 
            this.PQty.HeaderText = "Qty";
            this.PQty.Name = "PQty";
            this.PQty.Width = 50;
            // 
            // PAmount
            // 
            this.PAmount.HeaderText = "Amount";
            this.PAmount.Name = "PAmount";
            this.PAmount.Width = 80;
            // 
            // PProductID
            // 
            this.PProductID.HeaderText = "ProductID";
            this.PProductID.Name = "PProductID";
            this.PProductID.Visible = false;
            // 
            // PProductBatchID
            // 
            this.PProductBatchID.HeaderText = "ProductBatchID";
            this.PProductBatchID.Name = "PProductBatchID";
            this.PProductBatchID.Visible = false;
            // 
            // PTableID
            // 
            this.PTableID.HeaderText = "TableID";
            this.PTableID.Name = "PTableID";
            this.PTableID.Visible = false;
            // 
            // PUnitID
            // 
            this.PUnitID.HeaderText = "UnitID";
            this.PUnitID.Name = "PUnitID";
            this.PUnitID.Visible = false;
            // 
            // dgvPendingOrderTokens
            // 
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderTokens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPendingOrderTokens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderTokens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TokenNumber,
            this.TokenTableId,
            this.TokenTableNo});
            this.dgvPendingOrderTokens.ControlCode = null;
            this.dgvPendingOrderTokens.CustomeErrorText = "";
            this.dgvPendingOrderTokens.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderTokens.GridViewCode = null;
            this.dgvPendingOrderTokens.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderTokens.Location = new System.Drawing.Point(132, 29);
            this.dgvPendingOrderTokens.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderTokens.Name = "dgvPendingOrderTokens";
            this.dgvPendingOrderTokens.RequiredColumnIndex = 0;
            this.dgvPendingOrderTokens.RowHeadersWidth = 20;
            this.dgvPendingOrderTokens.RowTemplate.Height = 40;
            this.dgvPendingOrderTokens.ShowAutoSummary = false;
            this.dgvPendingOrderTokens.ShowSummaryRow = false;
            this.dgvPendingOrderTokens.Size = new System.Drawing.Size(125, 207);
            this.dgvPendingOrderTokens.TabIndex = 1;
            this.dgvPendingOrderTokens.UserNavigation = false;
            this.dgvPendingOrderTokens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderTokens_CellClick);
            // 
            // TokenNumber
            // 
            this.TokenNumber.DataPropertyName = "TOKEN";
            this.TokenNumber.HeaderText = "TokenNumber";
            this.TokenNumber.Name = "TokenNumber";
            this.TokenNumber.Width = 80;
            // 
            // TokenTableId
            // 
            this.TokenTableId.DataPropertyName = "TABLE_ID";
            this.TokenTableId.HeaderText = "TableId";
            this.TokenTableId.Name = "TokenTableId";
            this.TokenTableId.Visible = false;
            // 
            // TokenTableNo
            // 
            this.TokenTableNo.DataPropertyName = "TABLE_NO";
            this.TokenTableNo.HeaderText = "TableNo";
            this.TokenTableNo.Name = "TokenTableNo";
            this.TokenTableNo.Visible = false;
            // 
            // dgvPendingOrderTables
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderTables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvPendingOrderTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderTables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PendingTables,
            this.PendingTbId});
            this.dgvPendingOrderTables.ControlCode = null;
            this.dgvPendingOrderTables.CustomeErrorText = "";
            this.dgvPendingOrderTables.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderTables.GridViewCode = null;
            this.dgvPendingOrderTables.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderTables.Location = new System.Drawing.Point(5, 29);
            this.dgvPendingOrderTables.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderTables.Name = "dgvPendingOrderTables";
            this.dgvPendingOrderTables.RequiredColumnIndex = 0;
            this.dgvPendingOrderTables.RowHeadersWidth = 20;
            this.dgvPendingOrderTables.RowTemplate.Height = 40;
            this.dgvPendingOrderTables.ShowAutoSummary = false;
            this.dgvPendingOrderTables.ShowSummaryRow = false;
            this.dgvPendingOrderTables.Size = new System.Drawing.Size(124, 206);
            this.dgvPendingOrderTables.TabIndex = 0;
            this.dgvPendingOrderTables.UserNavigation = false;
            this.dgvPendingOrderTables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderTables_CellClick);
            // 
            // PendingTables
            // 
            this.PendingTables.DataPropertyName = "TABLE_NO";
            this.PendingTables.HeaderText = "Pending Tables";
            this.PendingTables.Name = "PendingTables";
            this.PendingTables.Width = 80;
            // 
            // PendingTbId
            // 
            this.PendingTbId.DataPropertyName = "TABLE_ID";
            this.PendingTbId.HeaderText = "TableID";
            this.PendingTbId.Name = "PendingTbId";
            this.PendingTbId.Visible = false;
            // 
            // btnBilling
            // 
            this.btnBilling.BackColor = System.Drawing.Color.Transparent;
            this.btnBilling.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBilling.BackgroundImage")));
            this.btnBilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBilling.ButtonValue = null;
            this.btnBilling.ControlCode = null;
            this.btnBilling.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnBilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBilling.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBilling.ForeColor = System.Drawing.Color.White;
            this.btnBilling.Location = new System.Drawing.Point(121, 137);
            this.btnBilling.Name = "btnBilling";
            this.btnBilling.Size = new System.Drawing.Size(123, 43);
            this.btnBilling.TabIndex = 18;
            this.btnBilling.Text = "BILLING";
            this.btnBilling.UseVisualStyleBackColor = false;
            this.btnBilling.Click += new System.EventHandler(this.btnBilling_Click);
            this.btnBilling.Visible = false;
            // 
            // gpbTables
            // 
            this.gpbTables.BackColor = System.Drawing.Color.Transparent;
            this.gpbTables.ControlCode = null;
            this.gpbTables.Controls.Add(this.btnfrmTableClose);
            this.gpbTables.Controls.Add(this.lblTokenToset);
            this.gpbTables.Controls.Add(this.txtTokenNostoSet);
            this.gpbTables.Controls.Add(this.lblSelectedSeat);
            this.gpbTables.Controls.Add(this.chkAutoSeatSelect);
            this.gpbTables.Controls.Add(this.btnSetTableAndSeat);
            this.gpbTables.Controls.Add(this.grpBxSeats);
            this.gpbTables.Controls.Add(this.pnlTables);
            this.gpbTables.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbTables.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gpbTables.Location = new System.Drawing.Point(498, 10);
            this.gpbTables.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.gpbTables.Name = "gpbTables";
            this.gpbTables.Size = new System.Drawing.Size(706, 176);
            this.gpbTables.TabIndex = 93;
            this.gpbTables.TabStop = false;
            this.gpbTables.Text = "Tables";
            // 
            // btnfrmTableClose
            // 
            this.btnfrmTableClose.ButtonValue = null;
            this.btnfrmTableClose.ControlCode = null;
            this.btnfrmTableClose.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfrmTableClose.Location = new System.Drawing.Point(578, 127);
            this.btnfrmTableClose.Name = "btnfrmTableClose";
            this.btnfrmTableClose.Size = new System.Drawing.Size(57, 41);
            this.btnfrmTableClose.TabIndex = 33;
            this.btnfrmTableClose.Text = "Done";
            this.btnfrmTableClose.UseVisualStyleBackColor = true;
            this.btnfrmTableClose.Click += new System.EventHandler(this.btnfrmTableClose_Click);
            // 
            // lblTokenToset
            // 
            this.lblTokenToset.AutoSize = true;
            this.lblTokenToset.ControlCode = null;
            this.lblTokenToset.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTokenToset.ForeColor = System.Drawing.Color.Red;
            this.lblTokenToset.Location = new System.Drawing.Point(270, 94);
            this.lblTokenToset.Name = "lblTokenToset";
            this.lblTokenToset.Size = new System.Drawing.Size(84, 25);
            this.lblTokenToset.TabIndex = 11;
            this.lblTokenToset.Text = "TOKEN :";
            // 
            // txtTokenNostoSet
            // 
            this.txtTokenNostoSet.AllowEmptyString = true;
            this.txtTokenNostoSet.AutoFocusToPreviousControl = true;
            this.txtTokenNostoSet.AutoFoucsToNextControl = true;
            this.txtTokenNostoSet.ControlCode = null;
            this.txtTokenNostoSet.ControlValue = null;
            this.txtTokenNostoSet.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNostoSet.HideSelection = false;
            this.txtTokenNostoSet.Location = new System.Drawing.Point(360, 91);
            this.txtTokenNostoSet.Name = "txtTokenNostoSet";
            this.txtTokenNostoSet.Size = new System.Drawing.Size(88, 29);
            this.txtTokenNostoSet.TabIndex = 10;
            this.txtTokenNostoSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSelectedSeat
            // 
            this.lblSelectedSeat.AutoSize = true;
            this.lblSelectedSeat.ControlCode = null;
            this.lblSelectedSeat.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedSeat.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedSeat.Location = new System.Drawing.Point(144, 89);
            this.lblSelectedSeat.Name = "lblSelectedSeat";
            this.lblSelectedSeat.Size = new System.Drawing.Size(26, 25);
            this.lblSelectedSeat.TabIndex = 9;
            this.lblSelectedSeat.Text = "A";
            // 
            // chkAutoSeatSelect
            // 
            this.chkAutoSeatSelect.AutoFoucsToNextControl = true;
            this.chkAutoSeatSelect.AutoSize = true;
            this.chkAutoSeatSelect.ControlCode = null;
            this.chkAutoSeatSelect.ControlValue = null;
            this.chkAutoSeatSelect.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoSeatSelect.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSeatSelect.Location = new System.Drawing.Point(13, 92);
            this.chkAutoSeatSelect.Name = "chkAutoSeatSelect";
            this.chkAutoSeatSelect.Size = new System.Drawing.Size(111, 24);
            this.chkAutoSeatSelect.TabIndex = 7;
            this.chkAutoSeatSelect.Text = "Auto Seat";
            this.chkAutoSeatSelect.UseVisualStyleBackColor = true;
            // 
            // btnSetTableAndSeat
            // 
            this.btnSetTableAndSeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSetTableAndSeat.ButtonValue = null;
            this.btnSetTableAndSeat.ControlCode = null;
            this.btnSetTableAndSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetTableAndSeat.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetTableAndSeat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSetTableAndSeat.Location = new System.Drawing.Point(494, 128);
            this.btnSetTableAndSeat.Name = "btnSetTableAndSeat";
            this.btnSetTableAndSeat.Size = new System.Drawing.Size(82, 40);
            this.btnSetTableAndSeat.TabIndex = 6;
            this.btnSetTableAndSeat.Text = "Set";
            this.btnSetTableAndSeat.UseVisualStyleBackColor = false;
            this.btnSetTableAndSeat.Click += new System.EventHandler(this.btnSetTableAndSeat_Click_1);
            // 
            // grpBxSeats
            // 
            this.grpBxSeats.BackColor = System.Drawing.Color.Transparent;
            this.grpBxSeats.ControlCode = null;
            this.grpBxSeats.Controls.Add(this.btnSeatH);
            this.grpBxSeats.Controls.Add(this.btnSeatG);
            this.grpBxSeats.Controls.Add(this.btnSeatF);
            this.grpBxSeats.Controls.Add(this.btnSeatE);
            this.grpBxSeats.Controls.Add(this.btnSeatD);
            this.grpBxSeats.Controls.Add(this.btnSeatC);
            this.grpBxSeats.Controls.Add(this.btnSeatB);
            this.grpBxSeats.Controls.Add(this.btnSeatA);
            this.grpBxSeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpBxSeats.Location = new System.Drawing.Point(10, 117);
            this.grpBxSeats.Name = "grpBxSeats";
            this.grpBxSeats.Size = new System.Drawing.Size(478, 55);
            this.grpBxSeats.TabIndex = 5;
            this.grpBxSeats.TabStop = false;
            this.grpBxSeats.Text = "Seats";
            // 
            // btnSeatH
            // 
            this.btnSeatH.BackColor = System.Drawing.Color.White;
            this.btnSeatH.ButtonValue = null;
            this.btnSeatH.ControlCode = null;
            this.btnSeatH.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatH.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatH.Location = new System.Drawing.Point(426, 14);
            this.btnSeatH.Name = "btnSeatH";
            this.btnSeatH.Size = new System.Drawing.Size(41, 37);
            this.btnSeatH.TabIndex = 14;
            this.btnSeatH.Text = "H";
            this.btnSeatH.UseVisualStyleBackColor = false;
            this.btnSeatH.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatG
            // 
            this.btnSeatG.BackColor = System.Drawing.Color.White;
            this.btnSeatG.ButtonValue = null;
            this.btnSeatG.ControlCode = null;
            this.btnSeatG.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatG.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatG.Location = new System.Drawing.Point(367, 14);
            this.btnSeatG.Name = "btnSeatG";
            this.btnSeatG.Size = new System.Drawing.Size(41, 37);
            this.btnSeatG.TabIndex = 13;
            this.btnSeatG.Text = "G";
            this.btnSeatG.UseVisualStyleBackColor = false;
            this.btnSeatG.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatF
            // 
            this.btnSeatF.BackColor = System.Drawing.Color.White;
            this.btnSeatF.ButtonValue = null;
            this.btnSeatF.ControlCode = null;
            this.btnSeatF.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatF.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatF.Location = new System.Drawing.Point(308, 14);
            this.btnSeatF.Name = "btnSeatF";
            this.btnSeatF.Size = new System.Drawing.Size(41, 37);
            this.btnSeatF.TabIndex = 12;
            this.btnSeatF.Text = "F";
            this.btnSeatF.UseVisualStyleBackColor = false;
            this.btnSeatF.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatE
            // 
            this.btnSeatE.BackColor = System.Drawing.Color.White;
            this.btnSeatE.ButtonValue = null;
            this.btnSeatE.ControlCode = null;
            this.btnSeatE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatE.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatE.Location = new System.Drawing.Point(249, 14);
            this.btnSeatE.Name = "btnSeatE";
            this.btnSeatE.Size = new System.Drawing.Size(41, 37);
            this.btnSeatE.TabIndex = 11;
            this.btnSeatE.Text = "E";
            this.btnSeatE.UseVisualStyleBackColor = false;
            this.btnSeatE.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatD
            // 
            this.btnSeatD.BackColor = System.Drawing.Color.White;
            this.btnSeatD.ButtonValue = null;
            this.btnSeatD.ControlCode = null;
            this.btnSeatD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatD.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatD.Location = new System.Drawing.Point(190, 14);
            this.btnSeatD.Name = "btnSeatD";
            this.btnSeatD.Size = new System.Drawing.Size(41, 37);
            this.btnSeatD.TabIndex = 10;
            this.btnSeatD.Text = "D";
            this.btnSeatD.UseVisualStyleBackColor = false;
            this.btnSeatD.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatC
            // 
            this.btnSeatC.BackColor = System.Drawing.Color.White;
            this.btnSeatC.ButtonValue = null;
            this.btnSeatC.ControlCode = null;
            this.btnSeatC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatC.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatC.Location = new System.Drawing.Point(131, 14);
            this.btnSeatC.Name = "btnSeatC";
            this.btnSeatC.Size = new System.Drawing.Size(41, 37);
            this.btnSeatC.TabIndex = 9;
            this.btnSeatC.Text = "C";
            this.btnSeatC.UseVisualStyleBackColor = false;
            this.btnSeatC.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatB
            // 
            this.btnSeatB.BackColor = System.Drawing.Color.White;
            this.btnSeatB.ButtonValue = null;
            this.btnSeatB.ControlCode = null;
            this.btnSeatB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatB.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatB.Location = new System.Drawing.Point(72, 14);
            this.btnSeatB.Name = "btnSeatB";
            this.btnSeatB.Size = new System.Drawing.Size(41, 37);
            this.btnSeatB.TabIndex = 8;
            this.btnSeatB.Text = "B";
            this.btnSeatB.UseVisualStyleBackColor = false;
            this.btnSeatB.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatA
            // 
            this.btnSeatA.BackColor = System.Drawing.Color.White;
            this.btnSeatA.ButtonValue = null;
            this.btnSeatA.ControlCode = null;
            this.btnSeatA.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatA.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatA.Location = new System.Drawing.Point(13, 14);
            this.btnSeatA.Name = "btnSeatA";
            this.btnSeatA.Size = new System.Drawing.Size(41, 37);
            this.btnSeatA.TabIndex = 1;
            this.btnSeatA.Text = "A";
            this.btnSeatA.UseVisualStyleBackColor = false;
            this.btnSeatA.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // pnlTables
            // 
            this.pnlTables.AutoScroll = true;
            this.pnlTables.BackColor = System.Drawing.Color.Transparent;
            this.pnlTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTables.ControlCode = null;
            this.pnlTables.Controls.Add(this.btnSittingTable);
            this.pnlTables.Location = new System.Drawing.Point(6, 14);
            this.pnlTables.Name = "pnlTables";
            this.pnlTables.Size = new System.Drawing.Size(122, 65);
            this.pnlTables.TabIndex = 0;
            // 
            // btnSittingTable
            // 
            this.btnSittingTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSittingTable.ButtonValue = null;
            this.btnSittingTable.ControlCode = null;
            this.btnSittingTable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSittingTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSittingTable.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSittingTable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSittingTable.Location = new System.Drawing.Point(3, 4);
            this.btnSittingTable.Name = "btnSittingTable";
            this.btnSittingTable.Size = new System.Drawing.Size(50, 35);
            this.btnSittingTable.TabIndex = 17;
            this.btnSittingTable.Text = "10";
            this.btnSittingTable.UseVisualStyleBackColor = false;
            this.btnSittingTable.Visible = false;
            // 
            // btnLoadOrderByTableNo
            // 
            this.btnLoadOrderByTableNo.ButtonValue = null;
            this.btnLoadOrderByTableNo.ControlCode = null;
            this.btnLoadOrderByTableNo.Location = new System.Drawing.Point(137, 91);
            this.btnLoadOrderByTableNo.Name = "btnLoadOrderByTableNo";
            this.btnLoadOrderByTableNo.Size = new System.Drawing.Size(48, 37);
            this.btnLoadOrderByTableNo.TabIndex = 68;
            this.btnLoadOrderByTableNo.Text = "&Get Order";
            this.btnLoadOrderByTableNo.UseVisualStyleBackColor = true;
            this.btnLoadOrderByTableNo.Click += new System.EventHandler(this.btnLoadOrderByTableNo_Click);
            // 
            // btnTokenNumber
            // 
            this.btnTokenNumber.ButtonValue = null;
            this.btnTokenNumber.ControlCode = null;
            this.btnTokenNumber.Location = new System.Drawing.Point(299, 91);
            this.btnTokenNumber.Name = "btnTokenNumber";
            this.btnTokenNumber.Size = new System.Drawing.Size(42, 37);
            this.btnTokenNumber.TabIndex = 67;
            this.btnTokenNumber.Text = "&S";
            this.btnTokenNumber.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(186, 103);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(52, 13);
            this.label26.TabIndex = 66;
            this.label26.Text = "Token:";
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.Location = new System.Drawing.Point(442, 91);
            this.btnLoadOrder.Name = "btnLoadOrder";
            this.btnLoadOrder.Size = new System.Drawing.Size(41, 37);
            this.btnLoadOrder.TabIndex = 64;
            this.btnLoadOrder.Text = "&Get";
            this.btnLoadOrder.UseVisualStyleBackColor = true;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(78, 10);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Size = new System.Drawing.Size(78, 21);
            this.cbPriceCategory.TabIndex = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(1, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Selling Price";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(272, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 13);
            this.label28.TabIndex = 61;
            this.label28.Text = "Mobile";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(2, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 58;
            this.label6.Text = "Place";
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(243, 37);
            this.btnPartySearch.Name = "btnPartySearch";
            this.btnPartySearch.Size = new System.Drawing.Size(25, 21);
            this.btnPartySearch.TabIndex = 56;
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(3, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 57;
            this.label5.Text = "Party";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(270, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "Waiter:";
            // 
            // cbwaiter
            // 
            this.cbwaiter.AllowDrop = true;
            this.cbwaiter.AllowEmptyString = true;
            this.cbwaiter.AllowNonListItem = false;
            this.cbwaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbwaiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbwaiter.AutoFocusToPreviousControl = true;
            this.cbwaiter.AutoFoucsToNextControl = true;
            this.cbwaiter.ControlCode = null;
            this.cbwaiter.ControlValue = null;
            this.cbwaiter.FormattingEnabled = true;
            this.cbwaiter.HasControlKeyPressed = false;
            this.cbwaiter.Location = new System.Drawing.Point(322, 37);
            this.cbwaiter.Name = "cbwaiter";
            this.cbwaiter.Size = new System.Drawing.Size(160, 21);
            this.cbwaiter.TabIndex = 55;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(157, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 13);
            this.label20.TabIndex = 53;
            this.label20.Text = "Covers";
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Red;
            this.button1.Location = new System.Drawing.Point(3, 91);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 37);
            this.button1.TabIndex = 50;
            this.button1.Text = "&All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // lblOrderNo1
            // 
            this.lblOrderNo1.AutoSize = true;
            this.lblOrderNo1.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo1.ControlCode = null;
            this.lblOrderNo1.Location = new System.Drawing.Point(342, 103);
            this.lblOrderNo1.Name = "lblOrderNo1";
            this.lblOrderNo1.Size = new System.Drawing.Size(53, 13);
            this.lblOrderNo1.TabIndex = 47;
            this.lblOrderNo1.Text = "Order No.";
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "LEDGER_NAME";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(37, 36);
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(206, 21);
            this.cbParty.TabIndex = 69;
            this.cbParty.ValueMember = "LEDGER_ID";
            // 
            // txtTokenNo
            // 
            this.txtTokenNo.AllowEmptyString = true;
            this.txtTokenNo.AutoFocusToPreviousControl = true;
            this.txtTokenNo.AutoFoucsToNextControl = true;
            this.txtTokenNo.ControlCode = null;
            this.txtTokenNo.ControlValue = null;
            this.txtTokenNo.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNo.HideSelection = false;
            this.txtTokenNo.Location = new System.Drawing.Point(240, 92);
            this.txtTokenNo.Name = "txtTokenNo";
            this.txtTokenNo.Size = new System.Drawing.Size(59, 35);
            this.txtTokenNo.TabIndex = 65;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = true;
            this.txtMobileNo.AutoFoucsToNextControl = true;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.Location = new System.Drawing.Point(322, 62);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(160, 20);
            this.txtMobileNo.TabIndex = 60;
            // 
            // txtPlaceTbBill
            // 
            this.txtPlaceTbBill.AllowEmptyString = true;
            this.txtPlaceTbBill.AutoFocusToPreviousControl = true;
            this.txtPlaceTbBill.AutoFoucsToNextControl = true;
            this.txtPlaceTbBill.ControlCode = null;
            this.txtPlaceTbBill.ControlValue = null;
            this.txtPlaceTbBill.HideSelection = false;
            this.txtPlaceTbBill.Location = new System.Drawing.Point(37, 62);
            this.txtPlaceTbBill.Name = "txtPlaceTbBill";
            this.txtPlaceTbBill.Size = new System.Drawing.Size(207, 20);
            this.txtPlaceTbBill.TabIndex = 59;
            // 
            // txtNoOfGuests
            // 
            this.txtNoOfGuests.AllowEmptyString = true;
            this.txtNoOfGuests.AutoFocusToPreviousControl = true;
            this.txtNoOfGuests.AutoFoucsToNextControl = true;
            this.txtNoOfGuests.ControlCode = null;
            this.txtNoOfGuests.ControlValue = null;
            this.txtNoOfGuests.HideSelection = false;
            this.txtNoOfGuests.Location = new System.Drawing.Point(207, 10);
            this.txtNoOfGuests.Name = "txtNoOfGuests";
            this.txtNoOfGuests.Size = new System.Drawing.Size(34, 20);
            this.txtNoOfGuests.TabIndex = 52;
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.AllowEmptyString = true;
            this.txtSeatNo.AutoFocusToPreviousControl = true;
            this.txtSeatNo.AutoFoucsToNextControl = true;
            this.txtSeatNo.ControlCode = null;
            this.txtSeatNo.ControlValue = null;
            this.txtSeatNo.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeatNo.HideSelection = false;
            this.txtSeatNo.Location = new System.Drawing.Point(107, 92);
            this.txtSeatNo.Name = "txtSeatNo";
            this.txtSeatNo.Size = new System.Drawing.Size(30, 35);
            this.txtSeatNo.TabIndex = 51;
            this.txtSeatNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.Location = new System.Drawing.Point(396, 92);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(46, 35);
            this.txtOrderNo.TabIndex = 48;
            // 
            // txtTableNoTbBill
            // 
            this.txtTableNoTbBill.AllowEmptyString = true;
            this.txtTableNoTbBill.AutoFocusToPreviousControl = true;
            this.txtTableNoTbBill.AutoFoucsToNextControl = true;
            this.txtTableNoTbBill.ControlCode = null;
            this.txtTableNoTbBill.ControlValue = null;
            this.txtTableNoTbBill.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNoTbBill.HideSelection = false;
            this.txtTableNoTbBill.Location = new System.Drawing.Point(51, 92);
            this.txtTableNoTbBill.Name = "txtTableNoTbBill";
            this.txtTableNoTbBill.Size = new System.Drawing.Size(54, 35);
            this.txtTableNoTbBill.TabIndex = 49;
            this.txtTableNoTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlSubAction
            // 
            this.pnlSubAction.BackgroundImage = global::JalroNia.Properties.Resources.savepanel;
            this.pnlSubAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSubAction.ControlCode = null;
            this.pnlSubAction.Controls.Add(this.btnClose);
            this.pnlSubAction.Controls.Add(this.btnCancel);
            this.pnlSubAction.Controls.Add(this.btnPrint);
            this.pnlSubAction.Controls.Add(this.btnDelete);
            this.pnlSubAction.Controls.Add(this.btnEdit);
            this.pnlSubAction.Controls.Add(this.btnSave);
            this.pnlSubAction.Location = new System.Drawing.Point(5, 649);
            this.pnlSubAction.Name = "pnlSubAction";
            this.pnlSubAction.Size = new System.Drawing.Size(1600, 50);
            this.pnlSubAction.TabIndex = 73;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(829, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(127, 50);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(703, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(127, 50);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(577, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(127, 50);
            this.btnPrint.TabIndex = 23;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(451, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(127, 50);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.BackgroundImage")));
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.Color.Transparent;
            this.btnEdit.Location = new System.Drawing.Point(325, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(127, 50);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(199, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 50);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmTouchSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.ClientSize = new System.Drawing.Size(1216, 702);
            this.Controls.Add(this.pnlMain);
            this.FormCode = "1030003";
            this.KeyPreview = true;
            this.Name = "frmTouchSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTransaction_Load);
            this.Resize += new System.EventHandler(this.frmTransaction_Resize_1);
            this.pnlMain.ResumeLayout(false);
            this.tabTransactions.ResumeLayout(false);
            this.tabBilling.ResumeLayout(false);
            this.tabBilling.PerformLayout();
            this.pnlKeyboard.ResumeLayout(false);
            this.pnlDescriptionGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDescription)).EndInit();
            this.pnlItem.ResumeLayout(false);
            this.pnlGroup.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabMore.ResumeLayout(false);
            this.tabMore.PerformLayout();
            this.pnlSplit.ResumeLayout(false);
            this.pnlSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplitingTables)).EndInit();
            this.pnlMerge.ResumeLayout(false);
            this.pnlMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablesToMerge)).EndInit();
            this.pnlPendingOrder.ResumeLayout(false);
            this.pnlPendingOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTables)).EndInit();
            this.gpbTables.ResumeLayout(false);
            this.gpbTables.PerformLayout();
            this.grpBxSeats.ResumeLayout(false);
            this.pnlTables.ResumeLayout(false);
            this.pnlSubAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

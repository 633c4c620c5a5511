namespace JalroNia.Inventory.Transactions
{
	partial class frmInvAccTransaction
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvAccTransaction));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.chkShowAllLedgers = new ZenbeVia.Windows.Forms.CheckBox();
			this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
			this.lblTotalFC = new ZenbeVia.Windows.Forms.Label();
			this.txtAmountFC = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.lblFCAmount = new ZenbeVia.Windows.Forms.Label();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.btnApply = new ZenbeVia.Windows.Forms.ApplyButton();
			this.lblNarration = new ZenbeVia.Windows.Forms.Label();
			this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
			this.txtTotal = new ZenbeVia.Windows.Forms.Label();
			this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
			this.btnAdd = new ZenbeVia.Windows.Forms.Button();
			this.panel1 = new ZenbeVia.Windows.Forms.Panel();
			this.dgvTrans = new ZenbeVia.Windows.Forms.DataGridView();
			this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InvTransAccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RemCol = new System.Windows.Forms.DataGridViewLinkColumn();
			this.AmountFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblDrCr = new ZenbeVia.Windows.Forms.Label();
			this.cbDebitCredit = new ZenbeVia.Windows.Forms.ComboBox();
			this.txtLedgerCode = new ZenbeVia.Windows.Forms.TextBox();
			this.cbLedger = new ZenleTo.AccLedgerCombo();
			this.label10 = new ZenbeVia.Windows.Forms.Label();
			this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label6 = new ZenbeVia.Windows.Forms.Label();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).BeginInit();
			this.SuspendLayout();
			// 
			// chkShowAllLedgers
			// 
			this.chkShowAllLedgers.AutoFoucsToNextControl = true;
			this.chkShowAllLedgers.AutoSize = true;
			this.chkShowAllLedgers.ControlCode = null;
			this.chkShowAllLedgers.ControlValue = null;
			this.chkShowAllLedgers.IsValueChanged = false;
			this.chkShowAllLedgers.Location = new System.Drawing.Point(190, 17);
			this.chkShowAllLedgers.Name = "chkShowAllLedgers";
			this.chkShowAllLedgers.Size = new System.Drawing.Size(86, 17);
			this.chkShowAllLedgers.TabIndex = 83;
			this.chkShowAllLedgers.Text = "Show All";
			this.chkShowAllLedgers.UseVisualStyleBackColor = true;
			this.chkShowAllLedgers.CheckedChanged += new System.EventHandler(this.chkShowAllLedgers_CheckedChanged);
			// 
			// titleLabel2
			// 
			this.titleLabel2.AutoSize = true;
			this.titleLabel2.ControlCode = null;
			this.titleLabel2.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel2.ForeColor = System.Drawing.Color.Black;
			this.titleLabel2.Location = new System.Drawing.Point(459, 404);
			this.titleLabel2.Name = "titleLabel2";
			this.titleLabel2.Size = new System.Drawing.Size(60, 16);
			this.titleLabel2.TabIndex = 82;
			this.titleLabel2.Text = "Total FC";
			// 
			// lblTotalFC
			// 
			this.lblTotalFC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalFC.ControlCode = null;
			this.lblTotalFC.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalFC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblTotalFC.Location = new System.Drawing.Point(548, 397);
			this.lblTotalFC.Name = "lblTotalFC";
			this.lblTotalFC.Size = new System.Drawing.Size(122, 28);
			this.lblTotalFC.TabIndex = 81;
			this.lblTotalFC.Text = "0.00";
			this.lblTotalFC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAmountFC
			// 
			this.txtAmountFC.AllowEmptyString = true;
			this.txtAmountFC.AutoFocusToPreviousControl = true;
			this.txtAmountFC.AutoFoucsToNextControl = false;
			this.txtAmountFC.ControlCode = null;
			this.txtAmountFC.ControlValue = null;
			this.txtAmountFC.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAmountFC.HideSelection = false;
			this.txtAmountFC.IsValueChanged = false;
			this.txtAmountFC.Location = new System.Drawing.Point(419, 37);
			this.txtAmountFC.Name = "txtAmountFC";
			this.txtAmountFC.Size = new System.Drawing.Size(76, 21);
			this.txtAmountFC.TabIndex = 79;
			this.txtAmountFC.Text = "0.00";
			this.txtAmountFC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmountFC.Visible = false;
			this.txtAmountFC.TextChanged += new System.EventHandler(this.txtAmountFC_TextChanged);
			this.txtAmountFC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmountFC_KeyDown);
			// 
			// lblFCAmount
			// 
			this.lblFCAmount.AutoSize = true;
			this.lblFCAmount.ControlCode = null;
			this.lblFCAmount.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
			this.lblFCAmount.Location = new System.Drawing.Point(420, 17);
			this.lblFCAmount.Name = "lblFCAmount";
			this.lblFCAmount.Size = new System.Drawing.Size(73, 17);
			this.lblFCAmount.TabIndex = 80;
			this.lblFCAmount.Text = "FC Amount";
			this.lblFCAmount.Visible = false;
			// 
			// btnClose
			// 
			this.btnClose.ButtonValue = null;
			this.btnClose.ControlCode = null;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(295, 398);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 78;
			this.btnClose.Tag = "Close";
			this.btnClose.Text = "Close";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnApply
			// 
			this.btnApply.ButtonValue = null;
			this.btnApply.ControlCode = null;
			this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
			this.btnApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnApply.Location = new System.Drawing.Point(209, 398);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(80, 28);
			this.btnApply.TabIndex = 77;
			this.btnApply.Tag = "Apply";
			this.btnApply.Text = "Apply";
			this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// lblNarration
			// 
			this.lblNarration.AutoSize = true;
			this.lblNarration.ControlCode = null;
			this.lblNarration.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
			this.lblNarration.Location = new System.Drawing.Point(640, 17);
			this.lblNarration.Name = "lblNarration";
			this.lblNarration.Size = new System.Drawing.Size(60, 17);
			this.lblNarration.TabIndex = 75;
			this.lblNarration.Text = "Remarks";
			// 
			// txtRemarks
			// 
			this.txtRemarks.AllowEmptyString = true;
			this.txtRemarks.AutoFocusToPreviousControl = true;
			this.txtRemarks.AutoFoucsToNextControl = true;
			this.txtRemarks.ControlCode = null;
			this.txtRemarks.ControlValue = null;
			this.txtRemarks.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRemarks.HideSelection = false;
			this.txtRemarks.IsValueChanged = false;
			this.txtRemarks.Location = new System.Drawing.Point(638, 38);
			this.txtRemarks.MaxLength = 150;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(119, 21);
			this.txtRemarks.TabIndex = 5;
			// 
			// txtTotal
			// 
			this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtTotal.ControlCode = null;
			this.txtTotal.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotal.Location = new System.Drawing.Point(548, 359);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(122, 28);
			this.txtTotal.TabIndex = 73;
			this.txtTotal.Text = "0.00";
			this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// titleLabel1
			// 
			this.titleLabel1.AutoSize = true;
			this.titleLabel1.ControlCode = null;
			this.titleLabel1.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel1.ForeColor = System.Drawing.Color.Black;
			this.titleLabel1.Location = new System.Drawing.Point(459, 366);
			this.titleLabel1.Name = "titleLabel1";
			this.titleLabel1.Size = new System.Drawing.Size(81, 16);
			this.titleLabel1.TabIndex = 72;
			this.titleLabel1.Text = "Total";
			// 
			// btnAdd
			// 
			this.btnAdd.ButtonValue = null;
			this.btnAdd.ControlCode = null;
			this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x16;
			this.btnAdd.Location = new System.Drawing.Point(761, 37);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(41, 25);
			this.btnAdd.TabIndex = 6;
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// panel1
			// 
			this.panel1.ControlCode = null;
			this.panel1.Controls.Add(this.dgvTrans);
			this.panel1.Location = new System.Drawing.Point(8, 65);
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.panel1.Size = new System.Drawing.Size(804, 291);
			this.panel1.TabIndex = 70;
			// 
			// dgvTrans
			// 
			this.dgvTrans.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvTrans.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTrans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.LedgerName,
            this.Debit,
            this.Credit,
            this.Remarks,
            this.LedgerID,
            this.InvTransAccountID,
            this.RemCol,
            this.AmountFC});
			this.dgvTrans.ControlCode = null;
			this.dgvTrans.CustomeErrorText = "";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(this.Font.FontFamily, 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTrans.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvTrans.FirstVisibleWritableColumnIndex = 0;
			this.dgvTrans.GridViewCode = "dgvInvAccTransaction";
			this.dgvTrans.LastKey = System.Windows.Forms.Keys.None;
			this.dgvTrans.Location = new System.Drawing.Point(3, 4);
			this.dgvTrans.MoveToNextOnEnterKey = true;
			this.dgvTrans.Name = "dgvTrans";
			this.dgvTrans.ReadOnly = true;
			this.dgvTrans.RequiredColumnIndex = 0;
			this.dgvTrans.RowHeadersWidth = 20;
			this.dgvTrans.ShowAutoSummary = true;
			this.dgvTrans.ShowSummaryRow = true;
			this.dgvTrans.Size = new System.Drawing.Size(795, 262);
			this.dgvTrans.TabIndex = 0;
			this.dgvTrans.UserNavigation = false;
			this.dgvTrans.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrans_CellClick);
			// 
			// SlNo
			// 
			this.SlNo.HeaderText = "SlNo";
			this.SlNo.Name = "SlNo";
			this.SlNo.ReadOnly = true;
			this.SlNo.Width = 45;
			// 
			// LedgerName
			// 
			this.LedgerName.HeaderText = "Ledger";
			this.LedgerName.Name = "LedgerName";
			this.LedgerName.ReadOnly = true;
			this.LedgerName.Width = 400;
			// 
			// Debit
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Debit.DefaultCellStyle = dataGridViewCellStyle3;
			this.Debit.HeaderText = "Debit";
			this.Debit.Name = "Debit";
			this.Debit.ReadOnly = true;
			this.Debit.Width = 70;
			// 
			// Credit
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Credit.DefaultCellStyle = dataGridViewCellStyle4;
			this.Credit.HeaderText = "Credit";
			this.Credit.Name = "Credit";
			this.Credit.ReadOnly = true;
			this.Credit.Width = 70;
			// 
			// Remarks
			// 
			this.Remarks.HeaderText = "Remarks";
			this.Remarks.Name = "Remarks";
			this.Remarks.ReadOnly = true;
			this.Remarks.Width = 120;
			// 
			// LedgerID
			// 
			this.LedgerID.HeaderText = "LedgerID";
			this.LedgerID.Name = "LedgerID";
			this.LedgerID.ReadOnly = true;
			this.LedgerID.Visible = false;
			// 
			// InvTransAccountID
			// 
			this.InvTransAccountID.HeaderText = "InvTransAccountID";
			this.InvTransAccountID.Name = "InvTransAccountID";
			this.InvTransAccountID.ReadOnly = true;
			this.InvTransAccountID.Visible = false;
			// 
			// RemCol
			// 
			this.RemCol.HeaderText = "";
			this.RemCol.MinimumWidth = 25;
			this.RemCol.Name = "RemCol";
			this.RemCol.ReadOnly = true;
			this.RemCol.Text = "X";
			this.RemCol.UseColumnTextForLinkValue = true;
			this.RemCol.Width = 25;
			// 
			// AmountFC
			// 
			this.AmountFC.HeaderText = "AmountFC";
			this.AmountFC.Name = "AmountFC";
			this.AmountFC.ReadOnly = true;
			this.AmountFC.Visible = false;
			// 
			// lblDrCr
			// 
			this.lblDrCr.AutoSize = true;
			this.lblDrCr.ControlCode = null;
			this.lblDrCr.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
			this.lblDrCr.Location = new System.Drawing.Point(593, 17);
			this.lblDrCr.Name = "lblDrCr";
			this.lblDrCr.Size = new System.Drawing.Size(39, 17);
			this.lblDrCr.TabIndex = 69;
			this.lblDrCr.Text = "Dr/Cr";
			this.lblDrCr.Visible = false;
			// 
			// cbDebitCredit
			// 
			this.cbDebitCredit.AllowDrop = true;
			this.cbDebitCredit.AllowEmptyString = false;
			this.cbDebitCredit.AllowNonListItem = false;
			this.cbDebitCredit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbDebitCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbDebitCredit.AutoFocusToPreviousControl = true;
			this.cbDebitCredit.AutoFoucsToNextControl = true;
			this.cbDebitCredit.ControlCode = null;
			this.cbDebitCredit.ControlValue = null;
			this.cbDebitCredit.FormattingEnabled = true;
			this.cbDebitCredit.HasControlKeyPressed = false;
			this.cbDebitCredit.IsValueChanged = false;
			this.cbDebitCredit.Items.AddRange(new object[] {
            "Credit",
            "Debit"});
			this.cbDebitCredit.Location = new System.Drawing.Point(580, 37);
			this.cbDebitCredit.Name = "cbDebitCredit";
			this.cbDebitCredit.Size = new System.Drawing.Size(55, 21);
			this.cbDebitCredit.TabIndex = 4;
			this.cbDebitCredit.Text = "Credit";
			// 
			// txtLedgerCode
			// 
			this.txtLedgerCode.AllowEmptyString = true;
			this.txtLedgerCode.AutoFocusToPreviousControl = true;
			this.txtLedgerCode.AutoFoucsToNextControl = false;
			this.txtLedgerCode.ControlCode = null;
			this.txtLedgerCode.ControlValue = null;
			this.txtLedgerCode.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLedgerCode.HideSelection = false;
			this.txtLedgerCode.IsValueChanged = false;
			this.txtLedgerCode.Location = new System.Drawing.Point(9, 37);
			this.txtLedgerCode.Name = "txtLedgerCode";
			this.txtLedgerCode.Size = new System.Drawing.Size(60, 21);
			this.txtLedgerCode.TabIndex = 1;
			this.txtLedgerCode.TextChanged += new System.EventHandler(this.txtLedgerCode_TextChanged);
			this.txtLedgerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyDown);
			this.txtLedgerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyUp);
			// 
			// cbLedger
			// 
			this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
			this.cbLedger.AllowDrop = true;
			this.cbLedger.AllowEmptyString = true;
			this.cbLedger.AllowNonListItem = false;
			this.cbLedger.AutoFocusToPreviousControl = true;
			this.cbLedger.AutoFoucsToNextControl = false;
			this.cbLedger.ControlCode = null;
			this.cbLedger.ControlValue = null;
			this.cbLedger.DisplayMember = "LedgerName";
			this.cbLedger.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLedger.FormattingEnabled = true;
			this.cbLedger.HasControlKeyPressed = false;
			this.cbLedger.IsValueChanged = false;
			this.cbLedger.Location = new System.Drawing.Point(72, 36);
			this.cbLedger.MaxDropDownItems = 15;
			this.cbLedger.Name = "cbLedger";
			this.cbLedger.RefreshOnFocus = false;
			this.cbLedger.Size = new System.Drawing.Size(342, 23);
			this.cbLedger.TabIndex = 2;
			this.cbLedger.ValueMember = "LedgerID";
			this.cbLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyDown);
			this.cbLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyUp);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ControlCode = null;
			this.label10.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
			this.label10.Location = new System.Drawing.Point(6, 17);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(62, 17);
			this.label10.TabIndex = 67;
			this.label10.Text = "Code";
			// 
			// txtAmount
			// 
			this.txtAmount.AllowEmptyString = true;
			this.txtAmount.AutoFocusToPreviousControl = true;
			this.txtAmount.AutoFoucsToNextControl = false;
			this.txtAmount.ControlCode = null;
			this.txtAmount.ControlValue = null;
			this.txtAmount.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAmount.HideSelection = false;
			this.txtAmount.IsValueChanged = false;
			this.txtAmount.Location = new System.Drawing.Point(501, 37);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(76, 21);
			this.txtAmount.TabIndex = 3;
			this.txtAmount.Text = "0.00";
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
			this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
			this.label6.Location = new System.Drawing.Point(518, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 17);
			this.label6.TabIndex = 66;
			this.label6.Text = "Amount";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
			this.label5.Location = new System.Drawing.Point(74, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 17);
			this.label5.TabIndex = 65;
			this.label5.Text = "Ledger";
			// 
			// frmInvAccTransaction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(813, 429);
			this.Controls.Add(this.chkShowAllLedgers);
			this.Controls.Add(this.titleLabel2);
			this.Controls.Add(this.lblTotalFC);
			this.Controls.Add(this.txtAmountFC);
			this.Controls.Add(this.lblFCAmount);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.lblNarration);
			this.Controls.Add(this.txtRemarks);
			this.Controls.Add(this.txtTotal);
			this.Controls.Add(this.titleLabel1);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblDrCr);
			this.Controls.Add(this.cbDebitCredit);
			this.Controls.Add(this.txtLedgerCode);
			this.Controls.Add(this.cbLedger);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInvAccTransaction";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Account Transactions";
			this.Shown += new System.EventHandler(this.frmInvAccTransaction_Shown);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZenbeVia.Windows.Forms.Label lblDrCr;
		private ZenbeVia.Windows.Forms.ComboBox cbDebitCredit;
		private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
		private ZenbeVia.Windows.Forms.Label label10;
		private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
		private ZenbeVia.Windows.Forms.Label label6;
		private ZenbeVia.Windows.Forms.Label label5;
		private ZenbeVia.Windows.Forms.Panel panel1;
		private ZenbeVia.Windows.Forms.DataGridView dgvTrans;
		private ZenbeVia.Windows.Forms.Button btnAdd;
		private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
		private ZenbeVia.Windows.Forms.Label txtTotal;
		private ZenbeVia.Windows.Forms.TextBox txtRemarks;
		private ZenbeVia.Windows.Forms.Label lblNarration;
		private ZenbeVia.Windows.Forms.ApplyButton btnApply;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		public ZenleTo.AccLedgerCombo cbLedger;
		private ZenbeVia.Windows.Forms.NumericTextBox txtAmountFC;
		private ZenbeVia.Windows.Forms.Label lblFCAmount;
		private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn LedgerName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
		private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
		private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
		private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
		private System.Windows.Forms.DataGridViewTextBoxColumn InvTransAccountID;
		private System.Windows.Forms.DataGridViewLinkColumn RemCol;
		private System.Windows.Forms.DataGridViewTextBoxColumn AmountFC;
		private ZenbeVia.Windows.Forms.Label lblTotalFC;
		private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
		private ZenbeVia.Windows.Forms.CheckBox chkShowAllLedgers;
	}
}

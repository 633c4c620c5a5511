namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtVatNumber.TabIndex = 142;
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font("Palatino Linotype", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLedgerBal.Location = new System.Drawing.Point(864, 3);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 141;
            this.lblLedgerBal.Text = "Balance";
            this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLoadGRn
            // 
            this.btnLoadGRn.ButtonValue = null;
            this.btnLoadGRn.ControlCode = null;
            this.btnLoadGRn.Location = new System.Drawing.Point(117, 94);
            this.btnLoadGRn.Name = "btnLoadGRn";
            this.btnLoadGRn.Size = new System.Drawing.Size(22, 23);
            this.btnLoadGRn.TabIndex = 137;
            this.btnLoadGRn.Text = "...";
            this.btnLoadGRn.UseVisualStyleBackColor = true;
            this.btnLoadGRn.Click += new System.EventHandler(this.btnLoadGRn_Click);
            // 
            // txtGRNo
            // 
            this.txtGRNo.AllowEmptyString = true;
            this.txtGRNo.AutoFocusToPreviousControl = true;
            this.txtGRNo.AutoFoucsToNextControl = true;
            this.txtGRNo.ControlCode = null;
            this.txtGRNo.ControlValue = null;
            this.txtGRNo.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtGRNo.HideSelection = false;
            this.txtGRNo.IsValueChanged = false;
            this.txtGRNo.Location = new System.Drawing.Point(49, 95);
            this.txtGRNo.Name = "txtGRNo";
            this.txtGRNo.Size = new System.Drawing.Size(65, 21);
            this.txtGRNo.TabIndex = 135;
            this.txtGRNo.TextChanged += new System.EventHandler(this.txtGRNo_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label44.Location = new System.Drawing.Point(2, 98);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(44, 15);
            this.label44.TabIndex = 136;
            this.label44.Text = "GR.No";
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(8, 55);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 134;
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.CheckedChanged += new System.EventHandler(this.chkInSearch_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label28.Location = new System.Drawing.Point(864, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 15);
            this.label28.TabIndex = 79;
            this.label28.Text = "Price Mode";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // pnlImport
            // 
            this.pnlImport.ControlCode = null;
            this.pnlImport.Controls.Add(this.btnSet);
            this.pnlImport.Controls.Add(this.label42);
            this.pnlImport.Controls.Add(this.txtExchangeRate);
            this.pnlImport.Controls.Add(this.cbCurrency);
            this.pnlImport.Controls.Add(this.label43);
            this.pnlImport.Location = new System.Drawing.Point(144, 95);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlImport.Size = new System.Drawing.Size(303, 27);
            this.pnlImport.TabIndex = 140;
            // 
            // btnSet
            // 
            this.btnSet.AutoSize = true;
            this.btnSet.ButtonValue = null;
            this.btnSet.ControlCode = null;
            this.btnSet.Location = new System.Drawing.Point(253, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(38, 23);
            this.btnSet.TabIndex = 141;
            this.btnSet.Text = "&Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Visible = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click_1);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(133, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(45, 13);
            this.label42.TabIndex = 139;
            this.label42.Text = "Rate";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.AllowEmptyString = true;
            this.txtExchangeRate.AutoFocusToPreviousControl = true;
            this.txtExchangeRate.AutoFoucsToNextControl = true;
            this.txtExchangeRate.ControlCode = null;
            this.txtExchangeRate.ControlValue = null;
            this.txtExchangeRate.HideSelection = false;
            this.txtExchangeRate.IsValueChanged = false;
            this.txtExchangeRate.Location = new System.Drawing.Point(179, 7);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(61, 20);
            this.txtExchangeRate.TabIndex = 140;
            this.txtExchangeRate.Text = "1";
            this.txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCurrency
            // 
            this.cbCurrency.AllowDrop = true;
            this.cbCurrency.AllowEmptyString = true;
            this.cbCurrency.AllowNonListItem = false;
            this.cbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCurrency.AutoFocusToPreviousControl = true;
            this.cbCurrency.AutoFoucsToNextControl = true;
            this.cbCurrency.ControlCode = null;
            this.cbCurrency.ControlValue = null;
            this.cbCurrency.FormattingEnabled = true;
            this.cbCurrency.HasControlKeyPressed = false;
            this.cbCurrency.IsValueChanged = false;
            this.cbCurrency.Location = new System.Drawing.Point(51, 4);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.RefreshOnFocus = false;
            this.cbCurrency.Size = new System.Drawing.Size(80, 21);
            this.cbCurrency.TabIndex = 135;
            this.cbCurrency.SelectedIndexChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Location = new System.Drawing.Point(1, 7);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(49, 13);
            this.label43.TabIndex = 136;
            this.label43.Text = "Currency";
            // 
            // barcodeLabelCombo1
            // 
            this.barcodeLabelCombo1.AllowDrop = true;
            this.barcodeLabelCombo1.AllowEmptyString = true;
            this.barcodeLabelCombo1.AllowNonListItem = false;
            this.barcodeLabelCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.barcodeLabelCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.barcodeLabelCombo1.AutoFocusToPreviousControl = true;
            this.barcodeLabelCombo1.AutoFoucsToNextControl = true;
            this.barcodeLabelCombo1.ControlCode = null;
            this.barcodeLabelCombo1.ControlValue = null;
            this.barcodeLabelCombo1.FormattingEnabled = true;
            this.barcodeLabelCombo1.HasControlKeyPressed = false;
            this.barcodeLabelCombo1.IsValueChanged = false;
            this.barcodeLabelCombo1.Location = new System.Drawing.Point(945, 70);
            this.barcodeLabelCombo1.Name = "barcodeLabelCombo1";
            this.barcodeLabelCombo1.Size = new System.Drawing.Size(111, 21);
            this.barcodeLabelCombo1.TabIndex = 78;
            this.barcodeLabelCombo1.SelectedIndexChanged += new System.EventHandler(this.barcodeLabelCombo1_SelectedIndexChanged);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(821, 3);
            this.btnPartySearch.Name = "btnPartySearch";
            this.btnPartySearch.Size = new System.Drawing.Size(38, 23);
            this.btnPartySearch.TabIndex = 77;
            this.btnPartySearch.Text = "&Get";
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // cbPartyCode
            // 
            this.cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
            this.cbPartyCode.AllowDrop = true;
            this.cbPartyCode.AllowEmptyString = true;
            this.cbPartyCode.AllowNonListItem = true;
            this.cbPartyCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCode.AutoFocusToPreviousControl = true;
            this.cbPartyCode.AutoFoucsToNextControl = true;
            this.cbPartyCode.ControlCode = null;
            this.cbPartyCode.ControlValue = null;
            this.cbPartyCode.FormattingEnabled = true;
            this.cbPartyCode.HasControlKeyPressed = false;
            this.cbPartyCode.IsValueChanged = false;
            this.cbPartyCode.Location = new System.Drawing.Point(302, 27);
            this.cbPartyCode.Name = "cbPartyCode";
            this.cbPartyCode.RefreshOnFocus = false;
            this.cbPartyCode.Size = new System.Drawing.Size(145, 21);
            this.cbPartyCode.TabIndex = 1;
            this.cbPartyCode.Enter += new System.EventHandler(this.cbPartyCode_Enter);
            this.cbPartyCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbPartyCode_KeyUp);
            this.cbPartyCode.Leave += new System.EventHandler(this.cbPartyCode_Leave_1);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lblCode.Location = new System.Drawing.Point(261, 29);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 76;
            this.lblCode.Text = "Code";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = false;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = false;
            this.txtAddress2.Location = new System.Drawing.Point(524, 72);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(297, 21);
            this.txtAddress2.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(524, 50);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(297, 21);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label6.Location = new System.Drawing.Point(467, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = "Address";
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(524, 28);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(297, 21);
            this.txtPartyName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label5.Location = new System.Drawing.Point(477, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Name";
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(917, 42);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 7;
            this.dtpRefDate.ValueChanged += new System.EventHandler(this.dtpRefDate_ValueChanged);
            this.dtpRefDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpRefDate_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label4.Location = new System.Drawing.Point(862, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = "Ref.Date";
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "LedgerName";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(524, 4);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(297, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = "LedgerID";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lblParty.Location = new System.Drawing.Point(480, 8);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = "Party";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(302, 4);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(145, 21);
            this.cbEmployee.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = "Sales Man Name";
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(917, 20);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(104, 21);
            this.txtRefNo.TabIndex = 6;
            this.txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lblSalesman.Location = new System.Drawing.Point(234, 7);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(64, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = "Sales Man";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label8.Location = new System.Drawing.Point(864, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "Ref.No";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(142, 23);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(100, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.label3.Location = new System.Drawing.Point(146, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Date";
            // 
            // pnlSize
            // 
            this.pnlSize.ControlCode = null;
            this.pnlSize.Controls.Add(this.btnSizeClose);
            this.pnlSize.Controls.Add(this.txtSizeMargin);
            this.pnlSize.Controls.Add(this.txtSizeRateDiff);
            this.pnlSize.Controls.Add(this.label10);
            this.pnlSize.Controls.Add(this.btnSizeGenerate);
            this.pnlSize.Controls.Add(this.btnSizeApply);
            this.pnlSize.Controls.Add(this.dgvSize);
            this.pnlSize.Controls.Add(this.txtSizeTo);
            this.pnlSize.Controls.Add(this.txtSizeStep);
            this.pnlSize.Controls.Add(this.txtSizeFrom);
            this.pnlSize.Controls.Add(this.label9);
            this.pnlSize.Controls.Add(this.cbSizeTypes);
            this.pnlSize.Controls.Add(this.label7);
            this.pnlSize.Location = new System.Drawing.Point(654, 164);
            this.pnlSize.Name = "pnlSize";
            this.pnlSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSize.Size = new System.Drawing.Size(222, 239);
            this.pnlSize.TabIndex = 126;
            this.pnlSize.Visible = false;
            // 
            // btnSizeClose
            // 
            this.btnSizeClose.ButtonValue = null;
            this.btnSizeClose.ControlCode = null;
            this.btnSizeClose.Location = new System.Drawing.Point(178, 212);
            this.btnSizeClose.Name = "btnSizeClose";
            this.btnSizeClose.Size = new System.Drawing.Size(42, 23);
            this.btnSizeClose.TabIndex = 127;
            this.btnSizeClose.Text = "Close";
            this.btnSizeClose.UseVisualStyleBackColor = true;
            this.btnSizeClose.Click += new System.EventHandler(this.btnSizeClose_Click);
            // 
            // txtSizeMargin
            // 
            this.txtSizeMargin.AllowEmptyString = true;
            this.txtSizeMargin.AutoFocusToPreviousControl = true;
            this.txtSizeMargin.AutoFoucsToNextControl = true;
            this.txtSizeMargin.ControlCode = null;
            this.txtSizeMargin.ControlValue = null;
            this.txtSizeMargin.HideSelection = false;
            this.txtSizeMargin.IsValueChanged = false;
            this.txtSizeMargin.Location = new System.Drawing.Point(152, 3);
            this.txtSizeMargin.Name = "txtSizeMargin";
            this.txtSizeMargin.Size = new System.Drawing.Size(43, 20);
            this.txtSizeMargin.TabIndex = 121;
            this.txtSizeMargin.Text = "0.00";
            this.txtSizeMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSizeRateDiff
            // 
            this.txtSizeRateDiff.AllowEmptyString = true;
            this.txtSizeRateDiff.AutoFocusToPreviousControl = true;
            this.txtSizeRateDiff.AutoFoucsToNextControl = true;
            this.txtSizeRateDiff.ControlCode = null;
            this.txtSizeRateDiff.ControlValue = null;
            this.txtSizeRateDiff.HideSelection = false;
            this.txtSizeRateDiff.IsValueChanged = false;
            this.txtSizeRateDiff.Location = new System.Drawing.Point(125, 46);
            this.txtSizeRateDiff.Name = "txtSizeRateDiff";
            this.txtSizeRateDiff.Size = new System.Drawing.Size(43, 20);
            this.txtSizeRateDiff.TabIndex = 125;
            this.txtSizeRateDiff.Text = "0.00";
            this.txtSizeRateDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(103, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 16);
            this.label10.TabIndex = 115;
            this.label10.Text = "Margin";
            // 
            // btnSizeGenerate
            // 
            this.btnSizeGenerate.ButtonValue = null;
            this.btnSizeGenerate.ControlCode = null;
            this.btnSizeGenerate.Location = new System.Drawing.Point(179, 71);
            this.btnSizeGenerate.Name = "btnSizeGenerate";
            this.btnSizeGenerate.Size = new System.Drawing.Size(39, 22);
            this.btnSizeGenerate.TabIndex = 126;
            this.btnSizeGenerate.Text = "Gen.";
            this.btnSizeGenerate.UseVisualStyleBackColor = true;
            this.btnSizeGenerate.Click += new System.EventHandler(this.btnSizeGenerate_Click);
            // 
            // btnSizeApply
            // 
            this.btnSizeApply.ButtonValue = null;
            this.btnSizeApply.ControlCode = null;
            this.btnSizeApply.Location = new System.Drawing.Point(178, 153);
            this.btnSizeApply.Name = "btnSizeApply";
            this.btnSizeApply.Size = new System.Drawing.Size(42, 23);
            this.btnSizeApply.TabIndex = 113;
            this.btnSizeApply.Text = "Apply";
            this.btnSizeApply.UseVisualStyleBackColor = true;
            this.btnSizeApply.Click += new System.EventHandler(this.btnSizeApply_Click);
            // 
            // dgvSize
            // 
            this.dgvSize.AllowUserToAddRows = false;
            this.dgvSize.AllowUserToDeleteRows = false;
            this.dgvSize.AllowUserToOrderColumns = true;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sizeName,
            this.sizeQty,
            this.sizeRate,
            this.SizeMargin,
            this.colBarcode});
            this.dgvSize.ControlCode = null;
            this.dgvSize.CustomeErrorText = "";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSize.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvSize.FirstVisibleWritableColumnIndex = 0;
            this.dgvSize.GridViewCode = "ptmSize";
            this.dgvSize.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSize.Location = new System.Drawing.Point(6, 67);
            this.dgvSize.MoveToNextOnEnterKey = true;
            this.dgvSize.Name = "dgvSize";
            this.dgvSize.RequiredColumnIndex = 0;
            this.dgvSize.RowHeadersVisible = false;
            this.dgvSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSize.ShowAutoSummary = false;
            this.dgvSize.ShowSummaryRow = false;
            this.dgvSize.Size = new System.Drawing.Size(167, 170);
            this.dgvSize.TabIndex = 112;
            this.dgvSize.UserNavigation = false;
            // 
            // sizeName
            // 
            this.sizeName.HeaderText = "Name";
            this.sizeName.Name = "sizeName";
            this.sizeName.Width = 40;
            // 
            // sizeQty
            // 
            this.sizeQty.HeaderText = "Qty";
            this.sizeQty.Name = "sizeQty";
            this.sizeQty.Width = 25;
            // 
            // sizeRate
            // 
            this.sizeRate.HeaderText = "Rate";
            this.sizeRate.Name = "sizeRate";
            this.sizeRate.Width = 45;
            // 
            // SizeMargin
            // 
            this.SizeMargin.HeaderText = "Margin";
            this.SizeMargin.Name = "SizeMargin";
            // 
            // colBarcode
            // 
            this.colBarcode.HeaderText = "Code";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = false;
            this.SizeMargin.Width = 35;
            // 
            // txtSizeTo
            // 
            this.txtSizeTo.AllowEmptyString = true;
            this.txtSizeTo.AutoFocusToPreviousControl = true;
            this.txtSizeTo.AutoFoucsToNextControl = true;
            this.txtSizeTo.ControlCode = null;
            this.txtSizeTo.ControlValue = null;
            this.txtSizeTo.HideSelection = false;
            this.txtSizeTo.IsValueChanged = false;
            this.txtSizeTo.Location = new System.Drawing.Point(43, 44);
            this.txtSizeTo.Name = "txtSizeTo";
            this.txtSizeTo.Size = new System.Drawing.Size(37, 20);
            this.txtSizeTo.TabIndex = 123;
            // 
            // txtSizeStep
            // 
            this.txtSizeStep.AllowEmptyString = true;
            this.txtSizeStep.AutoFocusToPreviousControl = true;
            this.txtSizeStep.AutoFoucsToNextControl = true;
            this.txtSizeStep.ControlCode = null;
            this.txtSizeStep.ControlValue = null;
            this.txtSizeStep.HideSelection = false;
            this.txtSizeStep.IsValueChanged = false;
            this.txtSizeStep.Location = new System.Drawing.Point(82, 44);
            this.txtSizeStep.Name = "txtSizeStep";
            this.txtSizeStep.Size = new System.Drawing.Size(37, 20);
            this.txtSizeStep.TabIndex = 124;
            this.txtSizeStep.Text = "1";
            // 
            // txtSizeFrom
            // 
            this.txtSizeFrom.AllowEmptyString = true;
            this.txtSizeFrom.AutoFocusToPreviousControl = true;
            this.txtSizeFrom.AutoFoucsToNextControl = true;
            this.txtSizeFrom.ControlCode = null;
            this.txtSizeFrom.ControlValue = null;
            this.txtSizeFrom.HideSelection = false;
            this.txtSizeFrom.IsValueChanged = false;
            this.txtSizeFrom.Location = new System.Drawing.Point(6, 44);
            this.txtSizeFrom.Name = "txtSizeFrom";
            this.txtSizeFrom.Size = new System.Drawing.Size(37, 20);
            this.txtSizeFrom.TabIndex = 122;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.label9.Location = new System.Drawing.Point(6, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(171, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Sizes Linked to Product";
            // 
            // cbSizeTypes
            // 
            this.cbSizeTypes.AllowDrop = true;
            this.cbSizeTypes.AllowEmptyString = true;
            this.cbSizeTypes.AllowNonListItem = false;
            this.cbSizeTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSizeTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSizeTypes.AutoFocusToPreviousControl = true;
            this.cbSizeTypes.AutoFoucsToNextControl = true;
            this.cbSizeTypes.ControlCode = null;
            this.cbSizeTypes.ControlValue = null;
            this.cbSizeTypes.FormattingEnabled = true;
            this.cbSizeTypes.HasControlKeyPressed = false;
            this.cbSizeTypes.IsValueChanged = false;
            this.cbSizeTypes.Items.AddRange(new object[] {
            "MENS",
            "WOMENS",
            "KIDS",
            "HOME",
            "GENERAL"});
            this.cbSizeTypes.Location = new System.Drawing.Point(45, 3);
            this.cbSizeTypes.Name = "cbSizeTypes";
            this.cbSizeTypes.Size = new System.Drawing.Size(57, 21);
            this.cbSizeTypes.TabIndex = 120;
            this.cbSizeTypes.Leave += new System.EventHandler(this.cbSizeTypes_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(6, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Type";
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.MRP,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Free,
            this.Unit,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.Stock,
            this.ManualBarcode,
            this.StockDetails,
            this.Margin,
            this.SalesPrice,
            this.LPR,
            this.LPC,
            this.StickerQty,
            this.Profit,
            this.Size,
            this.VatPerc,
            this.VatAmount,
            this.CST,
            this.CSTPerc,
            this.Cost,
            this.BatchNo,
            this.MfdDate,
            this.ExpDate,
            this.ExpDays,
            this.BD,
            this.btnPrintBarcode,
            this.BarcodePrinted,
            this.BatchCreated,
            this.RemoveCol,
            this.ProductDescription,
            this.Serial,
            this.MinSalePrice,
            this.AdditionalExpense,
            this.UnitPriceFC,
            this.Colour,
            this.Warranty,
            this.NosQty,
            this.TotalAddExpense,
            this.GrossConvert,
            this.GrossFC,
            this.UnitID2,
            this.Unit2Qty,
            this.Unit2SalesRate,
            this.Unit2MRP,
            this.Unit2MBarcode,
            this.Unit2StickerQty,
            this.UnitID3,
            this.Unit3Qty,
            this.Unit3SalesRate,
            this.Unit3MRP,
            this.Unit3MBarcode,
            this.Unit3StickerQty,
            this.TagQty,
            this.BarcodeTagPrinted,
            this.BarcodeUnit2Printed,
            this.BarcodeUnit3Printed,
            this.Location,
            this.GRTransDetailsID,
            this.ArabicName,
            this.SupplierReferenceProductCode,
            this.POTransDetailsID,
            this.RatePlusTax,
            this.WarehouseID,
            this.SortOrder,
            this.ProfitPercentage,
            this.SchemeDiscount,
            this.Memo,
            this.MemoEditor});
            this.dgvInventory.Columns.Add("ProductCode", "Product Code");
            this.dgvInventory.Columns.Add("RPU", "RPU");
            this.dgvInventory.Columns.Add("ItemAmount", "Item Amount");
            this.dgvInventory.Columns.Add("DiscountAmount", "Discount Amount");
            this.dgvInventory.Columns.Add("DiscountPercentage", "Discount Percentage");
            this.dgvInventory.Columns.Add("OtherChargesPercentage", "Other Charges Percentage");
            this.dgvInventory.Columns.Add("OtherChargesAmount", "Other Charges Amount");
            this.dgvInventory.Columns.Add("SaleRateSVATAmount", "Sale Rate SVAT Amount");
            this.dgvInventory.Columns.Add("OrderQty", "Order Qty");
            this.dgvInventory.Columns.Add("PendingOrderQty", "Pending Order Qty");
            this.dgvInventory.Columns.Add("TotalItemAmount", "Total Item Amount");
            this.dgvInventory.Columns.Add("SKUCode", "SKU Code");
            this.dgvInventory.Columns.Add("SaleRateSVATPercentage", "Sale Rate SVAT Percentage");
            this.dgvInventory.Columns.Add("SaleRateVATPercentage", "Sale Rate VAT Percentage");
            this.dgvInventory.Columns.Add("WeightLS", "Weight LS");
            this.dgvInventory.Columns.Add("Weight", "Weight");
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 164);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvInventory.RowHeadersWidth = 60;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1108, 321);
            this.dgvInventory.TabIndex = 8;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown_1);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.Width = 50;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "BarCode";
            this.BarCode.Name = "BarCode";
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 150;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "BrandID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle31;
            this.Qty.HeaderText = "Qty2";
            this.Qty.Name = "Qty";
            this.Qty.Width = 40;
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle32;
            this.UnitPrice.HeaderText = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle33;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle34;
            this.DiscPerc.HeaderText = "Disc%";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle35;
            this.Discount.HeaderText = "Disc";
            this.Discount.Name = "Discount";
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle36;
            this.NetValue.HeaderText = "Net";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle37.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle37;
            this.Total.HeaderText = "Amount";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
        }

        #endregion

        private void InitializeComponentPart2()
        {
            this.dgvProduct.Location = new System.Drawing.Point(3, 3);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.Size = new System.Drawing.Size(763, 130);
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // pnlMasters
            // 
            this.pnlMasters.Controls.Add(this.barcodeLabelCombo1);
            this.pnlMasters.Controls.Add(this.btnLoadGRn);
            this.pnlMasters.Controls.Add(this.btnPartySearch);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.cbPartyCode);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.label28);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.label44);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.lblCode);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.pnlImport);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.txtAddress2);
            this.pnlMasters.Controls.Add(this.txtGRNo);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Location = new System.Drawing.Point(0, 37);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.Size = new System.Drawing.Size(1110, 125);
            // 
            // tsButtons
            // 
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Location = new System.Drawing.Point(2, 487);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.Size = new System.Drawing.Size(1108, 115);
            this.pnlAmountSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAmountSummary_Paint);
            // 
            // pnlMore
            // 
            this.pnlMore.Location = new System.Drawing.Point(300, 200);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.Size = new System.Drawing.Size(440, 140);
            this.pnlMore.Visible = false;
            // 
            // pnlBatch
            // 
            this.pnlBatch.Location = new System.Drawing.Point(300, 200);
            this.pnlBatch.Name = "pnlBatch";
            this.pnlBatch.Size = new System.Drawing.Size(440, 80);
            this.pnlBatch.Visible = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 62);
            this.txtVrPrefix.Size = new System.Drawing.Size(40, 21);
            this.txtVrNumber.Location = new System.Drawing.Point(50, 62);
            this.txtVrNumber.Size = new System.Drawing.Size(60, 21);
            this.upDownButton1.Location = new System.Drawing.Point(112, 62);
            this.upDownButton1.Size = new System.Drawing.Size(22, 21);
            this.btnMore.Location = new System.Drawing.Point(1060, 140);
            this.btnMore.Size = new System.Drawing.Size(45, 21);
            this.lblPosted.Location = new System.Drawing.Point(900, 2);
            this.lblPosted.Size = new System.Drawing.Size(200, 20);
            this.updnGridScroll.Location = new System.Drawing.Point(1085, 164);
            this.updnGridScroll.Size = new System.Drawing.Size(22, 60);
            this.txtData.Visible = false;
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            this.upDownButton1.UpClick += this.upDownButton1_UpClick;
            this.upDownButton1.DownClick += this.upDownButton1_DownClick;
            this.updnGridScroll.UpClick += this.updnGridScroll_UpClick;
            this.updnGridScroll.DownClick += this.updnGridScroll_DownClick;
            this.btnMore.Text = "More";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
        }

        private void InitializeComponentPart3()
        {
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.tsButtons.Items.Add(this.btnSave);
            this.btnSave.Click += this.btnSave_Click;
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit";
            this.tsButtons.Items.Add(this.btnEdit);
            this.btnEdit.Click += this.btnEdit_Click;
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.tsButtons.Items.Add(this.btnDelete);
            this.btnDelete.Click += this.btnDelete_Click;
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print";
            this.tsButtons.Items.Add(this.btnPrint);
            this.btnPrint.Click += this.btnPrint_Click;
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.tsButtons.Items.Add(this.btnClear);
            // 
            // btnLoad
            // 
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Load";
            this.tsButtons.Items.Add(this.btnLoad);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh";
            this.tsButtons.Items.Add(this.btnRefresh);
            this.btnRefresh.Click += this.btnRefresh_Click;
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Text = "Remove Line";
            this.tsButtons.Items.Add(this.btnRemoveLine);
            this.btnRemoveLine.Click += this.btnRemoveLine_Click;
            // 
            // btnBarcode
            // 
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Text = "Barcode";
            this.tsButtons.Items.Add(this.btnBarcode);
            this.btnBarcode.Click += this.btnBarcode_Click;
            // 
            // btnSettings
            // 
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "Settings";
            this.tsButtons.Items.Add(this.btnSettings);
            this.btnSettings.Click += this.btnSettings_Click;
            // 
            // btnProductSumary
            // 
            this.btnProductSumary.Name = "btnProductSumary";
            this.btnProductSumary.Text = "Product Sumary";
            this.tsButtons.Items.Add(this.btnProductSumary);
            this.btnProductSumary.Click += this.btnProductSumary_Click;
            // 
            // btnSwitchBTO
            // 
            this.btnSwitchBTO.Name = "btnSwitchBTO";
            this.btnSwitchBTO.Text = "Switch BTO";
            this.tsButtons.Items.Add(this.btnSwitchBTO);
            // 
            // tspSearch
            // 
            this.tspSearch.Name = "tspSearch";
            this.tspSearch.Text = "Search";
            this.tsButtons.Items.Add(this.tspSearch);
            this.tspSearch.Click += new System.EventHandler(this.tspSearch_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Tool Strip Button 1";
            this.tsButtons.Items.Add(this.toolStripButton1);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.tsButtons.Items.Add(this.btnClose);
            this.btnClose.Click += this.btnClose_Click;
            // 
            // MnuTempload
            // 
            this.MnuTempload.Name = "MnuTempload";
            this.MnuTempload.Text = "Tempload";
            this.btnLoad.DropDownItems.Add(this.MnuTempload);
            this.MnuTempload.Click += new System.EventHandler(this.MnuTempload_Click);
            // 
            // pendingGoodsReceiptToolStripMenuItem
            // 
            this.pendingGoodsReceiptToolStripMenuItem.Name = "pendingGoodsReceiptToolStripMenuItem";
            this.pendingGoodsReceiptToolStripMenuItem.Text = "Pending Goods Receipt";
            this.btnLoad.DropDownItems.Add(this.pendingGoodsReceiptToolStripMenuItem);
            this.pendingGoodsReceiptToolStripMenuItem.Click += this.pendingGoodsReceiptToolStripMenuItem_Click;
            // 
            // pendingPurchaseOrderListToolStripMenuItem
            // 
            this.pendingPurchaseOrderListToolStripMenuItem.Name = "pendingPurchaseOrderListToolStripMenuItem";
            this.pendingPurchaseOrderListToolStripMenuItem.Text = "Pending Purchase Order List";
            this.btnLoad.DropDownItems.Add(this.pendingPurchaseOrderListToolStripMenuItem);
            this.pendingPurchaseOrderListToolStripMenuItem.Click += this.pendingPurchaseOrderListToolStripMenuItem_Click;
            // 
            // removeBlankRowsToolStripMenuItem
            // 
            this.removeBlankRowsToolStripMenuItem.Name = "removeBlankRowsToolStripMenuItem";
            this.removeBlankRowsToolStripMenuItem.Text = "Remove Blank Rows";
            this.btnLoad.DropDownItems.Add(this.removeBlankRowsToolStripMenuItem);
            this.removeBlankRowsToolStripMenuItem.Click += this.removeBlankRowsToolStripMenuItem_Click;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Text = "Grand Total";
            this.lblGrandTotal.Location = new System.Drawing.Point(8, 8);
            this.lblGrandTotal.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Location = new System.Drawing.Point(114, 8);
            this.txtNetAmount.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            // 
            // lblTotTax
            // 
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Text = "Tot Tax";
            this.lblTotTax.Location = new System.Drawing.Point(220, 8);
            this.lblTotTax.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Location = new System.Drawing.Point(326, 8);
            this.txtBillDiscount.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.txtBillDiscount.TextChanged += this.txtBillDiscount_TextChanged;
            // 
            // btnApplydiscountstoItems
            // 
            this.btnApplydiscountstoItems.Name = "btnApplydiscountstoItems";
            this.btnApplydiscountstoItems.Text = "Applydiscountsto Items";
            this.btnApplydiscountstoItems.Location = new System.Drawing.Point(432, 8);
            this.btnApplydiscountstoItems.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.btnApplydiscountstoItems);
            this.btnApplydiscountstoItems.Click += this.btnApplydiscountstoItems_Click;
            // 
            // chkRound
            // 
            this.chkRound.Name = "chkRound";
            this.chkRound.Text = "Round";
            this.chkRound.Location = new System.Drawing.Point(538, 8);
            this.chkRound.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkRound);
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.Name = "txtRoundAmt";
            this.txtRoundAmt.Location = new System.Drawing.Point(644, 8);
            this.txtRoundAmt.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.Name = "lnkAddAmont";
            this.lnkAddAmont.Text = "Add Amont";
            this.lnkAddAmont.Location = new System.Drawing.Point(750, 8);
            this.lnkAddAmont.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.lnkAddAmont.LinkClicked += this.lnkAddAmont_LinkClicked;
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.Name = "txtAdditionalAmount";
            this.txtAdditionalAmount.Location = new System.Drawing.Point(856, 8);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.txtAdditionalAmount.TextChanged += this.txtAdditionalAmount_TextChanged;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.Name = "chkCashPaid";
            this.chkCashPaid.Text = "Cash Paid";
            this.chkCashPaid.Location = new System.Drawing.Point(962, 8);
            this.chkCashPaid.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkCashPaid);
            this.chkCashPaid.CheckedChanged += this.chkCashPaid_CheckedChanged;
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.Name = "txtCashPaid";
            this.txtCashPaid.Location = new System.Drawing.Point(8, 34);
            this.txtCashPaid.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtCashPaid);
            // 
            // lblGrandTotalFC
            // 
            this.lblGrandTotalFC.Name = "lblGrandTotalFC";
            this.lblGrandTotalFC.Text = "Grand Total FC";
            this.lblGrandTotalFC.Location = new System.Drawing.Point(114, 34);
            this.lblGrandTotalFC.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotalFC);
            // 
            // lblTotFC
            // 
            this.lblTotFC.Name = "lblTotFC";
            this.lblTotFC.Text = "Tot FC";
            this.lblTotFC.Location = new System.Drawing.Point(220, 34);
            this.lblTotFC.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblTotFC);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Location = new System.Drawing.Point(326, 34);
            this.txtSalesmanInc.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtSalesmanInc);
            this.txtSalesmanInc.KeyDown += this.txtSalesmanInc_KeyDown;
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.Location = new System.Drawing.Point(432, 34);
            this.chkAutoCalculation.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Location = new System.Drawing.Point(538, 34);
            this.lblRemarks.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Location = new System.Drawing.Point(644, 34);
            this.txtRemarks.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            // 
            // lblLedgerBal
            // 
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Text = "Ledger Bal";
            this.lblLedgerBal.Location = new System.Drawing.Point(750, 34);
            this.lblLedgerBal.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblLedgerBal);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.Location = new System.Drawing.Point(856, 34);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            // 
            // chkSelectDebitAccount
            // 
            this.chkSelectDebitAccount.Name = "chkSelectDebitAccount";
            this.chkSelectDebitAccount.Text = "Select Debit Account";
            this.chkSelectDebitAccount.Location = new System.Drawing.Point(962, 34);
            this.chkSelectDebitAccount.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkSelectDebitAccount);
            this.chkSelectDebitAccount.CheckedChanged += this.chkSelectDebitAccount_CheckedChanged;
            // 
            // cbDebitLedger
            // 
            this.cbDebitLedger.Name = "cbDebitLedger";
            this.cbDebitLedger.Location = new System.Drawing.Point(8, 62);
            this.cbDebitLedger.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.cbDebitLedger);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.Location = new System.Drawing.Point(114, 62);
            this.lblWarehouse.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Location = new System.Drawing.Point(220, 62);
            this.cbWarehouse.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.cbWarehouse.SelectedIndexChanged += this.cbWarehouse_SelectedIndexChanged;
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.Name = "lblCostCentre";
            this.lblCostCentre.Text = "Cost Centre";
            this.lblCostCentre.Location = new System.Drawing.Point(326, 62);
            this.lblCostCentre.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblCostCentre);
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.Location = new System.Drawing.Point(432, 62);
            this.cbCostCentre.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            // 
            // lblProject
            // 
            this.lblProject.Name = "lblProject";
            this.lblProject.Text = "Project";
            this.lblProject.Location = new System.Drawing.Point(538, 62);
            this.lblProject.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblProject);
            // 
            // cbProject
            // 
            this.cbProject.Name = "cbProject";
            this.cbProject.Location = new System.Drawing.Point(644, 62);
            this.cbProject.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.cbProject);
            // 
            // lblDueDate
            // 
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Text = "Due Date";
            this.lblDueDate.Location = new System.Drawing.Point(750, 62);
            this.lblDueDate.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.lblDueDate);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Location = new System.Drawing.Point(856, 62);
            this.dtpDueDate.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.dtpDueDate);
            // 
            // txtDueDays
            // 
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Location = new System.Drawing.Point(962, 62);
            this.txtDueDays.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtDueDays);
            // 
            // chkTemporaryVATNumber
            // 
            this.chkTemporaryVATNumber.Name = "chkTemporaryVATNumber";
            this.chkTemporaryVATNumber.Text = "Temporary VATNumber";
            this.chkTemporaryVATNumber.Location = new System.Drawing.Point(8, 90);
            this.chkTemporaryVATNumber.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkTemporaryVATNumber);
            this.chkTemporaryVATNumber.CheckedChanged += this.chkTemporaryVATNumber_CheckedChanged;
            // 
            // txtVatNumber
            // 
            this.txtVatNumber.Name = "txtVatNumber";
            this.txtVatNumber.Location = new System.Drawing.Point(114, 90);
            this.txtVatNumber.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.txtVatNumber);
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Text = "Is Locked";
            this.chkIsLocked.Location = new System.Drawing.Point(220, 90);
            this.chkIsLocked.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Location = new System.Drawing.Point(326, 90);
            this.cbPriceCategory.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            // 
            // btnSize
            // 
            this.btnSize.Name = "btnSize";
            this.btnSize.Text = "Size";
            this.btnSize.Location = new System.Drawing.Point(432, 90);
            this.btnSize.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.btnSize);
            this.btnSize.Click += this.btnSize_Click;
            // 
            // btnGRNPrint
            // 
            this.btnGRNPrint.Name = "btnGRNPrint";
            this.btnGRNPrint.Text = "GRNPrint";
            this.btnGRNPrint.Location = new System.Drawing.Point(538, 90);
            this.btnGRNPrint.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.btnGRNPrint);
            this.btnGRNPrint.Click += new System.EventHandler(this.btnGRNPrint_Click);
            // 
            // btnLoadPO
            // 
            this.btnLoadPO.Name = "btnLoadPO";
            this.btnLoadPO.Text = "Load PO";
            this.btnLoadPO.Location = new System.Drawing.Point(644, 90);
            this.btnLoadPO.Size = new System.Drawing.Size(100, 24);
            this.pnlAmountSummary.Controls.Add(this.btnLoadPO);
            this.btnLoadPO.Click += new System.EventHandler(this.btnLoadPO_Click);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Location = new System.Drawing.Point(8, 8);
            this.txtOrderNo.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            // 
            // dtpOrder
            // 
            this.dtpOrder.Name = "dtpOrder";
            this.dtpOrder.Location = new System.Drawing.Point(114, 8);
            this.dtpOrder.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.dtpOrder);
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.Location = new System.Drawing.Point(220, 8);
            this.txtDeliveryNo.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Location = new System.Drawing.Point(326, 8);
            this.dtpDelivery.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            // 
            // txtDespatchNo
            // 
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.Location = new System.Drawing.Point(432, 8);
            this.txtDespatchNo.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            // 
            // dtpDespatch
            // 
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.Location = new System.Drawing.Point(538, 8);
            this.dtpDespatch.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.txtQuotationNo.Location = new System.Drawing.Point(644, 8);
            this.txtQuotationNo.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.Location = new System.Drawing.Point(750, 8);
            this.dtpQuotation.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Location = new System.Drawing.Point(856, 8);
            this.dtpPurchase.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Location = new System.Drawing.Point(962, 8);
            this.txtGatePassNo.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            // 
            // txtPINo
            // 
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.Location = new System.Drawing.Point(8, 34);
            this.txtPINo.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.txtPINo);
            // 
            // cbDriver
            // 
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Location = new System.Drawing.Point(114, 34);
            this.cbDriver.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.cbDriver);
            // 
            // cbVehicle
            // 
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Location = new System.Drawing.Point(220, 34);
            this.cbVehicle.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.cbVehicle);
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.Name = "cbDeliveryman";
            this.cbDeliveryman.Location = new System.Drawing.Point(326, 34);
            this.cbDeliveryman.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Text = "Pnl Close";
            this.lblpnlClose.Location = new System.Drawing.Point(432, 34);
            this.lblpnlClose.Size = new System.Drawing.Size(100, 24);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.lblpnlClose.Click += this.lblpnlClose_Click;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Text = "Batch No";
            this.lblBatchNo.Location = new System.Drawing.Point(8, 8);
            this.lblBatchNo.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.lblBatchNo);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Location = new System.Drawing.Point(114, 8);
            this.txtBatchNo.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.txtBatchNo);
            // 
            // dtpMfr
            // 
            this.dtpMfr.Name = "dtpMfr";
            this.dtpMfr.Location = new System.Drawing.Point(220, 8);
            this.dtpMfr.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.dtpMfr);
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Location = new System.Drawing.Point(326, 8);
            this.dtpExpDate.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.dtpExpDate);
            // 
            // txtExpDays
            // 
            this.txtExpDays.Name = "txtExpDays";
            this.txtExpDays.Location = new System.Drawing.Point(432, 8);
            this.txtExpDays.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.txtExpDays);
            // 
            // txtMRP
            // 
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Location = new System.Drawing.Point(538, 8);
            this.txtMRP.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.txtMRP);
            // 
            // btnSetBatch
            // 
            this.btnSetBatch.Name = "btnSetBatch";
            this.btnSetBatch.Text = "Set Batch";
            this.btnSetBatch.Location = new System.Drawing.Point(644, 8);
            this.btnSetBatch.Size = new System.Drawing.Size(100, 24);
            this.pnlBatch.Controls.Add(this.btnSetBatch);
            this.btnSetBatch.Click += this.btnSetBatch_Click;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.Location = new System.Drawing.Point(8, 8);
            this.cbProductUnits.Size = new System.Drawing.Size(100, 24);
            this.cbProductUnits.Visible = false;
            this.Controls.Add(this.cbProductUnits);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.Location = new System.Drawing.Point(3, 3);
            this.dgvProductBatches.Size = new System.Drawing.Size(763, 130);
            this.dgvProductBatches.CellDoubleClick += this.dgvProductBatches_CellDoubleClick;
            this.dgvProductBatches.CellContentClick += this.dgvProductBatches_CellContentClick;
            this.dgvProductBatches.KeyDown += this.dgvProductBatches_KeyDown;
            this.dgvProductBatches.Leave += this.dgvProductBatches_Leave;
            // 
            // cbDummyCode
            // 
            this.cbDummyCode.Name = "cbDummyCode";
            this.cbDummyCode.Location = new System.Drawing.Point(214, 8);
            this.cbDummyCode.Size = new System.Drawing.Size(100, 24);
            this.cbDummyCode.Visible = false;
            this.cbDummyCode.KeyDown += this.cbDummyCode_KeyDown;
            this.cbDummyCode.Enter += this.cbDummyCode_Enter;
            // 
            // cbColour
            // 
            this.cbColour.Name = "cbColour";
            this.cbColour.Location = new System.Drawing.Point(320, 8);
            this.cbColour.Size = new System.Drawing.Size(100, 24);
            this.cbColour.Visible = false;
            this.cbColour.SelectedIndexChanged += new System.EventHandler(this.cbColour_SelectedIndexChanged);
            this.cbColour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbColour_KeyDown);
            // 
            // cbWarranty
            // 
            this.cbWarranty.Name = "cbWarranty";
            this.cbWarranty.Location = new System.Drawing.Point(426, 8);
            this.cbWarranty.Size = new System.Drawing.Size(100, 24);
            this.cbWarranty.Visible = false;
            this.cbWarranty.SelectedIndexChanged += new System.EventHandler(this.cbWarranty_SelectedIndexChanged);
            this.cbWarranty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbWarranty_KeyDown);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
    }
}

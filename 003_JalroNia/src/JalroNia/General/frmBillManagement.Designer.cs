namespace JalroNia.General
{
    partial class frmBillManagement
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tpMain = new ZenbeVia.Windows.Forms.TabControl();
            this.tpgBillReset = new System.Windows.Forms.TabPage();
            this.btnAdjustRate = new ZenbeVia.Windows.Forms.CommonButton();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtRatePercentage = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dgvBills = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.chkAboveLockedBill = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtTaxAmtLimit = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtDeleteAllAbove = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnReset = new ZenbeVia.Windows.Forms.CommonButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpresetDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblBills = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tpgRateAdjust = new System.Windows.Forms.TabPage();
            this.txtTaxPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnRateAdjClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnRateAdjProcess = new ZenbeVia.Windows.Forms.CommonButton();
            this.btnRateAdjApply = new ZenbeVia.Windows.Forms.ApplyButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtTaxCutPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtTotalTaxAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtRateAdjAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.dgvRateAdj = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnRateAdjShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkAffectOnLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkTaxPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblRateAdjBills = new ZenbeVia.Windows.Forms.Label();
            this.lblRateAdjTo = new ZenbeVia.Windows.Forms.Label();
            this.lblTotalT = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.lblAdjTaxTo = new ZenbeVia.Windows.Forms.Label();
            this.lblRateAdjFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpRateAdjTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpRateAdjFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.tbRearragement = new System.Windows.Forms.TabPage();
            this.lblTotalAmt = new ZenbeVia.Windows.Forms.Label();
            this.lblTotalTax = new ZenbeVia.Windows.Forms.Label();
            this.pnlStatus = new ZenbeVia.Windows.Forms.Panel();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.pgBar = new ZenbeVia.Windows.Forms.ProgressBar();
            this.cbFromTypeSearch = new ZenbeVia.Windows.Forms.ComboBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.gpb = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkCompleteDelete = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRearrange = new ZenbeVia.Windows.Forms.Button();
            this.btnPrcBillArgmnt = new ZenbeVia.Windows.Forms.CommonButton();
            this.txtVPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPrefix = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.txtStartBillNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtReArrangePasswrd = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtDailyRetBill = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dgvRearrange = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShowRearrange = new ZenbeVia.Windows.Forms.ShowButton();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.dtpArgToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpArgFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtVPrefixSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.tpMain.SuspendLayout();
            this.tpgBillReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).BeginInit();
            this.tpgRateAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateAdj)).BeginInit();
            this.tbRearragement.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.gpb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRearrange)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.tpgBillReset);
            this.tpMain.Controls.Add(this.tpgRateAdjust);
            this.tpMain.Controls.Add(this.tbRearragement);
            this.tpMain.Location = new System.Drawing.Point(2, 43);
            this.tpMain.Name = "tpMain";
            this.tpMain.SelectedIndex = 0;
            this.tpMain.Size = new System.Drawing.Size(624, 411);
            this.tpMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tpMain.TabIndex = 0;
            // 
            // tpgBillReset
            // 
            this.tpgBillReset.Controls.Add(this.btnAdjustRate);
            this.tpgBillReset.Controls.Add(this.label3);
            this.tpgBillReset.Controls.Add(this.txtRatePercentage);
            this.tpgBillReset.Controls.Add(this.label4);
            this.tpgBillReset.Controls.Add(this.dgvBills);
            this.tpgBillReset.Controls.Add(this.btnRefresh);
            this.tpgBillReset.Controls.Add(this.chkAboveLockedBill);
            this.tpgBillReset.Controls.Add(this.txtTaxAmtLimit);
            this.tpgBillReset.Controls.Add(this.txtDeleteAllAbove);
            this.tpgBillReset.Controls.Add(this.btnReset);
            this.tpgBillReset.Controls.Add(this.btnShow);
            this.tpgBillReset.Controls.Add(this.dtpresetDate);
            this.tpgBillReset.Controls.Add(this.lblBills);
            this.tpgBillReset.Controls.Add(this.label2);
            this.tpgBillReset.Controls.Add(this.label1);
            this.tpgBillReset.Location = new System.Drawing.Point(4, 22);
            this.tpgBillReset.Name = "tpgBillReset";
            this.tpgBillReset.Padding = new System.Windows.Forms.Padding(3);
            this.tpgBillReset.Size = new System.Drawing.Size(616, 385);
            this.tpgBillReset.TabIndex = 1;
            this.tpgBillReset.UseVisualStyleBackColor = true;
            // 
            // btnAdjustRate
            // 
            this.btnAdjustRate.ButtonValue = null;
            this.btnAdjustRate.ControlCode = null;
            this.btnAdjustRate.Image = JalroNia.Properties.Resources.reset;
            this.btnAdjustRate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdjustRate.Location = new System.Drawing.Point(530, 10);
            this.btnAdjustRate.Name = "btnAdjustRate";
            this.btnAdjustRate.Size = new System.Drawing.Size(80, 28);
            this.btnAdjustRate.TabIndex = 8;
            this.btnAdjustRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdjustRate.UseVisualStyleBackColor = true;
            this.btnAdjustRate.Click += new System.EventHandler(this.btnAdjustRate_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(509, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 18;
            // 
            // txtRatePercentage
            // 
            this.txtRatePercentage.AllowEmptyString = true;
            this.txtRatePercentage.AutoFocusToPreviousControl = true;
            this.txtRatePercentage.AutoFoucsToNextControl = true;
            this.txtRatePercentage.ControlCode = null;
            this.txtRatePercentage.ControlValue = null;
            this.txtRatePercentage.HideSelection = false;
            this.txtRatePercentage.Location = new System.Drawing.Point(553, 40);
            this.txtRatePercentage.Name = "txtRatePercentage";
            this.txtRatePercentage.Size = new System.Drawing.Size(57, 20);
            this.txtRatePercentage.TabIndex = 7;
            this.txtRatePercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(124, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 16;
            // 
            // dgvBills
            // 
            this.dgvBills.AllowUserToAddRows = false;
            this.dgvBills.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBills.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBills.ControlCode = null;
            this.dgvBills.CustomeErrorText = "";
            this.dgvBills.FirstVisibleWritableColumnIndex = 0;
            this.dgvBills.GridViewCode = null;
            this.dgvBills.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBills.Location = new System.Drawing.Point(5, 102);
            this.dgvBills.MoveToNextOnEnterKey = true;
            this.dgvBills.Name = "dgvBills";
            this.dgvBills.ReadOnly = true;
            this.dgvBills.RequiredColumnIndex = 1;
            this.dgvBills.ShowAutoSummary = false;
            this.dgvBills.ShowSummaryRow = true;
            this.dgvBills.Size = new System.Drawing.Size(605, 241);
            this.dgvBills.TabIndex = 9;
            this.dgvBills.UserNavigation = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(265, 65);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(37, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.UseVisualStyleBackColor = true;
            // 
            // chkAboveLockedBill
            // 
            this.chkAboveLockedBill.AutoFoucsToNextControl = true;
            this.chkAboveLockedBill.AutoSize = true;
            this.chkAboveLockedBill.Checked = true;
            this.chkAboveLockedBill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAboveLockedBill.ControlCode = null;
            this.chkAboveLockedBill.ControlValue = null;
            this.chkAboveLockedBill.Enabled = false;
            this.chkAboveLockedBill.Location = new System.Drawing.Point(267, 42);
            this.chkAboveLockedBill.Name = "chkAboveLockedBill";
            this.chkAboveLockedBill.Size = new System.Drawing.Size(112, 17);
            this.chkAboveLockedBill.TabIndex = 3;
            this.chkAboveLockedBill.UseVisualStyleBackColor = true;
            // 
            // txtTaxAmtLimit
            // 
            this.txtTaxAmtLimit.AllowEmptyString = true;
            this.txtTaxAmtLimit.AutoFocusToPreviousControl = true;
            this.txtTaxAmtLimit.AutoFoucsToNextControl = true;
            this.txtTaxAmtLimit.ControlCode = null;
            this.txtTaxAmtLimit.ControlValue = null;
            this.txtTaxAmtLimit.HideSelection = false;
            this.txtTaxAmtLimit.Location = new System.Drawing.Point(161, 66);
            this.txtTaxAmtLimit.Name = "txtTaxAmtLimit";
            this.txtTaxAmtLimit.Size = new System.Drawing.Size(100, 20);
            this.txtTaxAmtLimit.TabIndex = 4;
            this.txtTaxAmtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeleteAllAbove
            // 
            this.txtDeleteAllAbove.AllowEmptyString = true;
            this.txtDeleteAllAbove.AutoFocusToPreviousControl = true;
            this.txtDeleteAllAbove.AutoFoucsToNextControl = true;
            this.txtDeleteAllAbove.ControlCode = null;
            this.txtDeleteAllAbove.ControlValue = null;
            this.txtDeleteAllAbove.HideSelection = false;
            this.txtDeleteAllAbove.Location = new System.Drawing.Point(161, 40);
            this.txtDeleteAllAbove.Name = "txtDeleteAllAbove";
            this.txtDeleteAllAbove.Size = new System.Drawing.Size(100, 20);
            this.txtDeleteAllAbove.TabIndex = 2;
            this.txtDeleteAllAbove.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnReset
            // 
            this.btnReset.ButtonValue = null;
            this.btnReset.ControlCode = null;
            this.btnReset.Image = JalroNia.Properties.Resources.reset;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(353, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 28);
            this.btnReset.TabIndex = 6;
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(267, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 1;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpresetDate
            // 
            this.dtpresetDate.AutoFoucsToNextControl = true;
            this.dtpresetDate.ControlCode = null;
            this.dtpresetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpresetDate.Location = new System.Drawing.Point(161, 14);
            this.dtpresetDate.Name = "dtpresetDate";
            this.dtpresetDate.Size = new System.Drawing.Size(100, 20);
            this.dtpresetDate.TabIndex = 0;
            // 
            // lblBills
            // 
            this.lblBills.AutoSize = true;
            this.lblBills.ControlCode = null;
            this.lblBills.Location = new System.Drawing.Point(315, 70);
            this.lblBills.Name = "lblBills";
            this.lblBills.Size = new System.Drawing.Size(28, 13);
            this.lblBills.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(66, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 5;
            // 
            // tpgRateAdjust
            // 
            this.tpgRateAdjust.Controls.Add(this.txtTaxPerc);
            this.tpgRateAdjust.Controls.Add(this.btnRateAdjClose);
            this.tpgRateAdjust.Controls.Add(this.btnRateAdjProcess);
            this.tpgRateAdjust.Controls.Add(this.btnRateAdjApply);
            this.tpgRateAdjust.Controls.Add(this.lineSeprator2);
            this.tpgRateAdjust.Controls.Add(this.txtTaxCutPerc);
            this.tpgRateAdjust.Controls.Add(this.txtTotalTaxAmt);
            this.tpgRateAdjust.Controls.Add(this.txtRateAdjAmount);
            this.tpgRateAdjust.Controls.Add(this.dgvRateAdj);
            this.tpgRateAdjust.Controls.Add(this.btnRateAdjShow);
            this.tpgRateAdjust.Controls.Add(this.chkAffectOnLocked);
            this.tpgRateAdjust.Controls.Add(this.chkTaxPerc);
            this.tpgRateAdjust.Controls.Add(this.lblRateAdjBills);
            this.tpgRateAdjust.Controls.Add(this.lblRateAdjTo);
            this.tpgRateAdjust.Controls.Add(this.lblTotalT);
            this.tpgRateAdjust.Controls.Add(this.label5);
            this.tpgRateAdjust.Controls.Add(this.lblAdjTaxTo);
            this.tpgRateAdjust.Controls.Add(this.lblRateAdjFrom);
            this.tpgRateAdjust.Controls.Add(this.dtpRateAdjTo);
            this.tpgRateAdjust.Controls.Add(this.dtpRateAdjFrom);
            this.tpgRateAdjust.Location = new System.Drawing.Point(4, 22);
            this.tpgRateAdjust.Name = "tpgRateAdjust";
            this.tpgRateAdjust.Size = new System.Drawing.Size(616, 385);
            this.tpgRateAdjust.TabIndex = 2;
            this.tpgRateAdjust.UseVisualStyleBackColor = true;
            // 
            // txtTaxPerc
            // 
            this.txtTaxPerc.AllowEmptyString = true;
            this.txtTaxPerc.AutoFocusToPreviousControl = true;
            this.txtTaxPerc.AutoFoucsToNextControl = true;
            this.txtTaxPerc.ControlCode = null;
            this.txtTaxPerc.ControlValue = null;
            this.txtTaxPerc.HideSelection = false;
            this.txtTaxPerc.Location = new System.Drawing.Point(398, 7);
            this.txtTaxPerc.Name = "txtTaxPerc";
            this.txtTaxPerc.Size = new System.Drawing.Size(100, 20);
            this.txtTaxPerc.TabIndex = 12;
            this.txtTaxPerc.Text = "0";
            this.txtTaxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnRateAdjClose
            // 
            this.btnRateAdjClose.ButtonValue = null;
            this.btnRateAdjClose.ControlCode = null;
            this.btnRateAdjClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRateAdjClose.Location = new System.Drawing.Point(312, 349);
            this.btnRateAdjClose.Name = "btnRateAdjClose";
            this.btnRateAdjClose.Size = new System.Drawing.Size(80, 28);
            this.btnRateAdjClose.TabIndex = 10;
            this.btnRateAdjClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRateAdjClose.UseVisualStyleBackColor = true;
            this.btnRateAdjClose.Click += new System.EventHandler(this.btnRateAdjClose_Click);
            // 
            // btnRateAdjProcess
            // 
            this.btnRateAdjProcess.ButtonValue = null;
            this.btnRateAdjProcess.ControlCode = null;
            this.btnRateAdjProcess.Image = JalroNia.Properties.Resources.exchange_rate;
            this.btnRateAdjProcess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRateAdjProcess.Location = new System.Drawing.Point(527, 276);
            this.btnRateAdjProcess.Name = "btnRateAdjProcess";
            this.btnRateAdjProcess.Size = new System.Drawing.Size(80, 28);
            this.btnRateAdjProcess.TabIndex = 8;
            this.btnRateAdjProcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRateAdjProcess.UseVisualStyleBackColor = true;
            this.btnRateAdjProcess.Click += new System.EventHandler(this.btnRateAdjProcess_Click);
            // 
            // btnRateAdjApply
            // 
            this.btnRateAdjApply.ButtonValue = null;
            this.btnRateAdjApply.ControlCode = null;
            this.btnRateAdjApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRateAdjApply.Location = new System.Drawing.Point(226, 349);
            this.btnRateAdjApply.Name = "btnRateAdjApply";
            this.btnRateAdjApply.Size = new System.Drawing.Size(80, 28);
            this.btnRateAdjApply.TabIndex = 9;
            this.btnRateAdjApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRateAdjApply.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(1, 332);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(610, 11);
            this.lineSeprator2.TabIndex = 7;
            this.lineSeprator2.TabStop = false;
            // 
            // txtTaxCutPerc
            // 
            this.txtTaxCutPerc.AllowEmptyString = true;
            this.txtTaxCutPerc.AutoFocusToPreviousControl = true;
            this.txtTaxCutPerc.AutoFoucsToNextControl = true;
            this.txtTaxCutPerc.ControlCode = null;
            this.txtTaxCutPerc.ControlValue = null;
            this.txtTaxCutPerc.HideSelection = false;
            this.txtTaxCutPerc.Location = new System.Drawing.Point(421, 280);
            this.txtTaxCutPerc.Name = "txtTaxCutPerc";
            this.txtTaxCutPerc.Size = new System.Drawing.Size(100, 20);
            this.txtTaxCutPerc.TabIndex = 7;
            this.txtTaxCutPerc.Text = "0";
            this.txtTaxCutPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxCutPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRateAdjPerc_KeyUp);
            // 
            // txtTotalTaxAmt
            // 
            this.txtTotalTaxAmt.AllowEmptyString = true;
            this.txtTotalTaxAmt.AutoFocusToPreviousControl = true;
            this.txtTotalTaxAmt.AutoFoucsToNextControl = true;
            this.txtTotalTaxAmt.ControlCode = null;
            this.txtTotalTaxAmt.ControlValue = null;
            this.txtTotalTaxAmt.HideSelection = false;
            this.txtTotalTaxAmt.Location = new System.Drawing.Point(124, 261);
            this.txtTotalTaxAmt.Name = "txtTotalTaxAmt";
            this.txtTotalTaxAmt.Size = new System.Drawing.Size(100, 20);
            this.txtTotalTaxAmt.TabIndex = 6;
            this.txtTotalTaxAmt.Text = "0";
            this.txtTotalTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalTaxAmt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRateAdjAmount_KeyUp);
            // 
            // txtRateAdjAmount
            // 
            this.txtRateAdjAmount.AllowEmptyString = true;
            this.txtRateAdjAmount.AutoFocusToPreviousControl = true;
            this.txtRateAdjAmount.AutoFoucsToNextControl = true;
            this.txtRateAdjAmount.ControlCode = null;
            this.txtRateAdjAmount.ControlValue = null;
            this.txtRateAdjAmount.HideSelection = false;
            this.txtRateAdjAmount.Location = new System.Drawing.Point(124, 287);
            this.txtRateAdjAmount.Name = "txtRateAdjAmount";
            this.txtRateAdjAmount.Size = new System.Drawing.Size(100, 20);
            this.txtRateAdjAmount.TabIndex = 6;
            this.txtRateAdjAmount.Text = "0";
            this.txtRateAdjAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRateAdjAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRateAdjAmount_KeyUp);
            // 
            // dgvRateAdj
            // 
            this.dgvRateAdj.AllowUserToAddRows = false;
            this.dgvRateAdj.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRateAdj.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRateAdj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRateAdj.ControlCode = null;
            this.dgvRateAdj.CustomeErrorText = "";
            this.dgvRateAdj.FirstVisibleWritableColumnIndex = 0;
            this.dgvRateAdj.GridViewCode = null;
            this.dgvRateAdj.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRateAdj.Location = new System.Drawing.Point(6, 62);
            this.dgvRateAdj.MoveToNextOnEnterKey = true;
            this.dgvRateAdj.Name = "dgvRateAdj";
            this.dgvRateAdj.ReadOnly = true;
            this.dgvRateAdj.RequiredColumnIndex = 0;
            this.dgvRateAdj.ShowAutoSummary = false;
            this.dgvRateAdj.ShowSummaryRow = false;
            this.dgvRateAdj.Size = new System.Drawing.Size(604, 193);
            this.dgvRateAdj.TabIndex = 11;
            this.dgvRateAdj.UserNavigation = false;
            // 
            // btnRateAdjShow
            // 
            this.btnRateAdjShow.ButtonValue = null;
            this.btnRateAdjShow.ControlCode = null;
            this.btnRateAdjShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRateAdjShow.Location = new System.Drawing.Point(528, 28);
            this.btnRateAdjShow.Name = "btnRateAdjShow";
            this.btnRateAdjShow.Size = new System.Drawing.Size(80, 28);
            this.btnRateAdjShow.TabIndex = 5;
            this.btnRateAdjShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRateAdjShow.UseVisualStyleBackColor = true;
            this.btnRateAdjShow.Click += new System.EventHandler(this.btnRateAdjShow_Click);
            // 
            // chkAffectOnLocked
            // 
            this.chkAffectOnLocked.AutoFoucsToNextControl = true;
            this.chkAffectOnLocked.AutoSize = true;
            this.chkAffectOnLocked.ControlCode = null;
            this.chkAffectOnLocked.ControlValue = null;
            this.chkAffectOnLocked.Location = new System.Drawing.Point(337, 36);
            this.chkAffectOnLocked.Name = "chkAffectOnLocked";
            this.chkAffectOnLocked.Size = new System.Drawing.Size(126, 17);
            this.chkAffectOnLocked.TabIndex = 4;
            this.chkAffectOnLocked.UseVisualStyleBackColor = true;
            // 
            // chkTaxPerc
            // 
            this.chkTaxPerc.AutoFoucsToNextControl = true;
            this.chkTaxPerc.AutoSize = true;
            this.chkTaxPerc.ControlCode = null;
            this.chkTaxPerc.ControlValue = null;
            this.chkTaxPerc.Location = new System.Drawing.Point(337, 9);
            this.chkTaxPerc.Name = "chkTaxPerc";
            this.chkTaxPerc.Size = new System.Drawing.Size(55, 17);
            this.chkTaxPerc.TabIndex = 2;
            this.chkTaxPerc.UseVisualStyleBackColor = true;
            this.chkTaxPerc.CheckedChanged += new System.EventHandler(this.chkTaxPerc_CheckedChanged);
            // 
            // lblRateAdjBills
            // 
            this.lblRateAdjBills.AutoSize = true;
            this.lblRateAdjBills.ControlCode = null;
            this.lblRateAdjBills.Location = new System.Drawing.Point(6, 39);
            this.lblRateAdjBills.Name = "lblRateAdjBills";
            this.lblRateAdjBills.Size = new System.Drawing.Size(0, 13);
            this.lblRateAdjBills.TabIndex = 1;
            // 
            // lblRateAdjTo
            // 
            this.lblRateAdjTo.AutoSize = true;
            this.lblRateAdjTo.ControlCode = null;
            this.lblRateAdjTo.Location = new System.Drawing.Point(135, 14);
            this.lblRateAdjTo.Name = "lblRateAdjTo";
            this.lblRateAdjTo.Size = new System.Drawing.Size(20, 13);
            this.lblRateAdjTo.TabIndex = 1;
            // 
            // lblTotalT
            // 
            this.lblTotalT.AutoSize = true;
            this.lblTotalT.ControlCode = null;
            this.lblTotalT.Location = new System.Drawing.Point(6, 265);
            this.lblTotalT.Name = "lblTotalT";
            this.lblTotalT.Size = new System.Drawing.Size(91, 13);
            this.lblTotalT.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(331, 284);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 1;
            // 
            // lblAdjTaxTo
            // 
            this.lblAdjTaxTo.AutoSize = true;
            this.lblAdjTaxTo.ControlCode = null;
            this.lblAdjTaxTo.Location = new System.Drawing.Point(6, 291);
            this.lblAdjTaxTo.Name = "lblAdjTaxTo";
            this.lblAdjTaxTo.Size = new System.Drawing.Size(112, 13);
            this.lblAdjTaxTo.TabIndex = 1;
            // 
            // lblRateAdjFrom
            // 
            this.lblRateAdjFrom.AutoSize = true;
            this.lblRateAdjFrom.ControlCode = null;
            this.lblRateAdjFrom.Location = new System.Drawing.Point(6, 14);
            this.lblRateAdjFrom.Name = "lblRateAdjFrom";
            this.lblRateAdjFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRateAdjFrom.TabIndex = 1;
            // 
            // dtpRateAdjTo
            // 
            this.dtpRateAdjTo.AutoFoucsToNextControl = true;
            this.dtpRateAdjTo.ControlCode = null;
            this.dtpRateAdjTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRateAdjTo.Location = new System.Drawing.Point(161, 10);
            this.dtpRateAdjTo.Name = "dtpRateAdjTo";
            this.dtpRateAdjTo.Size = new System.Drawing.Size(87, 20);
            this.dtpRateAdjTo.TabIndex = 1;
            // 
            // dtpRateAdjFrom
            // 
            this.dtpRateAdjFrom.AutoFoucsToNextControl = true;
            this.dtpRateAdjFrom.ControlCode = null;
            this.dtpRateAdjFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRateAdjFrom.Location = new System.Drawing.Point(42, 10);
            this.dtpRateAdjFrom.Name = "dtpRateAdjFrom";
            this.dtpRateAdjFrom.Size = new System.Drawing.Size(87, 20);
            this.dtpRateAdjFrom.TabIndex = 0;
            // 
            // tbRearragement
            // 
            this.tbRearragement.Controls.Add(this.txtVPrefixSearch);
            this.tbRearragement.Controls.Add(this.label12);
            this.tbRearragement.Controls.Add(this.lblTotalAmt);
            this.tbRearragement.Controls.Add(this.lblTotalTax);
            this.tbRearragement.Controls.Add(this.pnlStatus);
            this.tbRearragement.Controls.Add(this.cbFromTypeSearch);
            this.tbRearragement.Controls.Add(this.label11);
            this.tbRearragement.Controls.Add(this.gpb);
            this.tbRearragement.Controls.Add(this.dgvRearrange);
            this.tbRearragement.Controls.Add(this.btnShowRearrange);
            this.tbRearragement.Controls.Add(this.label6);
            this.tbRearragement.Controls.Add(this.label7);
            this.tbRearragement.Controls.Add(this.dtpArgToDate);
            this.tbRearragement.Controls.Add(this.dtpArgFromDate);
            this.tbRearragement.Controls.Add(this.lineSeprator5);
            this.tbRearragement.Location = new System.Drawing.Point(4, 22);
            this.tbRearragement.Name = "tbRearragement";
            this.tbRearragement.Padding = new System.Windows.Forms.Padding(3);
            this.tbRearragement.Size = new System.Drawing.Size(616, 385);
            this.tbRearragement.TabIndex = 4;
            this.tbRearragement.UseVisualStyleBackColor = true;
            // 
            // lblTotalAmt
            // 
            this.lblTotalAmt.AutoSize = true;
            this.lblTotalAmt.ControlCode = null;
            this.lblTotalAmt.ForeColor = System.Drawing.Color.Black;
            this.lblTotalAmt.Location = new System.Drawing.Point(379, 257);
            this.lblTotalAmt.Name = "lblTotalAmt";
            this.lblTotalAmt.Size = new System.Drawing.Size(90, 13);
            this.lblTotalAmt.TabIndex = 46;
            // 
            // lblTotalTax
            // 
            this.lblTotalTax.AutoSize = true;
            this.lblTotalTax.ControlCode = null;
            this.lblTotalTax.ForeColor = System.Drawing.Color.Black;
            this.lblTotalTax.Location = new System.Drawing.Point(235, 257);
            this.lblTotalTax.Name = "lblTotalTax";
            this.lblTotalTax.Size = new System.Drawing.Size(69, 13);
            this.lblTotalTax.TabIndex = 45;
            // 
            // pnlStatus
            // 
            this.pnlStatus.ControlCode = null;
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Controls.Add(this.pgBar);
            this.pnlStatus.Location = new System.Drawing.Point(96, 124);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(253, 50);
            this.pnlStatus.TabIndex = 38;
            this.pnlStatus.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ControlCode = null;
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(5, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(51, 16);
            this.lblStatus.TabIndex = 40;
            // 
            // pgBar
            // 
            this.pgBar.Location = new System.Drawing.Point(7, 26);
            this.pgBar.Name = "pgBar";
            this.pgBar.Size = new System.Drawing.Size(243, 18);
            this.pgBar.TabIndex = 39;
            // 
            // cbFromTypeSearch
            // 
            this.cbFromTypeSearch.AllowEmptyString = true;
            this.cbFromTypeSearch.AllowNonListItem = false;
            this.cbFromTypeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFromTypeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFromTypeSearch.AutoFocusToPreviousControl = true;
            this.cbFromTypeSearch.AutoFoucsToNextControl = true;
            this.cbFromTypeSearch.ControlCode = null;
            this.cbFromTypeSearch.ControlValue = null;
            this.cbFromTypeSearch.FormattingEnabled = true;
            this.cbFromTypeSearch.HasControlKeyPressed = false;
            this.cbFromTypeSearch.Location = new System.Drawing.Point(428, 9);
            this.cbFromTypeSearch.Name = "cbFromTypeSearch";
            this.cbFromTypeSearch.Size = new System.Drawing.Size(99, 21);
            this.cbFromTypeSearch.TabIndex = 38;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(368, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 37;
            // 
            // gpb
            // 
            this.gpb.ControlCode = null;
            this.gpb.Controls.Add(this.chkCompleteDelete);
            this.gpb.Controls.Add(this.btnRearrange);
            this.gpb.Controls.Add(this.btnPrcBillArgmnt);
            this.gpb.Controls.Add(this.txtVPrefix);
            this.gpb.Controls.Add(this.lblPrefix);
            this.gpb.Controls.Add(this.cbFormType);
            this.gpb.Controls.Add(this.lblFormType);
            this.gpb.Controls.Add(this.txtStartBillNo);
            this.gpb.Controls.Add(this.label10);
            this.gpb.Controls.Add(this.txtReArrangePasswrd);
            this.gpb.Controls.Add(this.label9);
            this.gpb.Controls.Add(this.txtDailyRetBill);
            this.gpb.Controls.Add(this.label8);
            this.gpb.Location = new System.Drawing.Point(5, 272);
            this.gpb.Name = "gpb";
            this.gpb.Size = new System.Drawing.Size(604, 110);
            this.gpb.TabIndex = 36;
            this.gpb.TabStop = false;
            // 
            // chkCompleteDelete
            // 
            this.chkCompleteDelete.AutoFoucsToNextControl = true;
            this.chkCompleteDelete.AutoSize = true;
            this.chkCompleteDelete.ControlCode = null;
            this.chkCompleteDelete.ControlValue = null;
            this.chkCompleteDelete.Location = new System.Drawing.Point(248, 63);
            this.chkCompleteDelete.Name = "chkCompleteDelete";
            this.chkCompleteDelete.Size = new System.Drawing.Size(111, 17);
            this.chkCompleteDelete.TabIndex = 41;
            this.chkCompleteDelete.UseVisualStyleBackColor = true;
            // 
            // btnRearrange
            // 
            this.btnRearrange.ButtonValue = null;
            this.btnRearrange.ControlCode = null;
            this.btnRearrange.Image = JalroNia.Properties.Resources.Redo;
            this.btnRearrange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRearrange.Location = new System.Drawing.Point(396, 12);
            this.btnRearrange.Name = "btnRearrange";
            this.btnRearrange.Size = new System.Drawing.Size(80, 28);
            this.btnRearrange.TabIndex = 39;
            this.btnRearrange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRearrange.UseVisualStyleBackColor = true;
            this.btnRearrange.Click += new System.EventHandler(this.btnRearrange_Click);
            // 
            // btnPrcBillArgmnt
            // 
            this.btnPrcBillArgmnt.ButtonValue = null;
            this.btnPrcBillArgmnt.ControlCode = null;
            this.btnPrcBillArgmnt.Image = JalroNia.Properties.Resources.exchange_rate;
            this.btnPrcBillArgmnt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrcBillArgmnt.Location = new System.Drawing.Point(396, 45);
            this.btnPrcBillArgmnt.Name = "btnPrcBillArgmnt";
            this.btnPrcBillArgmnt.Size = new System.Drawing.Size(80, 28);
            this.btnPrcBillArgmnt.TabIndex = 40;
            this.btnPrcBillArgmnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrcBillArgmnt.UseVisualStyleBackColor = true;
            this.btnPrcBillArgmnt.Click += new System.EventHandler(this.btnPrcBillArgmnt_Click);
            // 
            // txtVPrefix
            // 
            this.txtVPrefix.AllowEmptyString = true;
            this.txtVPrefix.AutoFocusToPreviousControl = true;
            this.txtVPrefix.AutoFoucsToNextControl = true;
            this.txtVPrefix.ControlCode = null;
            this.txtVPrefix.ControlValue = null;
            this.txtVPrefix.HideSelection = false;
            this.txtVPrefix.Location = new System.Drawing.Point(252, 11);
            this.txtVPrefix.Name = "txtVPrefix";
            this.txtVPrefix.Size = new System.Drawing.Size(100, 20);
            this.txtVPrefix.TabIndex = 37;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.ControlCode = null;
            this.lblPrefix.Location = new System.Drawing.Point(214, 16);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(40, 13);
            this.lblPrefix.TabIndex = 39;
            // 
            // cbFormType
            // 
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
            this.cbFormType.Location = new System.Drawing.Point(253, 36);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(97, 21);
            this.cbFormType.TabIndex = 38;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(191, 38);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(57, 13);
            this.lblFormType.TabIndex = 14;
            // 
            // txtStartBillNo
            // 
            this.txtStartBillNo.AllowEmptyString = true;
            this.txtStartBillNo.AutoFocusToPreviousControl = true;
            this.txtStartBillNo.AutoFoucsToNextControl = true;
            this.txtStartBillNo.ControlCode = null;
            this.txtStartBillNo.ControlValue = null;
            this.txtStartBillNo.HideSelection = false;
            this.txtStartBillNo.Location = new System.Drawing.Point(94, 13);
            this.txtStartBillNo.Name = "txtStartBillNo";
            this.txtStartBillNo.Size = new System.Drawing.Size(72, 20);
            this.txtStartBillNo.TabIndex = 34;
            this.txtStartBillNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(28, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 10;
            // 
            // txtReArrangePasswrd
            // 
            this.txtReArrangePasswrd.AllowEmptyString = true;
            this.txtReArrangePasswrd.AutoFocusToPreviousControl = true;
            this.txtReArrangePasswrd.AutoFoucsToNextControl = true;
            this.txtReArrangePasswrd.ControlCode = null;
            this.txtReArrangePasswrd.ControlValue = null;
            this.txtReArrangePasswrd.HideSelection = false;
            this.txtReArrangePasswrd.Location = new System.Drawing.Point(94, 61);
            this.txtReArrangePasswrd.Name = "txtReArrangePasswrd";
            this.txtReArrangePasswrd.PasswordChar = '*';
            this.txtReArrangePasswrd.Size = new System.Drawing.Size(86, 20);
            this.txtReArrangePasswrd.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(37, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 6;
            // 
            // txtDailyRetBill
            // 
            this.txtDailyRetBill.AllowEmptyString = true;
            this.txtDailyRetBill.AutoFocusToPreviousControl = true;
            this.txtDailyRetBill.AutoFoucsToNextControl = true;
            this.txtDailyRetBill.ControlCode = null;
            this.txtDailyRetBill.ControlValue = null;
            this.txtDailyRetBill.HideSelection = false;
            this.txtDailyRetBill.Location = new System.Drawing.Point(94, 37);
            this.txtDailyRetBill.Name = "txtDailyRetBill";
            this.txtDailyRetBill.Size = new System.Drawing.Size(72, 20);
            this.txtDailyRetBill.TabIndex = 35;
            this.txtDailyRetBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(2, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 0;
            // 
            // dgvRearrange
            // 
            this.dgvRearrange.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRearrange.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRearrange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRearrange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.Date,
            this.FormType,
            this.VoucherNo,
            this.TaxAmount,
            this.Amount,
            this.InvTransMasterID});
            this.dgvRearrange.ControlCode = null;
            this.dgvRearrange.CustomeErrorText = "";
            this.dgvRearrange.FirstVisibleWritableColumnIndex = 0;
            this.dgvRearrange.GridViewCode = null;
            this.dgvRearrange.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRearrange.Location = new System.Drawing.Point(6, 49);
            this.dgvRearrange.MoveToNextOnEnterKey = true;
            this.dgvRearrange.Name = "dgvRearrange";
            this.dgvRearrange.RequiredColumnIndex = 0;
            this.dgvRearrange.RowHeadersWidth = 20;
            this.dgvRearrange.ShowAutoSummary = false;
            this.dgvRearrange.ShowSummaryRow = true;
            this.dgvRearrange.Size = new System.Drawing.Size(580, 203);
            this.dgvRearrange.TabIndex = 33;
            this.dgvRearrange.UserNavigation = false;
            // 
            // btnShowRearrange
            // 
            this.btnShowRearrange.ButtonValue = null;
            this.btnShowRearrange.ControlCode = null;
            this.btnShowRearrange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowRearrange.Location = new System.Drawing.Point(530, 5);
            this.btnShowRearrange.Name = "btnShowRearrange";
            this.btnShowRearrange.Size = new System.Drawing.Size(80, 28);
            this.btnShowRearrange.TabIndex = 32;
            this.btnShowRearrange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowRearrange.UseVisualStyleBackColor = true;
            this.btnShowRearrange.Click += new System.EventHandler(this.btnShowRearrange_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(136, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(3, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 32;
            // 
            // dtpArgToDate
            // 
            this.dtpArgToDate.AutoFoucsToNextControl = true;
            this.dtpArgToDate.ControlCode = null;
            this.dtpArgToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpArgToDate.Location = new System.Drawing.Point(159, 9);
            this.dtpArgToDate.Name = "dtpArgToDate";
            this.dtpArgToDate.Size = new System.Drawing.Size(102, 20);
            this.dtpArgToDate.TabIndex = 31;
            // 
            // dtpArgFromDate
            // 
            this.dtpArgFromDate.AutoFoucsToNextControl = true;
            this.dtpArgFromDate.ControlCode = null;
            this.dtpArgFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpArgFromDate.Location = new System.Drawing.Point(36, 9);
            this.dtpArgFromDate.Name = "dtpArgFromDate";
            this.dtpArgFromDate.Size = new System.Drawing.Size(98, 20);
            this.dtpArgFromDate.TabIndex = 30;
            this.dtpArgFromDate.ValueChanged += new System.EventHandler(this.dtpArgFromDate_ValueChanged);
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Location = new System.Drawing.Point(0, 34);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Size = new System.Drawing.Size(620, 11);
            this.lineSeprator5.TabIndex = 28;
            this.lineSeprator5.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(197, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(179, 26);
            this.lblTitle.TabIndex = 1;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-43, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(713, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.Width = 75;
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.Width = 80;
            // 
            // FormType
            // 
            this.FormType.HeaderText = "FormType";
            this.FormType.Name = "FormType";
            this.FormType.Width = 75;
            // 
            // VoucherNo
            // 
            this.VoucherNo.HeaderText = "VoucherNo";
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.Width = 80;
            // 
            // TaxAmount
            // 
            this.TaxAmount.HeaderText = "TaxAmount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.Width = 80;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 80;
            // 
            // InvTransMasterID
            // 
            this.InvTransMasterID.HeaderText = "InvTransMasterID";
            this.InvTransMasterID.Name = "InvTransMasterID";
            this.InvTransMasterID.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(264, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 75;
            // 
            // txtVPrefixSearch
            // 
            this.txtVPrefixSearch.AllowEmptyString = true;
            this.txtVPrefixSearch.AutoFocusToPreviousControl = true;
            this.txtVPrefixSearch.AutoFoucsToNextControl = true;
            this.txtVPrefixSearch.ControlCode = null;
            this.txtVPrefixSearch.ControlValue = null;
            this.txtVPrefixSearch.HideSelection = false;
            this.txtVPrefixSearch.Location = new System.Drawing.Point(306, 10);
            this.txtVPrefixSearch.Name = "txtVPrefixSearch";
            this.txtVPrefixSearch.Size = new System.Drawing.Size(63, 20);
            this.txtVPrefixSearch.TabIndex = 76;
            // 
            // frmBillManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 457);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBillManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmReset_Load);
            this.tpMain.ResumeLayout(false);
            this.tpgBillReset.ResumeLayout(false);
            this.tpgBillReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).EndInit();
            this.tpgRateAdjust.ResumeLayout(false);
            this.tpgRateAdjust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateAdj)).EndInit();
            this.tbRearragement.ResumeLayout(false);
            this.tbRearragement.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.gpb.ResumeLayout(false);
            this.gpb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRearrange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TabControl tpMain;
        private System.Windows.Forms.TabPage tpgBillReset;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.CheckBox chkAboveLockedBill;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtTaxAmtLimit;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeleteAllAbove;
        private ZenbeVia.Windows.Forms.CommonButton btnReset;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpresetDate;
        private ZenbeVia.Windows.Forms.Label lblBills;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DataGridView dgvBills;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtRatePercentage;
        private ZenbeVia.Windows.Forms.CommonButton btnAdjustRate;
        private System.Windows.Forms.TabPage tpgRateAdjust;
        private ZenbeVia.Windows.Forms.DataGridView dgvRateAdj;
        private ZenbeVia.Windows.Forms.ShowButton btnRateAdjShow;
        private ZenbeVia.Windows.Forms.CheckBox chkAffectOnLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkTaxPerc;
        private ZenbeVia.Windows.Forms.Label lblRateAdjTo;
        private ZenbeVia.Windows.Forms.Label lblRateAdjFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRateAdjTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRateAdjFrom;
        private ZenbeVia.Windows.Forms.CloseButton btnRateAdjClose;
        private ZenbeVia.Windows.Forms.CommonButton btnRateAdjProcess;
        private ZenbeVia.Windows.Forms.ApplyButton btnRateAdjApply;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTaxCutPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRateAdjAmount;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label lblAdjTaxTo;
        private ZenbeVia.Windows.Forms.Label lblRateAdjBills;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTaxPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalTaxAmt;
        private ZenbeVia.Windows.Forms.Label lblTotalT;
        private System.Windows.Forms.TabPage tbRearragement;
        private ZenbeVia.Windows.Forms.ShowButton btnShowRearrange;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpArgToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpArgFromDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
        private ZenbeVia.Windows.Forms.GroupBox gpb;
        private ZenbeVia.Windows.Forms.CommonButton btnPrcBillArgmnt;
        private ZenbeVia.Windows.Forms.TextBox txtReArrangePasswrd;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDailyRetBill;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DataGridView dgvRearrange;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtStartBillNo;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkCompleteDelete;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.ComboBox cbFromTypeSearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Panel pnlStatus;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.ProgressBar pgBar;
        private ZenbeVia.Windows.Forms.Label lblTotalAmt;
        private ZenbeVia.Windows.Forms.Label lblTotalTax;
        private ZenbeVia.Windows.Forms.Button btnRearrange;
        private ZenbeVia.Windows.Forms.TextBox txtVPrefix;
        private ZenbeVia.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormType;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransMasterID;
        private ZenbeVia.Windows.Forms.TextBox txtVPrefixSearch;
        private ZenbeVia.Windows.Forms.Label label12;
    }
}

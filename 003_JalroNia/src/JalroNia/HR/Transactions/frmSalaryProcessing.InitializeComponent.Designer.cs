namespace JalroNia.HR.Transactions
{
    public partial class frmSalaryProcessing
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryProcessing));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            lblVno = new ZenbeVia.Windows.Forms.Label();
            label2 = new ZenbeVia.Windows.Forms.Label();
            label1 = new ZenbeVia.Windows.Forms.Label();
            cbSalaryPrd = new ZenbeVia.Windows.Forms.ComboBox();
            btnLoad = new ZenbeVia.Windows.Forms.Button();
            pnlMain = new ZenbeVia.Windows.Forms.Panel();
            dgvExportSIFQatar = new ZenbeVia.Windows.Forms.DataGridView();
            pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            cbCostcentre = new ZenleTo.costCenterCombo();
            label4 = new ZenbeVia.Windows.Forms.Label();
            chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            chkLoadHourlyEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            lblNoDays = new ZenbeVia.Windows.Forms.Label();
            lblNoofDays = new ZenbeVia.Windows.Forms.Label();
            chkCalculate30days = new ZenbeVia.Windows.Forms.CheckBox();
            label3 = new ZenbeVia.Windows.Forms.Label();
            dtpMonthYear = new ZenbeVia.Windows.Forms.DateTimePicker();
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            labTo = new ZenbeVia.Windows.Forms.Label();
            lblSalaryFrom = new ZenbeVia.Windows.Forms.Label();
            lblDescription = new ZenbeVia.Windows.Forms.Label();
            lblDate = new ZenbeVia.Windows.Forms.Label();
            txtDescription = new ZenbeVia.Windows.Forms.TextBox();
            dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            cbExpences = new ZenleTo.AccLedgerCombo();
            upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            pnlTotals = new ZenbeVia.Windows.Forms.Panel();
            txtTotalAmt = new ZenbeVia.Windows.Forms.Label();
            label20 = new ZenbeVia.Windows.Forms.Label();
            btnDel = new ZenbeVia.Windows.Forms.Button();
            txtData = new ZenbeVia.Windows.Forms.TextBox();
            dgvEmp = new ZenbeVia.Windows.Forms.DataGridView();
            Slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Leave = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            CL = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            PF = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            ESI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Basic = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            DA = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Bonus = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Incentive = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            SalaryCut = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            TotalSalary = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Deduction = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            NetSalary = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EmpID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            CurrentBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BaltoPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CostCentreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CostCentre = new System.Windows.Forms.DataGridViewLinkColumn();
            SPDeduction = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Designation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnClear = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnSettings = new System.Windows.Forms.ToolStripButton();
            btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            btnExcel = new System.Windows.Forms.ToolStripButton();
            btnClose = new System.Windows.Forms.ToolStripButton();
            mnuQatarSIFExport = new System.Windows.Forms.ToolStripButton();
            pnlCostCenter = new ZenbeVia.Windows.Forms.Panel();
            chkSetThisCostCentretoEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            btnCloseCostCentere = new ZenbeVia.Windows.Forms.Button();
            btnUpdateCostCenter = new ZenbeVia.Windows.Forms.Button();
            cbUpdateCostCenter = new ZenleTo.costCenterCombo();
            label5 = new ZenbeVia.Windows.Forms.Label();
            label6 = new ZenbeVia.Windows.Forms.Label();
            txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvExportSIFQatar).BeginInit();
            pnlSettings.SuspendLayout();
            pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvEmp).BeginInit();
            tsButtons.SuspendLayout();
            pnlCostCenter.SuspendLayout();
            SuspendLayout();
            // 
            // lblVno
            // 
            lblVno.AutoSize = true;
            lblVno.ControlCode = null;
            lblVno.Location = new System.Drawing.Point(9, 12);
            lblVno.Name = "lblVno";
            lblVno.Size = new System.Drawing.Size(62, 13);
            lblVno.TabIndex = 1;
            lblVno.Text = "Voucher No";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Location = new System.Drawing.Point(9, 63);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 32;
            label2.Text = "Salary Period";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new System.Drawing.Point(9, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(79, 13);
            label1.TabIndex = 33;
            label1.Text = "Salary Account";
            // 
            // cbSalaryPrd
            // 
            cbSalaryPrd.AllowDrop = true;
            cbSalaryPrd.AllowEmptyString = true;
            cbSalaryPrd.AllowNonListItem = false;
            cbSalaryPrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSalaryPrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSalaryPrd.AutoFocusToPreviousControl = true;
            cbSalaryPrd.AutoFoucsToNextControl = true;
            cbSalaryPrd.ControlCode = null;
            cbSalaryPrd.ControlValue = null;
            cbSalaryPrd.FormattingEnabled = true;
            cbSalaryPrd.HasControlKeyPressed = false;
            cbSalaryPrd.Items.AddRange(new object[] { "User Defined Date Format", "Monthly", "Daily" });
            cbSalaryPrd.Location = new System.Drawing.Point(106, 59);
            cbSalaryPrd.Name = "cbSalaryPrd";
            cbSalaryPrd.Size = new System.Drawing.Size(158, 21);
            cbSalaryPrd.TabIndex = 58;
            cbSalaryPrd.Text = "None";
            cbSalaryPrd.SelectedIndexChanged += cbSalaryPrd_SelectedIndexChanged;
            // 
            // btnLoad
            // 
            btnLoad.ButtonValue = null;
            btnLoad.ControlCode = null;
            btnLoad.Location = new System.Drawing.Point(687, 85);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(89, 26);
            btnLoad.TabIndex = 3;
            btnLoad.Text = "LOAD";
            btnLoad.UseVisualStyleBackColor = true;
            btnLoad.Click += btnLoad_Click;
            // 
            // pnlMain
            // 
            pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMain.ControlCode = null;
            pnlMain.Controls.Add(dgvExportSIFQatar);
            pnlMain.Controls.Add(pnlSettings);
            pnlMain.Controls.Add(cbCostcentre);
            pnlMain.Controls.Add(label4);
            pnlMain.Controls.Add(chkRoundOff);
            pnlMain.Controls.Add(chkLoadHourlyEmployee);
            pnlMain.Controls.Add(lblNoDays);
            pnlMain.Controls.Add(lblNoofDays);
            pnlMain.Controls.Add(chkCalculate30days);
            pnlMain.Controls.Add(label3);
            pnlMain.Controls.Add(dtpMonthYear);
            pnlMain.Controls.Add(dtpTo);
            pnlMain.Controls.Add(dtpFrom);
            pnlMain.Controls.Add(labTo);
            pnlMain.Controls.Add(lblSalaryFrom);
            pnlMain.Controls.Add(lblDescription);
            pnlMain.Controls.Add(lblDate);
            pnlMain.Controls.Add(txtDescription);
            pnlMain.Controls.Add(dtpDate);
            pnlMain.Controls.Add(btnLoad);
            pnlMain.Controls.Add(lblVno);
            pnlMain.Controls.Add(cbExpences);
            pnlMain.Controls.Add(label2);
            pnlMain.Controls.Add(label1);
            pnlMain.Controls.Add(cbSalaryPrd);
            pnlMain.Location = new System.Drawing.Point(6, 41);
            pnlMain.Name = "pnlMain";
            pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlMain.Size = new System.Drawing.Size(1046, 139);
            pnlMain.TabIndex = 48;
            // 
            // dgvExportSIFQatar
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvExportSIFQatar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvExportSIFQatar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExportSIFQatar.ControlCode = null;
            dgvExportSIFQatar.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = (System.IFormatProvider)resources.GetObject("dataGridViewCellStyle2.FormatProvider");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvExportSIFQatar.DefaultCellStyle = dataGridViewCellStyle2;
            dgvExportSIFQatar.FirstVisibleWritableColumnIndex = 0;
            dgvExportSIFQatar.GridViewCode = null;
            dgvExportSIFQatar.LastKey = System.Windows.Forms.Keys.None;
            dgvExportSIFQatar.Location = new System.Drawing.Point(799, 101);
            dgvExportSIFQatar.MoveToNextOnEnterKey = true;
            dgvExportSIFQatar.Name = "dgvExportSIFQatar";
            dgvExportSIFQatar.RequiredColumnIndex = 0;
            dgvExportSIFQatar.ShowAutoSummary = false;
            dgvExportSIFQatar.ShowSummaryRow = false;
            dgvExportSIFQatar.Size = new System.Drawing.Size(35, 33);
            dgvExportSIFQatar.TabIndex = 138;
            dgvExportSIFQatar.UserNavigation = false;
            dgvExportSIFQatar.Visible = false;
            // 
            // pnlSettings
            // 
            pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSettings.ControlCode = null;
            pnlSettings.Controls.Add(chkPrintPreview);
            pnlSettings.Controls.Add(chkResizeGrid);
            pnlSettings.Controls.Add(btnClosePnlSettings);
            pnlSettings.Location = new System.Drawing.Point(441, 1);
            pnlSettings.Name = "pnlSettings";
            pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlSettings.Size = new System.Drawing.Size(308, 80);
            pnlSettings.TabIndex = 127;
            pnlSettings.Visible = false;
            // 
            // chkPrintPreview
            // 
            chkPrintPreview.AutoFoucsToNextControl = true;
            chkPrintPreview.AutoSize = true;
            chkPrintPreview.ControlCode = null;
            chkPrintPreview.ControlValue = null;
            chkPrintPreview.Font = new System.Drawing.Font("Verdana", 9F);
            chkPrintPreview.Location = new System.Drawing.Point(204, 13);
            chkPrintPreview.Name = "chkPrintPreview";
            chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            chkPrintPreview.TabIndex = 7;
            chkPrintPreview.Text = "Print Preview";
            chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            chkResizeGrid.AutoFoucsToNextControl = true;
            chkResizeGrid.AutoSize = true;
            chkResizeGrid.Checked = true;
            chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            chkResizeGrid.ControlCode = null;
            chkResizeGrid.ControlValue = null;
            chkResizeGrid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkResizeGrid.Location = new System.Drawing.Point(8, 6);
            chkResizeGrid.Name = "chkResizeGrid";
            chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            chkResizeGrid.TabIndex = 3;
            chkResizeGrid.Text = "Resize Grid";
            chkResizeGrid.UseVisualStyleBackColor = true;
            chkResizeGrid.CheckedChanged += chkResizeGrid_CheckedChanged;
            // 
            // btnClosePnlSettings
            // 
            btnClosePnlSettings.ButtonValue = null;
            btnClosePnlSettings.ControlCode = null;
            btnClosePnlSettings.Image = (System.Drawing.Image)resources.GetObject("btnClosePnlSettings.Image");
            btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClosePnlSettings.Location = new System.Drawing.Point(223, 38);
            btnClosePnlSettings.Name = "btnClosePnlSettings";
            btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            btnClosePnlSettings.TabIndex = 0;
            btnClosePnlSettings.Tag = "Close this Window";
            btnClosePnlSettings.Text = "Close";
            btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClosePnlSettings.UseVisualStyleBackColor = true;
            btnClosePnlSettings.Click += btnClosePnlSettings_Click;
            // 
            // cbCostcentre
            // 
            cbCostcentre.AllowDrop = true;
            cbCostcentre.AllowEmptyString = true;
            cbCostcentre.AllowNonListItem = false;
            cbCostcentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbCostcentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCostcentre.AutoFocusToPreviousControl = true;
            cbCostcentre.AutoFoucsToNextControl = true;
            cbCostcentre.ControlCode = null;
            cbCostcentre.ControlValue = null;
            cbCostcentre.FormattingEnabled = true;
            cbCostcentre.HasControlKeyPressed = false;
            cbCostcentre.Location = new System.Drawing.Point(450, 88);
            cbCostcentre.Name = "cbCostcentre";
            cbCostcentre.RefreshOnFocus = false;
            cbCostcentre.Size = new System.Drawing.Size(190, 21);
            cbCostcentre.TabIndex = 137;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Location = new System.Drawing.Point(379, 91);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 13);
            label4.TabIndex = 136;
            label4.Text = "Cost Centre";
            // 
            // chkRoundOff
            // 
            chkRoundOff.AutoFoucsToNextControl = true;
            chkRoundOff.AutoSize = true;
            chkRoundOff.Checked = true;
            chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            chkRoundOff.ControlCode = null;
            chkRoundOff.ControlValue = null;
            chkRoundOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkRoundOff.Location = new System.Drawing.Point(912, 5);
            chkRoundOff.Name = "chkRoundOff";
            chkRoundOff.Size = new System.Drawing.Size(81, 19);
            chkRoundOff.TabIndex = 2;
            chkRoundOff.Text = "RoundOff";
            chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkLoadHourlyEmployee
            // 
            chkLoadHourlyEmployee.AutoFoucsToNextControl = true;
            chkLoadHourlyEmployee.AutoSize = true;
            chkLoadHourlyEmployee.ControlCode = null;
            chkLoadHourlyEmployee.ControlValue = null;
            chkLoadHourlyEmployee.Location = new System.Drawing.Point(865, 96);
            chkLoadHourlyEmployee.Name = "chkLoadHourlyEmployee";
            chkLoadHourlyEmployee.Size = new System.Drawing.Size(132, 17);
            chkLoadHourlyEmployee.TabIndex = 130;
            chkLoadHourlyEmployee.Text = "Load Hourly Employee";
            chkLoadHourlyEmployee.UseVisualStyleBackColor = true;
            chkLoadHourlyEmployee.Visible = false;
            // 
            // lblNoDays
            // 
            lblNoDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNoDays.ControlCode = null;
            lblNoDays.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNoDays.ForeColor = System.Drawing.Color.Maroon;
            lblNoDays.Location = new System.Drawing.Point(336, 41);
            lblNoDays.Name = "lblNoDays";
            lblNoDays.Size = new System.Drawing.Size(47, 29);
            lblNoDays.TabIndex = 129;
            lblNoDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNoofDays
            // 
            lblNoofDays.AutoSize = true;
            lblNoofDays.ControlCode = null;
            lblNoofDays.Location = new System.Drawing.Point(332, 25);
            lblNoofDays.Name = "lblNoofDays";
            lblNoofDays.Size = new System.Drawing.Size(60, 13);
            lblNoofDays.TabIndex = 128;
            lblNoofDays.Text = "No of Days";
            // 
            // chkCalculate30days
            // 
            chkCalculate30days.AutoFoucsToNextControl = true;
            chkCalculate30days.AutoSize = true;
            chkCalculate30days.Checked = true;
            chkCalculate30days.CheckState = System.Windows.Forms.CheckState.Checked;
            chkCalculate30days.ControlCode = null;
            chkCalculate30days.ControlValue = null;
            chkCalculate30days.Location = new System.Drawing.Point(865, 73);
            chkCalculate30days.Name = "chkCalculate30days";
            chkCalculate30days.Size = new System.Drawing.Size(128, 17);
            chkCalculate30days.TabIndex = 55;
            chkCalculate30days.Text = "Calculate On 30 Days";
            chkCalculate30days.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Location = new System.Drawing.Point(684, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(37, 13);
            label3.TabIndex = 59;
            label3.Text = "Month";
            // 
            // dtpMonthYear
            // 
            dtpMonthYear.AutoFoucsToNextControl = true;
            dtpMonthYear.ControlCode = null;
            dtpMonthYear.CustomFormat = "MMM yyyy";
            dtpMonthYear.Enabled = false;
            dtpMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpMonthYear.Location = new System.Drawing.Point(752, 28);
            dtpMonthYear.Name = "dtpMonthYear";
            dtpMonthYear.ShowUpDown = true;
            dtpMonthYear.Size = new System.Drawing.Size(117, 20);
            dtpMonthYear.TabIndex = 1;
            dtpMonthYear.Value = new System.DateTime(2013, 3, 30, 12, 0, 0, 0);
            dtpMonthYear.ValueChanged += dtpMonthYear_ValueChanged;
            // 
            // dtpTo
            // 
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            dtpTo.CustomFormat = "dd-MMM-yyyy";
            dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTo.Location = new System.Drawing.Point(244, 88);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(112, 20);
            dtpTo.TabIndex = 60;
            dtpTo.Value = new System.DateTime(2014, 1, 30, 13, 48, 0, 0);
            dtpTo.ValueChanged += dtpTo_ValueChanged;
            // 
            // dtpFrom
            // 
            dtpFrom.AutoFoucsToNextControl = true;
            dtpFrom.ControlCode = null;
            dtpFrom.CustomFormat = "dd-MMM-yyyy";
            dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFrom.Location = new System.Drawing.Point(106, 87);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(112, 20);
            dtpFrom.TabIndex = 59;
            dtpFrom.Value = new System.DateTime(2014, 1, 1, 13, 48, 0, 0);
            dtpFrom.ValueChanged += dtpFrom_ValueChanged;
            // 
            // labTo
            // 
            labTo.AutoSize = true;
            labTo.ControlCode = null;
            labTo.Location = new System.Drawing.Point(221, 91);
            labTo.Name = "labTo";
            labTo.Size = new System.Drawing.Size(19, 13);
            labTo.TabIndex = 54;
            labTo.Text = "To";
            // 
            // lblSalaryFrom
            // 
            lblSalaryFrom.AutoSize = true;
            lblSalaryFrom.ControlCode = null;
            lblSalaryFrom.Location = new System.Drawing.Point(11, 90);
            lblSalaryFrom.Name = "lblSalaryFrom";
            lblSalaryFrom.Size = new System.Drawing.Size(64, 13);
            lblSalaryFrom.TabIndex = 53;
            lblSalaryFrom.Text = "Salary From";
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.ControlCode = null;
            lblDescription.Location = new System.Drawing.Point(684, 54);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(65, 13);
            lblDescription.TabIndex = 52;
            lblDescription.Text = "Description";
            lblDescription.Visible = false;
            // 
            // lblDate
            // 
            lblDate.AutoSize = true;
            lblDate.ControlCode = null;
            lblDate.Location = new System.Drawing.Point(684, 11);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(30, 13);
            lblDate.TabIndex = 50;
            lblDate.Text = "Date";
            // 
            // txtDescription
            // 
            txtDescription.AllowEmptyString = true;
            txtDescription.AutoFocusToPreviousControl = true;
            txtDescription.AutoFoucsToNextControl = true;
            txtDescription.ControlCode = null;
            txtDescription.ControlValue = null;
            txtDescription.HideSelection = false;
            txtDescription.Location = new System.Drawing.Point(753, 50);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(180, 20);
            txtDescription.TabIndex = 2;
            txtDescription.Visible = false;
            txtDescription.TextChanged += txtDescription_TextChanged;
            // 
            // dtpDate
            // 
            dtpDate.AutoFoucsToNextControl = true;
            dtpDate.ControlCode = null;
            dtpDate.CustomFormat = "dd/MMM/yyyy";
            dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDate.Location = new System.Drawing.Point(752, 8);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new System.Drawing.Size(117, 20);
            dtpDate.TabIndex = 6;
            // 
            // cbExpences
            // 
            cbExpences.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Salary_Account;
            cbExpences.AllowDrop = true;
            cbExpences.AllowEmptyString = true;
            cbExpences.AllowNonListItem = false;
            cbExpences.AutoFocusToPreviousControl = true;
            cbExpences.AutoFoucsToNextControl = true;
            cbExpences.ControlCode = null;
            cbExpences.ControlValue = null;
            cbExpences.DisplayMember = "LedgerName";
            cbExpences.FormattingEnabled = true;
            cbExpences.HasControlKeyPressed = false;
            cbExpences.Location = new System.Drawing.Point(106, 34);
            cbExpences.MaxDropDownItems = 15;
            cbExpences.Name = "cbExpences";
            cbExpences.RefreshOnFocus = false;
            cbExpences.Size = new System.Drawing.Size(158, 21);
            cbExpences.TabIndex = 57;
            cbExpences.ValueMember = "LedgerID";
            // 
            // upDownButton1
            // 
            upDownButton1.Location = new System.Drawing.Point(251, 43);
            upDownButton1.Maximum = 999999999;
            upDownButton1.Minimum = -999999999;
            upDownButton1.Name = "upDownButton1";
            upDownButton1.Size = new System.Drawing.Size(17, 26);
            upDownButton1.TabIndex = 112;
            upDownButton1.UpClick += upDownButton_UpClick;
            upDownButton1.DownClick += upDownButton_DownClick;
            upDownButton1.Scroll += upDownButton1_Scroll;
            // 
            // updnGridScroll
            // 
            updnGridScroll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            updnGridScroll.Location = new System.Drawing.Point(1018, 55);
            updnGridScroll.Maximum = 999999999;
            updnGridScroll.Minimum = -999999999;
            updnGridScroll.Name = "updnGridScroll";
            updnGridScroll.Size = new System.Drawing.Size(23, 50);
            updnGridScroll.TabIndex = 134;
            updnGridScroll.UpClick += updnGridScroll_UpClick;
            updnGridScroll.DownClick += updnGridScroll_DownClick;
            // 
            // pnlTotals
            // 
            pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTotals.ControlCode = null;
            pnlTotals.Controls.Add(txtTotalAmt);
            pnlTotals.Controls.Add(label20);
            pnlTotals.Controls.Add(btnDel);
            pnlTotals.Location = new System.Drawing.Point(7, 584);
            pnlTotals.Name = "pnlTotals";
            pnlTotals.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlTotals.Size = new System.Drawing.Size(1045, 58);
            pnlTotals.TabIndex = 50;
            // 
            // txtTotalAmt
            // 
            txtTotalAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTotalAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotalAmt.ControlCode = null;
            txtTotalAmt.Font = new System.Drawing.Font("Tahoma", 15F);
            txtTotalAmt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            txtTotalAmt.Location = new System.Drawing.Point(850, 4);
            txtTotalAmt.Name = "txtTotalAmt";
            txtTotalAmt.Size = new System.Drawing.Size(183, 34);
            txtTotalAmt.TabIndex = 96;
            txtTotalAmt.Text = "0.00";
            txtTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label20.AutoSize = true;
            label20.ControlCode = null;
            label20.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.ForeColor = System.Drawing.Color.Red;
            label20.Location = new System.Drawing.Point(794, 9);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(50, 22);
            label20.TabIndex = 95;
            label20.Text = "Total";
            // 
            // btnDel
            // 
            btnDel.ButtonValue = null;
            btnDel.ControlCode = null;
            btnDel.Location = new System.Drawing.Point(4, 0);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(54, 23);
            btnDel.TabIndex = 58;
            btnDel.Text = "Delete";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += btnDel_Click;
            // 
            // txtData
            // 
            txtData.AllowEmptyString = true;
            txtData.AutoFocusToPreviousControl = false;
            txtData.AutoFoucsToNextControl = false;
            txtData.ControlCode = null;
            txtData.ControlValue = null;
            txtData.HideSelection = false;
            txtData.Location = new System.Drawing.Point(199, 205);
            txtData.MaxLength = 100;
            txtData.Name = "txtData";
            txtData.Size = new System.Drawing.Size(72, 20);
            txtData.TabIndex = 3;
            txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtData.Visible = false;
            txtData.TextChanged += txtData_TextChanged;
            txtData.KeyDown += txtData_KeyDown;
            txtData.KeyPress += txtData_KeyPress;
            // 
            // dgvEmp
            // 
            dgvEmp.AllowUserToAddRows = false;
            dgvEmp.AllowUserToDeleteRows = false;
            dgvEmp.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(242, 252, 255);
            dgvEmp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvEmp.BackgroundColor = System.Drawing.Color.White;
            dgvEmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Slno, Employee, Leave, CL, PF, ESI, Basic, DA, Bonus, Incentive, SalaryCut, TotalSalary, Deduction, NetSalary, Remarks, EmpID, CurrentBalance, BaltoPay, CostCentreID, CostCentre, SPDeduction, Designation });
            dgvEmp.ControlCode = null;
            dgvEmp.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = (System.IFormatProvider)resources.GetObject("dataGridViewCellStyle4.FormatProvider");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvEmp.DefaultCellStyle = dataGridViewCellStyle4;
            dgvEmp.FirstVisibleWritableColumnIndex = 0;
            dgvEmp.GridViewCode = "";
            dgvEmp.LastKey = System.Windows.Forms.Keys.None;
            dgvEmp.Location = new System.Drawing.Point(6, 205);
            dgvEmp.MoveToNextOnEnterKey = true;
            dgvEmp.Name = "dgvEmp";
            dgvEmp.RequiredColumnIndex = 0;
            dgvEmp.RowHeadersVisible = false;
            dgvEmp.RowHeadersWidth = 20;
            dgvEmp.RowTemplate.Height = 24;
            dgvEmp.ShowAutoSummary = false;
            dgvEmp.ShowSummaryRow = false;
            dgvEmp.Size = new System.Drawing.Size(1041, 356);
            dgvEmp.TabIndex = 2;
            dgvEmp.UserNavigation = true;
            dgvEmp.CellContentClick += dgvEmp_CellContentClick;
            dgvEmp.CellEnter += dgvEmp_CellEnter;
            dgvEmp.CellValidated += dgvEmp_CellValidated;
            dgvEmp.Scroll += dgvEmp_Scroll;
            // 
            // Slno
            // 
            Slno.HeaderText = "Slno";
            Slno.Name = "Slno";
            Slno.ReadOnly = true;
            Slno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Slno.Width = 50;
            // 
            // Employee
            // 
            Employee.HeaderText = "Employee";
            Employee.Name = "Employee";
            Employee.ReadOnly = true;
            Employee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Employee.Width = 120;
            // 
            // Leave
            // 
            Leave.HeaderText = "Leave";
            Leave.Name = "Leave";
            Leave.ReadOnly = true;
            Leave.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Leave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Leave.Width = 40;
            // 
            // CL
            // 
            CL.HeaderText = "CL";
            CL.Name = "CL";
            CL.ReadOnly = true;
            CL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            CL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            CL.Width = 40;
            // 
            // PF
            // 
            PF.HeaderText = "PF";
            PF.Name = "PF";
            PF.ReadOnly = true;
            PF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            PF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            PF.Visible = false;
            PF.Width = 50;
            // 
            // ESI
            // 
            ESI.HeaderText = "ESI";
            ESI.Name = "ESI";
            ESI.Visible = false;
            ESI.Width = 50;
            // 
            // Basic
            // 
            Basic.HeaderText = "Basic";
            Basic.Name = "Basic";
            Basic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Basic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Basic.Width = 70;
            // 
            // DA
            // 
            DA.HeaderText = "DA";
            DA.Name = "DA";
            DA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            DA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            DA.Visible = false;
            DA.Width = 50;
            // 
            // Bonus
            // 
            Bonus.HeaderText = "Bonus";
            Bonus.Name = "Bonus";
            Bonus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Bonus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Bonus.Visible = false;
            Bonus.Width = 70;
            // 
            // Incentive
            // 
            Incentive.HeaderText = "OverTime";
            Incentive.Name = "Incentive";
            Incentive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Incentive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Incentive.Width = 60;
            // 
            // SalaryCut
            // 
            SalaryCut.HeaderText = "Salary Cut";
            SalaryCut.Name = "SalaryCut";
            SalaryCut.ReadOnly = true;
            SalaryCut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SalaryCut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            SalaryCut.Width = 70;
            // 
            // TotalSalary
            // 
            TotalSalary.HeaderText = "Total";
            TotalSalary.Name = "TotalSalary";
            TotalSalary.ReadOnly = true;
            TotalSalary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            TotalSalary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            TotalSalary.Width = 70;
            // 
            // Deduction
            // 
            Deduction.HeaderText = "Deduction";
            Deduction.Name = "Deduction";
            Deduction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Deduction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Deduction.Width = 60;
            // 
            // NetSalary
            // 
            NetSalary.HeaderText = "Net Salary";
            NetSalary.Name = "NetSalary";
            NetSalary.ReadOnly = true;
            NetSalary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            NetSalary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            NetSalary.Width = 60;
            // 
            // Remarks
            // 
            Remarks.HeaderText = "Remarks";
            Remarks.Name = "Remarks";
            Remarks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Remarks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Remarks.Width = 80;
            // 
            // EmpID
            // 
            EmpID.HeaderText = "EmpID";
            EmpID.Name = "EmpID";
            EmpID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            EmpID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            EmpID.Visible = false;
            // 
            // CurrentBalance
            // 
            CurrentBalance.HeaderText = "CurrentBalance";
            CurrentBalance.Name = "CurrentBalance";
            CurrentBalance.Width = 70;
            // 
            // BaltoPay
            // 
            BaltoPay.HeaderText = "BaltoPay";
            BaltoPay.Name = "BaltoPay";
            BaltoPay.Width = 70;
            // 
            // CostCentreID
            // 
            CostCentreID.HeaderText = "CostCentreID";
            CostCentreID.Name = "CostCentreID";
            CostCentreID.Visible = false;
            // 
            // CostCentre
            // 
            CostCentre.ActiveLinkColor = System.Drawing.Color.Blue;
            CostCentre.HeaderText = "CostCentre";
            CostCentre.Name = "CostCentre";
            CostCentre.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // SPDeduction
            // 
            SPDeduction.HeaderText = "SPDeduction";
            SPDeduction.Name = "SPDeduction";
            SPDeduction.ReadOnly = true;
            // 
            // Designation
            // 
            Designation.HeaderText = "Designation";
            Designation.Name = "Designation";
            Designation.ReadOnly = true;
            // 
            // txtVrNumber
            // 
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtVrNumber.HideSelection = false;
            txtVrNumber.Location = new System.Drawing.Point(160, 43);
            txtVrNumber.Name = "txtVrNumber";
            txtVrNumber.Size = new System.Drawing.Size(87, 26);
            txtVrNumber.TabIndex = 111;
            txtVrNumber.Text = "1";
            txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtVrNumber.TextChanged += txtVrNumber_TextChanged;
            txtVrNumber.KeyUp += txtVrNumber_KeyUp;
            // 
            // txtVrPrefix
            // 
            txtVrPrefix.AllowEmptyString = true;
            txtVrPrefix.AutoFocusToPreviousControl = true;
            txtVrPrefix.AutoFoucsToNextControl = true;
            txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtVrPrefix.ControlCode = null;
            txtVrPrefix.ControlValue = null;
            txtVrPrefix.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtVrPrefix.HideSelection = false;
            txtVrPrefix.Location = new System.Drawing.Point(116, 43);
            txtVrPrefix.MaxLength = 3;
            txtVrPrefix.Name = "txtVrPrefix";
            txtVrPrefix.ReadOnly = true;
            txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            txtVrPrefix.TabIndex = 110;
            // 
            // tsButtons
            // 
            tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tsButtons.ControlCode = null;
            tsButtons.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSave, btnEdit, btnDelete, btnClear, btnPrint, btnRefresh, btnSettings, btnRemoveLine, btnExcel, btnClose, mnuQatarSIFExport });
            tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            tsButtons.Size = new System.Drawing.Size(1058, 35);
            tsButtons.TabIndex = 117;
            tsButtons.Text = "TSMenuSave";
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(53, 20);
            btnSave.Text = "Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            btnSave.Click += btnSave_Click;
            // 
            // btnEdit
            // 
            btnEdit.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(51, 20);
            btnEdit.Text = "Edit";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(65, 20);
            btnDelete.Text = "Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnClear
            // 
            btnClear.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnClear.Image = (System.Drawing.Image)resources.GetObject("btnClear.Image");
            btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(58, 20);
            btnClear.Text = "Clear";
            btnClear.Click += btnClear_Click;
            // 
            // btnPrint
            // 
            btnPrint.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(55, 20);
            btnPrint.Text = "Print";
            btnPrint.Visible = false;
            // 
            // btnRefresh
            // 
            btnRefresh.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(72, 20);
            btnRefresh.Text = "Refresh";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnSettings
            // 
            btnSettings.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnSettings.Image = (System.Drawing.Image)resources.GetObject("btnSettings.Image");
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(76, 20);
            btnSettings.Text = "Settings";
            btnSettings.Click += btnSettings_Click;
            // 
            // btnRemoveLine
            // 
            btnRemoveLine.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnRemoveLine.Image = (System.Drawing.Image)resources.GetObject("btnRemoveLine.Image");
            btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRemoveLine.Name = "btnRemoveLine";
            btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            btnRemoveLine.Text = "Remove Line";
            btnRemoveLine.Click += btnRemoveLine_Click;
            // 
            // btnExcel
            // 
            btnExcel.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnExcel.Image = Properties.Resources.export_excel;
            btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(103, 20);
            btnExcel.Text = "Excel Export";
            btnExcel.Click += btnExcel_Click;
            // 
            // btnClose
            // 
            btnClose.Font = new System.Drawing.Font("Verdana", 9.5F);
            btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(61, 20);
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // mnuQatarSIFExport
            // 
            mnuQatarSIFExport.Image = Properties.Resources.credit_note;
            mnuQatarSIFExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            mnuQatarSIFExport.Name = "mnuQatarSIFExport";
            mnuQatarSIFExport.Size = new System.Drawing.Size(90, 20);
            mnuQatarSIFExport.Text = "QAT WPS";
            mnuQatarSIFExport.Visible = false;
            mnuQatarSIFExport.Click += QatarWPSExport_Click;
            // 
            // pnlCostCenter
            // 
            pnlCostCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCostCenter.ControlCode = null;
            pnlCostCenter.Controls.Add(chkSetThisCostCentretoEmployee);
            pnlCostCenter.Controls.Add(btnCloseCostCentere);
            pnlCostCenter.Controls.Add(btnUpdateCostCenter);
            pnlCostCenter.Controls.Add(cbUpdateCostCenter);
            pnlCostCenter.Controls.Add(label5);
            pnlCostCenter.Location = new System.Drawing.Point(589, 223);
            pnlCostCenter.Name = "pnlCostCenter";
            pnlCostCenter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlCostCenter.Size = new System.Drawing.Size(341, 72);
            pnlCostCenter.TabIndex = 135;
            pnlCostCenter.Visible = false;
            // 
            // chkSetThisCostCentretoEmployee
            // 
            chkSetThisCostCentretoEmployee.AutoFoucsToNextControl = true;
            chkSetThisCostCentretoEmployee.AutoSize = true;
            chkSetThisCostCentretoEmployee.ControlCode = null;
            chkSetThisCostCentretoEmployee.ControlValue = null;
            chkSetThisCostCentretoEmployee.Location = new System.Drawing.Point(6, 48);
            chkSetThisCostCentretoEmployee.Name = "chkSetThisCostCentretoEmployee";
            chkSetThisCostCentretoEmployee.Size = new System.Drawing.Size(252, 17);
            chkSetThisCostCentretoEmployee.TabIndex = 141;
            chkSetThisCostCentretoEmployee.Text = "Set Cost Centre to Employee for Future Payroll";
            chkSetThisCostCentretoEmployee.UseVisualStyleBackColor = true;
            // 
            // btnCloseCostCentere
            // 
            btnCloseCostCentere.ButtonValue = null;
            btnCloseCostCentere.ControlCode = null;
            btnCloseCostCentere.FlatAppearance.BorderSize = 0;
            btnCloseCostCentere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCloseCostCentere.Image = Properties.Resources.CloseAll;
            btnCloseCostCentere.Location = new System.Drawing.Point(314, 3);
            btnCloseCostCentere.Name = "btnCloseCostCentere";
            btnCloseCostCentere.Size = new System.Drawing.Size(22, 17);
            btnCloseCostCentere.TabIndex = 140;
            btnCloseCostCentere.UseVisualStyleBackColor = true;
            btnCloseCostCentere.Click += btnCloseCostCentere_Click;
            // 
            // btnUpdateCostCenter
            // 
            btnUpdateCostCenter.ButtonValue = null;
            btnUpdateCostCenter.ControlCode = null;
            btnUpdateCostCenter.Location = new System.Drawing.Point(261, 43);
            btnUpdateCostCenter.Name = "btnUpdateCostCenter";
            btnUpdateCostCenter.Size = new System.Drawing.Size(75, 24);
            btnUpdateCostCenter.TabIndex = 139;
            btnUpdateCostCenter.Text = "Update";
            btnUpdateCostCenter.UseVisualStyleBackColor = true;
            btnUpdateCostCenter.Click += btnUpdateCostCenter_Click;
            // 
            // cbUpdateCostCenter
            // 
            cbUpdateCostCenter.AllowDrop = true;
            cbUpdateCostCenter.AllowEmptyString = true;
            cbUpdateCostCenter.AllowNonListItem = false;
            cbUpdateCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbUpdateCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbUpdateCostCenter.AutoFocusToPreviousControl = true;
            cbUpdateCostCenter.AutoFoucsToNextControl = true;
            cbUpdateCostCenter.ControlCode = null;
            cbUpdateCostCenter.ControlValue = null;
            cbUpdateCostCenter.FormattingEnabled = true;
            cbUpdateCostCenter.HasControlKeyPressed = false;
            cbUpdateCostCenter.Location = new System.Drawing.Point(3, 24);
            cbUpdateCostCenter.Name = "cbUpdateCostCenter";
            cbUpdateCostCenter.RefreshOnFocus = false;
            cbUpdateCostCenter.Size = new System.Drawing.Size(333, 21);
            cbUpdateCostCenter.TabIndex = 138;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Location = new System.Drawing.Point(3, 3);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 13);
            label5.TabIndex = 137;
            label5.Text = "Bulk Cost Centre :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Location = new System.Drawing.Point(16, 183);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(40, 13);
            label6.TabIndex = 139;
            label6.Text = "Search";
            // 
            // txtSearch
            // 
            txtSearch.AllowEmptyString = true;
            txtSearch.AutoFocusToPreviousControl = true;
            txtSearch.AutoFoucsToNextControl = true;
            txtSearch.ControlCode = null;
            txtSearch.ControlValue = null;
            txtSearch.HideSelection = false;
            txtSearch.Location = new System.Drawing.Point(111, 181);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(180, 20);
            txtSearch.TabIndex = 138;
            txtSearch.TextChanged += txtSearch_TextChanged;
            // 
            // frmSalaryProcessing
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1058, 615);
            Controls.Add(label6);
            Controls.Add(txtSearch);
            Controls.Add(pnlCostCenter);
            Controls.Add(txtData);
            Controls.Add(updnGridScroll);
            Controls.Add(dgvEmp);
            Controls.Add(upDownButton1);
            Controls.Add(tsButtons);
            Controls.Add(txtVrNumber);
            Controls.Add(txtVrPrefix);
            Controls.Add(pnlTotals);
            Controls.Add(pnlMain);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            FormCode = "F2062520040";
            KeyPreview = true;
            Name = "frmSalaryProcessing";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "2062520040";
            Text = "Salary Processing New";
            FormClosing += frmSalaryProcessing_FormClosing;
            Load += frmSalaryProcessing_Load;
            Resize += frmSalaryProcessing_Resize;
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvExportSIFQatar).EndInit();
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            pnlTotals.ResumeLayout(false);
            pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvEmp).EndInit();
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            pnlCostCenter.ResumeLayout(false);
            pnlCostCenter.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}

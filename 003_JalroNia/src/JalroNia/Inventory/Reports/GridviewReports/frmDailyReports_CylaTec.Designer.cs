namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmDailyReports_CylaTec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDailyReports_CylaTec));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSalesSummary = new System.Windows.Forms.TabPage();
            this.lblTitleDetails = new ZenbeVia.Windows.Forms.TitleLabel();
            this.pnlPrintOptions = new ZenbeVia.Windows.Forms.Panel();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.chkLandscape = new ZenbeVia.Windows.Forms.CheckBox();
            this.updownTopMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updownLeftMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtTopMargin = new ZenbeVia.Windows.Forms.TextBox();
            this.txtLeftMargin = new ZenbeVia.Windows.Forms.TextBox();
            this.bntCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPreviewReport = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintReport = new ZenbeVia.Windows.Forms.Button();
            this.chkPrintLineBetweenCols = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.chkPrintLineBetweenRow = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnExportSummaryDetails = new ZenbeVia.Windows.Forms.Button();
            this.btnExportExcel_summary = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintDetails = new ZenbeVia.Windows.Forms.PrintButton();
            this.btnPrintSummary = new ZenbeVia.Windows.Forms.PrintButton();
            this.dgvDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvSummary = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCreditDetails = new System.Windows.Forms.TabPage();
            this.btnExportCreditDetails = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintCreditDetails = new ZenbeVia.Windows.Forms.PrintButton();
            this.dgvCreditReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabReceiptDetails = new System.Windows.Forms.TabPage();
            this.btnExportReceiptDetails = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintReceiptDetails = new ZenbeVia.Windows.Forms.PrintButton();
            this.dgvReceiptReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSalesSummary.SuspendLayout();
            this.pnlPrintOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabCreditDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditReport)).BeginInit();
            this.tabReceiptDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkCostCentre);
            this.panel1.Controls.Add(this.chkCounter);
            this.panel1.Controls.Add(this.cbCostCentre);
            this.panel1.Controls.Add(this.cbCounter);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpTransactionDate);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1211, 30);
            this.panel1.TabIndex = 1;
            // 
            // chkCostCentre
            // 
            this.chkCostCentre.AutoFoucsToNextControl = true;
            this.chkCostCentre.AutoSize = true;
            this.chkCostCentre.ControlCode = null;
            this.chkCostCentre.ControlValue = null;
            this.chkCostCentre.Location = new System.Drawing.Point(426, 9);
            this.chkCostCentre.Name = "chkCostCentre";
            this.chkCostCentre.Size = new System.Drawing.Size(84, 17);
            this.chkCostCentre.TabIndex = 28;
            this.chkCostCentre.Text = "";
            this.chkCostCentre.UseVisualStyleBackColor = true;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(179, 9);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(65, 17);
            this.chkCounter.TabIndex = 28;
            this.chkCounter.Text = "";
            this.chkCounter.UseVisualStyleBackColor = true;
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(523, 7);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(144, 21);
            this.cbCostCentre.TabIndex = 27;
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(270, 6);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(140, 21);
            this.cbCounter.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "";
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTransactionDate.Location = new System.Drawing.Point(70, 7);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(103, 20);
            this.dtpTransactionDate.TabIndex = 24;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(673, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 23;
            this.btnShow.Text = "";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(1211, 559);
            this.panel2.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSalesSummary);
            this.tabControl1.Controls.Add(this.tabCreditDetails);
            this.tabControl1.Controls.Add(this.tabReceiptDetails);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1211, 559);
            this.tabControl1.TabIndex = 1;
            // 
            // tabSalesSummary
            // 
            this.tabSalesSummary.Controls.Add(this.lblTitleDetails);
            this.tabSalesSummary.Controls.Add(this.pnlPrintOptions);
            this.tabSalesSummary.Controls.Add(this.btnExportSummaryDetails);
            this.tabSalesSummary.Controls.Add(this.btnExportExcel_summary);
            this.tabSalesSummary.Controls.Add(this.btnPrintDetails);
            this.tabSalesSummary.Controls.Add(this.btnPrintSummary);
            this.tabSalesSummary.Controls.Add(this.dgvDetails);
            this.tabSalesSummary.Controls.Add(this.dgvSummary);
            this.tabSalesSummary.Location = new System.Drawing.Point(4, 22);
            this.tabSalesSummary.Name = "tabSalesSummary";
            this.tabSalesSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabSalesSummary.Size = new System.Drawing.Size(1203, 533);
            this.tabSalesSummary.TabIndex = 0;
            this.tabSalesSummary.Text = "";
            this.tabSalesSummary.UseVisualStyleBackColor = true;
            // 
            // lblTitleDetails
            // 
            this.lblTitleDetails.AutoSize = true;
            this.lblTitleDetails.ControlCode = null;
            this.lblTitleDetails.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitleDetails.ForeColor = System.Drawing.Color.Blue;
            this.lblTitleDetails.Location = new System.Drawing.Point(484, 8);
            this.lblTitleDetails.Name = "lblTitleDetails";
            this.lblTitleDetails.Size = new System.Drawing.Size(81, 26);
            this.lblTitleDetails.TabIndex = 15;
            this.lblTitleDetails.Text = "";
            // 
            // pnlPrintOptions
            // 
            this.pnlPrintOptions.ControlCode = null;
            this.pnlPrintOptions.Controls.Add(this.label3);
            this.pnlPrintOptions.Controls.Add(this.chkLandscape);
            this.pnlPrintOptions.Controls.Add(this.updownTopMargin);
            this.pnlPrintOptions.Controls.Add(this.updownLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.txtTopMargin);
            this.pnlPrintOptions.Controls.Add(this.txtLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.bntCancel);
            this.pnlPrintOptions.Controls.Add(this.btnPreviewReport);
            this.pnlPrintOptions.Controls.Add(this.btnPrintReport);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenCols);
            this.pnlPrintOptions.Controls.Add(this.label2);
            this.pnlPrintOptions.Controls.Add(this.label4);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenRow);
            this.pnlPrintOptions.Location = new System.Drawing.Point(419, 76);
            this.pnlPrintOptions.Name = "pnlPrintOptions";
            this.pnlPrintOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrintOptions.Size = new System.Drawing.Size(364, 276);
            this.pnlPrintOptions.TabIndex = 14;
            this.pnlPrintOptions.Visible = false;
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(13, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 31);
            this.label3.TabIndex = 26;
            this.label3.Text = "";
            // 
            // chkLandscape
            // 
            this.chkLandscape.AutoFoucsToNextControl = true;
            this.chkLandscape.AutoSize = true;
            this.chkLandscape.ControlCode = null;
            this.chkLandscape.ControlValue = null;
            this.chkLandscape.Location = new System.Drawing.Point(25, 61);
            this.chkLandscape.Name = "chkLandscape";
            this.chkLandscape.Size = new System.Drawing.Size(77, 17);
            this.chkLandscape.TabIndex = 25;
            this.chkLandscape.Text = "";
            this.chkLandscape.UseVisualStyleBackColor = true;
            // 
            // updownTopMargin
            // 
            this.updownTopMargin.Location = new System.Drawing.Point(183, 119);
            this.updownTopMargin.Maximum = 5000000;
            this.updownTopMargin.Minimum = -999999999;
            this.updownTopMargin.Name = "updownTopMargin";
            this.updownTopMargin.Size = new System.Drawing.Size(18, 21);
            this.updownTopMargin.TabIndex = 24;
            this.updownTopMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_UpClick);
            this.updownTopMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_DownClick);
            // 
            // updownLeftMargin
            // 
            this.updownLeftMargin.Location = new System.Drawing.Point(183, 92);
            this.updownLeftMargin.Maximum = 500000;
            this.updownLeftMargin.Minimum = -999999999;
            this.updownLeftMargin.Name = "updownLeftMargin";
            this.updownLeftMargin.Size = new System.Drawing.Size(18, 21);
            this.updownLeftMargin.TabIndex = 23;
            this.updownLeftMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownLeftMargin_UpClick);
            this.updownLeftMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownLeftMargin_DownClick);
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.AllowEmptyString = true;
            this.txtTopMargin.AutoFocusToPreviousControl = true;
            this.txtTopMargin.AutoFoucsToNextControl = true;
            this.txtTopMargin.ControlCode = null;
            this.txtTopMargin.ControlValue = null;
            this.txtTopMargin.HideSelection = false;
            this.txtTopMargin.Location = new System.Drawing.Point(131, 119);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(49, 20);
            this.txtTopMargin.TabIndex = 22;
            this.txtTopMargin.Text = "";
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.AllowEmptyString = true;
            this.txtLeftMargin.AutoFocusToPreviousControl = true;
            this.txtLeftMargin.AutoFoucsToNextControl = true;
            this.txtLeftMargin.ControlCode = null;
            this.txtLeftMargin.ControlValue = null;
            this.txtLeftMargin.HideSelection = false;
            this.txtLeftMargin.Location = new System.Drawing.Point(131, 92);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(49, 20);
            this.txtLeftMargin.TabIndex = 21;
            this.txtLeftMargin.Text = "";
            // 
            // bntCancel
            // 
            this.bntCancel.ButtonValue = null;
            this.bntCancel.ControlCode = null;
            this.bntCancel.Location = new System.Drawing.Point(16, 180);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(84, 30);
            this.bntCancel.TabIndex = 20;
            this.bntCancel.Text = "";
            this.bntCancel.UseVisualStyleBackColor = true;
            this.bntCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // btnPreviewReport
            // 
            this.btnPreviewReport.ButtonValue = null;
            this.btnPreviewReport.ControlCode = null;
            this.btnPreviewReport.Location = new System.Drawing.Point(116, 180);
            this.btnPreviewReport.Name = "btnPreviewReport";
            this.btnPreviewReport.Size = new System.Drawing.Size(84, 30);
            this.btnPreviewReport.TabIndex = 19;
            this.btnPreviewReport.Text = "";
            this.btnPreviewReport.UseVisualStyleBackColor = true;
            this.btnPreviewReport.Click += new System.EventHandler(this.btnPreviewReport_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.ButtonValue = null;
            this.btnPrintReport.ControlCode = null;
            this.btnPrintReport.Location = new System.Drawing.Point(216, 180);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(84, 30);
            this.btnPrintReport.TabIndex = 18;
            this.btnPrintReport.Text = "";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // chkPrintLineBetweenCols
            // 
            this.chkPrintLineBetweenCols.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenCols.AutoSize = true;
            this.chkPrintLineBetweenCols.ControlCode = null;
            this.chkPrintLineBetweenCols.ControlValue = null;
            this.chkPrintLineBetweenCols.Location = new System.Drawing.Point(25, 11);
            this.chkPrintLineBetweenCols.Name = "chkPrintLineBetweenCols";
            this.chkPrintLineBetweenCols.Size = new System.Drawing.Size(158, 17);
            this.chkPrintLineBetweenCols.TabIndex = 17;
            this.chkPrintLineBetweenCols.Text = "";
            this.chkPrintLineBetweenCols.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(22, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(22, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "";
            // 
            // chkPrintLineBetweenRow
            // 
            this.chkPrintLineBetweenRow.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenRow.AutoSize = true;
            this.chkPrintLineBetweenRow.ControlCode = null;
            this.chkPrintLineBetweenRow.ControlValue = null;
            this.chkPrintLineBetweenRow.Location = new System.Drawing.Point(25, 36);
            this.chkPrintLineBetweenRow.Name = "chkPrintLineBetweenRow";
            this.chkPrintLineBetweenRow.Size = new System.Drawing.Size(144, 17);
            this.chkPrintLineBetweenRow.TabIndex = 12;
            this.chkPrintLineBetweenRow.Text = "";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;
            // 
            // btnExportSummaryDetails
            // 
            this.btnExportSummaryDetails.ButtonValue = null;
            this.btnExportSummaryDetails.ControlCode = null;
            this.btnExportSummaryDetails.Location = new System.Drawing.Point(1001, 6);
            this.btnExportSummaryDetails.Name = "btnExportSummaryDetails";
            this.btnExportSummaryDetails.Size = new System.Drawing.Size(80, 28);
            this.btnExportSummaryDetails.TabIndex = 4;
            this.btnExportSummaryDetails.Text = "";
            this.btnExportSummaryDetails.UseVisualStyleBackColor = true;
            this.btnExportSummaryDetails.Click += new System.EventHandler(this.btnExportSummaryDetails_Click);
            // 
            // btnExportExcel_summary
            // 
            this.btnExportExcel_summary.ButtonValue = null;
            this.btnExportExcel_summary.ControlCode = null;
            this.btnExportExcel_summary.Location = new System.Drawing.Point(50, 6);
            this.btnExportExcel_summary.Name = "btnExportExcel_summary";
            this.btnExportExcel_summary.Size = new System.Drawing.Size(80, 28);
            this.btnExportExcel_summary.TabIndex = 4;
            this.btnExportExcel_summary.Text = "";
            this.btnExportExcel_summary.UseVisualStyleBackColor = true;
            this.btnExportExcel_summary.Click += new System.EventHandler(this.btnExportExcel_summary_Click);
            // 
            // btnPrintDetails
            // 
            this.btnPrintDetails.ButtonValue = null;
            this.btnPrintDetails.ControlCode = null;
            this.btnPrintDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintDetails.Image")));
            this.btnPrintDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintDetails.Location = new System.Drawing.Point(1100, 6);
            this.btnPrintDetails.Name = "btnPrintDetails";
            this.btnPrintDetails.Size = new System.Drawing.Size(80, 28);
            this.btnPrintDetails.TabIndex = 3;
            this.btnPrintDetails.Tag = "";
            this.btnPrintDetails.Text = "";
            this.btnPrintDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintDetails.UseVisualStyleBackColor = true;
            this.btnPrintDetails.Click += new System.EventHandler(this.btnPrintDetails_Click);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.ButtonValue = null;
            this.btnPrintSummary.ControlCode = null;
            this.btnPrintSummary.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintSummary.Image")));
            this.btnPrintSummary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintSummary.Location = new System.Drawing.Point(149, 6);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(80, 28);
            this.btnPrintSummary.TabIndex = 3;
            this.btnPrintSummary.Tag = "";
            this.btnPrintSummary.Text = "";
            this.btnPrintSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            // 
            // dgvDetails
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.ControlCode = null;
            this.dgvDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvDetails.GridViewCode = "";
            this.dgvDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDetails.Location = new System.Drawing.Point(489, 36);
            this.dgvDetails.MoveToNextOnEnterKey = true;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.RequiredColumnIndex = 0;
            this.dgvDetails.ShowAutoSummary = false;
            this.dgvDetails.ShowSummaryRow = false;
            this.dgvDetails.Size = new System.Drawing.Size(705, 472);
            this.dgvDetails.TabIndex = 1;
            this.dgvDetails.UserNavigation = false;
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.CType,
            this.Description,
            this.Amount});
            this.dgvSummary.ControlCode = null;
            this.dgvSummary.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSummary.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary.GridViewCode = "";
            this.dgvSummary.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSummary.Location = new System.Drawing.Point(7, 36);
            this.dgvSummary.MoveToNextOnEnterKey = true;
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.RequiredColumnIndex = 0;
            this.dgvSummary.ShowAutoSummary = false;
            this.dgvSummary.ShowSummaryRow = false;
            this.dgvSummary.Size = new System.Drawing.Size(475, 472);
            this.dgvSummary.TabIndex = 2;
            this.dgvSummary.UserNavigation = false;
            this.dgvSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellDoubleClick);
            // 
            // SI
            // 
            this.SI.HeaderText = "";
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 40;
            // 
            // CType
            // 
            this.CType.HeaderText = "";
            this.CType.Name = "VTYPE";
            this.CType.ReadOnly = true;
            this.CType.Visible = false;
            // 
            // Description
            // 
            this.Description.HeaderText = "";
            this.Description.Name = "DESCRIPTION";
            this.Description.ReadOnly = true;
            this.Description.Width = 275;
            // 
            // Amount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.HeaderText = "";
            this.Amount.Name = "AMOUNT";
            this.Amount.ReadOnly = true;
            // 
            // tabCreditDetails
            // 
            this.tabCreditDetails.Controls.Add(this.btnExportCreditDetails);
            this.tabCreditDetails.Controls.Add(this.btnPrintCreditDetails);
            this.tabCreditDetails.Controls.Add(this.dgvCreditReport);
            this.tabCreditDetails.Location = new System.Drawing.Point(4, 22);
            this.tabCreditDetails.Name = "tabCreditDetails";
            this.tabCreditDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabCreditDetails.Size = new System.Drawing.Size(1203, 533);
            this.tabCreditDetails.TabIndex = 1;
            this.tabCreditDetails.Text = "";
            this.tabCreditDetails.UseVisualStyleBackColor = true;
            // 
            // btnExportCreditDetails
            // 
            this.btnExportCreditDetails.ButtonValue = null;
            this.btnExportCreditDetails.ControlCode = null;
            this.btnExportCreditDetails.Location = new System.Drawing.Point(654, 6);
            this.btnExportCreditDetails.Name = "btnExportCreditDetails";
            this.btnExportCreditDetails.Size = new System.Drawing.Size(80, 28);
            this.btnExportCreditDetails.TabIndex = 6;
            this.btnExportCreditDetails.Text = "";
            this.btnExportCreditDetails.UseVisualStyleBackColor = true;
            this.btnExportCreditDetails.Click += new System.EventHandler(this.btnExportCreditDetails_Click);
            // 
            // btnPrintCreditDetails
            // 
            this.btnPrintCreditDetails.ButtonValue = null;
            this.btnPrintCreditDetails.ControlCode = null;
            this.btnPrintCreditDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintCreditDetails.Image")));
            this.btnPrintCreditDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintCreditDetails.Location = new System.Drawing.Point(740, 6);
            this.btnPrintCreditDetails.Name = "btnPrintCreditDetails";
            this.btnPrintCreditDetails.Size = new System.Drawing.Size(80, 28);
            this.btnPrintCreditDetails.TabIndex = 5;
            this.btnPrintCreditDetails.Tag = "";
            this.btnPrintCreditDetails.Text = "";
            this.btnPrintCreditDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintCreditDetails.UseVisualStyleBackColor = true;
            this.btnPrintCreditDetails.Click += new System.EventHandler(this.btnPrintCreditDetails_Click);
            // 
            // dgvCreditReport
            // 
            this.dgvCreditReport.AllowUserToAddRows = false;
            this.dgvCreditReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvCreditReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCreditReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCreditReport.ControlCode = null;
            this.dgvCreditReport.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle7.FormatProvider")));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCreditReport.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCreditReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvCreditReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvCreditReport.GridViewCode = "";
            this.dgvCreditReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvCreditReport.Location = new System.Drawing.Point(3, 40);
            this.dgvCreditReport.MoveToNextOnEnterKey = true;
            this.dgvCreditReport.Name = "dgvCreditReport";
            this.dgvCreditReport.ReadOnly = true;
            this.dgvCreditReport.RequiredColumnIndex = 0;
            this.dgvCreditReport.ShowAutoSummary = false;
            this.dgvCreditReport.ShowSummaryRow = false;
            this.dgvCreditReport.Size = new System.Drawing.Size(1197, 490);
            this.dgvCreditReport.TabIndex = 0;
            this.dgvCreditReport.UserNavigation = false;
            // 
            // tabReceiptDetails
            // 
            this.tabReceiptDetails.Controls.Add(this.btnExportReceiptDetails);
            this.tabReceiptDetails.Controls.Add(this.btnPrintReceiptDetails);
            this.tabReceiptDetails.Controls.Add(this.dgvReceiptReport);
            this.tabReceiptDetails.Location = new System.Drawing.Point(4, 22);
            this.tabReceiptDetails.Name = "tabReceiptDetails";
            this.tabReceiptDetails.Size = new System.Drawing.Size(1203, 533);
            this.tabReceiptDetails.TabIndex = 2;
            this.tabReceiptDetails.Text = "";
            this.tabReceiptDetails.UseVisualStyleBackColor = true;
            // 
            // btnExportReceiptDetails
            // 
            this.btnExportReceiptDetails.ButtonValue = null;
            this.btnExportReceiptDetails.ControlCode = null;
            this.btnExportReceiptDetails.Location = new System.Drawing.Point(603, 16);
            this.btnExportReceiptDetails.Name = "btnExportReceiptDetails";
            this.btnExportReceiptDetails.Size = new System.Drawing.Size(80, 28);
            this.btnExportReceiptDetails.TabIndex = 6;
            this.btnExportReceiptDetails.Text = "";
            this.btnExportReceiptDetails.UseVisualStyleBackColor = true;
            this.btnExportReceiptDetails.Click += new System.EventHandler(this.btnExportReceiptDetails_Click);
            // 
            // btnPrintReceiptDetails
            // 
            this.btnPrintReceiptDetails.ButtonValue = null;
            this.btnPrintReceiptDetails.ControlCode = null;
            this.btnPrintReceiptDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintReceiptDetails.Image")));
            this.btnPrintReceiptDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintReceiptDetails.Location = new System.Drawing.Point(702, 16);
            this.btnPrintReceiptDetails.Name = "btnPrintReceiptDetails";
            this.btnPrintReceiptDetails.Size = new System.Drawing.Size(80, 28);
            this.btnPrintReceiptDetails.TabIndex = 5;
            this.btnPrintReceiptDetails.Tag = "";
            this.btnPrintReceiptDetails.Text = "";
            this.btnPrintReceiptDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintReceiptDetails.UseVisualStyleBackColor = true;
            this.btnPrintReceiptDetails.Click += new System.EventHandler(this.btnPrintReceiptDetails_Click);
            // 
            // dgvReceiptReport
            // 
            this.dgvReceiptReport.AllowUserToAddRows = false;
            this.dgvReceiptReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvReceiptReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvReceiptReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceiptReport.ControlCode = null;
            this.dgvReceiptReport.CustomeErrorText = "";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle9.FormatProvider")));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReceiptReport.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvReceiptReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvReceiptReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReceiptReport.GridViewCode = "";
            this.dgvReceiptReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReceiptReport.Location = new System.Drawing.Point(0, 50);
            this.dgvReceiptReport.MoveToNextOnEnterKey = true;
            this.dgvReceiptReport.Name = "dgvReceiptReport";
            this.dgvReceiptReport.ReadOnly = true;
            this.dgvReceiptReport.RequiredColumnIndex = 0;
            this.dgvReceiptReport.ShowAutoSummary = false;
            this.dgvReceiptReport.ShowSummaryRow = false;
            this.dgvReceiptReport.Size = new System.Drawing.Size(1203, 483);
            this.dgvReceiptReport.TabIndex = 1;
            this.dgvReceiptReport.UserNavigation = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // frmDailyReports_CylaTec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 589);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmDailyReports_CylaTec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSalesSummary.ResumeLayout(false);
            this.tabSalesSummary.PerformLayout();
            this.pnlPrintOptions.ResumeLayout(false);
            this.pnlPrintOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabCreditDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditReport)).EndInit();
            this.tabReceiptDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSalesSummary;
        private ZenbeVia.Windows.Forms.DataGridView dgvDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.TabPage tabCreditDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvCreditReport;
        private System.Windows.Forms.TabPage tabReceiptDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvReceiptReport;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.CheckBox chkCostCentre;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenbeVia.Windows.Forms.PrintButton btnPrintSummary;
        private ZenbeVia.Windows.Forms.Button btnExportExcel_summary;
        private ZenbeVia.Windows.Forms.Panel pnlPrintOptions;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkLandscape;
        private ZenbeVia.Windows.Forms.UpDownButton updownTopMargin;
        private ZenbeVia.Windows.Forms.UpDownButton updownLeftMargin;
        private ZenbeVia.Windows.Forms.TextBox txtTopMargin;
        private ZenbeVia.Windows.Forms.TextBox txtLeftMargin;
        private ZenbeVia.Windows.Forms.Button bntCancel;
        private ZenbeVia.Windows.Forms.Button btnPreviewReport;
        private ZenbeVia.Windows.Forms.Button btnPrintReport;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintLineBetweenCols;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintLineBetweenRow;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private ZenbeVia.Windows.Forms.Button btnExportCreditDetails;
        private ZenbeVia.Windows.Forms.PrintButton btnPrintCreditDetails;
        private ZenbeVia.Windows.Forms.Button btnExportReceiptDetails;
        private ZenbeVia.Windows.Forms.PrintButton btnPrintReceiptDetails;
        private ZenbeVia.Windows.Forms.Button btnExportSummaryDetails;
        private ZenbeVia.Windows.Forms.PrintButton btnPrintDetails;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitleDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn CType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
    }
}

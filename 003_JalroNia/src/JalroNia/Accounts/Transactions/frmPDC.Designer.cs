using System;
using System.Windows.Forms;
namespace JalroNia.Accounts.Transactions
{
    partial class frmPDC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDC));
            this.btnSetAllDates = new ZenbeVia.Windows.Forms.Button();
            this.txtDate = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.rbPayments = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbReceipt = new ZenbeVia.Windows.Forms.RadioButton();
            this.dgvPDC = new ZenbeVia.Windows.Forms.DataGridView();
            this.Cleared = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Bounced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeBounceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccTransMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccTransactionDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblTotal = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.rdTodaysDate = new ZenbeVia.Windows.Forms.RadioButton();
            this.tdChequeDate = new ZenbeVia.Windows.Forms.RadioButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnToExcel = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDC)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetAllDates
            // 
            this.btnSetAllDates.ButtonValue = null;
            this.btnSetAllDates.ControlCode = null;
            this.btnSetAllDates.Location = new System.Drawing.Point(761, 46);
            this.btnSetAllDates.Name = "btnSetAllDates";
            this.btnSetAllDates.Size = new System.Drawing.Size(80, 28);
            this.btnSetAllDates.TabIndex = 3;
            this.btnSetAllDates.Text = "SetDt";
            this.btnSetAllDates.UseVisualStyleBackColor = true;
            this.btnSetAllDates.Click += new System.EventHandler(this.btnSetAllDates_Click);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(458, 273);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(101, 20);
            this.txtDate.TabIndex = 5;
            this.txtDate.Text = "  -  -";
            this.txtDate.Visible = false;
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.rbPayments);
            this.panel1.Controls.Add(this.rbReceipt);
            this.panel1.Location = new System.Drawing.Point(98, 68);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(154, 31);
            this.panel1.TabIndex = 102;
            // 
            // rbPayments
            // 
            this.rbPayments.AutoFoucsToNextControl = true;
            this.rbPayments.AutoSize = true;
            this.rbPayments.ControlCode = null;
            this.rbPayments.ControlValue = null;
            this.rbPayments.Location = new System.Drawing.Point(4, 4);
            this.rbPayments.Name = "rbPayments";
            this.rbPayments.Size = new System.Drawing.Size(71, 17);
            this.rbPayments.TabIndex = 103;
            this.rbPayments.Text = "Payments";
            this.rbPayments.UseVisualStyleBackColor = true;
            // 
            // rbReceipt
            // 
            this.rbReceipt.AutoFoucsToNextControl = true;
            this.rbReceipt.AutoSize = true;
            this.rbReceipt.Checked = true;
            this.rbReceipt.ControlCode = null;
            this.rbReceipt.ControlValue = null;
            this.rbReceipt.Location = new System.Drawing.Point(88, 6);
            this.rbReceipt.Name = "rbReceipt";
            this.rbReceipt.Size = new System.Drawing.Size(62, 17);
            this.rbReceipt.TabIndex = 104;
            this.rbReceipt.TabStop = true;
            this.rbReceipt.Text = "Receipt";
            this.rbReceipt.UseVisualStyleBackColor = true;
            // 
            // dgvPDC
            // 
            this.dgvPDC.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPDC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPDC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPDC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cleared,
            this.Bounced,
            this.Date,
            this.LedgerName,
            this.RelatedLedger,
            this.ChequeNumber,
            this.ChequeDate,
            this.ChequeBounceDate,
            this.AccTransMasterID,
            this.Amount,
            this.AccTransactionDetailsID});
            this.dgvPDC.ControlCode = null;
            this.dgvPDC.CustomeErrorText = "";
            this.dgvPDC.FirstVisibleWritableColumnIndex = 0;
            this.dgvPDC.GridViewCode = "this";
            this.dgvPDC.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPDC.Location = new System.Drawing.Point(2, 111);
            this.dgvPDC.MoveToNextOnEnterKey = true;
            this.dgvPDC.Name = "dgvPDC";
            this.dgvPDC.ReadOnly = true;
            this.dgvPDC.RequiredColumnIndex = 0;
            this.dgvPDC.ShowAutoSummary = false;
            this.dgvPDC.ShowSummaryRow = false;
            this.dgvPDC.Size = new System.Drawing.Size(1010, 421);
            this.dgvPDC.TabIndex = 5;
            this.dgvPDC.UserNavigation = false;
            this.dgvPDC.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgvPDC.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPDC_CellEnter);
            this.dgvPDC.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPDC_CellValueChanged);
            this.dgvPDC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPDC_Scroll);
            // 
            // Cleared
            // 
            this.Cleared.FalseValue = "0";
            this.Cleared.HeaderText = "C";
            this.Cleared.Name = "Cleared";
            this.Cleared.ReadOnly = true;
            this.Cleared.TrueValue = "1";
            this.Cleared.Width = 45;
            // 
            // Bounced
            // 
            this.Bounced.FalseValue = "0";
            this.Bounced.HeaderText = "B";
            this.Bounced.Name = "Bounced";
            this.Bounced.ReadOnly = true;
            this.Bounced.TrueValue = "1";
            this.Bounced.Width = 55;
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 80;
            // 
            // LedgerName
            // 
            this.LedgerName.HeaderText = "LedgerName";
            this.LedgerName.Name = "LedgerName";
            this.LedgerName.ReadOnly = true;
            this.LedgerName.Width = 200;
            // 
            // RelatedLedger
            // 
            this.RelatedLedger.HeaderText = "RelatedLedger";
            this.RelatedLedger.Name = "RelatedLedger";
            this.RelatedLedger.ReadOnly = true;
            this.RelatedLedger.Width = 150;
            // 
            // ChequeNumber
            // 
            this.ChequeNumber.HeaderText = "ChequeNumber";
            this.ChequeNumber.Name = "ChequeNumber";
            this.ChequeNumber.ReadOnly = true;
            this.ChequeNumber.Width = 80;
            // 
            // ChequeDate
            // 
            this.ChequeDate.HeaderText = "ChequeDate";
            this.ChequeDate.Name = "ChequeDate";
            this.ChequeDate.ReadOnly = true;
            this.ChequeDate.Width = 80;
            // 
            // ChequeBounceDate
            // 
            this.ChequeBounceDate.HeaderText = "ChequeBounceDate";
            this.ChequeBounceDate.Name = "ChequeBounceDate";
            this.ChequeBounceDate.ReadOnly = true;
            // 
            // AccTransMasterID
            // 
            this.AccTransMasterID.HeaderText = "ID";
            this.AccTransMasterID.Name = "AccTransMasterID";
            this.AccTransMasterID.ReadOnly = true;
            this.AccTransMasterID.Visible = false;
            this.AccTransMasterID.Width = 50;
            // 
            // Amount
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle2;
            this.Amount.HeaderText = "Amount";
            this.Amount.MaxInputLength = 100;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 90;
            // 
            // AccTransactionDetailsID
            // 
            this.AccTransactionDetailsID.HeaderText = "ID";
            this.AccTransactionDetailsID.Name = "AccTransactionDetailsID";
            this.AccTransactionDetailsID.ReadOnly = true;
            this.AccTransactionDetailsID.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 100);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1123, 11);
            this.lineSeprator2.TabIndex = 71;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-10, 29);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1123, 11);
            this.lineSeprator1.TabIndex = 72;
            this.lineSeprator1.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(247, 41);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(106, 20);
            this.dtpToDate.TabIndex = 101;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(98, 42);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFromDate.TabIndex = 100;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(217, 44);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(26, 13);
            this.lblToDate.TabIndex = 67;
            this.lblToDate.Text = "To  ";
            // 
            // lblFromDate
            // 
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(27, 41);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(71, 27);
            this.lblFromDate.TabIndex = 68;
            this.lblFromDate.Text = "From Date:";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(351, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(199, 22);
            this.lblTitle.TabIndex = 73;
            this.lblTitle.Text = "Post Dated Cheques";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Location = new System.Drawing.Point(780, 544);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(62, 26);
            this.lblTotal.TabIndex = 103;
            this.lblTotal.Text = "Total:";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(847, 539);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(147, 33);
            this.lblGrandTotal.TabIndex = 105;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.rdTodaysDate);
            this.panel2.Controls.Add(this.tdChequeDate);
            this.panel2.Location = new System.Drawing.Point(553, 46);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(193, 31);
            this.panel2.TabIndex = 107;
            // 
            // rdTodaysDate
            // 
            this.rdTodaysDate.AutoFoucsToNextControl = true;
            this.rdTodaysDate.AutoSize = true;
            this.rdTodaysDate.ControlCode = null;
            this.rdTodaysDate.ControlValue = null;
            this.rdTodaysDate.Location = new System.Drawing.Point(3, 9);
            this.rdTodaysDate.Name = "rdTodaysDate";
            this.rdTodaysDate.Size = new System.Drawing.Size(88, 17);
            this.rdTodaysDate.TabIndex = 103;
            this.rdTodaysDate.Text = "Today\'s date";
            this.rdTodaysDate.UseVisualStyleBackColor = true;
            // 
            // tdChequeDate
            // 
            this.tdChequeDate.AutoFoucsToNextControl = true;
            this.tdChequeDate.AutoSize = true;
            this.tdChequeDate.Checked = true;
            this.tdChequeDate.ControlCode = null;
            this.tdChequeDate.ControlValue = null;
            this.tdChequeDate.Location = new System.Drawing.Point(98, 11);
            this.tdChequeDate.Name = "tdChequeDate";
            this.tdChequeDate.Size = new System.Drawing.Size(88, 17);
            this.tdChequeDate.TabIndex = 104;
            this.tdChequeDate.TabStop = true;
            this.tdChequeDate.Text = "Cheque Date";
            this.tdChequeDate.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(611, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 108;
            this.label1.Text = "For Set Date:";
            // 
            // btnToExcel
            // 
            this.btnToExcel.ButtonValue = null;
            this.btnToExcel.ControlCode = null;
            this.btnToExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToExcel.Location = new System.Drawing.Point(847, 46);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(80, 28);
            this.btnToExcel.TabIndex = 106;
            this.btnToExcel.Text = "Excel";
            this.btnToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(373, 71);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(933, 46);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Tag = "";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(273, 71);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 1;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmPDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 575);
            this.CloseOnEscape = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnSetAllDates);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvPDC);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmPDC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Dated Cheques";
            this.Load += new System.EventHandler(this.frmPDC_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDC)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;

        private System.Windows.Forms.DateTimePicker oDateTimePicker;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        private String DRCR = "";

        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.DataGridView dgvPDC;
        private System.Data.DataSet ds;
        private System.Data.DataSet DsDetails = new System.Data.DataSet();
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.RadioButton rbPayments;
        private ZenbeVia.Windows.Forms.RadioButton rbReceipt;
        private ZenbeVia.Windows.Forms.Panel panel1;
        public DateTime ChequeDate1 = DateTime.Today;
        private String VoucherType = "";
        private ZenbeVia.Windows.Forms.MaskedDateControl txtDate;
        private ZenbeVia.Windows.Forms.Button btnSetAllDates;
        private ZenbeVia.Windows.Forms.TitleLabel lblTotal;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private double GrandTotal;
        private ZenbeVia.Windows.Forms.Button btnToExcel;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.RadioButton rdTodaysDate;
        private ZenbeVia.Windows.Forms.RadioButton tdChequeDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cleared;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Bounced;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeBounceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailsID;
        private ZenbeVia.Windows.Forms.Label label1;
        private double PdcAmount;
    }
}

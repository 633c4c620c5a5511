/*
 * Collects the filters for a cheque report and passes them to a new frmPDCReport window. The two
 * check boxes turn the party combo and the cheque number box on or off. The Show handler copies
 * the dates, the criteria text, the voucher type and any ticked optional filters onto the report
 * form, shows it, then closes this dialog. Both optional inputs start disabled, so they must be
 * ticked before they can be edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmPDCDialoge : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        #region Internal Controls

		public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
		private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        public ZenbeVia.Windows.Forms.CheckBox chkChequeNo;
        private ZenbeVia.Windows.Forms.Label label3;

        #endregion
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.TextBox txtChequeNo;
        public ZenbeVia.Windows.Forms.ComboBox cbReportCriteria;
        public ZenbeVia.Windows.Forms.RadioButton rbReceipt;
        public ZenbeVia.Windows.Forms.RadioButton rbPayment;

		public frmPDCDialoge()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}



        /// <summary>
        /// Keeps cbParty's enabled state equal to the check box, so the party can only be picked
        /// while the filter is on.
        /// </summary>
        private void chkParty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkParty.Checked)
              this.cbParty.Enabled = true;
            else
              this.cbParty.Enabled = false;
        }

        private void chkChequeNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkChequeNo.Checked)
              this.txtChequeNo.Enabled = true;
            else
              this.txtChequeNo.Enabled = false;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPDCReport frm = new frmPDCReport();
            // Taking .Date drops the time of day, so a pick of 10:30 is sent as midnight of that
            // same day.
            frm.DateFrom = this.dtpFrom.Value.Date;
            frm.DateTo = this.dtpTo.Value.Date;
            // Sends the visible text rather than an index, so the default is the literal "<All>".
            frm.ReportFor = this.cbReportCriteria.Text;
            // Only "P" or "R" is ever sent; rbReceipt starts checked, so "R" is the default.
            if (rbPayment.Checked)
                frm.VType = "P";
            else
                frm.VType = "R";
            // When the box is unticked, AccLedgerID and PartyName are left as frmPDCReport
            // initialises them.
            if (chkParty.Checked)
            {
                // The party id is the selected ledger id, as spAccPDCReport matches it.
                frm.AccLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                frm.PartyName = this.cbParty.Text;
            }
            if (chkChequeNo.Checked)
            {
               // The text is sent as typed, empty or not.
               frm.ChequeNo=this.txtChequeNo.Text;
            }
            // The report opens modelessly before this dialog closes, so it stays open on its own.
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
   
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDCDialoge));
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkChequeNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtChequeNo = new ZenbeVia.Windows.Forms.TextBox();
            this.cbReportCriteria = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.rbReceipt = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbPayment = new ZenbeVia.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(120, 64);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(127, 20);
            this.dtpTo.TabIndex = 20;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(120, 40);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(127, 20);
            this.dtpFrom.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(17, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Cheque Date To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(17, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Cheque Date From";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(77, 3);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(210, 26);
            this.titleLabel1.TabIndex = 26;
            this.titleLabel1.Text = "Undeposited Cheque";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 25);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(471, 11);
            this.lineSeprator1.TabIndex = 25;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-9, 195);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(471, 11);
            this.lineSeprator2.TabIndex = 27;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(188, 211);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 29;
            this.btnClose.Tag = "SL";
            this.btnClose.Text = "&Exit";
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
            this.btnShow.Location = new System.Drawing.Point(98, 211);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 28;
            this.btnShow.Tag = "SL";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(96, 96);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(318, 21);
            this.cbParty.TabIndex = 30;
            // 
            // chkParty
            // 
            this.chkParty.AutoFoucsToNextControl = true;
            this.chkParty.AutoSize = true;
            this.chkParty.ControlCode = null;
            this.chkParty.ControlValue = null;
            this.chkParty.Location = new System.Drawing.Point(12, 100);
            this.chkParty.Name = "chkParty";
            this.chkParty.Size = new System.Drawing.Size(79, 17);
            this.chkParty.TabIndex = 31;
            this.chkParty.Text = "Party Wise";
            this.chkParty.UseVisualStyleBackColor = true;
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
            // 
            // chkChequeNo
            // 
            this.chkChequeNo.AutoFoucsToNextControl = true;
            this.chkChequeNo.AutoSize = true;
            this.chkChequeNo.ControlCode = null;
            this.chkChequeNo.ControlValue = null;
            this.chkChequeNo.Location = new System.Drawing.Point(12, 123);
            this.chkChequeNo.Name = "chkChequeNo";
            this.chkChequeNo.Size = new System.Drawing.Size(79, 17);
            this.chkChequeNo.TabIndex = 32;
            this.chkChequeNo.Text = "Cheque Wise";
            this.chkChequeNo.UseVisualStyleBackColor = true;
            this.chkChequeNo.CheckedChanged += new System.EventHandler(this.chkChequeNo_CheckedChanged);
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.AllowEmptyString = true;
            this.txtChequeNo.AutoFocusToPreviousControl = true;
            this.txtChequeNo.AutoFoucsToNextControl = true;
            this.txtChequeNo.ControlCode = null;
            this.txtChequeNo.ControlValue = null;
            this.txtChequeNo.Enabled = false;
            this.txtChequeNo.HideSelection = false;
            this.txtChequeNo.Location = new System.Drawing.Point(96, 121);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(122, 20);
            this.txtChequeNo.TabIndex = 33;
            // 
            // cbReportCriteria
            // 
            this.cbReportCriteria.AllowDrop = true;
            this.cbReportCriteria.AllowEmptyString = true;
            this.cbReportCriteria.AllowNonListItem = false;
            this.cbReportCriteria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReportCriteria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReportCriteria.AutoFocusToPreviousControl = true;
            this.cbReportCriteria.AutoFoucsToNextControl = true;
            this.cbReportCriteria.ControlCode = null;
            this.cbReportCriteria.ControlValue = null;
            this.cbReportCriteria.FormattingEnabled = true;
            this.cbReportCriteria.HasControlKeyPressed = false;
            this.cbReportCriteria.Items.AddRange(new object[] {
            "<All>",
            "Due Cheque",
            "Advance Cheque",
            "Cleared Cheque"});
            this.cbReportCriteria.Location = new System.Drawing.Point(96, 146);
            this.cbReportCriteria.Name = "cbReportCriteria";
            this.cbReportCriteria.Size = new System.Drawing.Size(222, 21);
            this.cbReportCriteria.TabIndex = 34;
            this.cbReportCriteria.Text = "<All>";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(26, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Cheque for";
            // 
            // rbReceipt
            // 
            this.rbReceipt.AutoFoucsToNextControl = true;
            this.rbReceipt.AutoSize = true;
            this.rbReceipt.Checked = true;
            this.rbReceipt.ControlCode = null;
            this.rbReceipt.ControlValue = null;
            this.rbReceipt.Location = new System.Drawing.Point(95, 174);
            this.rbReceipt.Name = "rbReceipt";
            this.rbReceipt.Size = new System.Drawing.Size(61, 17);
            this.rbReceipt.TabIndex = 36;
            this.rbReceipt.TabStop = true;
            this.rbReceipt.Text = "Receipt";
            this.rbReceipt.UseVisualStyleBackColor = true;
            // 
            // rbPayment
            // 
            this.rbPayment.AutoFoucsToNextControl = true;
            this.rbPayment.AutoSize = true;
            this.rbPayment.ControlCode = null;
            this.rbPayment.ControlValue = null;
            this.rbPayment.Location = new System.Drawing.Point(178, 175);
            this.rbPayment.Name = "rbPayment";
            this.rbPayment.Size = new System.Drawing.Size(67, 17);
            this.rbPayment.TabIndex = 37;
            this.rbPayment.Text = "Payment";
            this.rbPayment.UseVisualStyleBackColor = true;
            // 
            // frmPDCDialoge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 250);
            this.Controls.Add(this.rbPayment);
            this.Controls.Add(this.rbReceipt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbReportCriteria);
            this.Controls.Add(this.txtChequeNo);
            this.Controls.Add(this.chkChequeNo);
            this.Controls.Add(this.chkParty);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "GRVR";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPDCDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cheque Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


	}
}

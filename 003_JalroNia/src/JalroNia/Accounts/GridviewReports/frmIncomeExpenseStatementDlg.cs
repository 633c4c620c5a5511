/*
 * Collects a from date and a to date, checks them against the financial period held in General,
 * and then opens frmIncomeExpenseStatementReport. BtnShow_Click validates the dates, passes both
 * picker values to the new report, shows it and closes the dialog; BtnClose_Click disposes the
 * dialog without opening anything.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmIncomeExpenseStatementDlg : Form
    {
        private IContainer components;

        /// <summary>
        /// Public, like dtpFromDate, so callers can preset or read the chosen range.
        /// </summary>
        public DateTimePicker dtpToDate;

        private Label label3;

        private CloseButton btnClose;

        private ShowButton btnShow;

        public DateTimePicker dtpFromDate;

        private Label label2;

        private TitleLabel titleLabel1;

        private LineSeprator lineSeprator2;

        private LineSeprator lineSeprator1;
        public frmIncomeExpenseStatementDlg()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            this.components = null;
            this.InitializeComponent();
        }
        private void BtnShow_Click(object sender, EventArgs e)
        {
            bool isOutsidePeriod;
            // The from date is checked only when BRANCHID is positive. With BRANCHID 0 or less
            // only the to date must lie in the period, so a from date before the period start
            // still passes if the to date is inside it.
            if (General.BRANCHID <= 0L || !(this.dtpFromDate.Value.Date < General.FINANCIALPERIODFROM) && !(this.dtpFromDate.Value.Date > General.FINANCIALPERIODTO))
            {
                isOutsidePeriod = (this.dtpToDate.Value.Date < General.FINANCIALPERIODFROM || this.dtpToDate.Value.Date > General.FINANCIALPERIODTO);
            }
            else
            {
                isOutsidePeriod = true;
            }
            if (isOutsidePeriod)
            {
                // The message shows the valid period, and the handler returns, leaving the dialog
                // open for correction.
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 146448324 ) + General.FINANCIALPERIODFROM.ToShortDateString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192166528) + General.FINANCIALPERIODTO.ToShortDateString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            frmIncomeExpenseStatementReport frmIncomeExpenseStatementReport = new frmIncomeExpenseStatementReport();
            // The full picker values, including the time of day, are passed on; only the period
            // check uses .Date.
            frmIncomeExpenseStatementReport.FromDate = this.dtpFromDate.Value;
            frmIncomeExpenseStatementReport.ToDate = this.dtpToDate.Value;
            frmIncomeExpenseStatementReport.Show();
            this.Close();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Disposing the dialog closes it without showing any report.
            base.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIncomeExpenseStatementDlg));
            this.dtpToDate = new DateTimePicker();
            this.label3 = new Label();
            this.btnClose = new CloseButton();
            this.btnShow = new ShowButton();
            this.dtpFromDate = new DateTimePicker();
            this.label2 = new Label();
            this.titleLabel1 = new TitleLabel();
            this.lineSeprator2 = new LineSeprator();
            this.lineSeprator1 = new LineSeprator();
            base.SuspendLayout();
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983216935 );
            this.dtpToDate.Format = DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new Point(158, 94);
            this.dtpToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572016966);
            this.dtpToDate.Size = new Size(153, 20);
            this.dtpToDate.TabIndex = 41;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new Point(102, 97);
            this.label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819146097);
            this.label3.Size = new Size(46, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912406347);
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = (Image)resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1355885213));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(195, 140);
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531921499);
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 37;
            this.btnClose.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005709874 );
            this.btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051883959);
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(BtnClose_Click);
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = (Image)resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863309363 ));
            this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShow.Location = new Point(109, 142);
            this.btnShow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764844915);
            this.btnShow.Size = new Size(80, 28);
            this.btnShow.TabIndex = 36;
            this.btnShow.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222164711 );
            this.btnShow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315509620);
            this.btnShow.TextAlign = ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(BtnShow_Click);
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365158820);
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new Point(158, 70);
            this.dtpFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209092943);
            this.dtpFromDate.Size = new Size(153, 20);
            this.dtpFromDate.TabIndex = 35;
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(92, 73);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389269648);
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709649650) ;
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335722810 ), 16f, FontStyle.Bold);
            this.titleLabel1.ForeColor = Color.Blue;
            this.titleLabel1.Location = new Point(51, 9);
            this.titleLabel1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771886028);
            this.titleLabel1.Size = new Size(291, 26);
            this.titleLabel1.TabIndex = 33;
            this.titleLabel1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29447193);
            this.lineSeprator2.Location = new Point(-15, 123);
            this.lineSeprator2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1863892128);
            this.lineSeprator2.Size = new Size(426, 11);
            this.lineSeprator2.TabIndex = 32;
            this.lineSeprator2.TabStop = false;
            this.lineSeprator1.Location = new Point(-17, 42);
            this.lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428632968);
            this.lineSeprator1.Size = new Size(426, 11);
            this.lineSeprator1.TabIndex = 31;
            this.lineSeprator1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(394, 191);
            base.Controls.Add(this.dtpToDate);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnShow);
            base.Controls.Add(this.dtpFromDate);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.titleLabel1);
            base.Controls.Add(this.lineSeprator2);
            base.Controls.Add(this.lineSeprator1);
            base.KeyPreview = true;
            base.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732280833);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467899531);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

/*
 * Dialog that gathers a date range, a summary-or-detailed choice and an optional VAT percentage,
 * then opens a frmTaxReport with those settings and closes itself. Callers set VoucherType and
 * IsSummarized before showing it. On load, VoucherType picks the window title and IsSummarized
 * picks the starting radio button. The Show click maps VoucherType to the report's own code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmTaxReportDialog : Form
    {
        public string VoucherType = "";
        /// <summary>
        /// Minus one is the same value btnShow_Click passes to the report when no percentage is
        /// entered.
        /// </summary>
        public double VATPerc = -1;
        public int TaxCategoryID = 0;
        /// <summary>
        /// Read only on load, to choose which of the two radio buttons starts checked.
        /// </summary>
        public bool IsSummarized = true;

        private IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.RadioButton rbtnSummary;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDetailed;
        private ZenbeVia.Windows.Forms.CheckBox chkColumnWise;
        public ZenbeVia.Windows.Forms.CheckBox chkVATPerc;
        public ZenbeVia.Windows.Forms.NumericTextBox txtVatPercentage;

        #region Constructor

        public frmTaxReportDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmTaxReport frmTaxReport = new frmTaxReport();
            // The menus open the dialog for VchType.SalesInvoice / PurchaseInvoice; the report knows output tax as "CUS" and
            // input tax as "SUP".
            frmTaxReport.VoucherType = this.VoucherType == VchType.PurchaseInvoice ? "SUP" : "CUS";
            frmTaxReport.FromDate = dtpDateFrom.Value;
            frmTaxReport.ToDate = dtpDateTo.Value;
            frmTaxReport.IsSummarized = rbtnSummary.Checked ? true : false;
            // The percentage counts only when the box is checked and the text is not blank. For
            // example, checked with "5" sends 5.0, while unchecked or empty sends -1.
            frmTaxReport.VATPerc = chkVATPerc.Checked && !string.IsNullOrWhiteSpace(txtVatPercentage.Text) ? Convert.ToDouble(txtVatPercentage.Text) : -1;
            frmTaxReport.ColumnWise = chkColumnWise.Checked;
            // The report is shown modeless before this dialog closes, so it stays open on its own.
            frmTaxReport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTaxReportDialog_Load(object sender, EventArgs e)
        {
            // Any other VoucherType keeps the designer title "VAT Report".
            if (VoucherType == "SI")
            {
                this.Text = lblTitle.Text = "Output VAT Report";
            }
            else if (VoucherType == "PB")
            {
                this.Text = lblTitle.Text = "Input VAT Report";
            }

            rbtnSummary.Checked = IsSummarized;
            // Both buttons are set explicitly so exactly one option is checked, even when
            // IsSummarized is false.
            rbtnDetailed.Checked = !rbtnSummary.Checked;
        }

        private void chkVATPerc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVATPerc.Checked)
            {
                txtVatPercentage.Enabled = true;
            }
            else
            {
                txtVatPercentage.Enabled = false;
                // Clearing the text means that re-checking the box starts from an empty field,
                // which btnShow_Click treats as no percentage.
                txtVatPercentage.Text = "";
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtVatPercentage starts disabled, which matches chkVATPerc starting unchecked until its
        /// CheckedChanged handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTaxReportDialog));
            this.chkColumnWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbtnDetailed = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkVATPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtVatPercentage = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.SuspendLayout();
            // 
            // chkColumnWise
            // 
            this.chkColumnWise.AutoFoucsToNextControl = true;
            this.chkColumnWise.AutoSize = true;
            this.chkColumnWise.ControlCode = null;
            this.chkColumnWise.ControlValue = null;
            this.chkColumnWise.Location = new Point(41, 162);
            this.chkColumnWise.Name = "chkColumnWise";
            this.chkColumnWise.Size = new Size(114, 17);
            this.chkColumnWise.TabIndex = 24;
            this.chkColumnWise.Text = "Column Wise";
            this.chkColumnWise.UseVisualStyleBackColor = true;
            this.chkColumnWise.Visible = false;
            // 
            // rbtnDetailed
            // 
            this.rbtnDetailed.AutoFoucsToNextControl = true;
            this.rbtnDetailed.AutoSize = true;
            this.rbtnDetailed.ControlCode = null;
            this.rbtnDetailed.ControlValue = null;
            this.rbtnDetailed.Location = new Point(222, 53);
            this.rbtnDetailed.Name = "rbtnDetailed";
            this.rbtnDetailed.Size = new Size(64, 17);
            this.rbtnDetailed.TabIndex = 23;
            this.rbtnDetailed.TabStop = true;
            this.rbtnDetailed.Text = "Detailed";
            this.rbtnDetailed.UseVisualStyleBackColor = true;
            // 
            // rbtnSummary
            // 
            this.rbtnSummary.AutoFoucsToNextControl = true;
            this.rbtnSummary.AutoSize = true;
            this.rbtnSummary.ControlCode = null;
            this.rbtnSummary.ControlValue = null;
            this.rbtnSummary.Location = new Point(44, 53);
            this.rbtnSummary.Name = "rbtnSummary";
            this.rbtnSummary.Size = new Size(68, 17);
            this.rbtnSummary.TabIndex = 23;
            this.rbtnSummary.TabStop = true;
            this.rbtnSummary.Text = "Summary";
            this.rbtnSummary.UseVisualStyleBackColor = true;
            // 
            // chkVATPerc
            // 
            this.chkVATPerc.AutoFoucsToNextControl = true;
            this.chkVATPerc.AutoSize = true;
            this.chkVATPerc.ControlCode = null;
            this.chkVATPerc.ControlValue = null;
            this.chkVATPerc.Location = new Point(41, 138);
            this.chkVATPerc.Name = "chkVATPerc";
            this.chkVATPerc.Size = new Size(108, 17);
            this.chkVATPerc.TabIndex = 2;
            this.chkVATPerc.Text = "VAT Percentage";
            this.chkVATPerc.UseVisualStyleBackColor = true;
            this.chkVATPerc.CheckedChanged += new EventHandler(this.chkVATPerc_CheckedChanged);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new Point(41, 114);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new Size(52, 13);
            this.lblDateTo.TabIndex = 22;
            this.lblDateTo.Text = "Date To :";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new Point(41, 88);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new Size(62, 13);
            this.lblDateFrom.TabIndex = 22;
            this.lblDateFrom.Text = "Date From :";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new Point(180, 108);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new Size(106, 20);
            this.dtpDateTo.TabIndex = 1;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new Point(180, 82);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new Size(106, 20);
            this.dtpDateFrom.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(145, 204);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = (Image)resources.GetObject("btnShow.Image");
            this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShow.Location = new Point(59, 204);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(80, 28);
            this.btnShow.TabIndex = 4;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new Point(-116, 190);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new Size(565, 11);
            this.lineSeprator2.TabIndex = 22;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new Point(-108, 38);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new Size(565, 11);
            this.lineSeprator1.TabIndex = 22;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(42, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(186, 26);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "VAT Report";
            // 
            // txtVatPercentage
            // 
            this.txtVatPercentage.AllowEmptyString = true;
            this.txtVatPercentage.AutoFocusToPreviousControl = true;
            this.txtVatPercentage.AutoFoucsToNextControl = true;
            this.txtVatPercentage.ControlCode = null;
            this.txtVatPercentage.ControlValue = null;
            this.txtVatPercentage.Enabled = false;
            this.txtVatPercentage.HideSelection = false;
            this.txtVatPercentage.Location = new Point(180, 135);
            this.txtVatPercentage.Name = "txtVatPercentage";
            this.txtVatPercentage.Size = new Size(75, 20);
            this.txtVatPercentage.TabIndex = 25;
            this.txtVatPercentage.TextAlign = HorizontalAlignment.Right;
            // 
            // frmTaxReportDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(335, 241);
            this.Controls.Add(this.txtVatPercentage);
            this.Controls.Add(this.chkColumnWise);
            this.Controls.Add(this.rbtnDetailed);
            this.Controls.Add(this.rbtnSummary);
            this.Controls.Add(this.chkVATPerc);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaxReportDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "VAT Report";
            this.Load += new EventHandler(this.frmTaxReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

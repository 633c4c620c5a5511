/*
 * Collects the filters for a transaction report and opens a separate report view form with them.
 * The filters are a date range, the voucher types, a debit/credit choice and an optional sales
 * route. Load fills the voucher type list, and shows the sales route controls only when the main
 * settings turn that area on. Show turns the checked voucher types into one comma-joined code
 * list, or "All", and maps the two debit/credit boxes to a single word. It then passes everything
 * to a new view form that shares this form's MDI parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmTransactionReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Comma-joined voucher type codes, rebuilt from scratch on every Show click.
        /// </summary>
        private string VTypes;
        /// <summary>
        /// Holds one of "All", "Debit", "Credit" or "None", set from the two transaction check
        /// boxes.
        /// </summary>
        private string DrCr;
        private IContainer components;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.TitleLabel tlblTransactionReport;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckedListBox clbVoucherTypes;
        public ZenbeVia.Windows.Forms.CheckBox chkAllVoucherTypes;
        private ZenbeVia.Windows.Forms.CheckBox chkDebitTrans;
        private ZenbeVia.Windows.Forms.CheckBox chkCreditTrans;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenleTo.SalesRouteCombo cbSalesRoute;

        public frmTransactionReport()
        {
            VTypes = "";
            DrCr = "";
            components = null;
            InitializeComponent();
        }

        private void frmTransactionReport_Load(object sender, EventArgs e)
        {
            // The Show handler reads each checked item as a DataRowView with a VoucherTypeCode
            // column, so the loaded list must supply rows of that shape.
            new CydaVo.Masters.Vouchers().LoadVouchers(ref clbVoucherTypes);

            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            VTypes = "";
            DrCr = "";
            frmTransactionReportView I;

            // When "All Voucher Types" is ticked, the list is not read at all and the view gets
            // "All" instead of codes.
            if (!chkAllVoucherTypes.Checked)
            {
                foreach (var j in this.clbVoucherTypes.CheckedItems)
                {
                    var rw = j as DataRowView;
                    VTypes = VTypes + rw["VoucherTypeCode"].ToString() + ",";
                }

                // Drops the trailing comma, so checked codes "SV" and "PV" give "SV,PV," and then
                // "SV,PV". If nothing is checked, a message is shown and no view opens.
                if (VTypes.Length > 0)
                    VTypes = VTypes.Substring(0, VTypes.Length - 1);
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please select voucher types.", "Select Voucher Types",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }

            // Both boxes give "All", Debit alone gives "Debit", Credit alone gives "Credit", and
            // neither gives "None". "None" is still passed on to the view.
            if (chkDebitTrans.Checked)
            {
                if (chkCreditTrans.Checked)
                    DrCr = "All";
                else DrCr = "Debit";
            }
            else
            {
                if (chkCreditTrans.Checked)
                    DrCr = "Credit";
                else DrCr = "None";
            }

            I = new frmTransactionReportView();
            I.MdiParent = this.MdiParent;
            // Date strips the time of day, so both bounds reach the view as midnight values.
            I.FromDate = dtpFrom.Value.Date;
            I.ToDate = dtpTo.Value.Date;

            // When the route box is unchecked, SalesRouteID and SalesRoute are not set and keep
            // whatever the view starts with.
            if (chkSalesRoute.Checked)
            {
                // The "0" prefix makes a null SelectedValue parse as 0, while a value of 12
                // becomes "012" and still parses as 12.
                I.SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue);
                I.SalesRoute = cbSalesRoute.Text;
            }

            I.VoucherTypes = (chkAllVoucherTypes.Checked ? "All" : VTypes);
            I.DrCr = DrCr;
            I.Show();
        }

        private void chkAllVoucherTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllVoucherTypes.Checked)
            {
                for (int i = 0; i < this.clbVoucherTypes.Items.Count; i++)
                    this.clbVoucherTypes.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < this.clbVoucherTypes.Items.Count; i++)
                    this.clbVoucherTypes.SetItemChecked(i, false);
            }

            // The list stays disabled while "All" is ticked, so its checks cannot drift from that
            // choice.
            this.clbVoucherTypes.Enabled = !chkAllVoucherTypes.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            // The route combo is usable only while its check box is ticked.
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionReport));
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.tlblTransactionReport = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.clbVoucherTypes = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.chkAllVoucherTypes = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkDebitTrans = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCreditTrans = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.SuspendLayout();
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(11, 44);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(47, 41);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(116, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(191, 41);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(116, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(168, 44);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblDateTo.TabIndex = 0;
            this.lblDateTo.Text = "To";
            // 
            // tlblTransactionReport
            // 
            this.tlblTransactionReport.AutoSize = true;
            this.tlblTransactionReport.ControlCode = null;
            this.tlblTransactionReport.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.tlblTransactionReport.ForeColor = System.Drawing.Color.Blue;
            this.tlblTransactionReport.Location = new System.Drawing.Point(92, 2);
            this.tlblTransactionReport.Name = "tlblTransactionReport";
            this.tlblTransactionReport.Size = new System.Drawing.Size(208, 26);
            this.tlblTransactionReport.TabIndex = 2;
            this.tlblTransactionReport.Text = "Transaction Report";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-7, 27);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(430, 11);
            this.lineSeprator1.TabIndex = 3;
            this.lineSeprator1.TabStop = false;
            // 
            // clbVoucherTypes
            // 
            this.clbVoucherTypes.FormattingEnabled = true;
            this.clbVoucherTypes.HorizontalScrollbar = true;
            this.clbVoucherTypes.Location = new System.Drawing.Point(12, 113);
            this.clbVoucherTypes.MultiColumn = true;
            this.clbVoucherTypes.Name = "clbVoucherTypes";
            this.clbVoucherTypes.Size = new System.Drawing.Size(390, 124);
            this.clbVoucherTypes.TabIndex = 4;
            // 
            // chkAllVoucherTypes
            // 
            this.chkAllVoucherTypes.AutoFoucsToNextControl = true;
            this.chkAllVoucherTypes.AutoSize = true;
            this.chkAllVoucherTypes.ControlCode = null;
            this.chkAllVoucherTypes.ControlValue = null;
            this.chkAllVoucherTypes.Location = new System.Drawing.Point(12, 92);
            this.chkAllVoucherTypes.Name = "chkAllVoucherTypes";
            this.chkAllVoucherTypes.Size = new System.Drawing.Size(112, 17);
            this.chkAllVoucherTypes.TabIndex = 5;
            this.chkAllVoucherTypes.Text = "All Voucher Types";
            this.chkAllVoucherTypes.UseVisualStyleBackColor = true;
            this.chkAllVoucherTypes.CheckedChanged += new System.EventHandler(this.chkAllVoucherTypes_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(191, 250);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "C&lose";
            this.btnClose.Text = "C&lose";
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
            this.btnShow.Location = new System.Drawing.Point(108, 250);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 7;
            this.btnShow.Tag = "&Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-7, 235);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(430, 11);
            this.lineSeprator2.TabIndex = 3;
            this.lineSeprator2.TabStop = false;
            // 
            // chkDebitTrans
            // 
            this.chkDebitTrans.AutoFoucsToNextControl = true;
            this.chkDebitTrans.AutoSize = true;
            this.chkDebitTrans.ControlCode = null;
            this.chkDebitTrans.ControlValue = null;
            this.chkDebitTrans.Location = new System.Drawing.Point(149, 92);
            this.chkDebitTrans.Name = "chkDebitTrans";
            this.chkDebitTrans.Size = new System.Drawing.Size(115, 17);
            this.chkDebitTrans.TabIndex = 8;
            this.chkDebitTrans.Text = "With Debit Trans.";
            this.chkDebitTrans.UseVisualStyleBackColor = true;
            // 
            // chkCreditTrans
            // 
            this.chkCreditTrans.AutoFoucsToNextControl = true;
            this.chkCreditTrans.AutoSize = true;
            this.chkCreditTrans.ControlCode = null;
            this.chkCreditTrans.ControlValue = null;
            this.chkCreditTrans.Location = new System.Drawing.Point(290, 92);
            this.chkCreditTrans.Name = "chkCreditTrans";
            this.chkCreditTrans.Size = new System.Drawing.Size(112, 17);
            this.chkCreditTrans.TabIndex = 8;
            this.chkCreditTrans.Text = "With Credit Trans";
            this.chkCreditTrans.UseVisualStyleBackColor = true;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(12, 67);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(87, 17);
            this.chkSalesRoute.TabIndex = 9;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(101, 66);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(154, 21);
            this.cbSalesRoute.TabIndex = 10;
            this.cbSalesRoute.Visible = false;
            // 
            // frmTransactionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 289);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.chkCreditTrans);
            this.Controls.Add(this.chkDebitTrans);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkAllVoucherTypes);
            this.Controls.Add(this.clbVoucherTypes);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblTransactionReport);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "FA212RG00000937057507551";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTransactionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction General";
            this.Load += new System.EventHandler(this.frmTransactionReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

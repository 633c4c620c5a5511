namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmServiceReportDialoge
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

        private void InitializeComponent()
        {
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpToDate = new System.Windows.Forms.Label();
            this.optWarrantyBoth = new System.Windows.Forms.RadioButton();
            this.optWarrantyYes = new System.Windows.Forms.RadioButton();
            this.optWarrantyNo = new System.Windows.Forms.RadioButton();
            this.chkService = new System.Windows.Forms.CheckBox();
            this.cbService = new ZenbeVia.Windows.Forms.ComboBox();
            this.lbl_cbService = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.optWarrantyBoth.Checked = true;
            this.SuspendLayout();
            this.lbl_dtpFromDate.Location = new System.Drawing.Point(12, 15);
            this.lbl_dtpFromDate.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpFromDate.Text = "From";
            this.Controls.Add(this.lbl_dtpFromDate);
            this.dtpFromDate.Location = new System.Drawing.Point(130, 12);
            this.dtpFromDate.Size = new System.Drawing.Size(230, 20);
            this.dtpFromDate.Name = "dtpFromDate";
            this.Controls.Add(this.dtpFromDate);
            this.lbl_dtpToDate.Location = new System.Drawing.Point(12, 43);
            this.lbl_dtpToDate.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpToDate.Text = "To";
            this.Controls.Add(this.lbl_dtpToDate);
            this.dtpToDate.Location = new System.Drawing.Point(130, 40);
            this.dtpToDate.Size = new System.Drawing.Size(230, 20);
            this.dtpToDate.Name = "dtpToDate";
            this.Controls.Add(this.dtpToDate);
            this.optWarrantyBoth.Location = new System.Drawing.Point(130, 68);
            this.optWarrantyBoth.Size = new System.Drawing.Size(230, 20);
            this.optWarrantyBoth.Name = "optWarrantyBoth";
            this.optWarrantyBoth.Text = "Warranty and others";
            this.Controls.Add(this.optWarrantyBoth);
            this.optWarrantyYes.Location = new System.Drawing.Point(130, 96);
            this.optWarrantyYes.Size = new System.Drawing.Size(230, 20);
            this.optWarrantyYes.Name = "optWarrantyYes";
            this.optWarrantyYes.Text = "Warranty services";
            this.Controls.Add(this.optWarrantyYes);
            this.optWarrantyNo.Location = new System.Drawing.Point(130, 124);
            this.optWarrantyNo.Size = new System.Drawing.Size(230, 20);
            this.optWarrantyNo.Name = "optWarrantyNo";
            this.optWarrantyNo.Text = "Non-warranty services";
            this.Controls.Add(this.optWarrantyNo);
            this.chkService.Location = new System.Drawing.Point(130, 152);
            this.chkService.Size = new System.Drawing.Size(230, 20);
            this.chkService.Name = "chkService";
            this.chkService.Text = "Service";
            this.Controls.Add(this.chkService);
            this.lbl_cbService.Location = new System.Drawing.Point(12, 183);
            this.lbl_cbService.Size = new System.Drawing.Size(115, 20);
            this.lbl_cbService.Text = "Service";
            this.Controls.Add(this.lbl_cbService);
            this.cbService.Location = new System.Drawing.Point(130, 180);
            this.cbService.Size = new System.Drawing.Size(230, 20);
            this.cbService.Name = "cbService";
            this.Controls.Add(this.cbService);
            this.btnShow.Location = new System.Drawing.Point(204, 214);
            this.btnShow.Size = new System.Drawing.Size(75, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.Controls.Add(this.btnShow);
            this.btnClose.Location = new System.Drawing.Point(285, 214);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 254);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmServiceReportDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lbl_dtpFromDate;
        internal System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label lbl_dtpToDate;
        internal System.Windows.Forms.RadioButton optWarrantyBoth;
        internal System.Windows.Forms.RadioButton optWarrantyYes;
        internal System.Windows.Forms.RadioButton optWarrantyNo;
        internal System.Windows.Forms.CheckBox chkService;
        internal ZenbeVia.Windows.Forms.ComboBox cbService;
        private System.Windows.Forms.Label lbl_cbService;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

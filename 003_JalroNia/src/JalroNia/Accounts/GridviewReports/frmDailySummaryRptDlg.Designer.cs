namespace JalroNia.Accounts.GridviewReports
{
    partial class frmDailySummaryRptDlg
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From";
            this.lblFrom.AutoSize = true;
            this.dtpFrom.Location = new System.Drawing.Point(120, 15);
            this.dtpFrom.Size = new System.Drawing.Size(120, 23);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblTo.Location = new System.Drawing.Point(15, 48);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To";
            this.lblTo.AutoSize = true;
            this.dtpTo.Location = new System.Drawing.Point(120, 45);
            this.dtpTo.Size = new System.Drawing.Size(120, 23);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.btnShow.Location = new System.Drawing.Point(200, 80);
            this.btnShow.Name = "btnShow";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(295, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmDailySummaryRptDlg";
            this.Text = "Day Sales";
            this.ResumeLayout(false);
        }
    }
}

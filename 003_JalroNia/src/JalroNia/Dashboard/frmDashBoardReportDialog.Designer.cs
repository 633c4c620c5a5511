namespace JalroNia.Dashboard
{
    partial class frmDashBoardReportDialog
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
            this.lblFrom.Location = new System.Drawing.Point(19, 20);
            this.lblFrom.Text = "From";
            this.dtpFrom.Location = new System.Drawing.Point(120, 17);
            this.dtpFrom.Size = new System.Drawing.Size(120, 23);
            this.lblTo.Location = new System.Drawing.Point(19, 50);
            this.lblTo.Text = "To";
            this.dtpTo.Location = new System.Drawing.Point(120, 47);
            this.dtpTo.Size = new System.Drawing.Size(120, 23);
            this.btnShow.Location = new System.Drawing.Point(200, 85);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(295, 85);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(400, 125);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDashBoardReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard";
            this.ResumeLayout(false);
        }
    }
}

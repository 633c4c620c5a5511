namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStatementSummary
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
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDateFrom = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDateTo = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbl_dtpDateFrom.Location = new System.Drawing.Point(12, 15);
            this.lbl_dtpDateFrom.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpDateFrom.Text = "From";
            this.Controls.Add(this.lbl_dtpDateFrom);
            this.dtpDateFrom.Location = new System.Drawing.Point(130, 12);
            this.dtpDateFrom.Size = new System.Drawing.Size(230, 20);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.Controls.Add(this.dtpDateFrom);
            this.lbl_dtpDateTo.Location = new System.Drawing.Point(12, 43);
            this.lbl_dtpDateTo.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpDateTo.Text = "To";
            this.Controls.Add(this.lbl_dtpDateTo);
            this.dtpDateTo.Location = new System.Drawing.Point(130, 40);
            this.dtpDateTo.Size = new System.Drawing.Size(230, 20);
            this.dtpDateTo.Name = "dtpDateTo";
            this.Controls.Add(this.dtpDateTo);
            this.btnShow.Location = new System.Drawing.Point(204, 74);
            this.btnShow.Size = new System.Drawing.Size(75, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.Controls.Add(this.btnShow);
            this.btnClose.Location = new System.Drawing.Point(285, 74);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 114);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmStatementSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daily Statement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label lbl_dtpDateFrom;
        internal System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lbl_dtpDateTo;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

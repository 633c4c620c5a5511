namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmJobTrackReportDialogue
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
            this.rbAssigned = new System.Windows.Forms.RadioButton();
            this.rbFinished = new System.Windows.Forms.RadioButton();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rbAssigned.Checked = true;
            this.SuspendLayout();
            this.rbAssigned.Location = new System.Drawing.Point(130, 12);
            this.rbAssigned.Size = new System.Drawing.Size(230, 20);
            this.rbAssigned.Name = "rbAssigned";
            this.rbAssigned.Text = "Assigned invoices";
            this.Controls.Add(this.rbAssigned);
            this.rbFinished.Location = new System.Drawing.Point(130, 40);
            this.rbFinished.Size = new System.Drawing.Size(230, 20);
            this.rbFinished.Name = "rbFinished";
            this.rbFinished.Text = "Finished jobs";
            this.Controls.Add(this.rbFinished);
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
            this.Name = "frmJobTrackReportDialogue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Tracking Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.RadioButton rbAssigned;
        internal System.Windows.Forms.RadioButton rbFinished;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmAllBranchSalesReportDlg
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
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpFrom = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpTo = new System.Windows.Forms.Label();
            this.chkBranch = new System.Windows.Forms.CheckBox();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.lbl_cbBranch = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbl_dtpFrom.Location = new System.Drawing.Point(12, 15);
            this.lbl_dtpFrom.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpFrom.Text = "From";
            this.Controls.Add(this.lbl_dtpFrom);
            this.dtpFrom.Location = new System.Drawing.Point(130, 12);
            this.dtpFrom.Size = new System.Drawing.Size(230, 20);
            this.dtpFrom.Name = "dtpFrom";
            this.Controls.Add(this.dtpFrom);
            this.lbl_dtpTo.Location = new System.Drawing.Point(12, 43);
            this.lbl_dtpTo.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpTo.Text = "To";
            this.Controls.Add(this.lbl_dtpTo);
            this.dtpTo.Location = new System.Drawing.Point(130, 40);
            this.dtpTo.Size = new System.Drawing.Size(230, 20);
            this.dtpTo.Name = "dtpTo";
            this.Controls.Add(this.dtpTo);
            this.chkBranch.Location = new System.Drawing.Point(130, 68);
            this.chkBranch.Size = new System.Drawing.Size(230, 20);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Text = "Branch";
            this.Controls.Add(this.chkBranch);
            this.lbl_cbBranch.Location = new System.Drawing.Point(12, 99);
            this.lbl_cbBranch.Size = new System.Drawing.Size(115, 20);
            this.lbl_cbBranch.Text = "Branch";
            this.Controls.Add(this.lbl_cbBranch);
            this.cbBranch.Location = new System.Drawing.Point(130, 96);
            this.cbBranch.Size = new System.Drawing.Size(230, 20);
            this.cbBranch.Name = "cbBranch";
            this.Controls.Add(this.cbBranch);
            this.btnShow.Location = new System.Drawing.Point(204, 130);
            this.btnShow.Size = new System.Drawing.Size(75, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.Controls.Add(this.btnShow);
            this.btnClose.Location = new System.Drawing.Point(285, 130);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 170);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmAllBranchSalesReportDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Branch Sales Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lbl_dtpFrom;
        internal System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lbl_dtpTo;
        internal System.Windows.Forms.CheckBox chkBranch;
        internal ZenleTo.BranchCombo cbBranch;
        private System.Windows.Forms.Label lbl_cbBranch;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

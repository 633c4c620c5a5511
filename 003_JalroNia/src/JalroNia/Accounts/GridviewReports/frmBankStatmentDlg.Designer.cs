namespace JalroNia.Accounts.GridviewReports
{
    partial class frmBankStatmentDlg
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblBankLedger;
        public ZenleTo.AccLedgerCombo cbBankLedger;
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
            this.lblBankLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbBankLedger = new ZenleTo.AccLedgerCombo();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblBankLedger.Location = new System.Drawing.Point(19, 20);
            this.lblBankLedger.Text = "Bank";
            this.cbBankLedger.Location = new System.Drawing.Point(120, 17);
            this.cbBankLedger.Size = new System.Drawing.Size(260, 23);
            this.lblFrom.Location = new System.Drawing.Point(19, 50);
            this.lblFrom.Text = "From";
            this.dtpFrom.Location = new System.Drawing.Point(120, 47);
            this.dtpFrom.Size = new System.Drawing.Size(120, 23);
            this.lblTo.Location = new System.Drawing.Point(19, 80);
            this.lblTo.Text = "To";
            this.dtpTo.Location = new System.Drawing.Point(120, 77);
            this.dtpTo.Size = new System.Drawing.Size(120, 23);
            this.btnShow.Location = new System.Drawing.Point(200, 115);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(295, 115);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(400, 155);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblBankLedger, this.cbBankLedger, this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmBankStatmentDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Statement";
            this.ResumeLayout(false);
        }
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPendingPOReportDialog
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
            this.chkSupplier = new System.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.lbl_cbSupplier = new System.Windows.Forms.Label();
            this.chkVoucherNo = new System.Windows.Forms.CheckBox();
            this.txtVoucherNumber = new System.Windows.Forms.TextBox();
            this.lbl_txtVoucherNumber = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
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
            this.chkSupplier.Location = new System.Drawing.Point(130, 68);
            this.chkSupplier.Size = new System.Drawing.Size(230, 20);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Text = "Supplier";
            this.Controls.Add(this.chkSupplier);
            this.lbl_cbSupplier.Location = new System.Drawing.Point(12, 99);
            this.lbl_cbSupplier.Size = new System.Drawing.Size(115, 20);
            this.lbl_cbSupplier.Text = "Supplier";
            this.Controls.Add(this.lbl_cbSupplier);
            this.cbSupplier.Location = new System.Drawing.Point(130, 96);
            this.cbSupplier.Size = new System.Drawing.Size(230, 20);
            this.cbSupplier.Name = "cbSupplier";
            this.Controls.Add(this.cbSupplier);
            this.chkVoucherNo.Location = new System.Drawing.Point(130, 124);
            this.chkVoucherNo.Size = new System.Drawing.Size(230, 20);
            this.chkVoucherNo.Name = "chkVoucherNo";
            this.chkVoucherNo.Text = "Voucher No";
            this.Controls.Add(this.chkVoucherNo);
            this.lbl_txtVoucherNumber.Location = new System.Drawing.Point(12, 155);
            this.lbl_txtVoucherNumber.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtVoucherNumber.Text = "Voucher No";
            this.Controls.Add(this.lbl_txtVoucherNumber);
            this.txtVoucherNumber.Location = new System.Drawing.Point(130, 152);
            this.txtVoucherNumber.Size = new System.Drawing.Size(230, 20);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.Controls.Add(this.txtVoucherNumber);
            this.btnShow.Location = new System.Drawing.Point(204, 186);
            this.btnShow.Size = new System.Drawing.Size(75, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.Controls.Add(this.btnShow);
            this.btnClose.Location = new System.Drawing.Point(285, 186);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 226);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPendingPOReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Purchase Order Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lbl_dtpFrom;
        internal System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lbl_dtpTo;
        internal System.Windows.Forms.CheckBox chkSupplier;
        internal ZenleTo.AccLedgerCombo cbSupplier;
        private System.Windows.Forms.Label lbl_cbSupplier;
        internal System.Windows.Forms.CheckBox chkVoucherNo;
        internal System.Windows.Forms.TextBox txtVoucherNumber;
        private System.Windows.Forms.Label lbl_txtVoucherNumber;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

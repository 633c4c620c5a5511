namespace JalroNia.General
{
    partial class frmTransactionInfo
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblVoucher;
        private ZenbeVia.Windows.Forms.TextBox txtVoucher;
        private ZenbeVia.Windows.Forms.Label lblDetails;
        private ZenbeVia.Windows.Forms.TextBox txtDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvInfo;
        private ZenbeVia.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblVoucher = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.Location = new System.Drawing.Point(12, 15);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Text = "Voucher";
            this.txtVoucher = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVoucher.Location = new System.Drawing.Point(140, 12);
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Size = new System.Drawing.Size(400, 20);
            this.txtVoucher.TabIndex = 0;
            this.lblDetails = new ZenbeVia.Windows.Forms.Label();
            this.lblDetails.AutoSize = true;
            this.lblDetails.Location = new System.Drawing.Point(12, 43);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Text = "Details";
            this.txtDetails = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDetails.Location = new System.Drawing.Point(140, 40);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(400, 20);
            this.txtDetails.TabIndex = 1;
            this.dgvInfo = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Location = new System.Drawing.Point(12, 68);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.Size = new System.Drawing.Size(536, 200);
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(460, 276);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(560, 314);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblVoucher, this.txtVoucher, this.lblDetails, this.txtDetails, this.dgvInfo, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmTransactionInfo";
            this.Text = "Transaction Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

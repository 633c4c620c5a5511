namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmConvertedTransactions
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
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btnClose.Location = new System.Drawing.Point(285, 18);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.dgvReport.Location = new System.Drawing.Point(12, 52);
            this.dgvReport.Size = new System.Drawing.Size(760, 400);
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Name = "dgvReport";
            this.Controls.Add(this.dgvReport);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(785, 464);
            this.Name = "frmConvertedTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Converted Transactions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Button btnClose;
    }
}

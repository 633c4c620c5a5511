namespace JalroNia.Inventory.Transactions
{
    partial class frmRejectTransactions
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
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new ZenbeVia.Windows.Forms.TextBox();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(12, 12);
            this.lblReason.Size = new System.Drawing.Size(200, 20);
            this.lblReason.Text = "Reason for rejection";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(12, 35);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(370, 60);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(212, 105);
            this.btnReject.Size = new System.Drawing.Size(80, 28);
            this.btnReject.Text = "Reject";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(302, 105);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRejectTransactions
            // 
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnClose);
            this.Name = "frmRejectTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reject Transaction";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblReason;
        private ZenbeVia.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace JalroNia.General
{
    partial class frmSubscriptionInfo
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.TextBox txtStatus;
        private ZenbeVia.Windows.Forms.Label lblValidUntil;
        private ZenbeVia.Windows.Forms.TextBox txtValidUntil;
        private ZenbeVia.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Registration";
            this.txtStatus = new ZenbeVia.Windows.Forms.TextBox();
            this.txtStatus.Location = new System.Drawing.Point(140, 12);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(260, 20);
            this.txtStatus.TabIndex = 0;
            this.lblValidUntil = new ZenbeVia.Windows.Forms.Label();
            this.lblValidUntil.AutoSize = true;
            this.lblValidUntil.Location = new System.Drawing.Point(12, 43);
            this.lblValidUntil.Name = "lblValidUntil";
            this.lblValidUntil.Text = "Valid until";
            this.txtValidUntil = new ZenbeVia.Windows.Forms.TextBox();
            this.txtValidUntil.Location = new System.Drawing.Point(140, 40);
            this.txtValidUntil.Name = "txtValidUntil";
            this.txtValidUntil.Size = new System.Drawing.Size(260, 20);
            this.txtValidUntil.TabIndex = 1;
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(320, 68);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 106);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStatus, this.txtStatus, this.lblValidUntil, this.txtValidUntil, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmSubscriptionInfo";
            this.Text = "Subscription";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

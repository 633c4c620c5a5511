namespace JalroNia.General
{
    partial class frmUpgradeVersion
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblReleaseVersion;
        private ZenbeVia.Windows.Forms.TextBox txtReleaseVersion;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private ZenbeVia.Windows.Forms.TextBox txtMessage;
        private ZenbeVia.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblReleaseVersion = new ZenbeVia.Windows.Forms.Label();
            this.lblReleaseVersion.AutoSize = true;
            this.lblReleaseVersion.Location = new System.Drawing.Point(12, 15);
            this.lblReleaseVersion.Name = "lblReleaseVersion";
            this.lblReleaseVersion.Text = "Database release";
            this.txtReleaseVersion = new ZenbeVia.Windows.Forms.TextBox();
            this.txtReleaseVersion.Location = new System.Drawing.Point(140, 12);
            this.txtReleaseVersion.Name = "txtReleaseVersion";
            this.txtReleaseVersion.Size = new System.Drawing.Size(320, 20);
            this.txtReleaseVersion.TabIndex = 0;
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 43);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "";
            this.txtMessage = new ZenbeVia.Windows.Forms.TextBox();
            this.txtMessage.Location = new System.Drawing.Point(140, 40);
            this.txtMessage.Multiline = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(320, 80);
            this.txtMessage.TabIndex = 1;
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(380, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 166);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblReleaseVersion, this.txtReleaseVersion, this.lblMessage, this.txtMessage, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmUpgradeVersion";
            this.Text = "Upgrade Version";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

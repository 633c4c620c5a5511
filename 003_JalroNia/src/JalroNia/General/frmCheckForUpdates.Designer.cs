namespace JalroNia.General
{
    partial class frmCheckForUpdates
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblProgramVersion;
        private ZenbeVia.Windows.Forms.TextBox txtProgramVersion;
        private ZenbeVia.Windows.Forms.Label lblDatabaseVersion;
        private ZenbeVia.Windows.Forms.TextBox txtDatabaseVersion;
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
            this.lblProgramVersion = new ZenbeVia.Windows.Forms.Label();
            this.lblProgramVersion.AutoSize = true;
            this.lblProgramVersion.Location = new System.Drawing.Point(12, 15);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Text = "Program version";
            this.txtProgramVersion = new ZenbeVia.Windows.Forms.TextBox();
            this.txtProgramVersion.Location = new System.Drawing.Point(140, 12);
            this.txtProgramVersion.Name = "txtProgramVersion";
            this.txtProgramVersion.Size = new System.Drawing.Size(320, 20);
            this.txtProgramVersion.TabIndex = 0;
            this.lblDatabaseVersion = new ZenbeVia.Windows.Forms.Label();
            this.lblDatabaseVersion.AutoSize = true;
            this.lblDatabaseVersion.Location = new System.Drawing.Point(12, 43);
            this.lblDatabaseVersion.Name = "lblDatabaseVersion";
            this.lblDatabaseVersion.Text = "Database version";
            this.txtDatabaseVersion = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDatabaseVersion.Location = new System.Drawing.Point(140, 40);
            this.txtDatabaseVersion.Name = "txtDatabaseVersion";
            this.txtDatabaseVersion.Size = new System.Drawing.Size(320, 20);
            this.txtDatabaseVersion.TabIndex = 1;
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 71);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "";
            this.txtMessage = new ZenbeVia.Windows.Forms.TextBox();
            this.txtMessage.Location = new System.Drawing.Point(140, 68);
            this.txtMessage.Multiline = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(320, 80);
            this.txtMessage.TabIndex = 2;
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(380, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 194);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProgramVersion, this.txtProgramVersion, this.lblDatabaseVersion, this.txtDatabaseVersion, this.lblMessage, this.txtMessage, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCheckForUpdates";
            this.Text = "Check for Updates";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

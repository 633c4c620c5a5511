namespace JalroNia
{
    partial class frmRemoteDb
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblServerName;
        private ZenbeVia.Windows.Forms.TextBox txtServerName;
        private ZenbeVia.Windows.Forms.Label lblDataBaseName;
        private ZenbeVia.Windows.Forms.TextBox txtDataBaseName;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.TextBox txtUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblServerName = new ZenbeVia.Windows.Forms.Label();
            this.lblServerName.AutoSize = true;
            this.lblServerName.Location = new System.Drawing.Point(12, 15);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Text = "Server";
            this.txtServerName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtServerName.Location = new System.Drawing.Point(140, 12);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(260, 20);
            this.txtServerName.TabIndex = 0;
            this.lblDataBaseName = new ZenbeVia.Windows.Forms.Label();
            this.lblDataBaseName.AutoSize = true;
            this.lblDataBaseName.Location = new System.Drawing.Point(12, 43);
            this.lblDataBaseName.Name = "lblDataBaseName";
            this.lblDataBaseName.Text = "Database";
            this.txtDataBaseName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDataBaseName.Location = new System.Drawing.Point(140, 40);
            this.txtDataBaseName.Name = "txtDataBaseName";
            this.txtDataBaseName.Size = new System.Drawing.Size(260, 20);
            this.txtDataBaseName.TabIndex = 1;
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 71);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User name";
            this.txtUserName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUserName.Location = new System.Drawing.Point(140, 68);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(260, 20);
            this.txtUserName.TabIndex = 2;
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 99);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword.Location = new System.Drawing.Point(140, 96);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(260, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.PasswordChar = '*';
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(320, 124);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnSave.Location = new System.Drawing.Point(232, 124);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 162);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblServerName, this.txtServerName, this.lblDataBaseName, this.txtDataBaseName, this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword, this.btnClose, this.btnSave });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmRemoteDb";
            this.Text = "Remote Database";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace JalroNia.General
{
    partial class frmSwitchCompany
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.TextBox txtUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 15);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User name";
            this.txtUserName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUserName.Location = new System.Drawing.Point(140, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(260, 20);
            this.txtUserName.TabIndex = 0;
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 43);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword.Location = new System.Drawing.Point(140, 40);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(260, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.PasswordChar = '*';
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel.Location = new System.Drawing.Point(320, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.btnOK.Location = new System.Drawing.Point(232, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 106);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword, this.btnCancel, this.btnOK });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmSwitchCompany";
            this.Text = "Switch Company";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace JalroNia.General
{
    partial class frmlock
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblUser;
        private ZenbeVia.Windows.Forms.TextBox txtUser;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Button btnUnlock;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUser = new ZenbeVia.Windows.Forms.Label();
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User";
            this.txtUser = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUser.Location = new System.Drawing.Point(140, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(260, 20);
            this.txtUser.TabIndex = 0;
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
            this.btnUnlock = new ZenbeVia.Windows.Forms.Button();
            this.btnUnlock.Location = new System.Drawing.Point(320, 68);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(80, 26);
            this.btnUnlock.TabIndex = 2;
            this.btnUnlock.Text = "&Unlock";
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 106);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUser, this.txtUser, this.lblPassword, this.txtPassword, this.btnUnlock });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmlock";
            this.Text = "Locked";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

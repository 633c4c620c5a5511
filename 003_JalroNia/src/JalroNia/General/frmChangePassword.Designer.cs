namespace JalroNia.General
{
    partial class frmChangePassword
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblOldPassword;
        private ZenbeVia.Windows.Forms.TextBox txtOldPassword;
        private ZenbeVia.Windows.Forms.Label lblNewPassword;
        private ZenbeVia.Windows.Forms.TextBox txtNewPassword;
        private ZenbeVia.Windows.Forms.Label lblConfirmPassword;
        private ZenbeVia.Windows.Forms.TextBox txtConfirmPassword;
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
            this.lblOldPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblOldPassword.AutoSize = true;
            this.lblOldPassword.Location = new System.Drawing.Point(12, 15);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Text = "Old password";
            this.txtOldPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOldPassword.Location = new System.Drawing.Point(140, 12);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Size = new System.Drawing.Size(260, 20);
            this.txtOldPassword.TabIndex = 0;
            this.txtOldPassword.PasswordChar = '*';
            this.lblNewPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Location = new System.Drawing.Point(12, 43);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Text = "New password";
            this.txtNewPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNewPassword.Location = new System.Drawing.Point(140, 40);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Size = new System.Drawing.Size(260, 20);
            this.txtNewPassword.TabIndex = 1;
            this.txtNewPassword.PasswordChar = '*';
            this.lblConfirmPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Location = new System.Drawing.Point(12, 71);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Text = "Confirm password";
            this.txtConfirmPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtConfirmPassword.Location = new System.Drawing.Point(140, 68);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new System.Drawing.Size(260, 20);
            this.txtConfirmPassword.TabIndex = 2;
            this.txtConfirmPassword.PasswordChar = '*';
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(320, 96);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnSave.Location = new System.Drawing.Point(232, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 134);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblOldPassword, this.txtOldPassword, this.lblNewPassword, this.txtNewPassword, this.lblConfirmPassword, this.txtConfirmPassword, this.btnClose, this.btnSave });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmChangePassword";
            this.Text = "Change Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

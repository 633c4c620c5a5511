namespace PelneTo
{
    partial class frmLogin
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
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtUsername = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPaswd = new ZenbeVia.Windows.Forms.TextBox();
            this.btnLogin = new ZenbeVia.Windows.Forms.LoginButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "User Name";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Text = "Password";
            this.txtUsername.Location = new System.Drawing.Point(110, 20);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(200, 22);
            this.txtUsername.TabIndex = 0;
            this.txtPaswd.Location = new System.Drawing.Point(110, 54);
            this.txtPaswd.Name = "txtPaswd";
            this.txtPaswd.PasswordChar = '*';
            this.txtPaswd.Size = new System.Drawing.Size(200, 22);
            this.txtPaswd.TabIndex = 1;
            this.btnLogin.Location = new System.Drawing.Point(144, 90);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.closeButton1.Location = new System.Drawing.Point(230, 90);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 3;
            this.closeButton1.Text = "Close";
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(330, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtPaswd);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.closeButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Point of Sale";
            this.UseCustomeFormDesign = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtUsername;
        private ZenbeVia.Windows.Forms.TextBox txtPaswd;
        private ZenbeVia.Windows.Forms.LoginButton btnLogin;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
    }
}

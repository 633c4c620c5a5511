namespace JalroNia.General
{
    partial class frmLinkedServer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinkedServer));
            this.lblServerName = new ZenbeVia.Windows.Forms.Label();
            this.lblDBName = new ZenbeVia.Windows.Forms.Label();
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.txtServerName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDBName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUsername = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblServerType = new ZenbeVia.Windows.Forms.Label();
            this.cbServerType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.ControlCode = null;
            this.lblServerName.Location = new System.Drawing.Point(21, 61);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(69, 13);
            this.lblServerName.TabIndex = 55;
            this.lblServerName.Text = "Server Name *";
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.ControlCode = null;
            this.lblDBName.Location = new System.Drawing.Point(21, 89);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(84, 13);
            this.lblDBName.TabIndex = 55;
            this.lblDBName.Text = "Database Name *";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ControlCode = null;
            this.lblUserName.Location = new System.Drawing.Point(21, 117);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(55, 13);
            this.lblUserName.TabIndex = 55;
            this.lblUserName.Text = "User Name *";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlCode = null;
            this.lblPassword.Location = new System.Drawing.Point(21, 145);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 55;
            this.lblPassword.Text = "Password";
            // 
            // txtServerName
            // 
            this.txtServerName.AllowEmptyString = true;
            this.txtServerName.AutoFocusToPreviousControl = true;
            this.txtServerName.AutoFoucsToNextControl = true;
            this.txtServerName.ControlCode = null;
            this.txtServerName.ControlValue = null;
            this.txtServerName.HideSelection = false;
            this.txtServerName.Location = new System.Drawing.Point(129, 57);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(152, 20);
            this.txtServerName.TabIndex = 0;
            // 
            // txtDBName
            // 
            this.txtDBName.AllowEmptyString = true;
            this.txtDBName.AutoFocusToPreviousControl = true;
            this.txtDBName.AutoFoucsToNextControl = true;
            this.txtDBName.ControlCode = null;
            this.txtDBName.ControlValue = null;
            this.txtDBName.HideSelection = false;
            this.txtDBName.Location = new System.Drawing.Point(129, 85);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(152, 20);
            this.txtDBName.TabIndex = 1;
            // 
            // txtUsername
            // 
            this.txtUsername.AllowEmptyString = true;
            this.txtUsername.AutoFocusToPreviousControl = true;
            this.txtUsername.AutoFoucsToNextControl = true;
            this.txtUsername.ControlCode = null;
            this.txtUsername.ControlValue = null;
            this.txtUsername.HideSelection = false;
            this.txtUsername.Location = new System.Drawing.Point(129, 113);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(152, 20);
            this.txtUsername.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.Location = new System.Drawing.Point(129, 141);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(152, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // lblServerType
            // 
            this.lblServerType.AutoSize = true;
            this.lblServerType.ControlCode = null;
            this.lblServerType.Location = new System.Drawing.Point(21, 173);
            this.lblServerType.Name = "lblServerType";
            this.lblServerType.Size = new System.Drawing.Size(65, 13);
            this.lblServerType.TabIndex = 55;
            this.lblServerType.Text = "Server Type";
            // 
            // cbServerType
            // 
            this.cbServerType.AllowEmptyString = true;
            this.cbServerType.AllowNonListItem = false;
            this.cbServerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbServerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbServerType.AutoFocusToPreviousControl = true;
            this.cbServerType.AutoFoucsToNextControl = true;
            this.cbServerType.ControlCode = null;
            this.cbServerType.ControlValue = null;
            this.cbServerType.FormattingEnabled = true;
            this.cbServerType.HasControlKeyPressed = false;
            this.cbServerType.Items.AddRange(new object[] {
            "SQL Server",
            "Other"});
            this.cbServerType.Location = new System.Drawing.Point(129, 169);
            this.cbServerType.Name = "cbServerType";
            this.cbServerType.Size = new System.Drawing.Size(152, 21);
            this.cbServerType.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(29, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(244, 26);
            this.lblTitle.TabIndex = 55;
            this.lblTitle.Text = "Linked Server Setting";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-229, 38);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(760, 11);
            this.lineSeprator1.TabIndex = 55;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-229, 196);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(760, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(68, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(154, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmLinkedServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 254);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbServerType);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.lblServerType);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblDBName);
            this.Controls.Add(this.lblServerName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "LinkedServer";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLinkedServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Linked Server";
            this.Load += new System.EventHandler(this.frmLinkedServer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblServerName;
        private ZenbeVia.Windows.Forms.Label lblDBName;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtServerName;
        private ZenbeVia.Windows.Forms.TextBox txtDBName;
        private ZenbeVia.Windows.Forms.TextBox txtUsername;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label lblServerType;
        private ZenbeVia.Windows.Forms.ComboBox cbServerType;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}

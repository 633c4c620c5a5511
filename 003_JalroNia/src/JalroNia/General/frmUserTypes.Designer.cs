namespace JalroNia.General
{
    partial class frmUserTypes
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblUserTypeCode;
        private ZenbeVia.Windows.Forms.TextBox txtUserTypeCode;
        private ZenbeVia.Windows.Forms.Label lblUserTypeName;
        private ZenbeVia.Windows.Forms.TextBox txtUserTypeName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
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
            this.lblUserTypeCode = new ZenbeVia.Windows.Forms.Label();
            this.lblUserTypeCode.AutoSize = true;
            this.lblUserTypeCode.Location = new System.Drawing.Point(12, 15);
            this.lblUserTypeCode.Name = "lblUserTypeCode";
            this.lblUserTypeCode.Text = "Code";
            this.txtUserTypeCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUserTypeCode.Location = new System.Drawing.Point(140, 12);
            this.txtUserTypeCode.Name = "txtUserTypeCode";
            this.txtUserTypeCode.Size = new System.Drawing.Size(260, 20);
            this.txtUserTypeCode.TabIndex = 0;
            this.lblUserTypeName = new ZenbeVia.Windows.Forms.Label();
            this.lblUserTypeName.AutoSize = true;
            this.lblUserTypeName.Location = new System.Drawing.Point(12, 43);
            this.lblUserTypeName.Name = "lblUserTypeName";
            this.lblUserTypeName.Text = "Name";
            this.txtUserTypeName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUserTypeName.Location = new System.Drawing.Point(140, 40);
            this.txtUserTypeName.Name = "txtUserTypeName";
            this.txtUserTypeName.Size = new System.Drawing.Size(260, 20);
            this.txtUserTypeName.TabIndex = 1;
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(12, 71);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRemarks.Location = new System.Drawing.Point(140, 68);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(260, 80);
            this.txtRemarks.TabIndex = 2;
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(320, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnSave.Location = new System.Drawing.Point(232, 156);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 194);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUserTypeCode, this.txtUserTypeCode, this.lblUserTypeName, this.txtUserTypeName, this.lblRemarks, this.txtRemarks, this.btnClose, this.btnSave });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmUserTypes";
            this.Text = "User Types";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

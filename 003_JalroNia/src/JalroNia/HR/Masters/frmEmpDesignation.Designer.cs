namespace JalroNia.HR.Masters
{
    partial class frmEmpDesignation
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblDesignation;
        private ZenbeVia.Windows.Forms.TextBox txtDesignationName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDesignation = new ZenbeVia.Windows.Forms.Label();
            this.txtDesignationName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblDesignation.Location = new System.Drawing.Point(15, 18);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Text = "Designation";
            this.lblDesignation.AutoSize = true;
            this.txtDesignationName.Location = new System.Drawing.Point(130, 15);
            this.txtDesignationName.Size = new System.Drawing.Size(270, 23);
            this.txtDesignationName.Name = "txtDesignationName";
            this.lblShortName.Location = new System.Drawing.Point(15, 48);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Text = "Short name";
            this.lblShortName.AutoSize = true;
            this.txtShortName.Location = new System.Drawing.Point(130, 45);
            this.txtShortName.Size = new System.Drawing.Size(270, 23);
            this.txtShortName.Name = "txtShortName";
            this.lblRemarks.Location = new System.Drawing.Point(15, 78);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.AutoSize = true;
            this.txtRemarks.Location = new System.Drawing.Point(130, 75);
            this.txtRemarks.Size = new System.Drawing.Size(270, 23);
            this.txtRemarks.Name = "txtRemarks";
            this.btnSave.Location = new System.Drawing.Point(210, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDesignation, this.txtDesignationName, this.lblShortName, this.txtShortName, this.lblRemarks, this.txtRemarks, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmEmpDesignation";
            this.Text = "Employee Designation";
            this.ResumeLayout(false);
        }
    }
}

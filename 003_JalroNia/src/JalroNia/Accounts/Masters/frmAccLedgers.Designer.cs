namespace JalroNia.Accounts.Masters
{
    partial class frmAccLedgers
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label lblAlias;
        private ZenbeVia.Windows.Forms.TextBox txtAlias;
        private ZenbeVia.Windows.Forms.Label lblGroup;
        public ZenleTo.AccGroupCombo cbGroup;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkBillwise;
        private ZenbeVia.Windows.Forms.CheckBox chkCostCentre;
        private ZenbeVia.Windows.Forms.CheckBox chkActive;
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
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAlias = new ZenbeVia.Windows.Forms.Label();
            this.txtAlias = new ZenbeVia.Windows.Forms.TextBox();
            this.lblGroup = new ZenbeVia.Windows.Forms.Label();
            this.cbGroup = new ZenleTo.AccGroupCombo();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkBillwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(19, 20);
            this.lblName.Text = "Name";
            this.txtName.Location = new System.Drawing.Point(130, 17);
            this.txtName.Size = new System.Drawing.Size(260, 23);
            this.lblCode.Location = new System.Drawing.Point(19, 50);
            this.lblCode.Text = "Code";
            this.txtCode.Location = new System.Drawing.Point(130, 47);
            this.txtCode.Size = new System.Drawing.Size(260, 23);
            this.lblAlias.Location = new System.Drawing.Point(19, 80);
            this.lblAlias.Text = "Alias";
            this.txtAlias.Location = new System.Drawing.Point(130, 77);
            this.txtAlias.Size = new System.Drawing.Size(260, 23);
            this.lblGroup.Location = new System.Drawing.Point(19, 110);
            this.lblGroup.Text = "Group";
            this.cbGroup.Location = new System.Drawing.Point(130, 107);
            this.cbGroup.Size = new System.Drawing.Size(260, 23);
            this.lblRemarks.Location = new System.Drawing.Point(19, 140);
            this.lblRemarks.Text = "Remarks";
            this.txtRemarks.Location = new System.Drawing.Point(130, 137);
            this.txtRemarks.Size = new System.Drawing.Size(260, 23);
            this.chkBillwise.Location = new System.Drawing.Point(130, 167);
            this.chkBillwise.Size = new System.Drawing.Size(260, 20);
            this.chkBillwise.Text = "Bill-wise applicable";
            this.chkCostCentre.Location = new System.Drawing.Point(130, 190);
            this.chkCostCentre.Size = new System.Drawing.Size(260, 20);
            this.chkCostCentre.Text = "Cost centre applicable";
            this.chkActive.Location = new System.Drawing.Point(130, 213);
            this.chkActive.Size = new System.Drawing.Size(260, 20);
            this.chkActive.Text = "Active";
            this.btnSave.Location = new System.Drawing.Point(210, 245);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 245);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(410, 285);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblName, this.txtName, this.lblCode, this.txtCode, this.lblAlias, this.txtAlias, this.lblGroup, this.cbGroup, this.lblRemarks, this.txtRemarks, this.chkBillwise, this.chkCostCentre, this.chkActive, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAccLedgers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Ledgers";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

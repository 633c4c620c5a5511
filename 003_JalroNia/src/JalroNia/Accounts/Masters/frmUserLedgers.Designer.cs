namespace JalroNia.Accounts.Masters
{
    partial class frmUserLedgers
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblUser;
        private ZenleTo.UserCombo cbUser;
        private ZenbeVia.Windows.Forms.Label lblLedger;
        private ZenleTo.AccLedgerCombo cbLedger;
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
            this.lblUser = new ZenbeVia.Windows.Forms.Label();
            this.cbUser = new ZenleTo.UserCombo();
            this.lblLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblUser.Location = new System.Drawing.Point(15, 18);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User";
            this.lblUser.AutoSize = true;
            this.cbUser.Location = new System.Drawing.Point(120, 15);
            this.cbUser.Size = new System.Drawing.Size(280, 23);
            this.cbUser.Name = "cbUser";
            this.lblLedger.Location = new System.Drawing.Point(15, 48);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Text = "Ledger";
            this.lblLedger.AutoSize = true;
            this.cbLedger.Location = new System.Drawing.Point(120, 45);
            this.cbLedger.Size = new System.Drawing.Size(280, 23);
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank;
            this.btnSave.Location = new System.Drawing.Point(210, 85);
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 85);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUser, this.cbUser, this.lblLedger, this.cbLedger, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmUserLedgers";
            this.Text = "User Ledgers";
            this.ResumeLayout(false);
        }
    }
}

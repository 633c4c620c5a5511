namespace JalroNia.Inventory.Masters
{
    partial class frmSalesRoute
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblCreditLimit = new System.Windows.Forms.Label();
            this.txtCreditLimit = new System.Windows.Forms.TextBox();
            this.lblSalesTarget = new System.Windows.Forms.Label();
            this.txtSalesTarget = new System.Windows.Forms.TextBox();
            this.lblIncentivePerc = new System.Windows.Forms.Label();
            this.txtIncentivePerc = new System.Windows.Forms.TextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(95, 20);
            this.lblName.Text = "Route Name";
            this.txtName.Location = new System.Drawing.Point(110, 12);
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.Name = "txtName";
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.lblShortName.Location = new System.Drawing.Point(12, 43);
            this.lblShortName.Size = new System.Drawing.Size(95, 20);
            this.lblShortName.Text = "Short Name";
            this.txtShortName.Location = new System.Drawing.Point(110, 40);
            this.txtShortName.Size = new System.Drawing.Size(220, 20);
            this.txtShortName.Name = "txtShortName";
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txtShortName);
            this.lblRemarks.Location = new System.Drawing.Point(12, 71);
            this.lblRemarks.Size = new System.Drawing.Size(95, 20);
            this.lblRemarks.Text = "Remarks";
            this.txtRemarks.Location = new System.Drawing.Point(110, 68);
            this.txtRemarks.Size = new System.Drawing.Size(220, 20);
            this.txtRemarks.Name = "txtRemarks";
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.lblCreditLimit.Location = new System.Drawing.Point(12, 99);
            this.lblCreditLimit.Size = new System.Drawing.Size(95, 20);
            this.lblCreditLimit.Text = "Credit Limit";
            this.txtCreditLimit.Location = new System.Drawing.Point(110, 96);
            this.txtCreditLimit.Size = new System.Drawing.Size(220, 20);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.Controls.Add(this.lblCreditLimit);
            this.Controls.Add(this.txtCreditLimit);
            this.lblSalesTarget.Location = new System.Drawing.Point(12, 127);
            this.lblSalesTarget.Size = new System.Drawing.Size(95, 20);
            this.lblSalesTarget.Text = "Sales Target";
            this.txtSalesTarget.Location = new System.Drawing.Point(110, 124);
            this.txtSalesTarget.Size = new System.Drawing.Size(220, 20);
            this.txtSalesTarget.Name = "txtSalesTarget";
            this.Controls.Add(this.lblSalesTarget);
            this.Controls.Add(this.txtSalesTarget);
            this.lblIncentivePerc.Location = new System.Drawing.Point(12, 155);
            this.lblIncentivePerc.Size = new System.Drawing.Size(95, 20);
            this.lblIncentivePerc.Text = "Incentive %";
            this.txtIncentivePerc.Location = new System.Drawing.Point(110, 152);
            this.txtIncentivePerc.Size = new System.Drawing.Size(220, 20);
            this.txtIncentivePerc.Name = "txtIncentivePerc";
            this.Controls.Add(this.lblIncentivePerc);
            this.Controls.Add(this.txtIncentivePerc);
            this.chkActive.Location = new System.Drawing.Point(110, 180);
            this.chkActive.Size = new System.Drawing.Size(100, 20);
            this.chkActive.Checked = true;
            this.chkActive.Name = "chkActive";
            this.chkActive.Text = "Active";
            this.btnSave.Location = new System.Drawing.Point(174, 210);
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(255, 210);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(345, 248);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSalesRoute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Route";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblShortName;
        private System.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblCreditLimit;
        private System.Windows.Forms.TextBox txtCreditLimit;
        private System.Windows.Forms.Label lblSalesTarget;
        private System.Windows.Forms.TextBox txtSalesTarget;
        private System.Windows.Forms.Label lblIncentivePerc;
        private System.Windows.Forms.TextBox txtIncentivePerc;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

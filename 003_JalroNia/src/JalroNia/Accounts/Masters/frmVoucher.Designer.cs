namespace JalroNia.Accounts.Masters
{
    partial class frmVoucher
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.Label lblPrefix;
        private ZenbeVia.Windows.Forms.TextBox txtPrefix;
        private ZenbeVia.Windows.Forms.Label lblLastNumber;
        private ZenbeVia.Windows.Forms.NumericTextBox txtLastNumber;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private ZenbeVia.Windows.Forms.TextBox txtDescription;
        private ZenbeVia.Windows.Forms.Label lblPrintDesign;
        private ZenbeVia.Windows.Forms.TextBox txtPrintDesign;
        private ZenbeVia.Windows.Forms.CheckBox chkDefault;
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
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblPrefix = new ZenbeVia.Windows.Forms.Label();
            this.txtPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLastNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtLastNumber = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.txtDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPrintDesign = new ZenbeVia.Windows.Forms.Label();
            this.txtPrintDesign = new ZenbeVia.Windows.Forms.TextBox();
            this.chkDefault = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFormType.Location = new System.Drawing.Point(19, 20);
            this.lblFormType.Text = "Form Type";
            this.cbFormType.Location = new System.Drawing.Point(150, 17);
            this.cbFormType.Size = new System.Drawing.Size(240, 23);
            this.lblVoucherType.Location = new System.Drawing.Point(19, 50);
            this.lblVoucherType.Text = "Voucher Type";
            this.cbVoucherType.Location = new System.Drawing.Point(150, 47);
            this.cbVoucherType.Size = new System.Drawing.Size(240, 23);
            this.lblPrefix.Location = new System.Drawing.Point(19, 80);
            this.lblPrefix.Text = "Voucher Prefix";
            this.txtPrefix.Location = new System.Drawing.Point(150, 77);
            this.txtPrefix.Size = new System.Drawing.Size(240, 23);
            this.lblLastNumber.Location = new System.Drawing.Point(19, 110);
            this.lblLastNumber.Text = "Last Voucher Number";
            this.txtLastNumber.Location = new System.Drawing.Point(150, 107);
            this.txtLastNumber.Size = new System.Drawing.Size(240, 23);
            this.lblDescription.Location = new System.Drawing.Point(19, 140);
            this.lblDescription.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(150, 137);
            this.txtDescription.Size = new System.Drawing.Size(240, 23);
            this.lblPrintDesign.Location = new System.Drawing.Point(19, 170);
            this.lblPrintDesign.Text = "Print Design File";
            this.txtPrintDesign.Location = new System.Drawing.Point(150, 167);
            this.txtPrintDesign.Size = new System.Drawing.Size(240, 23);
            this.chkDefault.Location = new System.Drawing.Point(150, 197);
            this.chkDefault.Size = new System.Drawing.Size(240, 23);
            this.chkDefault.Text = "Default";
            this.btnSave.Location = new System.Drawing.Point(210, 235);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 235);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(410, 275);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFormType, this.cbFormType, this.lblVoucherType, this.cbVoucherType, this.lblPrefix, this.txtPrefix, this.lblLastNumber, this.txtLastNumber, this.lblDescription, this.txtDescription, this.lblPrintDesign, this.txtPrintDesign, this.chkDefault, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Voucher";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

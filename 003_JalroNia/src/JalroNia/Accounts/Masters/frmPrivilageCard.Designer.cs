namespace JalroNia.Accounts.Masters
{
    partial class frmPrivilageCard
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblCardNumber;
        private ZenbeVia.Windows.Forms.TextBox txtCardNumber;
        private ZenbeVia.Windows.Forms.Label lblHolderName;
        private ZenbeVia.Windows.Forms.TextBox txtHolderName;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblPhone;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label lblCardType;
        private ZenbeVia.Windows.Forms.TextBox txtCardType;
        private ZenbeVia.Windows.Forms.Label lblPriceCategoryID;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPriceCategoryID;
        private ZenbeVia.Windows.Forms.Label lblActivateDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpActivateDate;
        private ZenbeVia.Windows.Forms.Label lblExpiryDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpiryDate;
        private ZenbeVia.Windows.Forms.Label lblDOB;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDOB;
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
            this.lblCardNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtCardNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblHolderName = new ZenbeVia.Windows.Forms.Label();
            this.txtHolderName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCardType = new ZenbeVia.Windows.Forms.Label();
            this.txtCardType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPriceCategoryID = new ZenbeVia.Windows.Forms.Label();
            this.txtPriceCategoryID = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblActivateDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpActivateDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblExpiryDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpExpiryDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDOB = new ZenbeVia.Windows.Forms.Label();
            this.dtpDOB = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblCardNumber.Location = new System.Drawing.Point(19, 20);
            this.lblCardNumber.Text = "Card Number";
            this.txtCardNumber.Location = new System.Drawing.Point(150, 17);
            this.txtCardNumber.Size = new System.Drawing.Size(240, 23);
            this.lblHolderName.Location = new System.Drawing.Point(19, 50);
            this.lblHolderName.Text = "Card Holder Name";
            this.txtHolderName.Location = new System.Drawing.Point(150, 47);
            this.txtHolderName.Size = new System.Drawing.Size(240, 23);
            this.lblAddress1.Location = new System.Drawing.Point(19, 80);
            this.lblAddress1.Text = "Address 1";
            this.txtAddress1.Location = new System.Drawing.Point(150, 77);
            this.txtAddress1.Size = new System.Drawing.Size(240, 23);
            this.lblAddress2.Location = new System.Drawing.Point(19, 110);
            this.lblAddress2.Text = "Address 2";
            this.txtAddress2.Location = new System.Drawing.Point(150, 107);
            this.txtAddress2.Size = new System.Drawing.Size(240, 23);
            this.lblPhone.Location = new System.Drawing.Point(19, 140);
            this.lblPhone.Text = "Phone";
            this.txtPhone.Location = new System.Drawing.Point(150, 137);
            this.txtPhone.Size = new System.Drawing.Size(240, 23);
            this.lblMobile.Location = new System.Drawing.Point(19, 170);
            this.lblMobile.Text = "Mobile";
            this.txtMobile.Location = new System.Drawing.Point(150, 167);
            this.txtMobile.Size = new System.Drawing.Size(240, 23);
            this.lblEmail.Location = new System.Drawing.Point(19, 200);
            this.lblEmail.Text = "Email";
            this.txtEmail.Location = new System.Drawing.Point(150, 197);
            this.txtEmail.Size = new System.Drawing.Size(240, 23);
            this.lblCardType.Location = new System.Drawing.Point(19, 230);
            this.lblCardType.Text = "Card Type";
            this.txtCardType.Location = new System.Drawing.Point(150, 227);
            this.txtCardType.Size = new System.Drawing.Size(240, 23);
            this.lblPriceCategoryID.Location = new System.Drawing.Point(19, 260);
            this.lblPriceCategoryID.Text = "Price Category ID";
            this.txtPriceCategoryID.Location = new System.Drawing.Point(150, 257);
            this.txtPriceCategoryID.Size = new System.Drawing.Size(240, 23);
            this.lblActivateDate.Location = new System.Drawing.Point(19, 290);
            this.lblActivateDate.Text = "Activate Date";
            this.dtpActivateDate.Location = new System.Drawing.Point(150, 287);
            this.dtpActivateDate.Size = new System.Drawing.Size(240, 23);
            this.lblExpiryDate.Location = new System.Drawing.Point(19, 320);
            this.lblExpiryDate.Text = "Expiry Date";
            this.dtpExpiryDate.Location = new System.Drawing.Point(150, 317);
            this.dtpExpiryDate.Size = new System.Drawing.Size(240, 23);
            this.lblDOB.Location = new System.Drawing.Point(19, 350);
            this.lblDOB.Text = "Date of Birth";
            this.dtpDOB.Location = new System.Drawing.Point(150, 347);
            this.dtpDOB.Size = new System.Drawing.Size(240, 23);
            this.btnSave.Location = new System.Drawing.Point(210, 385);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 385);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(410, 425);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCardNumber, this.txtCardNumber, this.lblHolderName, this.txtHolderName, this.lblAddress1, this.txtAddress1, this.lblAddress2, this.txtAddress2, this.lblPhone, this.txtPhone, this.lblMobile, this.txtMobile, this.lblEmail, this.txtEmail, this.lblCardType, this.txtCardType, this.lblPriceCategoryID, this.txtPriceCategoryID, this.lblActivateDate, this.dtpActivateDate, this.lblExpiryDate, this.dtpExpiryDate, this.lblDOB, this.dtpDOB, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmPrivilageCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Privilege Card";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

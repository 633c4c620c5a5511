namespace JalroNia.Inventory.Transactions
{
    partial class frmCashCounterTender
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
            this.lblParty = new System.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblCashReceived = new System.Windows.Forms.Label();
            this.txtCashReceived = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBillWiseDetails = new ZenbeVia.Windows.Forms.TextBox();
            this.btnBillwise = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblParty
            // 
            this.lblParty.Location = new System.Drawing.Point(12, 15);
            this.lblParty.Size = new System.Drawing.Size(100, 20);
            this.lblParty.Text = "Party";
            // 
            // cbParty
            // 
            this.cbParty.Location = new System.Drawing.Point(120, 12);
            this.cbParty.Name = "cbParty";
            this.cbParty.Size = new System.Drawing.Size(260, 21);
            // 
            // lblCashReceived
            // 
            this.lblCashReceived.Location = new System.Drawing.Point(12, 45);
            this.lblCashReceived.Size = new System.Drawing.Size(100, 20);
            this.lblCashReceived.Text = "Cash Received";
            // 
            // txtCashReceived
            // 
            this.txtCashReceived.Location = new System.Drawing.Point(120, 42);
            this.txtCashReceived.Name = "txtCashReceived";
            this.txtCashReceived.Size = new System.Drawing.Size(150, 20);
            this.txtCashReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(12, 75);
            this.lblRemarks.Size = new System.Drawing.Size(100, 20);
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(120, 72);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(260, 20);
            // 
            // txtBillWiseDetails
            // 
            this.txtBillWiseDetails.Name = "txtBillWiseDetails";
            this.txtBillWiseDetails.Visible = false;
            // 
            // btnBillwise
            // 
            this.btnBillwise.Location = new System.Drawing.Point(120, 105);
            this.btnBillwise.Size = new System.Drawing.Size(80, 28);
            this.btnBillwise.Text = "Billwise";
            this.btnBillwise.Click += new System.EventHandler(this.btnBillwise_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(210, 105);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(300, 105);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCashCounterTender
            // 
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lblParty);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.lblCashReceived);
            this.Controls.Add(this.txtCashReceived);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtBillWiseDetails);
            this.Controls.Add(this.btnBillwise);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmCashCounterTender";
            this.Text = "Cash Counter Tender";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblParty;
        private ZenleTo.AccLedgerCombo cbParty;
        private System.Windows.Forms.Label lblCashReceived;
        public ZenbeVia.Windows.Forms.TextBox txtCashReceived;
        private System.Windows.Forms.Label lblRemarks;
        public ZenbeVia.Windows.Forms.TextBox txtRemarks;
        public ZenbeVia.Windows.Forms.TextBox txtBillWiseDetails;
        private System.Windows.Forms.Button btnBillwise;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace JalroNia.Inventory.Transactions
{
    partial class frmCustomesTaxEntry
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
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblBillOfEntry = new System.Windows.Forms.Label();
            this.txtBillOfEntry = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTaxLedger = new System.Windows.Forms.Label();
            this.cbTaxLedger = new ZenleTo.AccLedgerCombo();
            this.lblPaidFrom = new System.Windows.Forms.Label();
            this.cbPaidFrom = new ZenleTo.AccLedgerCombo();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 15);
            this.lblDate.Size = new System.Drawing.Size(100, 20);
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(120, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(150, 20);
            // 
            // lblBillOfEntry
            // 
            this.lblBillOfEntry.Location = new System.Drawing.Point(12, 45);
            this.lblBillOfEntry.Size = new System.Drawing.Size(100, 20);
            this.lblBillOfEntry.Text = "Bill of Entry No";
            // 
            // txtBillOfEntry
            // 
            this.txtBillOfEntry.Location = new System.Drawing.Point(120, 42);
            this.txtBillOfEntry.Name = "txtBillOfEntry";
            this.txtBillOfEntry.Size = new System.Drawing.Size(150, 20);
            // 
            // lblTaxLedger
            // 
            this.lblTaxLedger.Location = new System.Drawing.Point(12, 75);
            this.lblTaxLedger.Size = new System.Drawing.Size(100, 20);
            this.lblTaxLedger.Text = "Customs Tax A/c";
            // 
            // cbTaxLedger
            // 
            this.cbTaxLedger.Location = new System.Drawing.Point(120, 72);
            this.cbTaxLedger.Name = "cbTaxLedger";
            this.cbTaxLedger.Size = new System.Drawing.Size(260, 21);
            // 
            // lblPaidFrom
            // 
            this.lblPaidFrom.Location = new System.Drawing.Point(12, 105);
            this.lblPaidFrom.Size = new System.Drawing.Size(100, 20);
            this.lblPaidFrom.Text = "Paid From";
            // 
            // cbPaidFrom
            // 
            this.cbPaidFrom.Location = new System.Drawing.Point(120, 102);
            this.cbPaidFrom.Name = "cbPaidFrom";
            this.cbPaidFrom.Size = new System.Drawing.Size(260, 21);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 135);
            this.lblAmount.Size = new System.Drawing.Size(100, 20);
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(120, 132);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 20);
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(12, 165);
            this.lblRemarks.Size = new System.Drawing.Size(100, 20);
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(120, 162);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(260, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(210, 195);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(300, 195);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCustomesTaxEntry
            // 
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblBillOfEntry);
            this.Controls.Add(this.txtBillOfEntry);
            this.Controls.Add(this.lblTaxLedger);
            this.Controls.Add(this.cbTaxLedger);
            this.Controls.Add(this.lblPaidFrom);
            this.Controls.Add(this.cbPaidFrom);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmCustomesTaxEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customs Tax Entry";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblBillOfEntry;
        private ZenbeVia.Windows.Forms.TextBox txtBillOfEntry;
        private System.Windows.Forms.Label lblTaxLedger;
        private ZenleTo.AccLedgerCombo cbTaxLedger;
        private System.Windows.Forms.Label lblPaidFrom;
        private ZenleTo.AccLedgerCombo cbPaidFrom;
        private System.Windows.Forms.Label lblAmount;
        private ZenbeVia.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

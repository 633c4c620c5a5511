namespace JalroNia.Accounts.Masters
{
    partial class frmFinancialYear
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.TextBox txtStatus;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblPrevStockValue;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrevStockValue;
        private ZenbeVia.Windows.Forms.CheckBox chkVisibleOnStartUp;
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
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.txtStatus = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPrevStockValue = new ZenbeVia.Windows.Forms.Label();
            this.txtPrevStockValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkVisibleOnStartUp = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.Location = new System.Drawing.Point(19, 20);
            this.lblFrom.Text = "Date From";
            this.dtpFrom.Location = new System.Drawing.Point(150, 17);
            this.dtpFrom.Size = new System.Drawing.Size(240, 23);
            this.lblTo.Location = new System.Drawing.Point(19, 50);
            this.lblTo.Text = "Date To";
            this.dtpTo.Location = new System.Drawing.Point(150, 47);
            this.dtpTo.Size = new System.Drawing.Size(240, 23);
            this.lblStatus.Location = new System.Drawing.Point(19, 80);
            this.lblStatus.Text = "Status";
            this.txtStatus.Location = new System.Drawing.Point(150, 77);
            this.txtStatus.Size = new System.Drawing.Size(240, 23);
            this.lblRemarks.Location = new System.Drawing.Point(19, 110);
            this.lblRemarks.Text = "Remarks";
            this.txtRemarks.Location = new System.Drawing.Point(150, 107);
            this.txtRemarks.Size = new System.Drawing.Size(240, 23);
            this.lblPrevStockValue.Location = new System.Drawing.Point(19, 140);
            this.lblPrevStockValue.Text = "Previous Stock Value";
            this.txtPrevStockValue.Location = new System.Drawing.Point(150, 137);
            this.txtPrevStockValue.Size = new System.Drawing.Size(240, 23);
            this.chkVisibleOnStartUp.Location = new System.Drawing.Point(150, 167);
            this.chkVisibleOnStartUp.Size = new System.Drawing.Size(240, 23);
            this.chkVisibleOnStartUp.Text = "Visible on start-up";
            this.btnSave.Location = new System.Drawing.Point(210, 205);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 205);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(410, 245);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo, this.lblStatus, this.txtStatus, this.lblRemarks, this.txtRemarks, this.lblPrevStockValue, this.txtPrevStockValue, this.chkVisibleOnStartUp, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFinancialYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Financial Year";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

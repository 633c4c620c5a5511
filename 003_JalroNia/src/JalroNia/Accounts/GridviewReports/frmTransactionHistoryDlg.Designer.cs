namespace JalroNia.Accounts.GridviewReports
{
    partial class frmTransactionHistoryDlg
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label lblTransFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTransDateFrom;
        private ZenbeVia.Windows.Forms.Label lblTransTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTransDateTo;
        public ZenbeVia.Windows.Forms.RadioButton rbAccTransactions;
        public ZenbeVia.Windows.Forms.RadioButton rbInvTransactions;
        public ZenbeVia.Windows.Forms.CheckBox chkEdited;
        public ZenbeVia.Windows.Forms.CheckBox chkDeleted;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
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
            this.lblTransFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTransTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.rbAccTransactions = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbInvTransactions = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkEdited = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDeleted = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "Modified from";
            this.lblFrom.AutoSize = true;
            this.dtpFrom.Location = new System.Drawing.Point(180, 15);
            this.dtpFrom.Size = new System.Drawing.Size(120, 23);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblTo.Location = new System.Drawing.Point(15, 48);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "Modified to";
            this.lblTo.AutoSize = true;
            this.dtpTo.Location = new System.Drawing.Point(180, 45);
            this.dtpTo.Size = new System.Drawing.Size(120, 23);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblTransFrom.Location = new System.Drawing.Point(15, 78);
            this.lblTransFrom.Name = "lblTransFrom";
            this.lblTransFrom.Text = "Transaction date from";
            this.lblTransFrom.AutoSize = true;
            this.dtpTransDateFrom.Location = new System.Drawing.Point(180, 75);
            this.dtpTransDateFrom.Size = new System.Drawing.Size(120, 23);
            this.dtpTransDateFrom.Name = "dtpTransDateFrom";
            this.dtpTransDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblTransTo.Location = new System.Drawing.Point(15, 108);
            this.lblTransTo.Name = "lblTransTo";
            this.lblTransTo.Text = "Transaction date to";
            this.lblTransTo.AutoSize = true;
            this.dtpTransDateTo.Location = new System.Drawing.Point(180, 105);
            this.dtpTransDateTo.Size = new System.Drawing.Size(120, 23);
            this.dtpTransDateTo.Name = "dtpTransDateTo";
            this.dtpTransDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.rbAccTransactions.Location = new System.Drawing.Point(15, 140);
            this.rbAccTransactions.Size = new System.Drawing.Size(140, 20);
            this.rbAccTransactions.Name = "rbAccTransactions";
            this.rbAccTransactions.Text = "Accounts";
            this.rbAccTransactions.Checked = true;
            this.rbInvTransactions.Location = new System.Drawing.Point(180, 140);
            this.rbInvTransactions.Size = new System.Drawing.Size(140, 20);
            this.rbInvTransactions.Name = "rbInvTransactions";
            this.rbInvTransactions.Text = "Inventory";
            this.chkEdited.Location = new System.Drawing.Point(15, 165);
            this.chkEdited.Size = new System.Drawing.Size(100, 20);
            this.chkEdited.Name = "chkEdited";
            this.chkEdited.Text = "Edited";
            this.chkEdited.Checked = true;
            this.chkDeleted.Location = new System.Drawing.Point(180, 165);
            this.chkDeleted.Size = new System.Drawing.Size(100, 20);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Text = "Deleted";
            this.chkDeleted.Checked = true;
            this.btnShow.Location = new System.Drawing.Point(230, 195);
            this.btnShow.Name = "btnShow";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(325, 195);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(430, 230);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo, this.lblTransFrom, this.dtpTransDateFrom, this.lblTransTo, this.dtpTransDateTo, this.rbAccTransactions, this.rbInvTransactions, this.chkEdited, this.chkDeleted, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmTransactionHistoryDlg";
            this.Text = "Transactions Evaluation";
            this.ResumeLayout(false);
        }
    }
}

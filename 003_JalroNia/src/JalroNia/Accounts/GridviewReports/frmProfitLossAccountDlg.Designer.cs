namespace JalroNia.Accounts.GridviewReports
{
    partial class frmProfitLossAccountDlg
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblStockValueMethod;
        public ZenleTo.StockValueMethodCombo cbStockValueMethod;
        public ZenbeVia.Windows.Forms.CheckBox chkShowDetailed;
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
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblStockValueMethod = new ZenbeVia.Windows.Forms.Label();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
            this.chkShowDetailed = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.Location = new System.Drawing.Point(19, 20);
            this.lblFrom.Text = "From";
            this.dtpFromDate.Location = new System.Drawing.Point(140, 17);
            this.dtpFromDate.Size = new System.Drawing.Size(120, 23);
            this.lblTo.Location = new System.Drawing.Point(19, 50);
            this.lblTo.Text = "To";
            this.dtpToDate.Location = new System.Drawing.Point(140, 47);
            this.dtpToDate.Size = new System.Drawing.Size(120, 23);
            this.lblStockValueMethod.Location = new System.Drawing.Point(19, 80);
            this.lblStockValueMethod.Text = "Stock valuation";
            this.cbStockValueMethod.Location = new System.Drawing.Point(140, 77);
            this.cbStockValueMethod.Size = new System.Drawing.Size(200, 23);
            this.chkShowDetailed.Location = new System.Drawing.Point(140, 107);
            this.chkShowDetailed.Size = new System.Drawing.Size(200, 20);
            this.chkShowDetailed.Text = "Show details";
            this.btnShow.Location = new System.Drawing.Point(200, 140);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(295, 140);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtpFromDate, this.lblTo, this.dtpToDate, this.lblStockValueMethod, this.cbStockValueMethod, this.chkShowDetailed, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProfitLossAccountDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profit and Loss Account";
            this.ResumeLayout(false);
        }
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPartyWiseSummaryReportDialog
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
            this.rbSales = new System.Windows.Forms.RadioButton();
            this.rbPurchase = new System.Windows.Forms.RadioButton();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.rbSales.Location = new System.Drawing.Point(130, 12);
            this.rbSales.Size = new System.Drawing.Size(230, 20);
            this.rbSales.Name = "rbSales";
            this.rbSales.Text = "Sales";
            this.Controls.Add(this.rbSales);
            this.rbPurchase.Location = new System.Drawing.Point(130, 40);
            this.rbPurchase.Size = new System.Drawing.Size(230, 20);
            this.rbPurchase.Name = "rbPurchase";
            this.rbPurchase.Text = "Purchase";
            this.Controls.Add(this.rbPurchase);
            this.btnShow.Location = new System.Drawing.Point(204, 74);
            this.btnShow.Size = new System.Drawing.Size(75, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.Controls.Add(this.btnShow);
            this.btnClose.Location = new System.Drawing.Point(285, 74);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 114);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPartyWiseSummaryReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Party Wise Summary Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.RadioButton rbSales;
        internal System.Windows.Forms.RadioButton rbPurchase;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

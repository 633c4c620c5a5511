namespace JalroNia.Accounts.GridviewReports
{
    partial class frmAccGroupMonthTransRpt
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
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmAccGroupMonthTransRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 460);
            this.Name = "frmAccGroupMonthTransRpt";
            this.Text = "Ledger Month Wise Transactions";
            this.Load += new System.EventHandler(this.frmAccGroupMonthTransRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

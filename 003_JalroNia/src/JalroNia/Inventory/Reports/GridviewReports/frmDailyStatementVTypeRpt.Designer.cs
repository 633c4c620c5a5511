namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmDailyStatementVTypeRpt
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
            // frmDailyStatementVTypeRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 471);
            this.Name = "frmDailyStatementVTypeRpt";
            this.Text = "Daily Statement";
            this.Load += new System.EventHandler(this.frmDailyStatementReport1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmInventorySummaryReport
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
            // frmInventorySummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 535);
            this.Name = "frmInventorySummaryReport";
            this.Text = "Inventory Summary";
            this.Load += new System.EventHandler(this.frmInventorySummaryReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

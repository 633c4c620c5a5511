namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockFlowReport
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
            // frmStockFlowReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 527);
            this.Name = "frmStockFlowReport";
            this.Text = "frmStockFlowReport";
            this.Load += new System.EventHandler(this.frmStockFlowReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

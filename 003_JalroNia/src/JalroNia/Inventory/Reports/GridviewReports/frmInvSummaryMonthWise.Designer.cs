namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmInvSummaryMonthWise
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmInvSummaryMonthWise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 508);
            this.Name = "frmInvSummaryMonthWise";
            this.Text = "Inventory Summary Month Wise";
            this.Load += new System.EventHandler(this.frmInvSummaryMonthWise_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

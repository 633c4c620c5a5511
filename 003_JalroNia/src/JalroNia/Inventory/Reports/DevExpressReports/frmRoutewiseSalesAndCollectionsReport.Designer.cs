namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmRoutewiseSalesAndCollectionsReport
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
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmRoutewiseSalesAndCollectionsReport";
            this.Text = "Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace JalroNia.Accounts.GridviewReports
{
    partial class frmBalanceSheet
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Name = "frmBalanceSheet";
            this.Text = "Balance Sheet";
            this.Load += new System.EventHandler(this.frmBalanceSheet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

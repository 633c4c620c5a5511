namespace JalroNia.Accounts.GridviewReports
{
	partial class frmCashBankFlowSummaryReport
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
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(866, 302);
			this.Name = "frmCashBankFlowSummaryReport";
			this.Text = "Cash Bank Flow Summary Report";
			this.Load += new System.EventHandler(this.frmGroupBalanceReport_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

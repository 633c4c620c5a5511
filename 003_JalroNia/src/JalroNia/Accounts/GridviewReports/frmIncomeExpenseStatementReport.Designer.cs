namespace JalroNia.Accounts.GridviewReports
{
    partial class frmIncomeExpenseStatementReport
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
            // frmIncomeExpenseStatementReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 519);
            this.Name = "frmIncomeExpenseStatementReport";
            this.Text = "Income Expense Statement";
            this.Load += new System.EventHandler(this.FrmIncomeExpenseStatementReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

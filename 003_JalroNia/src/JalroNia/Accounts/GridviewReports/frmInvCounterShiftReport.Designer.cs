namespace JalroNia.Accounts.GridviewReports
{
    partial class frmInvCounterShiftReport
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
            // frmInvCounterShiftReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Name = "frmInvCounterShiftReport";
            this.Text = "frmInvCounterShiftReport";
            this.Load += new System.EventHandler(this.frmInvCounterShiftReport_Load);
            this.Shown += new System.EventHandler(this.frmInvCounterShiftReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCounterShiftReport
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
            this.btnShowClosingReport = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // btnShowClosingReport
            // 
            this.btnShowClosingReport.ButtonValue = null;
            this.btnShowClosingReport.ControlCode = null;
            this.btnShowClosingReport.Location = new System.Drawing.Point(582, 9);
            this.btnShowClosingReport.Name = "btnShowClosingReport";
            this.btnShowClosingReport.Size = new System.Drawing.Size(150, 22);
            this.btnShowClosingReport.TabIndex = 16;
            this.btnShowClosingReport.Text = "Closing Report";
            this.btnShowClosingReport.UseVisualStyleBackColor = true;
            this.btnShowClosingReport.Click += new System.EventHandler(this.btnShowClosingReport_Click);
            // 
            // frmCounterShiftReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 573);
            this.Controls.Add(this.btnShowClosingReport);
            this.Name = "frmCounterShiftReport";
            this.Text = "Counter Shift Report";
            this.Load += new System.EventHandler(this.frmCounterShiftReport_Load);
            this.Shown += new System.EventHandler(this.frmCounterShiftReport_Shown);
            this.Controls.SetChildIndex(this.btnShowClosingReport, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Button btnShowClosingReport;
    }
}

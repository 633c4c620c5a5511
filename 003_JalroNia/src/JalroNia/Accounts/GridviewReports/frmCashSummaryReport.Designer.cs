namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCashSummaryReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowDatewiseSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkShowDatewiseSummary);
            this.panel1.Location = new System.Drawing.Point(480, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 37);
            this.panel1.TabIndex = 15;
            // 
            // chkShowDatewiseSummary
            // 
            this.chkShowDatewiseSummary.AutoFoucsToNextControl = true;
            this.chkShowDatewiseSummary.AutoSize = true;
            this.chkShowDatewiseSummary.ControlCode = null;
            this.chkShowDatewiseSummary.ControlValue = null;
            this.chkShowDatewiseSummary.Location = new System.Drawing.Point(7, 9);
            this.chkShowDatewiseSummary.Name = "chkShowDatewiseSummary";
            this.chkShowDatewiseSummary.Size = new System.Drawing.Size(170, 19);
            this.chkShowDatewiseSummary.TabIndex = 0;
            this.chkShowDatewiseSummary.Text = "Show Datewise Summary";
            this.chkShowDatewiseSummary.UseVisualStyleBackColor = true;
            this.chkShowDatewiseSummary.CheckedChanged += new System.EventHandler(this.chkShowDatewiseSummary_CheckedChanged);
            // 
            // frmCashSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 449);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCashSummaryReport";
            this.Text = "Cash Summary ";
            this.Load += new System.EventHandler(this.frmCashSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmCashSummaryReport_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox chkShowDatewiseSummary;
        #endregion
    }
}

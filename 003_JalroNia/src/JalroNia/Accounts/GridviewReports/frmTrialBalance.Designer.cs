namespace JalroNia.Accounts.GridviewReports
{
    partial class frmTrialBalance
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
            this.chkShowSummaryOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRighttoLeft = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblReArrange = new ZenbeVia.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblReArrange);
            this.groupBox1.Controls.SetChildIndex(this.lblReportTitle, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblReArrange, 0);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // chkShowSummaryOnly
            // 
            this.chkShowSummaryOnly.AutoFoucsToNextControl = true;
            this.chkShowSummaryOnly.AutoSize = true;
            this.chkShowSummaryOnly.ControlCode = null;
            this.chkShowSummaryOnly.ControlValue = null;
            this.chkShowSummaryOnly.Location = new System.Drawing.Point(526, 12);
            this.chkShowSummaryOnly.Name = "chkShowSummaryOnly";
            this.chkShowSummaryOnly.Size = new System.Drawing.Size(106, 19);
            this.chkShowSummaryOnly.TabIndex = 13;
            this.chkShowSummaryOnly.Text = "Summary Only";
            this.chkShowSummaryOnly.UseVisualStyleBackColor = true;
            this.chkShowSummaryOnly.CheckedChanged += new System.EventHandler(this.chkShowSummaryOnly_CheckedChanged);
            // 
            // chkRighttoLeft
            // 
            this.chkRighttoLeft.AutoFoucsToNextControl = true;
            this.chkRighttoLeft.AutoSize = true;
            this.chkRighttoLeft.ControlCode = null;
            this.chkRighttoLeft.ControlValue = null;
            this.chkRighttoLeft.Location = new System.Drawing.Point(630, 12);
            this.chkRighttoLeft.Name = "chkRighttoLeft";
            this.chkRighttoLeft.Size = new System.Drawing.Size(91, 19);
            this.chkRighttoLeft.TabIndex = 15;
            this.chkRighttoLeft.Text = "Right to Left";
            this.chkRighttoLeft.UseVisualStyleBackColor = true;
            this.chkRighttoLeft.CheckedChanged += new System.EventHandler(this.chkRighttoLeft_CheckedChanged);
            // 
            // lblReArrange
            // 
            this.lblReArrange.AutoSize = true;
            this.lblReArrange.ControlCode = null;
            this.lblReArrange.Location = new System.Drawing.Point(686, 17);
            this.lblReArrange.Name = "lblReArrange";
            this.lblReArrange.Size = new System.Drawing.Size(68, 15);
            this.lblReArrange.TabIndex = 16;
            this.lblReArrange.TabStop = true;
            this.lblReArrange.Text = "Re-Arrange";
            this.lblReArrange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReArrange_LinkClicked);
            // 
            // frmTrialBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 454);
            this.Controls.Add(this.chkRighttoLeft);
            this.Controls.Add(this.chkShowSummaryOnly);
            this.Name = "frmTrialBalance";
            this.Text = "Trial Balance";
            this.Load += new System.EventHandler(this.frmTrialBalance_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.chkShowSummaryOnly, 0);
            this.Controls.SetChildIndex(this.chkRighttoLeft, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.CheckBox chkShowSummaryOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRighttoLeft;
        private ZenbeVia.Windows.Forms.LinkLabel lblReArrange;
    }
}

namespace JalroNia.HR.Masters
{
    partial class frmJobWorks
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblJobCode;
        private ZenbeVia.Windows.Forms.TextBox txtJobCode;
        private ZenbeVia.Windows.Forms.Label lblJobName;
        private ZenbeVia.Windows.Forms.TextBox txtJobName;
        private ZenbeVia.Windows.Forms.Label lblUnitRate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnitRate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblJobCode = new ZenbeVia.Windows.Forms.Label();
            this.txtJobCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblJobName = new ZenbeVia.Windows.Forms.Label();
            this.txtJobName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblUnitRate = new ZenbeVia.Windows.Forms.Label();
            this.txtUnitRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblJobCode.Location = new System.Drawing.Point(19, 20);
            this.lblJobCode.Text = "Job Code";
            this.txtJobCode.Location = new System.Drawing.Point(150, 17);
            this.txtJobCode.Size = new System.Drawing.Size(240, 23);
            this.lblJobName.Location = new System.Drawing.Point(19, 50);
            this.lblJobName.Text = "Job Name";
            this.txtJobName.Location = new System.Drawing.Point(150, 47);
            this.txtJobName.Size = new System.Drawing.Size(240, 23);
            this.lblUnitRate.Location = new System.Drawing.Point(19, 80);
            this.lblUnitRate.Text = "Unit Rate";
            this.txtUnitRate.Location = new System.Drawing.Point(150, 77);
            this.txtUnitRate.Size = new System.Drawing.Size(240, 23);
            this.lblRemarks.Location = new System.Drawing.Point(19, 110);
            this.lblRemarks.Text = "Remarks";
            this.txtRemarks.Location = new System.Drawing.Point(150, 107);
            this.txtRemarks.Size = new System.Drawing.Size(240, 23);
            this.btnSave.Location = new System.Drawing.Point(210, 145);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(305, 145);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(410, 185);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblJobCode, this.txtJobCode, this.lblJobName, this.txtJobName, this.lblUnitRate, this.txtUnitRate, this.lblRemarks, this.txtRemarks, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmJobWorks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Work";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

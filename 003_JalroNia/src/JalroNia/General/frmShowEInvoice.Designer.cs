namespace JalroNia.General
{
    partial class frmShowEInvoice
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblEInvoice;
        private ZenbeVia.Windows.Forms.TextBox txtEInvoice;
        private ZenbeVia.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblEInvoice = new ZenbeVia.Windows.Forms.Label();
            this.lblEInvoice.AutoSize = true;
            this.lblEInvoice.Location = new System.Drawing.Point(12, 15);
            this.lblEInvoice.Name = "lblEInvoice";
            this.lblEInvoice.Text = "E-invoice";
            this.txtEInvoice = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEInvoice.Location = new System.Drawing.Point(140, 12);
            this.txtEInvoice.Multiline = true;
            this.txtEInvoice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEInvoice.Name = "txtEInvoice";
            this.txtEInvoice.Size = new System.Drawing.Size(480, 80);
            this.txtEInvoice.TabIndex = 0;
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(540, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(640, 138);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEInvoice, this.txtEInvoice, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmShowEInvoice";
            this.Text = "E-Invoice";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

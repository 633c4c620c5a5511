namespace JalroNia.General
{
    partial class frmInvoicePrintDevExpress
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.SuspendLayout();
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Name = "documentViewer1";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.documentViewer1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "frmInvoicePrintDevExpress";
            this.Text = "Print";
            this.ResumeLayout(false);
        }
    }
}

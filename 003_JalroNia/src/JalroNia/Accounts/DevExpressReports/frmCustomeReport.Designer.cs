namespace JalroNia.Accounts.DevExpressReports
{
    partial class frmCustomeReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnOpenLayout;
        private System.Windows.Forms.Button btnSaveLayout;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnOpenLayout = new System.Windows.Forms.Button();
            this.btnSaveLayout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Name = "documentViewer1";
            this.pnlTop.Size = new System.Drawing.Size(800, 36);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.btnOpenLayout.Location = new System.Drawing.Point(5, 5);
            this.btnOpenLayout.Size = new System.Drawing.Size(110, 26);
            this.btnOpenLayout.Name = "btnOpenLayout";
            this.btnOpenLayout.Text = "Open layout...";
            this.btnOpenLayout.Click += new System.EventHandler(this.btnOpenLayout_Click);
            this.pnlTop.Controls.Add(this.btnOpenLayout);
            this.btnSaveLayout.Location = new System.Drawing.Point(120, 5);
            this.btnSaveLayout.Size = new System.Drawing.Size(110, 26);
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Text = "Save layout...";
            this.btnSaveLayout.Click += new System.EventHandler(this.btnSaveLayout_Click);
            this.pnlTop.Controls.Add(this.btnSaveLayout);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.documentViewer1, this.pnlTop });
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCustomeReport";
            this.Text = "Custom Report";
            this.ResumeLayout(false);
        }
    }
}

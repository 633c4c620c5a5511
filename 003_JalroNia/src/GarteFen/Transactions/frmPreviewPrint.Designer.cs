namespace GarteFen.Transactions
{
    partial class frmPreviewPrint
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
            this.ppcPreview = new System.Windows.Forms.PrintPreviewControl();
            this.SuspendLayout();
            // 
            // ppcPreview
            // 
            this.ppcPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcPreview.Name = "ppcPreview";
            // 
            // frmPreviewPrint
            // 
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.ppcPreview);
            this.Name = "frmPreviewPrint";
            this.Text = "Preview";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PrintPreviewControl ppcPreview;
    }
}

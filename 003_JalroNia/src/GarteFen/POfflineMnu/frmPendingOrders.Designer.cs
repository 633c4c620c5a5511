namespace GarteFen.POfflineMnu
{
    partial class frmPendingOrders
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
            // frmPendingOrders
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPendingOrders";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}

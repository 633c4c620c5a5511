namespace JalroNia.Inventory.Masters
{
    partial class frmInvMasters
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
            this.lstMasters = new System.Windows.Forms.ListBox();
            this.lbl_lstMasters = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbl_lstMasters.Location = new System.Drawing.Point(12, 15);
            this.lbl_lstMasters.Size = new System.Drawing.Size(115, 20);
            this.lbl_lstMasters.Text = "Masters";
            this.Controls.Add(this.lbl_lstMasters);
            this.lstMasters.Location = new System.Drawing.Point(130, 12);
            this.lstMasters.Size = new System.Drawing.Size(230, 300);
            this.lstMasters.Name = "lstMasters";
            this.Controls.Add(this.lstMasters);
            this.btnOpen.Location = new System.Drawing.Point(204, 320);
            this.btnOpen.Size = new System.Drawing.Size(75, 26);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.Controls.Add(this.btnOpen);
            this.btnClose.Location = new System.Drawing.Point(285, 320);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 355);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmInvMasters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "More Masters";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ListBox lstMasters;
        private System.Windows.Forms.Label lbl_lstMasters;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmProductBatch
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
            this.dgvBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btnClose.Location = new System.Drawing.Point(285, 18);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.dgvBatches.Location = new System.Drawing.Point(12, 52);
            this.dgvBatches.Size = new System.Drawing.Size(760, 400);
            this.dgvBatches.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvBatches.Name = "dgvBatches";
            this.Controls.Add(this.dgvBatches);
            this.dgvBatches.AllowUserToAddRows = false;
            this.dgvBatches.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(785, 464);
            this.Name = "frmProductBatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Batches";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal ZenbeVia.Windows.Forms.DataGridView dgvBatches;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace GarteFen.Transactions
{
    partial class frmDailyFinishedStocks
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvProducts;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnFinished;
        private System.Windows.Forms.Button btnAvailable;
        private System.Windows.Forms.Button btnClose;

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
            this.dgvProducts = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnFinished = new System.Windows.Forms.Button();
            this.btnAvailable = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvProducts
            // 
            this.dgvProducts.AllowUserToAddRows = false;
            this.dgvProducts.AllowUserToDeleteRows = false;
            this.dgvProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProducts.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnFinished);
            this.pnlButtons.Controls.Add(this.btnAvailable);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 50;
            // 
            // btnFinished
            // 
            this.btnFinished.Location = new System.Drawing.Point(8, 6);
            this.btnFinished.Name = "btnFinished";
            this.btnFinished.Size = new System.Drawing.Size(110, 38);
            this.btnFinished.TabIndex = 1;
            this.btnFinished.Text = "Finished";
            this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);
            // 
            // btnAvailable
            // 
            this.btnAvailable.Location = new System.Drawing.Point(124, 6);
            this.btnAvailable.Name = "btnAvailable";
            this.btnAvailable.Size = new System.Drawing.Size(110, 38);
            this.btnAvailable.TabIndex = 2;
            this.btnAvailable.Text = "Available";
            this.btnAvailable.Click += new System.EventHandler(this.btnAvailable_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(240, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 38);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDailyFinishedStocks
            // 
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.dgvProducts);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmDailyFinishedStocks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Daily Finished Stocks";
            this.Load += new System.EventHandler(this.frmDailyFinishedStocks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

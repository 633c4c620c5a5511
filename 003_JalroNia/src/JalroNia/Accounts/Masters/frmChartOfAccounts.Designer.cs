namespace JalroNia.Accounts.Masters
{
    partial class frmChartOfAccounts
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CheckBox chkShowBalances;
        private ZenbeVia.Windows.Forms.ShowButton btnRefresh;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private System.Windows.Forms.DataGridView dgvAccounts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkShowBalances = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRefresh = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvAccounts = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            this.chkShowBalances.Location = new System.Drawing.Point(15, 15);
            this.chkShowBalances.Size = new System.Drawing.Size(150, 20);
            this.chkShowBalances.Name = "chkShowBalances";
            this.chkShowBalances.Text = "Show balances";
            this.btnRefresh.Location = new System.Drawing.Point(180, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Location = new System.Drawing.Point(600, 10);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvAccounts.Location = new System.Drawing.Point(10, 45);
            this.dgvAccounts.Size = new System.Drawing.Size(680, 445);
            this.dgvAccounts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkShowBalances, this.btnRefresh, this.btnClose, this.dgvAccounts });
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmChartOfAccounts";
            this.Text = "Chart Of Accounts";
            this.Load += new System.EventHandler(this.frmChartOfAccounts_Load);
            this.ResumeLayout(false);
        }
    }
}

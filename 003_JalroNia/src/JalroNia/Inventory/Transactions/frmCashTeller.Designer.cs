namespace JalroNia.Inventory.Transactions
{
    partial class frmCashTeller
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
            this.dgvDenominations = new System.Windows.Forms.DataGridView();
            this.colDenomination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblDifference = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dgvDenominations
            // 
            this.dgvDenominations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colDenomination, this.colCount, this.colAmount });
            this.dgvDenominations.Location = new System.Drawing.Point(12, 12);
            this.dgvDenominations.Name = "dgvDenominations";
            this.dgvDenominations.Size = new System.Drawing.Size(370, 250);
            this.dgvDenominations.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDenominations_CellEndEdit);
            // 
            // colDenomination
            // 
            this.colDenomination.HeaderText = "Denomination";
            this.colDenomination.Name = "colDenomination";
            // 
            // colCount
            // 
            this.colCount.HeaderText = "Count";
            this.colCount.Name = "colCount";
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 270);
            this.lblTotal.Size = new System.Drawing.Size(370, 20);
            // 
            // lblBalance
            // 
            this.lblBalance.Location = new System.Drawing.Point(12, 292);
            this.lblBalance.Size = new System.Drawing.Size(370, 20);
            // 
            // lblDifference
            // 
            this.lblDifference.Location = new System.Drawing.Point(12, 314);
            this.lblDifference.Size = new System.Drawing.Size(370, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(212, 340);
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(302, 340);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCashTeller
            // 
            this.ClientSize = new System.Drawing.Size(400, 380);
            this.Controls.Add(this.dgvDenominations);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Name = "frmCashTeller";
            this.Text = "Cash Teller";
            this.Load += new System.EventHandler(this.frmCashTeller_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvDenominations;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenomination;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblDifference;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
    }
}

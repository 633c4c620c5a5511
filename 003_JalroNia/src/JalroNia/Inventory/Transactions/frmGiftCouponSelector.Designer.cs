namespace JalroNia.Inventory.Transactions
{
    partial class frmGiftCouponSelector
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
            this.dgvCoupons = new System.Windows.Forms.DataGridView();
            this.colCouponNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dgvCoupons
            // 
            this.dgvCoupons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCouponNo, this.colPIN, this.colName, this.colAmount });
            this.dgvCoupons.Location = new System.Drawing.Point(12, 12);
            this.dgvCoupons.Name = "dgvCoupons";
            this.dgvCoupons.Size = new System.Drawing.Size(470, 220);
            this.dgvCoupons.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCoupons_CellEndEdit);
            // 
            // colCouponNo
            // 
            this.colCouponNo.HeaderText = "Coupon No";
            this.colCouponNo.Name = "colCouponNo";
            // 
            // colPIN
            // 
            this.colPIN.HeaderText = "PIN / Barcode";
            this.colPIN.Name = "colPIN";
            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 240);
            this.lblTotal.Size = new System.Drawing.Size(470, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(312, 268);
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(402, 268);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGiftCouponSelector
            // 
            this.ClientSize = new System.Drawing.Size(500, 310);
            this.Controls.Add(this.dgvCoupons);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Name = "frmGiftCouponSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gift Coupons";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvCoupons;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCouponNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
    }
}

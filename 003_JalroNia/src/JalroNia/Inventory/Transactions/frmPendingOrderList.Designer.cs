namespace JalroNia.Inventory.Transactions
{
    partial class frmPendingOrderList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPendingOrderList = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvOrderLstDet = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnProcessSelected = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPendingOrderList
            // 
            this.dgvPendingOrderList.AllowUserToAddRows = false;
            this.dgvPendingOrderList.AllowUserToDeleteRows = false;
            this.dgvPendingOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPendingOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvPendingOrderList.ControlCode = null;
            this.dgvPendingOrderList.CustomeErrorText = "";
            this.dgvPendingOrderList.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderList.GridViewCode = "PendingOrderList";
            this.dgvPendingOrderList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderList.Location = new System.Drawing.Point(1, 33);
            this.dgvPendingOrderList.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderList.Name = "dgvPendingOrderList";
            this.dgvPendingOrderList.RequiredColumnIndex = 0;
            this.dgvPendingOrderList.ShowAutoSummary = false;
            this.dgvPendingOrderList.ShowSummaryRow = false;
            this.dgvPendingOrderList.Size = new System.Drawing.Size(805, 165);
            this.dgvPendingOrderList.TabIndex = 0;
            this.dgvPendingOrderList.UserNavigation = false;
            this.dgvPendingOrderList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellContentClick);
            this.dgvPendingOrderList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellEnter);
            // 
            // dgvOrderLstDet
            // 
            this.dgvOrderLstDet.AllowUserToAddRows = false;
            this.dgvOrderLstDet.AllowUserToDeleteRows = false;
            this.dgvOrderLstDet.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvOrderLstDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrderLstDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLstDet.ControlCode = null;
            this.dgvOrderLstDet.CustomeErrorText = "";
            this.dgvOrderLstDet.FirstVisibleWritableColumnIndex = 0;
            this.dgvOrderLstDet.GridViewCode = "PendingOrderDetails";
            this.dgvOrderLstDet.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOrderLstDet.Location = new System.Drawing.Point(1, 204);
            this.dgvOrderLstDet.MoveToNextOnEnterKey = true;
            this.dgvOrderLstDet.Name = "dgvOrderLstDet";
            this.dgvOrderLstDet.RequiredColumnIndex = 0;
            this.dgvOrderLstDet.ShowAutoSummary = false;
            this.dgvOrderLstDet.ShowSummaryRow = false;
            this.dgvOrderLstDet.Size = new System.Drawing.Size(805, 213);
            this.dgvOrderLstDet.TabIndex = 1;
            this.dgvOrderLstDet.UserNavigation = false;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // 
            // btnProcessSelected
            // 
            this.btnProcessSelected.ButtonValue = null;
            this.btnProcessSelected.ControlCode = null;
            this.btnProcessSelected.Location = new System.Drawing.Point(556, 2);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new System.Drawing.Size(129, 25);
            this.btnProcessSelected.TabIndex = 2;
            this.btnProcessSelected.Text = "Process Selected";
            this.btnProcessSelected.UseVisualStyleBackColor = true;
            this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
            // 
            // frmPendingOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 454);
            this.Controls.Add(this.btnProcessSelected);
            this.Controls.Add(this.dgvOrderLstDet);
            this.Controls.Add(this.dgvPendingOrderList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPendingOrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Order List";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderList;
        private ZenbeVia.Windows.Forms.DataGridView dgvOrderLstDet;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private ZenbeVia.Windows.Forms.Button btnProcessSelected;
    }
}

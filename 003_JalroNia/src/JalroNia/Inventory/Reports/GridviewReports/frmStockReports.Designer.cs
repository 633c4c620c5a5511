namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockReports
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBranchwiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblBranchStokProductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvBranchwiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnStockList = new ZenbeVia.Windows.Forms.Button();
            this.chkShowServerStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlSerial = new ZenbeVia.Windows.Forms.Panel();
            this.lblSerialProductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvSerial = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnSerials = new ZenbeVia.Windows.Forms.Button();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.chkBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBranch1 = new ZenleTo.BranchCombo();
            this.chkBranch1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnWarehouseStockList = new ZenbeVia.Windows.Forms.Button();
            this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            this.pnlBranchwiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranchwiseStock)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.pnlWarehousewiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // pnlBranchwiseStock
            // 
            this.pnlBranchwiseStock.ControlCode = null;
            this.pnlBranchwiseStock.Controls.Add(this.dgvBranchwiseStock);
            this.pnlBranchwiseStock.Controls.Add(this.lblBranchStokProductName);
            this.pnlBranchwiseStock.Location = new System.Drawing.Point(986, 0);
            this.pnlBranchwiseStock.Name = "pnlBranchwiseStock";
            this.pnlBranchwiseStock.Size = new System.Drawing.Size(281, 451);
            this.pnlBranchwiseStock.TabIndex = 135;
            this.pnlBranchwiseStock.Visible = false;
            // 
            // lblBranchStokProductName
            // 
            this.lblBranchStokProductName.AutoSize = true;
            this.lblBranchStokProductName.ControlCode = null;
            this.lblBranchStokProductName.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblBranchStokProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblBranchStokProductName.Location = new System.Drawing.Point(3, 5);
            this.lblBranchStokProductName.Name = "lblBranchStokProductName";
            this.lblBranchStokProductName.Size = new System.Drawing.Size(95, 17);
            this.lblBranchStokProductName.TabIndex = 123;
            this.lblBranchStokProductName.Text = "Product Name";
            // 
            // dgvBranchwiseStock
            // 
            this.dgvBranchwiseStock.AllowUserToAddRows = false;
            this.dgvBranchwiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBranchwiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBranchwiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBranchwiseStock.ControlCode = null;
            this.dgvBranchwiseStock.CustomeErrorText = "";
            this.dgvBranchwiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvBranchwiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBranchwiseStock.Location = new System.Drawing.Point(3, 24);
            this.dgvBranchwiseStock.MoveToNextOnEnterKey = true;
            this.dgvBranchwiseStock.Name = "dgvBranchwiseStock";
            this.dgvBranchwiseStock.ReadOnly = true;
            this.dgvBranchwiseStock.RequiredColumnIndex = 0;
            this.dgvBranchwiseStock.RowHeadersVisible = false;
            this.dgvBranchwiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBranchwiseStock.ShowAutoSummary = false;
            this.dgvBranchwiseStock.ShowSummaryRow = false;
            this.dgvBranchwiseStock.Size = new System.Drawing.Size(275, 420);
            this.dgvBranchwiseStock.TabIndex = 112;
            this.dgvBranchwiseStock.UserNavigation = false;
            // 
            // btnStockList
            // 
            this.btnStockList.ButtonValue = null;
            this.btnStockList.ControlCode = null;
            this.btnStockList.Location = new System.Drawing.Point(672, 1);
            this.btnStockList.Name = "btnStockList";
            this.btnStockList.Size = new System.Drawing.Size(100, 24);
            this.btnStockList.TabIndex = 134;
            this.btnStockList.Text = "Branch Stock";
            this.btnStockList.UseVisualStyleBackColor = true;
            this.btnStockList.Click += new System.EventHandler(this.btnStockList_Click);
            // 
            // chkShowServerStock
            // 
            this.chkShowServerStock.AutoFoucsToNextControl = true;
            this.chkShowServerStock.AutoSize = true;
            this.chkShowServerStock.ControlCode = null;
            this.chkShowServerStock.ControlValue = null;
            this.chkShowServerStock.Location = new System.Drawing.Point(778, 8);
            this.chkShowServerStock.Name = "chkShowServerStock";
            this.chkShowServerStock.Size = new System.Drawing.Size(128, 19);
            this.chkShowServerStock.TabIndex = 136;
            this.chkShowServerStock.Text = "Show Server Stock";
            this.chkShowServerStock.UseVisualStyleBackColor = true;
            this.chkShowServerStock.Visible = false;
            // 
            // pnlSerial
            // 
            this.pnlSerial.ControlCode = null;
            this.pnlSerial.Controls.Add(this.lblSerialProductName);
            this.pnlSerial.Controls.Add(this.dgvSerial);
            this.pnlSerial.Location = new System.Drawing.Point(279, 58);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(225, 350);
            this.pnlSerial.TabIndex = 137;
            this.pnlSerial.Visible = false;
            // 
            // lblSerialProductName
            // 
            this.lblSerialProductName.AutoSize = true;
            this.lblSerialProductName.ControlCode = null;
            this.lblSerialProductName.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblSerialProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblSerialProductName.Location = new System.Drawing.Point(3, 5);
            this.lblSerialProductName.Name = "lblSerialProductName";
            this.lblSerialProductName.Size = new System.Drawing.Size(95, 17);
            this.lblSerialProductName.TabIndex = 123;
            this.lblSerialProductName.Text = "Item";
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.ControlCode = null;
            this.dgvSerial.CustomeErrorText = "";
            this.dgvSerial.FirstVisibleWritableColumnIndex = 0;
            this.dgvSerial.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSerial.Location = new System.Drawing.Point(3, 25);
            this.dgvSerial.MoveToNextOnEnterKey = true;
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.RequiredColumnIndex = 0;
            this.dgvSerial.RowHeadersVisible = false;
            this.dgvSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerial.ShowAutoSummary = false;
            this.dgvSerial.ShowSummaryRow = false;
            this.dgvSerial.Size = new System.Drawing.Size(220, 327);
            this.dgvSerial.TabIndex = 112;
            this.dgvSerial.UserNavigation = false;
            // 
            // btnSerials
            // 
            this.btnSerials.ButtonValue = null;
            this.btnSerials.ControlCode = null;
            this.btnSerials.Location = new System.Drawing.Point(523, 1);
            this.btnSerials.Name = "btnSerials";
            this.btnSerials.Size = new System.Drawing.Size(100, 24);
            this.btnSerials.TabIndex = 135;
            this.btnSerials.Text = "Serials";
            this.btnSerials.UseVisualStyleBackColor = true;
            this.btnSerials.Click += new System.EventHandler(this.btnSerials_Click);
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.Location = new System.Drawing.Point(720, 16);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(169, 21);
            this.cbBranch.TabIndex = 11;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            // 
            // chkBranch
            // 
            this.chkBranch.AutoFoucsToNextControl = true;
            this.chkBranch.AutoSize = true;
            this.chkBranch.ControlCode = null;
            this.chkBranch.ControlValue = null;
            this.chkBranch.Location = new System.Drawing.Point(649, 16);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(65, 19);
            this.chkBranch.TabIndex = 124;
            this.chkBranch.Text = "Branch";
            this.chkBranch.UseVisualStyleBackColor = true;
            // 
            // cbBranch1
            // 
            this.cbBranch1.AllowDrop = true;
            this.cbBranch1.AllowEmptyString = false;
            this.cbBranch1.AllowNonListItem = false;
            this.cbBranch1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch1.AutoFocusToPreviousControl = true;
            this.cbBranch1.AutoFoucsToNextControl = true;
            this.cbBranch1.ControlCode = null;
            this.cbBranch1.ControlValue = null;
            this.cbBranch1.FormattingEnabled = true;
            this.cbBranch1.HasControlKeyPressed = false;
            this.cbBranch1.Location = new System.Drawing.Point(738, 52);
            this.cbBranch1.Name = "cbBranch1";
            this.cbBranch1.Size = new System.Drawing.Size(150, 23);
            this.cbBranch1.TabIndex = 138;
            this.cbBranch1.Visible = false;
            this.cbBranch1.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            // 
            // chkBranch1
            // 
            this.chkBranch1.AutoFoucsToNextControl = true;
            this.chkBranch1.AutoSize = true;
            this.chkBranch1.ControlCode = null;
            this.chkBranch1.ControlValue = null;
            this.chkBranch1.Location = new System.Drawing.Point(672, 52);
            this.chkBranch1.Name = "chkBranch1";
            this.chkBranch1.Size = new System.Drawing.Size(65, 19);
            this.chkBranch1.TabIndex = 139;
            this.chkBranch1.Text = "Branch";
            this.chkBranch1.UseVisualStyleBackColor = true;
            this.chkBranch1.Visible = false;
            // 
            // btnWarehouseStockList
            // 
            this.btnWarehouseStockList.ButtonValue = null;
            this.btnWarehouseStockList.ControlCode = null;
            this.btnWarehouseStockList.Location = new System.Drawing.Point(673, 27);
            this.btnWarehouseStockList.Name = "btnWarehouseStockList";
            this.btnWarehouseStockList.Size = new System.Drawing.Size(100, 24);
            this.btnWarehouseStockList.TabIndex = 141;
            this.btnWarehouseStockList.Text = "Warehouse Stock";
            this.btnWarehouseStockList.UseVisualStyleBackColor = true;
            this.btnWarehouseStockList.Visible = false;
            this.btnWarehouseStockList.Click += new System.EventHandler(this.btnWarehouseStockList_Click);
            // 
            // pnlWarehousewiseStock
            // 
            this.pnlWarehousewiseStock.ControlCode = null;
            this.pnlWarehousewiseStock.Controls.Add(this.dgvWarehouseWiseStock);
            this.pnlWarehousewiseStock.Controls.Add(this.lblWarehouseStockProductName);
            this.pnlWarehousewiseStock.Location = new System.Drawing.Point(951, 26);
            this.pnlWarehousewiseStock.Name = "pnlWarehousewiseStock";
            this.pnlWarehousewiseStock.Size = new System.Drawing.Size(299, 448);
            this.pnlWarehousewiseStock.TabIndex = 142;
            this.pnlWarehousewiseStock.Visible = false;
            // 
            // dgvWarehouseWiseStock
            // 
            this.dgvWarehouseWiseStock.AllowUserToAddRows = false;
            this.dgvWarehouseWiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehouseWiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWarehouseWiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseWiseStock.ControlCode = null;
            this.dgvWarehouseWiseStock.CustomeErrorText = "";
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(3, 25);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.ReadOnly = true;
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.RowHeadersVisible = false;
            this.dgvWarehouseWiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(291, 418);
            this.dgvWarehouseWiseStock.TabIndex = 112;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            // 
            // lblWarehouseStockProductName
            // 
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 5);
            this.lblWarehouseStockProductName.Name = "lblWarehouseStockProductName";
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = "Item";
            // 
            // frmStockReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1266, 459);
            this.Controls.Add(this.chkShowServerStock);
            this.Controls.Add(this.btnStockList);
            this.Controls.Add(this.btnWarehouseStockList);
            this.Controls.Add(this.btnSerials);
            this.Controls.Add(this.pnlWarehousewiseStock);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.pnlBranchwiseStock);
            this.Controls.Add(this.chkBranch1);
            this.Controls.Add(this.cbBranch1);
            this.Name = "frmStockReports";
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmStockReports_Load);
            this.Shown += new System.EventHandler(this.frmStockReports_Shown);
            this.Controls.SetChildIndex(this.cbBranch1, 0);
            this.Controls.SetChildIndex(this.chkBranch1, 0);
            this.Controls.SetChildIndex(this.pnlBranchwiseStock, 0);
            this.Controls.SetChildIndex(this.pnlSerial, 0);
            this.Controls.SetChildIndex(this.pnlWarehousewiseStock, 0);
            this.Controls.SetChildIndex(this.btnSerials, 0);
            this.Controls.SetChildIndex(this.btnWarehouseStockList, 0);
            this.Controls.SetChildIndex(this.btnStockList, 0);
            this.Controls.SetChildIndex(this.chkShowServerStock, 0);
            this.pnlBranchwiseStock.ResumeLayout(false);
            this.pnlBranchwiseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranchwiseStock)).EndInit();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.pnlWarehousewiseStock.ResumeLayout(false);
            this.pnlWarehousewiseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Panel pnlBranchwiseStock;
        private ZenbeVia.Windows.Forms.Label lblBranchStokProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvBranchwiseStock;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.CheckBox chkShowServerStock;
        private ZenbeVia.Windows.Forms.Panel pnlSerial;
        private ZenbeVia.Windows.Forms.Label lblSerialProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvSerial;
        private ZenbeVia.Windows.Forms.Button btnSerials;
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private ZenleTo.BranchCombo cbBranch1;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch1;
        private ZenbeVia.Windows.Forms.Button btnWarehouseStockList;
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
    }
}

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPurchaseOrderTransitDialogue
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
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDateFrom = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDateTo = new System.Windows.Forms.Label();
            this.chkWarehouse = new System.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lbl_cbWarehouse = new System.Windows.Forms.Label();
            this.rbPhyWarehouse = new System.Windows.Forms.RadioButton();
            this.rbVanWarehouse = new System.Windows.Forms.RadioButton();
            this.chkParty = new System.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lbl_cbParty = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.SuspendLayout();
            this.lbl_dtpDateFrom.Location = new System.Drawing.Point(12, 15);
            this.lbl_dtpDateFrom.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpDateFrom.Text = "From";
            this.Controls.Add(this.lbl_dtpDateFrom);
            this.dtpDateFrom.Location = new System.Drawing.Point(130, 12);
            this.dtpDateFrom.Size = new System.Drawing.Size(230, 20);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.Controls.Add(this.dtpDateFrom);
            this.lbl_dtpDateTo.Location = new System.Drawing.Point(12, 43);
            this.lbl_dtpDateTo.Size = new System.Drawing.Size(115, 20);
            this.lbl_dtpDateTo.Text = "To";
            this.Controls.Add(this.lbl_dtpDateTo);
            this.dtpDateTo.Location = new System.Drawing.Point(130, 40);
            this.dtpDateTo.Size = new System.Drawing.Size(230, 20);
            this.dtpDateTo.Name = "dtpDateTo";
            this.Controls.Add(this.dtpDateTo);
            this.chkWarehouse.Location = new System.Drawing.Point(130, 68);
            this.chkWarehouse.Size = new System.Drawing.Size(230, 20);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Text = "Warehouse";
            this.Controls.Add(this.chkWarehouse);
            this.lbl_cbWarehouse.Location = new System.Drawing.Point(12, 99);
            this.lbl_cbWarehouse.Size = new System.Drawing.Size(115, 20);
            this.lbl_cbWarehouse.Text = "Warehouse";
            this.Controls.Add(this.lbl_cbWarehouse);
            this.cbWarehouse.Location = new System.Drawing.Point(130, 96);
            this.cbWarehouse.Size = new System.Drawing.Size(230, 20);
            this.cbWarehouse.Name = "cbWarehouse";
            this.Controls.Add(this.cbWarehouse);
            this.rbPhyWarehouse.Location = new System.Drawing.Point(130, 124);
            this.rbPhyWarehouse.Size = new System.Drawing.Size(230, 20);
            this.rbPhyWarehouse.Name = "rbPhyWarehouse";
            this.rbPhyWarehouse.Text = "Physical warehouses";
            this.Controls.Add(this.rbPhyWarehouse);
            this.rbVanWarehouse.Location = new System.Drawing.Point(130, 152);
            this.rbVanWarehouse.Size = new System.Drawing.Size(230, 20);
            this.rbVanWarehouse.Name = "rbVanWarehouse";
            this.rbVanWarehouse.Text = "Van warehouses";
            this.Controls.Add(this.rbVanWarehouse);
            this.chkParty.Location = new System.Drawing.Point(130, 180);
            this.chkParty.Size = new System.Drawing.Size(230, 20);
            this.chkParty.Name = "chkParty";
            this.chkParty.Text = "Supplier";
            this.Controls.Add(this.chkParty);
            this.lbl_cbParty.Location = new System.Drawing.Point(12, 211);
            this.lbl_cbParty.Size = new System.Drawing.Size(115, 20);
            this.lbl_cbParty.Text = "Supplier";
            this.Controls.Add(this.lbl_cbParty);
            this.cbParty.Location = new System.Drawing.Point(130, 208);
            this.cbParty.Size = new System.Drawing.Size(230, 20);
            this.cbParty.Name = "cbParty";
            this.Controls.Add(this.cbParty);
            this.btnShow.Location = new System.Drawing.Point(204, 242);
            this.btnShow.Size = new System.Drawing.Size(75, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.Controls.Add(this.btnShow);
            this.btnClose.Location = new System.Drawing.Point(285, 242);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 282);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPurchaseOrderTransitDialogue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order Transit Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label lbl_dtpDateFrom;
        internal System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lbl_dtpDateTo;
        internal System.Windows.Forms.CheckBox chkWarehouse;
        internal ZenleTo.WarehouseCombo cbWarehouse;
        private System.Windows.Forms.Label lbl_cbWarehouse;
        internal System.Windows.Forms.RadioButton rbPhyWarehouse;
        internal System.Windows.Forms.RadioButton rbVanWarehouse;
        internal System.Windows.Forms.CheckBox chkParty;
        internal ZenleTo.AccLedgerCombo cbParty;
        private System.Windows.Forms.Label lbl_cbParty;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
    }
}

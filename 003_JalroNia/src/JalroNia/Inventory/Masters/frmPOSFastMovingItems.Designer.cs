namespace JalroNia.Inventory.Masters
{
    partial class frmPOSFastMovingItems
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
            this.txtKeypadGroup = new System.Windows.Forms.TextBox();
            this.lbl_txtKeypadGroup = new System.Windows.Forms.Label();
            this.txtDisplayOrder = new System.Windows.Forms.TextBox();
            this.lbl_txtDisplayOrder = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lbl_txtBarcode = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.lbl_txtShortName = new System.Windows.Forms.Label();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbl_txtKeypadGroup.Location = new System.Drawing.Point(12, 15);
            this.lbl_txtKeypadGroup.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtKeypadGroup.Text = "Keypad Group";
            this.Controls.Add(this.lbl_txtKeypadGroup);
            this.txtKeypadGroup.Location = new System.Drawing.Point(130, 12);
            this.txtKeypadGroup.Size = new System.Drawing.Size(230, 20);
            this.txtKeypadGroup.Name = "txtKeypadGroup";
            this.Controls.Add(this.txtKeypadGroup);
            this.lbl_txtDisplayOrder.Location = new System.Drawing.Point(12, 43);
            this.lbl_txtDisplayOrder.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtDisplayOrder.Text = "Display Order";
            this.Controls.Add(this.lbl_txtDisplayOrder);
            this.txtDisplayOrder.Location = new System.Drawing.Point(130, 40);
            this.txtDisplayOrder.Size = new System.Drawing.Size(230, 20);
            this.txtDisplayOrder.Name = "txtDisplayOrder";
            this.Controls.Add(this.txtDisplayOrder);
            this.lbl_txtBarcode.Location = new System.Drawing.Point(12, 71);
            this.lbl_txtBarcode.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtBarcode.Text = "Auto Barcode";
            this.Controls.Add(this.lbl_txtBarcode);
            this.txtBarcode.Location = new System.Drawing.Point(130, 68);
            this.txtBarcode.Size = new System.Drawing.Size(230, 20);
            this.txtBarcode.Name = "txtBarcode";
            this.Controls.Add(this.txtBarcode);
            this.lbl_txtShortName.Location = new System.Drawing.Point(12, 99);
            this.lbl_txtShortName.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtShortName.Text = "Short Name";
            this.Controls.Add(this.lbl_txtShortName);
            this.txtShortName.Location = new System.Drawing.Point(130, 96);
            this.txtShortName.Size = new System.Drawing.Size(230, 20);
            this.txtShortName.Name = "txtShortName";
            this.Controls.Add(this.txtShortName);
            this.btnLoad.Location = new System.Drawing.Point(123, 130);
            this.btnLoad.Size = new System.Drawing.Size(75, 26);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Show";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.Controls.Add(this.btnLoad);
            this.btnSave.Location = new System.Drawing.Point(204, 130);
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.btnClose.Location = new System.Drawing.Point(285, 130);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.dgvItems.Location = new System.Drawing.Point(12, 164);
            this.dgvItems.Size = new System.Drawing.Size(760, 400);
            this.dgvItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvItems.Name = "dgvItems";
            this.Controls.Add(this.dgvItems);
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(785, 576);
            this.Name = "frmPOSFastMovingItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Fast Moving Items";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox txtKeypadGroup;
        private System.Windows.Forms.Label lbl_txtKeypadGroup;
        internal System.Windows.Forms.TextBox txtDisplayOrder;
        private System.Windows.Forms.Label lbl_txtDisplayOrder;
        internal System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lbl_txtBarcode;
        internal System.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.Label lbl_txtShortName;
        internal System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

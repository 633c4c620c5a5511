namespace JalroNia.Inventory.Masters
{
    partial class frmChangeBarcode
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
            this.txtOldBarcode = new System.Windows.Forms.TextBox();
            this.lbl_txtOldBarcode = new System.Windows.Forms.Label();
            this.txtNewBarcode = new System.Windows.Forms.TextBox();
            this.lbl_txtNewBarcode = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbl_txtOldBarcode.Location = new System.Drawing.Point(12, 15);
            this.lbl_txtOldBarcode.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtOldBarcode.Text = "Current Barcode";
            this.Controls.Add(this.lbl_txtOldBarcode);
            this.txtOldBarcode.Location = new System.Drawing.Point(130, 12);
            this.txtOldBarcode.Size = new System.Drawing.Size(230, 20);
            this.txtOldBarcode.Name = "txtOldBarcode";
            this.Controls.Add(this.txtOldBarcode);
            this.lbl_txtNewBarcode.Location = new System.Drawing.Point(12, 43);
            this.lbl_txtNewBarcode.Size = new System.Drawing.Size(115, 20);
            this.lbl_txtNewBarcode.Text = "New Barcode";
            this.Controls.Add(this.lbl_txtNewBarcode);
            this.txtNewBarcode.Location = new System.Drawing.Point(130, 40);
            this.txtNewBarcode.Size = new System.Drawing.Size(230, 20);
            this.txtNewBarcode.Name = "txtNewBarcode";
            this.Controls.Add(this.txtNewBarcode);
            this.btnSave.Location = new System.Drawing.Point(204, 74);
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.btnClose.Location = new System.Drawing.Point(285, 74);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(375, 114);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmChangeBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Auto Barcode";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox txtOldBarcode;
        private System.Windows.Forms.Label lbl_txtOldBarcode;
        internal System.Windows.Forms.TextBox txtNewBarcode;
        private System.Windows.Forms.Label lbl_txtNewBarcode;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

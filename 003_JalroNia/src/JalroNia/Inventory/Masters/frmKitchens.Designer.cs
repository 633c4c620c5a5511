namespace JalroNia.Inventory.Masters
{
    partial class frmKitchens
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cbPrinter = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(90, 20);
            this.lblName.Text = "Kitchen Name";
            this.txtName.Location = new System.Drawing.Point(110, 12);
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.lblPrinter.Location = new System.Drawing.Point(12, 45);
            this.lblPrinter.Size = new System.Drawing.Size(90, 20);
            this.lblPrinter.Text = "Printer";
            this.cbPrinter.Location = new System.Drawing.Point(110, 42);
            this.cbPrinter.Size = new System.Drawing.Size(220, 21);
            this.cbPrinter.Name = "cbPrinter";
            this.btnSave.Location = new System.Drawing.Point(174, 80);
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(255, 80);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(345, 118);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cbPrinter);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmKitchens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kitchen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cbPrinter;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

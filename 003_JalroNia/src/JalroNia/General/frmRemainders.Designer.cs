namespace JalroNia.General
{
    partial class frmRemainders
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblRemainderName;
        private ZenbeVia.Windows.Forms.TextBox txtRemainderName;
        private ZenbeVia.Windows.Forms.Label lblDescriptions;
        private ZenbeVia.Windows.Forms.TextBox txtDescriptions;
        private ZenbeVia.Windows.Forms.Label lblRemaindingDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRemaindingDate;
        private ZenbeVia.Windows.Forms.Label lblNumberofdays;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNumberofdays;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblRemainderName = new ZenbeVia.Windows.Forms.Label();
            this.lblRemainderName.AutoSize = true;
            this.lblRemainderName.Location = new System.Drawing.Point(12, 15);
            this.lblRemainderName.Name = "lblRemainderName";
            this.lblRemainderName.Text = "Remainder";
            this.txtRemainderName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRemainderName.Location = new System.Drawing.Point(140, 12);
            this.txtRemainderName.Name = "txtRemainderName";
            this.txtRemainderName.Size = new System.Drawing.Size(260, 20);
            this.txtRemainderName.TabIndex = 0;
            this.lblDescriptions = new ZenbeVia.Windows.Forms.Label();
            this.lblDescriptions.AutoSize = true;
            this.lblDescriptions.Location = new System.Drawing.Point(12, 43);
            this.lblDescriptions.Name = "lblDescriptions";
            this.lblDescriptions.Text = "Description";
            this.txtDescriptions = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDescriptions.Location = new System.Drawing.Point(140, 40);
            this.txtDescriptions.Multiline = true;
            this.txtDescriptions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptions.Name = "txtDescriptions";
            this.txtDescriptions.Size = new System.Drawing.Size(260, 80);
            this.txtDescriptions.TabIndex = 1;
            this.lblRemaindingDate = new ZenbeVia.Windows.Forms.Label();
            this.lblRemaindingDate.AutoSize = true;
            this.lblRemaindingDate.Location = new System.Drawing.Point(12, 131);
            this.lblRemaindingDate.Name = "lblRemaindingDate";
            this.lblRemaindingDate.Text = "Date";
            this.dtpRemaindingDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpRemaindingDate.Location = new System.Drawing.Point(140, 128);
            this.dtpRemaindingDate.Name = "dtpRemaindingDate";
            this.dtpRemaindingDate.Size = new System.Drawing.Size(260, 20);
            this.dtpRemaindingDate.TabIndex = 2;
            this.lblNumberofdays = new ZenbeVia.Windows.Forms.Label();
            this.lblNumberofdays.AutoSize = true;
            this.lblNumberofdays.Location = new System.Drawing.Point(12, 159);
            this.lblNumberofdays.Name = "lblNumberofdays";
            this.lblNumberofdays.Text = "Number of days";
            this.txtNumberofdays = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtNumberofdays.Location = new System.Drawing.Point(140, 156);
            this.txtNumberofdays.Name = "txtNumberofdays";
            this.txtNumberofdays.Size = new System.Drawing.Size(260, 20);
            this.txtNumberofdays.TabIndex = 3;
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(320, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnSave.Location = new System.Drawing.Point(232, 184);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(420, 222);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblRemainderName, this.txtRemainderName, this.lblDescriptions, this.txtDescriptions, this.lblRemaindingDate, this.dtpRemaindingDate, this.lblNumberofdays, this.txtNumberofdays, this.btnClose, this.btnSave });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmRemainders";
            this.Text = "Remainders";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

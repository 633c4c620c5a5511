namespace JalroNia.Accounts.GridviewReports
{
    partial class frmGroupBalanceDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblAsOn;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        public ZenbeVia.Windows.Forms.CheckBox ckbPeriodwise;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.RadioButton rbAccGroups;
        public ZenbeVia.Windows.Forms.RadioButton rbEmployees;
        public ZenbeVia.Windows.Forms.RadioButton rbExpenses;
        public ZenleTo.AccGroupCombo cbAccGroup;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAsOn = new ZenbeVia.Windows.Forms.Label();
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.ckbPeriodwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.rbAccGroups = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbEmployees = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbExpenses = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbAccGroup = new ZenleTo.AccGroupCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblAsOn.Location = new System.Drawing.Point(15, 18);
            this.lblAsOn.Name = "lblAsOn";
            this.lblAsOn.Text = "As on / from";
            this.lblAsOn.AutoSize = true;
            this.dtpAsOn.Location = new System.Drawing.Point(150, 15);
            this.dtpAsOn.Size = new System.Drawing.Size(120, 23);
            this.dtpAsOn.Name = "dtpAsOn";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ckbPeriodwise.Location = new System.Drawing.Point(15, 45);
            this.ckbPeriodwise.Size = new System.Drawing.Size(130, 20);
            this.ckbPeriodwise.Name = "ckbPeriodwise";
            this.ckbPeriodwise.Text = "Period-wise, to";
            this.dtpToDate.Location = new System.Drawing.Point(150, 45);
            this.dtpToDate.Size = new System.Drawing.Size(120, 23);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.rbAccGroups.Location = new System.Drawing.Point(15, 80);
            this.rbAccGroups.Size = new System.Drawing.Size(120, 20);
            this.rbAccGroups.Name = "rbAccGroups";
            this.rbAccGroups.Text = "Account group";
            this.rbAccGroups.Checked = true;
            this.rbEmployees.Location = new System.Drawing.Point(150, 80);
            this.rbEmployees.Size = new System.Drawing.Size(120, 20);
            this.rbEmployees.Name = "rbEmployees";
            this.rbEmployees.Text = "Employees";
            this.rbExpenses.Location = new System.Drawing.Point(280, 80);
            this.rbExpenses.Size = new System.Drawing.Size(120, 20);
            this.rbExpenses.Name = "rbExpenses";
            this.rbExpenses.Text = "Expenses";
            this.cbAccGroup.Location = new System.Drawing.Point(150, 110);
            this.cbAccGroup.Size = new System.Drawing.Size(270, 23);
            this.cbAccGroup.Name = "cbAccGroup";
            this.btnShow.Location = new System.Drawing.Point(230, 160);
            this.btnShow.Name = "btnShow";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(325, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(440, 200);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAsOn, this.dtpAsOn, this.ckbPeriodwise, this.dtpToDate, this.rbAccGroups, this.rbEmployees, this.rbExpenses, this.cbAccGroup, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmGroupBalanceDialog";
            this.Text = "Group Balance";
            this.ResumeLayout(false);
        }
    }
}

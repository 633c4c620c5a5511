namespace JalroNia.HR.GridViewReports
{
    partial class frmSalarySlipDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        public ZenleTo.EmployeeCombo cbEmployee;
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
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblEmployee = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.Location = new System.Drawing.Point(19, 20);
            this.lblFrom.Text = "From";
            this.dtpFrom.Location = new System.Drawing.Point(120, 17);
            this.dtpFrom.Size = new System.Drawing.Size(120, 23);
            this.lblTo.Location = new System.Drawing.Point(19, 50);
            this.lblTo.Text = "To";
            this.dtpTo.Location = new System.Drawing.Point(120, 47);
            this.dtpTo.Size = new System.Drawing.Size(120, 23);
            this.lblEmployee.Location = new System.Drawing.Point(19, 80);
            this.lblEmployee.Text = "Employee";
            this.cbEmployee.Location = new System.Drawing.Point(120, 77);
            this.cbEmployee.Size = new System.Drawing.Size(260, 23);
            this.btnShow.Location = new System.Drawing.Point(200, 110);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(295, 110);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtpFrom, this.lblTo, this.dtpTo, this.lblEmployee, this.cbEmployee, this.btnShow, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSalarySlipDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salary Slip";
            this.ResumeLayout(false);
        }
    }
}

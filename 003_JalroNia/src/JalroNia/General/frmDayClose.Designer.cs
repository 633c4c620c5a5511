namespace JalroNia.General
{
    partial class frmDayClose
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpAsOnDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvDayClose = new ZenbeVia.Windows.Forms.DataGridView();
            this.Sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCloseAllDay = new ZenbeVia.Windows.Forms.Button();
            this.btnCloseSingleDay = new ZenbeVia.Windows.Forms.Button();
            this.ckbSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbAccounts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAgree = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lineSep2
            // 
            this.lineSep2.Controls.Add(this.lblTitle);
            this.lineSep2.Location = new System.Drawing.Point(-11, 34);
            this.lineSep2.Name = "lineSep2";
            this.lineSep2.Size = new System.Drawing.Size(834, 11);
            this.lineSep2.TabIndex = 90;
            this.lineSep2.TabStop = false;
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(121, 84);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(133, 20);
            this.dtpDate.TabIndex = 91;
            // 
            // dtpAsOnDate
            // 
            this.dtpAsOnDate.AutoFoucsToNextControl = true;
            this.dtpAsOnDate.ControlCode = null;
            this.dtpAsOnDate.CustomFormat = "";
            this.dtpAsOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOnDate.Location = new System.Drawing.Point(514, 62);
            this.dtpAsOnDate.Name = "dtpAsOnDate";
            this.dtpAsOnDate.Size = new System.Drawing.Size(112, 20);
            this.dtpAsOnDate.TabIndex = 92;
            this.dtpAsOnDate.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(399, 64);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(108, 13);
            this.lblToDate.TabIndex = 94;
            this.lblToDate.Text = "";
            this.lblToDate.Visible = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(55, 90);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(45, 13);
            this.lblFromDate.TabIndex = 95;
            this.lblFromDate.Text = "";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(37, -25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(104, 22);
            this.lblTitle.TabIndex = 96;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(47, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "";
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.Location = new System.Drawing.Point(121, 53);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(133, 20);
            this.txtPassword.TabIndex = 97;
            // 
            // dgvDayClose
            // 
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDayClose.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvDayClose.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayClose.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sl,
            this.Date});
            this.dgvDayClose.ControlCode = null;
            this.dgvDayClose.CustomeErrorText = "";
            this.dgvDayClose.FirstVisibleWritableColumnIndex = 0;
            this.dgvDayClose.GridViewCode = null;
            this.dgvDayClose.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDayClose.Location = new System.Drawing.Point(402, 90);
            this.dgvDayClose.MoveToNextOnEnterKey = true;
            this.dgvDayClose.Name = "dgvDayClose";
            this.dgvDayClose.RequiredColumnIndex = 0;
            this.dgvDayClose.ShowAutoSummary = false;
            this.dgvDayClose.ShowSummaryRow = false;
            this.dgvDayClose.Size = new System.Drawing.Size(224, 150);
            this.dgvDayClose.TabIndex = 98;
            this.dgvDayClose.UserNavigation = false;
            this.dgvDayClose.Visible = false;
            // 
            // Sl
            // 
            this.Sl.HeaderText = "";
            this.Sl.Name = "Sl";
            this.Sl.Width = 50;
            // 
            // Date
            // 
            this.Date.HeaderText = "";
            this.Date.Name = "Date";
            this.Date.Width = 110;
            // 
            // btnCloseAllDay
            // 
            this.btnCloseAllDay.ButtonValue = null;
            this.btnCloseAllDay.ControlCode = null;
            this.btnCloseAllDay.Location = new System.Drawing.Point(551, 246);
            this.btnCloseAllDay.Name = "btnCloseAllDay";
            this.btnCloseAllDay.Size = new System.Drawing.Size(75, 48);
            this.btnCloseAllDay.TabIndex = 99;
            this.btnCloseAllDay.Text = "";
            this.btnCloseAllDay.UseVisualStyleBackColor = true;
            this.btnCloseAllDay.Visible = false;
            this.btnCloseAllDay.Click += new System.EventHandler(this.btnCloseAllDay_Click);
            // 
            // btnCloseSingleDay
            // 
            this.btnCloseSingleDay.ButtonValue = null;
            this.btnCloseSingleDay.ControlCode = null;
            this.btnCloseSingleDay.Enabled = false;
            this.btnCloseSingleDay.Location = new System.Drawing.Point(121, 250);
            this.btnCloseSingleDay.Name = "btnCloseSingleDay";
            this.btnCloseSingleDay.Size = new System.Drawing.Size(94, 48);
            this.btnCloseSingleDay.TabIndex = 99;
            this.btnCloseSingleDay.Text = "";
            this.btnCloseSingleDay.UseVisualStyleBackColor = true;
            this.btnCloseSingleDay.Click += new System.EventHandler(this.btnCloseSingleDay_Click);
            // 
            // ckbSales
            // 
            this.ckbSales.AutoFoucsToNextControl = true;
            this.ckbSales.AutoSize = true;
            this.ckbSales.Checked = true;
            this.ckbSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSales.ControlCode = null;
            this.ckbSales.ControlValue = null;
            this.ckbSales.Location = new System.Drawing.Point(17, 126);
            this.ckbSales.Name = "ckbSales";
            this.ckbSales.Size = new System.Drawing.Size(51, 17);
            this.ckbSales.TabIndex = 100;
            this.ckbSales.Text = "";
            this.ckbSales.UseVisualStyleBackColor = true;
            // 
            // ckbPurchase
            // 
            this.ckbPurchase.AutoFoucsToNextControl = true;
            this.ckbPurchase.AutoSize = true;
            this.ckbPurchase.Checked = true;
            this.ckbPurchase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPurchase.ControlCode = null;
            this.ckbPurchase.ControlValue = null;
            this.ckbPurchase.Location = new System.Drawing.Point(139, 126);
            this.ckbPurchase.Name = "ckbPurchase";
            this.ckbPurchase.Size = new System.Drawing.Size(70, 17);
            this.ckbPurchase.TabIndex = 100;
            this.ckbPurchase.Text = "";
            this.ckbPurchase.UseVisualStyleBackColor = true;
            // 
            // ckbAccounts
            // 
            this.ckbAccounts.AutoFoucsToNextControl = true;
            this.ckbAccounts.AutoSize = true;
            this.ckbAccounts.Checked = true;
            this.ckbAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAccounts.ControlCode = null;
            this.ckbAccounts.ControlValue = null;
            this.ckbAccounts.Location = new System.Drawing.Point(215, 126);
            this.ckbAccounts.Name = "ckbAccounts";
            this.ckbAccounts.Size = new System.Drawing.Size(70, 17);
            this.ckbAccounts.TabIndex = 100;
            this.ckbAccounts.Text = "";
            this.ckbAccounts.UseVisualStyleBackColor = true;
            // 
            // chkAgree
            // 
            this.chkAgree.AutoFoucsToNextControl = true;
            this.chkAgree.ControlCode = null;
            this.chkAgree.ControlValue = null;
            this.chkAgree.Location = new System.Drawing.Point(12, 164);
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.Size = new System.Drawing.Size(283, 59);
            this.chkAgree.TabIndex = 101;
            this.chkAgree.Text = "";
            this.chkAgree.UseVisualStyleBackColor = true;
            this.chkAgree.CheckedChanged += new System.EventHandler(this.chkAgree_CheckedChanged);
            // 
            // frmDayClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 310);
            this.Controls.Add(this.chkAgree);
            this.Controls.Add(this.ckbAccounts);
            this.Controls.Add(this.ckbPurchase);
            this.Controls.Add(this.ckbSales);
            this.Controls.Add(this.btnCloseSingleDay);
            this.Controls.Add(this.btnCloseAllDay);
            this.Controls.Add(this.dgvDayClose);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtpAsOnDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFromDate);
            this.KeyPreview = true;
            this.Name = "frmDayClose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDayClose_Load);
            this.lineSep2.ResumeLayout(false);
            this.lineSep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOnDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.DataGridView dgvDayClose;
        private ZenbeVia.Windows.Forms.Button btnCloseAllDay;
        private ZenbeVia.Windows.Forms.Button btnCloseSingleDay;
        private ZenbeVia.Windows.Forms.CheckBox ckbSales;
        private ZenbeVia.Windows.Forms.CheckBox ckbPurchase;
        private ZenbeVia.Windows.Forms.CheckBox ckbAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private ZenbeVia.Windows.Forms.CheckBox chkAgree;
    }
}

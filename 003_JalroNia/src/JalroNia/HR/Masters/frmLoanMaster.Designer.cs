namespace JalroNia.HR.Masters
{
    partial class frmLoanMaster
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbMonths = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvEmployeeLoanList = new ZenbeVia.Windows.Forms.DataGridView();
            this.LEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Months = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.lblEmployee = new ZenbeVia.Windows.Forms.Label();
            this.lblEmpName = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeLoanList)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = false;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(55, 58);
            this.dtpTransDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(103, 20);
            this.dtpTransDate.TabIndex = 20;
            this.dtpTransDate.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = true;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.HideSelection = false;
            this.txtSearch.Location = new System.Drawing.Point(55, 101);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(182, 20);
            this.txtSearch.TabIndex = 17;
            this.txtSearch.TabStop = false;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cbMonths
            // 
            this.cbMonths.AllowDrop = true;
            this.cbMonths.AllowEmptyString = true;
            this.cbMonths.AllowNonListItem = false;
            this.cbMonths.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMonths.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMonths.AutoFocusToPreviousControl = false;
            this.cbMonths.AutoFoucsToNextControl = false;
            this.cbMonths.ControlCode = null;
            this.cbMonths.ControlValue = null;
            this.cbMonths.FormattingEnabled = true;
            this.cbMonths.HasControlKeyPressed = false;
            this.cbMonths.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48"});
            this.cbMonths.Location = new System.Drawing.Point(55, 79);
            this.cbMonths.Margin = new System.Windows.Forms.Padding(2);
            this.cbMonths.Name = "cbMonths";
            this.cbMonths.Size = new System.Drawing.Size(103, 21);
            this.cbMonths.TabIndex = 1;
            this.cbMonths.TabStop = false;
            this.cbMonths.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbType_KeyDown);
            // 
            // dgvEmployeeLoanList
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvEmployeeLoanList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeLoanList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmployeeLoanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeeLoanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LEmployee,
            this.LAmount,
            this.LEmployeeID,
            this.LID,
            this.Edit,
            this.Remove,
            this.Months});
            this.dgvEmployeeLoanList.ControlCode = null;
            this.dgvEmployeeLoanList.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployeeLoanList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEmployeeLoanList.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployeeLoanList.GridViewCode = "EmployeeLoanList";
            this.dgvEmployeeLoanList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployeeLoanList.Location = new System.Drawing.Point(7, 135);
            this.dgvEmployeeLoanList.Margin = new System.Windows.Forms.Padding(2);
            this.dgvEmployeeLoanList.MoveToNextOnEnterKey = true;
            this.dgvEmployeeLoanList.Name = "dgvEmployeeLoanList";
            this.dgvEmployeeLoanList.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeLoanList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEmployeeLoanList.RowHeadersVisible = false;
            this.dgvEmployeeLoanList.RowTemplate.Height = 28;
            this.dgvEmployeeLoanList.ShowAutoSummary = false;
            this.dgvEmployeeLoanList.ShowSummaryRow = false;
            this.dgvEmployeeLoanList.Size = new System.Drawing.Size(671, 437);
            this.dgvEmployeeLoanList.TabIndex = 16;
            this.dgvEmployeeLoanList.TabStop = false;
            this.dgvEmployeeLoanList.UserNavigation = false;
            this.dgvEmployeeLoanList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployeeList_CellContentClick);
            // 
            // LEmployee
            // 
            this.LEmployee.HeaderText = "Employee";
            this.LEmployee.Name = "LEmployee";
            this.LEmployee.Width = 450;
            // 
            // LAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.LAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.LAmount.HeaderText = "Amount";
            this.LAmount.Name = "LAmount";
            this.LAmount.Width = 110;
            // 
            // LEmployeeID
            // 
            this.LEmployeeID.HeaderText = "Employee ID";
            this.LEmployeeID.Name = "LEmployee_ID";
            this.LEmployeeID.Visible = false;
            // 
            // LID
            // 
            this.LID.HeaderText = "ID";
            this.LID.Name = "LID";
            this.LID.Visible = false;
            // 
            // Edit
            // 
            this.Edit.HeaderText = "";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Edit";
            this.Edit.UseColumnTextForLinkValue = true;
            this.Edit.Width = 50;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 40;
            // 
            // Months
            // 
            this.Months.HeaderText = "Months";
            this.Months.Name = "Months";
            this.Months.ReadOnly = true;
            this.Months.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = false;
            this.txtAmount.AutoFoucsToNextControl = false;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.HideSelection = false;
            this.txtAmount.Location = new System.Drawing.Point(593, 80);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(86, 20);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(539, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "Amount";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = false;
            this.cbEmployee.AutoFoucsToNextControl = false;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(235, 79);
            this.cbEmployee.Margin = new System.Windows.Forms.Padding(2);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(294, 21);
            this.cbEmployee.TabIndex = 2;
            this.cbEmployee.TabStop = false;
            this.cbEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyDown);
            this.cbEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.ControlCode = null;
            this.lblEmployee.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.Location = new System.Drawing.Point(168, 82);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(62, 15);
            this.lblEmployee.TabIndex = 12;
            this.lblEmployee.Text = "Employee";
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.ControlCode = null;
            this.lblEmpName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpName.Location = new System.Drawing.Point(4, 82);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(40, 15);
            this.lblEmpName.TabIndex = 10;
            this.lblEmpName.Text = "Months";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.titleLabel1.ForeColor = System.Drawing.Color.Black;
            this.titleLabel1.Location = new System.Drawing.Point(236, 16);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(226, 23);
            this.titleLabel1.TabIndex = 7;
            this.titleLabel1.Text = "Employee Loan Master";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(2, 38);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(701, 11);
            this.lineSeprator1.TabIndex = 6;
            this.lineSeprator1.TabStop = false;
            // 
            // frmLoanMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 508);
            this.Controls.Add(this.dtpTransDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cbMonths);
            this.Controls.Add(this.dgvEmployeeLoanList);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.lblEmployee);
            this.Controls.Add(this.lblEmpName);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmLoanMaster";
            this.Text = "Loan Master";
            this.Shown += new System.EventHandler(this.frmEmpBenefitsDeductionsMaster_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeLoanList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Label lblEmpName;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployeeLoanList;
        private ZenbeVia.Windows.Forms.ComboBox cbMonths;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LID;
        private System.Windows.Forms.DataGridViewLinkColumn Edit;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn Months;
    }
}

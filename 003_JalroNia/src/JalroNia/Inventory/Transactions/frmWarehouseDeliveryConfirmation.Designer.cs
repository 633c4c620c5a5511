namespace JalroNia.Inventory.Transactions
{
    partial class frmWarehouseDeliveryConfirmation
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
            this.dgvDelivered = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvNonDelivered = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnUpdate = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtAuthorizationCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtInvoiceNumber = new TouchTextBox();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.chkDatewise = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonDelivered)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDelivered
            // 
            this.dgvDelivered.AllowUserToAddRows = false;
            this.dgvDelivered.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDelivered.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDelivered.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelivered.ControlCode = null;
            this.dgvDelivered.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDelivered.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDelivered.FirstVisibleWritableColumnIndex = 0;
            this.dgvDelivered.GridViewCode = "WarehouseDelivered";
            this.dgvDelivered.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDelivered.Location = new System.Drawing.Point(510, 75);
            this.dgvDelivered.MoveToNextOnEnterKey = true;
            this.dgvDelivered.Name = "dgvDelivered";
            this.dgvDelivered.RequiredColumnIndex = 0;
            this.dgvDelivered.ShowAutoSummary = false;
            this.dgvDelivered.ShowSummaryRow = false;
            this.dgvDelivered.Size = new System.Drawing.Size(500, 441);
            this.dgvDelivered.TabIndex = 114;
            this.dgvDelivered.UserNavigation = false;
            // 
            // dgvNonDelivered
            // 
            this.dgvNonDelivered.AllowUserToAddRows = false;
            this.dgvNonDelivered.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvNonDelivered.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNonDelivered.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonDelivered.ControlCode = null;
            this.dgvNonDelivered.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNonDelivered.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNonDelivered.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonDelivered.GridViewCode = "WarehouseNonDelivered";
            this.dgvNonDelivered.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNonDelivered.Location = new System.Drawing.Point(4, 75);
            this.dgvNonDelivered.MoveToNextOnEnterKey = true;
            this.dgvNonDelivered.Name = "dgvNonDelivered";
            this.dgvNonDelivered.RequiredColumnIndex = 0;
            this.dgvNonDelivered.ShowAutoSummary = false;
            this.dgvNonDelivered.ShowSummaryRow = false;
            this.dgvNonDelivered.Size = new System.Drawing.Size(500, 441);
            this.dgvNonDelivered.TabIndex = 114;
            this.dgvNonDelivered.UserNavigation = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.ButtonValue = null;
            this.btnUpdate.ControlCode = null;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(497, 18);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(124, 32);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(735, 38);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(124, 32);
            this.btnRefresh.TabIndex = 109;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(287, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 25);
            this.label10.TabIndex = 112;
            this.label10.Text = "Password";
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransactionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(735, 3);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(124, 32);
            this.dtpTransactionDate.TabIndex = 108;
            this.dtpTransactionDate.ValueChanged += new System.EventHandler(this.dtpTransactionDate_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(568, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 19);
            this.label3.TabIndex = 111;
            this.label3.Text = "Delivered";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(114, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 19);
            this.label1.TabIndex = 111;
            this.label1.Text = "Not Delivered";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label2.Location = new System.Drawing.Point(-1, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 27);
            this.label2.TabIndex = 111;
            this.label2.Text = "Invoice No";
            // 
            // txtAuthorizationCode
            // 
            this.txtAuthorizationCode.AllowEmptyString = true;
            this.txtAuthorizationCode.AutoFocusToPreviousControl = false;
            this.txtAuthorizationCode.AutoFoucsToNextControl = false;
            this.txtAuthorizationCode.ControlCode = null;
            this.txtAuthorizationCode.ControlValue = null;
            this.txtAuthorizationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthorizationCode.HideSelection = false;
            this.txtAuthorizationCode.Location = new System.Drawing.Point(399, 18);
            this.txtAuthorizationCode.Name = "txtAuthorizationCode";
            this.txtAuthorizationCode.PasswordChar = '*';
            this.txtAuthorizationCode.Size = new System.Drawing.Size(92, 32);
            this.txtAuthorizationCode.TabIndex = 1;
            this.txtAuthorizationCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAuthorizationCode_KeyUp);
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.AllowEmptyString = true;
            this.txtInvoiceNumber.AutoFocusToPreviousControl = false;
            this.txtInvoiceNumber.AutoFoucsToNextControl = false;
            this.txtInvoiceNumber.ControlCode = null;
            this.txtInvoiceNumber.ControlValue = null;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtInvoiceNumber.HideSelection = false;
            this.txtInvoiceNumber.Location = new System.Drawing.Point(127, 18);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(154, 33);
            this.txtInvoiceNumber.TabIndex = 0;
            this.txtInvoiceNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNumber_KeyUp);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkDatewise
            // 
            this.chkDatewise.AutoFoucsToNextControl = true;
            this.chkDatewise.AutoSize = true;
            this.chkDatewise.Checked = true;
            this.chkDatewise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDatewise.ControlCode = null;
            this.chkDatewise.ControlValue = null;
            this.chkDatewise.Location = new System.Drawing.Point(647, 9);
            this.chkDatewise.Name = "chkDatewise";
            this.chkDatewise.Size = new System.Drawing.Size(70, 17);
            this.chkDatewise.TabIndex = 115;
            this.chkDatewise.Text = "Datewise";
            this.chkDatewise.UseVisualStyleBackColor = true;
            this.chkDatewise.CheckedChanged += new System.EventHandler(this.chkDatewise_CheckedChanged);
            // 
            // frmWarehouseDeliveryConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 524);
            this.Controls.Add(this.chkDatewise);
            this.Controls.Add(this.dgvDelivered);
            this.Controls.Add(this.dgvNonDelivered);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpTransactionDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAuthorizationCode);
            this.Controls.Add(this.txtInvoiceNumber);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarehouseDeliveryConfirmation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warehouse Delivery Confirmation";
            this.Shown += new System.EventHandler(this.frmWarehouseDeliveryConfirmation_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonDelivered)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Label label2;
        private TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.TextBox txtAuthorizationCode;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonDelivered;
        private ZenbeVia.Windows.Forms.DataGridView dgvDelivered;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Button btnUpdate;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.CheckBox chkDatewise;
    }
}

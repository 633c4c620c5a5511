namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmInventoryStatusReport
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
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblTransType = new ZenbeVia.Windows.Forms.Label();
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnPaymnetAdjsutmentTrans = new ZenbeVia.Windows.Forms.Button();
            this.btnShowConverted = new ZenbeVia.Windows.Forms.Button();
            this.chkLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkConverted = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Controls.Add(this.dtpFromDate);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.lblTransType);
            this.panel1.Controls.Add(this.cbTransactionType);
            this.panel1.Location = new System.Drawing.Point(358, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(768, 47);
            this.panel1.TabIndex = 8;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = global::JalroNia.Properties.Resources.voucher;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(400, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(101, 42);
            this.btnShow.TabIndex = 75;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Location = new System.Drawing.Point(341, 59);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(183, 48);
            this.panel2.TabIndex = 9;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(269, 25);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 72;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(269, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 71;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(199, 30);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 73;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(199, 9);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(64, 13);
            this.lblFromDate.TabIndex = 74;
            this.lblFromDate.Text = "From Date";
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.ControlCode = null;
            this.lblTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.Location = new System.Drawing.Point(6, 3);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(114, 16);
            this.lblTransType.TabIndex = 70;
            this.lblTransType.Text = "Transaction Type";
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.AllowDrop = true;
            this.cbTransactionType.AllowEmptyString = true;
            this.cbTransactionType.AllowNonListItem = false;
            this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTransactionType.AutoFocusToPreviousControl = true;
            this.cbTransactionType.AutoFoucsToNextControl = true;
            this.cbTransactionType.ControlCode = null;
            this.cbTransactionType.ControlValue = null;
            this.cbTransactionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "TYPE01:Transaction Type 1",
            "TYPE02:Transaction Type 2",
            "TYPE03:Transaction Type 3",
            "TYPE04:Transaction Type 4",
            "TYPE05:Transaction Type 5",
            "TYPE06:Transaction Type 6",
            "TYPE07:Transaction Type 7",
            "TYPE08:Transaction Type 8",
            "TYPE09:Transaction Type 9",
            "TYPE10:Transaction Type 10",
            "TYPE11:Transaction Type 11",
            "TYPE12:Transaction Type 12"});
            this.cbTransactionType.Location = new System.Drawing.Point(6, 20);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(186, 24);
            this.cbTransactionType.TabIndex = 69;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnPaymnetAdjsutmentTrans);
            this.groupBox1.Controls.Add(this.btnShowConverted);
            this.groupBox1.Controls.Add(this.chkLocked);
            this.groupBox1.Controls.Add(this.chkConverted);
            this.groupBox1.Location = new System.Drawing.Point(506, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(617, 48);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // btnPaymnetAdjsutmentTrans
            // 
            this.btnPaymnetAdjsutmentTrans.ButtonValue = null;
            this.btnPaymnetAdjsutmentTrans.ControlCode = null;
            this.btnPaymnetAdjsutmentTrans.Location = new System.Drawing.Point(359, 12);
            this.btnPaymnetAdjsutmentTrans.Name = "btnPaymnetAdjsutmentTrans";
            this.btnPaymnetAdjsutmentTrans.Size = new System.Drawing.Size(195, 28);
            this.btnPaymnetAdjsutmentTrans.TabIndex = 3;
            this.btnPaymnetAdjsutmentTrans.Text = "Payment Adjusted Transactions";
            this.btnPaymnetAdjsutmentTrans.UseVisualStyleBackColor = true;
            this.btnPaymnetAdjsutmentTrans.Click += new System.EventHandler(this.BtnPaymnetAdjsutmentTrans_Click);
            // 
            // btnShowConverted
            // 
            this.btnShowConverted.ButtonValue = null;
            this.btnShowConverted.ControlCode = null;
            this.btnShowConverted.Location = new System.Drawing.Point(175, 12);
            this.btnShowConverted.Name = "btnShowConverted";
            this.btnShowConverted.Size = new System.Drawing.Size(178, 28);
            this.btnShowConverted.TabIndex = 2;
            this.btnShowConverted.Text = "Show Converted Transactions";
            this.btnShowConverted.UseVisualStyleBackColor = true;
            this.btnShowConverted.Click += new System.EventHandler(this.btnShowConverted_Click);
            // 
            // chkLocked
            // 
            this.chkLocked.AutoFoucsToNextControl = true;
            this.chkLocked.AutoSize = true;
            this.chkLocked.ControlCode = null;
            this.chkLocked.ControlValue = null;
            this.chkLocked.Location = new System.Drawing.Point(110, 19);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(59, 17);
            this.chkLocked.TabIndex = 1;
            this.chkLocked.Text = "Locked";
            this.chkLocked.UseVisualStyleBackColor = true;
            this.chkLocked.CheckedChanged += new System.EventHandler(this.ChkLocked_CheckedChanged_1);
            this.chkLocked.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkLocked_MouseClick);
            // 
            // chkConverted
            // 
            this.chkConverted.AutoFoucsToNextControl = true;
            this.chkConverted.AutoSize = true;
            this.chkConverted.ControlCode = null;
            this.chkConverted.ControlValue = null;
            this.chkConverted.Location = new System.Drawing.Point(15, 19);
            this.chkConverted.Name = "chkConverted";
            this.chkConverted.Size = new System.Drawing.Size(77, 17);
            this.chkConverted.TabIndex = 0;
            this.chkConverted.Text = "Convert";
            this.chkConverted.UseVisualStyleBackColor = true;
            this.chkConverted.CheckedChanged += new System.EventHandler(this.chkConverted_CheckedChanged);
            this.chkConverted.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkConverted_MouseClick);
            // 
            // frmInventoryStatusReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 423);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmInventoryStatusReport";
            this.Text = "Inventory Status Report";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label lblTransType;
        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        private ZenbeVia.Windows.Forms.Panel panel2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.CheckBox chkLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkConverted;
        private ZenbeVia.Windows.Forms.Button btnShowConverted;
        private ZenbeVia.Windows.Forms.Button btnPaymnetAdjsutmentTrans;
    }
}

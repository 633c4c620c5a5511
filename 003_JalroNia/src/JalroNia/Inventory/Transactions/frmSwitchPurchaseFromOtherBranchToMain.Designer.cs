namespace JalroNia.Inventory.Transactions
{
    partial class frmSwitchPurchaseFromOtherBranchToMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSwitchPurchaseFromOtherBranchToMain));
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.rdPurchaseReturn = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdPurchaseInvoice = new ZenbeVia.Windows.Forms.RadioButton();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.chkProceedPurchaseSwitch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnStartModifyPurchase = new ZenbeVia.Windows.Forms.Button();
            this.dgvSwitch = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShowPurchaseInvoice = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpToBTO = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromBTO = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.rdPurchaseReturn);
            this.panel1.Controls.Add(this.rdPurchaseInvoice);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.chkProceedPurchaseSwitch);
            this.panel1.Controls.Add(this.btnStartModifyPurchase);
            this.panel1.Controls.Add(this.dgvSwitch);
            this.panel1.Controls.Add(this.btnShowPurchaseInvoice);
            this.panel1.Controls.Add(this.dtpToBTO);
            this.panel1.Controls.Add(this.dtpFromBTO);
            this.panel1.Controls.Add(this.lblFormType);
            this.panel1.Controls.Add(this.lblVoucherType);
            this.panel1.Location = new System.Drawing.Point(15, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 411);
            this.panel1.TabIndex = 0;
            // 
            // rdPurchaseReturn
            // 
            this.rdPurchaseReturn.AutoFoucsToNextControl = true;
            this.rdPurchaseReturn.AutoSize = true;
            this.rdPurchaseReturn.ControlCode = null;
            this.rdPurchaseReturn.ControlValue = null;
            this.rdPurchaseReturn.Location = new System.Drawing.Point(311, 5);
            this.rdPurchaseReturn.Name = "rdPurchaseReturn";
            this.rdPurchaseReturn.Size = new System.Drawing.Size(105, 17);
            this.rdPurchaseReturn.TabIndex = 183;
            this.rdPurchaseReturn.Text = "Purchase Return";
            this.rdPurchaseReturn.UseVisualStyleBackColor = true;
            this.rdPurchaseReturn.CheckedChanged += new System.EventHandler(this.rdPurchaseReturn_CheckedChanged);
            // 
            // rdPurchaseInvoice
            // 
            this.rdPurchaseInvoice.AutoFoucsToNextControl = true;
            this.rdPurchaseInvoice.AutoSize = true;
            this.rdPurchaseInvoice.Checked = true;
            this.rdPurchaseInvoice.ControlCode = null;
            this.rdPurchaseInvoice.ControlValue = null;
            this.rdPurchaseInvoice.Location = new System.Drawing.Point(192, 3);
            this.rdPurchaseInvoice.Name = "rdPurchaseInvoice";
            this.rdPurchaseInvoice.Size = new System.Drawing.Size(107, 17);
            this.rdPurchaseInvoice.TabIndex = 182;
            this.rdPurchaseInvoice.TabStop = true;
            this.rdPurchaseInvoice.Text = "Purchase Invoice";
            this.rdPurchaseInvoice.UseVisualStyleBackColor = true;
            this.rdPurchaseInvoice.CheckedChanged += new System.EventHandler(this.rdPurchaseInvoice_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(10, 389);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(35, 13);
            this.lblCount.TabIndex = 181;
            this.lblCount.Text = "Count";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(278, 33);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(120, 19);
            this.progressBar1.TabIndex = 180;
            this.progressBar1.Visible = false;
            // 
            // chkProceedPurchaseSwitch
            // 
            this.chkProceedPurchaseSwitch.AutoFoucsToNextControl = true;
            this.chkProceedPurchaseSwitch.AutoSize = true;
            this.chkProceedPurchaseSwitch.ControlCode = null;
            this.chkProceedPurchaseSwitch.ControlValue = null;
            this.chkProceedPurchaseSwitch.Location = new System.Drawing.Point(192, 58);
            this.chkProceedPurchaseSwitch.Name = "chkProceedPurchaseSwitch";
            this.chkProceedPurchaseSwitch.Size = new System.Drawing.Size(213, 17);
            this.chkProceedPurchaseSwitch.TabIndex = 179;
            this.chkProceedPurchaseSwitch.Text = "Proceed switching to main branch";
            this.chkProceedPurchaseSwitch.UseVisualStyleBackColor = true;
            this.chkProceedPurchaseSwitch.CheckedChanged += new System.EventHandler(this.chkProceedPurchaseSwitch_CheckedChanged);
            // 
            // btnStartModifyPurchase
            // 
            this.btnStartModifyPurchase.ButtonValue = null;
            this.btnStartModifyPurchase.ControlCode = null;
            this.btnStartModifyPurchase.Enabled = false;
            this.btnStartModifyPurchase.Location = new System.Drawing.Point(482, 29);
            this.btnStartModifyPurchase.Name = "btnStartModifyPurchase";
            this.btnStartModifyPurchase.Size = new System.Drawing.Size(193, 42);
            this.btnStartModifyPurchase.TabIndex = 178;
            this.btnStartModifyPurchase.Text = "Start Switching To Main Branch";
            this.btnStartModifyPurchase.UseVisualStyleBackColor = true;
            this.btnStartModifyPurchase.Click += new System.EventHandler(this.btnStartModifyPurchase_Click);
            // 
            // dgvSwitch
            // 
            this.dgvSwitch.AllowUserToAddRows = false;
            this.dgvSwitch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSwitch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSwitch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSwitch.ControlCode = null;
            this.dgvSwitch.CustomeErrorText = "";
            this.dgvSwitch.FirstVisibleWritableColumnIndex = 0;
            this.dgvSwitch.GridViewCode = "dgvSwitchPurchase";
            this.dgvSwitch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSwitch.Location = new System.Drawing.Point(6, 81);
            this.dgvSwitch.MoveToNextOnEnterKey = true;
            this.dgvSwitch.Name = "dgvSwitch";
            this.dgvSwitch.RequiredColumnIndex = 0;
            this.dgvSwitch.ShowAutoSummary = false;
            this.dgvSwitch.ShowSummaryRow = false;
            this.dgvSwitch.Size = new System.Drawing.Size(669, 285);
            this.dgvSwitch.TabIndex = 177;
            this.dgvSwitch.UserNavigation = false;
            // 
            // btnShowPurchaseInvoice
            // 
            this.btnShowPurchaseInvoice.ButtonValue = null;
            this.btnShowPurchaseInvoice.ControlCode = null;
            this.btnShowPurchaseInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPurchaseInvoice.Image")));
            this.btnShowPurchaseInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowPurchaseInvoice.Location = new System.Drawing.Point(192, 28);
            this.btnShowPurchaseInvoice.Name = "btnShowPurchaseInvoice";
            this.btnShowPurchaseInvoice.Size = new System.Drawing.Size(80, 28);
            this.btnShowPurchaseInvoice.TabIndex = 176;
            this.btnShowPurchaseInvoice.Tag = "Show";
            this.btnShowPurchaseInvoice.Text = "Show";
            this.btnShowPurchaseInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowPurchaseInvoice.UseVisualStyleBackColor = true;
            this.btnShowPurchaseInvoice.Click += new System.EventHandler(this.btnShowPurchaseInvoice_Click);
            // 
            // dtpToBTO
            // 
            this.dtpToBTO.AutoFoucsToNextControl = true;
            this.dtpToBTO.ControlCode = null;
            this.dtpToBTO.CustomFormat = "dd/MM/yyyy";
            this.dtpToBTO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToBTO.Location = new System.Drawing.Point(52, 38);
            this.dtpToBTO.Name = "dtpToBTO";
            this.dtpToBTO.Size = new System.Drawing.Size(114, 20);
            this.dtpToBTO.TabIndex = 175;
            // 
            // dtpFromBTO
            // 
            this.dtpFromBTO.AutoFoucsToNextControl = true;
            this.dtpFromBTO.ControlCode = null;
            this.dtpFromBTO.CustomFormat = "dd/MM/yyyy";
            this.dtpFromBTO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromBTO.Location = new System.Drawing.Point(52, 13);
            this.dtpFromBTO.Name = "dtpFromBTO";
            this.dtpFromBTO.Size = new System.Drawing.Size(114, 20);
            this.dtpFromBTO.TabIndex = 174;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(26, 38);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(19, 13);
            this.lblFormType.TabIndex = 173;
            this.lblFormType.Tag = "";
            this.lblFormType.Text = "To";
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(16, 10);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(31, 13);
            this.lblVoucherType.TabIndex = 172;
            this.lblVoucherType.Tag = "";
            this.lblVoucherType.Text = "From";
            // 
            // frmSwitchPurchaseFromOtherBranchToMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 423);
            this.Controls.Add(this.panel1);
            this.Name = "frmSwitchPurchaseFromOtherBranchToMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Switch Purchase From Other Branch To Main";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSwitch)).EndInit();
            this.ResumeLayout(false);
        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.CheckBox chkProceedPurchaseSwitch;
        private ZenbeVia.Windows.Forms.Button btnStartModifyPurchase;
        private ZenbeVia.Windows.Forms.DataGridView dgvSwitch;
        private ZenbeVia.Windows.Forms.ShowButton btnShowPurchaseInvoice;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToBTO;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromBTO;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private ZenbeVia.Windows.Forms.RadioButton rdPurchaseReturn;
        private ZenbeVia.Windows.Forms.RadioButton rdPurchaseInvoice;
    }
}

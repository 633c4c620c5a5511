namespace JalroNia.Accounts.Masters
{
    partial class frmCustsuppledger
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZenbeVia.Windows.Forms.DataGridView dgvLedgers;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.RadioButton rbtnCustomers;
        private ZenbeVia.Windows.Forms.RadioButton rbtnSuppliers;
        private ZenbeVia.Windows.Forms.ShowButton btnLoad;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Show;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalroNia.Accounts.Masters.frmCustsuppledger));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvLedgers = new ZenbeVia.Windows.Forms.DataGridView();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.rbtnCustomers = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnSuppliers = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnLoad = new ZenbeVia.Windows.Forms.ShowButton();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.LedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Show = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgers)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLedgers
            // 
            this.dgvLedgers.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvLedgers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLedgers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLedgers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LedgerID,
            this.LedgerName,
            this.Address,
            this.Show});
            this.dgvLedgers.ControlCode = null;
            this.dgvLedgers.CustomeErrorText = "";
            this.dgvLedgers.FirstVisibleWritableColumnIndex = 0;
            this.dgvLedgers.GridViewCode = "DS20";
            this.dgvLedgers.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLedgers.Location = new System.Drawing.Point(4, 62);
            this.dgvLedgers.MoveToNextOnEnterKey = true;
            this.dgvLedgers.Name = "dgvLedgers";
            this.dgvLedgers.RequiredColumnIndex = 0;
            this.dgvLedgers.RowHeadersWidth = 30;
            this.dgvLedgers.ShowAutoSummary = false;
            this.dgvLedgers.ShowSummaryRow = false;
            this.dgvLedgers.Size = new System.Drawing.Size(572, 378);
            this.dgvLedgers.TabIndex = 0;
            this.dgvLedgers.UserNavigation = false;
            this.dgvLedgers.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSerial_CellValidated);
            this.dgvLedgers.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSerial_CellValidating);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(278, 446);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
            this.closeButton1.Tag = "IA0087";
            this.closeButton1.Text = "C&lose";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(193, 446);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Tag = "IA0091";
            this.saveButton1.Text = "S&ave";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // rbtnCustomers
            // 
            this.rbtnCustomers.AutoFoucsToNextControl = true;
            this.rbtnCustomers.AutoSize = true;
            this.rbtnCustomers.ControlCode = null;
            this.rbtnCustomers.ControlValue = null;
            this.rbtnCustomers.Location = new System.Drawing.Point(298, 11);
            this.rbtnCustomers.Name = "rbtnCustomers";
            this.rbtnCustomers.Size = new System.Drawing.Size(74, 17);
            this.rbtnCustomers.TabIndex = 3;
            this.rbtnCustomers.TabStop = true;
            this.rbtnCustomers.Text = "Customers";
            this.rbtnCustomers.UseVisualStyleBackColor = true;
            this.rbtnCustomers.CheckedChanged += new System.EventHandler(this.rbtnCustomers_CheckedChanged);
            // 
            // rbtnSuppliers
            // 
            this.rbtnSuppliers.AutoFoucsToNextControl = true;
            this.rbtnSuppliers.AutoSize = true;
            this.rbtnSuppliers.ControlCode = null;
            this.rbtnSuppliers.ControlValue = null;
            this.rbtnSuppliers.Location = new System.Drawing.Point(398, 11);
            this.rbtnSuppliers.Name = "rbtnSuppliers";
            this.rbtnSuppliers.Size = new System.Drawing.Size(68, 17);
            this.rbtnSuppliers.TabIndex = 4;
            this.rbtnSuppliers.TabStop = true;
            this.rbtnSuppliers.Text = "Suppliers";
            this.rbtnSuppliers.UseVisualStyleBackColor = true;
            this.rbtnSuppliers.CheckedChanged += new System.EventHandler(this.rbtnSuppliers_CheckedChanged);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnLoad.Image")));
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(482, 5);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(80, 28);
            this.btnLoad.TabIndex = 5;
            this.btnLoad.Tag = "IS0021";
            this.btnLoad.Text = "Show";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnLoad);
            this.panel1.Controls.Add(this.rbtnCustomers);
            this.panel1.Controls.Add(this.rbtnSuppliers);
            this.panel1.Location = new System.Drawing.Point(6, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 43);
            this.panel1.TabIndex = 6;
            // 
            // LedgerID
            // 
            this.LedgerID.DataPropertyName = "LedgerID";
            this.LedgerID.HeaderText = "Id";
            this.LedgerID.Name = "LedgerID";
            this.LedgerID.Visible = false;
            // 
            // LedgerName
            // 
            this.LedgerName.DataPropertyName = "LedgerName";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LedgerName.DefaultCellStyle = dataGridViewCellStyle3;
            this.LedgerName.HeaderText = "Name";
            this.LedgerName.Name = "LedgerName";
            this.LedgerName.Width = 240;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.Width = 200;
            // 
            // Show
            // 
            this.Show.DataPropertyName = "Show";
            this.Show.HeaderText = "";
            this.Show.Name = "Show";
            this.Show.Width = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 6;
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
            this.txtSearch.Location = new System.Drawing.Point(54, 9);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(146, 20);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // frmCustsuppledger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 475);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvLedgers);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FormCode = "DS20";
            this.KeyPreview = true;
            this.Name = "frmCustsuppledger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customers & Suppliers Balance";
            this.Load += new System.EventHandler(this.frmCustSupLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgers)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

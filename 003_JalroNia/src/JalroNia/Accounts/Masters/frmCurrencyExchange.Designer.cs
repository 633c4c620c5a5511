namespace JalroNia.Accounts.Masters
{
    partial class frmCurrencyExchange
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencyExchange));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlCurrency = new ZenbeVia.Windows.Forms.Panel();
            this.dgvCurrency = new ZenbeVia.Windows.Forms.DataGridView();
            this.dsb1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.cbCurrency = new ZenleTo.CurrencyCombo();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvExchange = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RemCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CurrencyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExchRateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkCurrency = new ZenbeVia.Windows.Forms.LinkLabel();
            this.pnlCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchange)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCurrency
            // 
            this.pnlCurrency.ControlCode = null;
            this.pnlCurrency.Controls.Add(this.dgvCurrency);
            this.pnlCurrency.Location = new System.Drawing.Point(155, 170);
            this.pnlCurrency.Name = "pnlCurrency";
            this.pnlCurrency.Size = new System.Drawing.Size(270, 118);
            this.pnlCurrency.TabIndex = 4;
            this.pnlCurrency.Visible = false;
            // 
            // dgvCurrency
            // 
            this.dgvCurrency.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvCurrency.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCurrency.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrency.ControlCode = null;
            this.dgvCurrency.CustomeErrorText = "";
            this.dgvCurrency.FirstVisibleWritableColumnIndex = 0;
            this.dgvCurrency.GridViewCode = null;
            this.dgvCurrency.LastKey = System.Windows.Forms.Keys.None;
            this.dgvCurrency.Location = new System.Drawing.Point(3, 3);
            this.dgvCurrency.Name = "dgvCurrency";
            this.dgvCurrency.ReadOnly = true;
            this.dgvCurrency.RequiredColumnIndex = 0;
            this.dgvCurrency.RowHeadersWidth = 15;
            this.dgvCurrency.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrency.ShowAutoSummary = false;
            this.dgvCurrency.ShowSummaryRow = false;
            this.dgvCurrency.Size = new System.Drawing.Size(264, 114);
            this.dgvCurrency.TabIndex = 0;
            this.dgvCurrency.UserNavigation = false;
            this.dgvCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCurrency_KeyDown);
            // 
            // dsb1
            // 
            this.dsb1.ButtonValue = null;
            this.dsb1.ControlCode = null;
            this.dsb1.Image = ((System.Drawing.Image)(resources.GetObject("dsb1.Image")));
            this.dsb1.Location = new System.Drawing.Point(2, 372);
            this.dsb1.Name = "dsb1";
            this.dsb1.Size = new System.Drawing.Size(28, 28);
            this.dsb1.TabIndex = 7;
            this.dsb1.TabStop = false;
            this.dsb1.UseVisualStyleBackColor = true;
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(289, 371);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 6;
            this.closeButton1.Tag = "";
            this.closeButton1.Text = "";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // clearButton1
            // 
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(206, 372);
            this.clearButton1.Name = "clearButton1";
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 5;
            this.clearButton1.Tag = "";
            this.clearButton1.Text = "";
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(123, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(93, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(266, 26);
            this.titleLabel1.TabIndex = 4;
            this.titleLabel1.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-25, 357);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(579, 11);
            this.lineSeprator2.TabIndex = 3;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-22, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(578, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.lnkCurrency);
            this.panel1.Controls.Add(this.cbCurrency);
            this.panel1.Controls.Add(this.btnLoad);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtData);
            this.panel1.Controls.Add(this.dgvExchange);
            this.panel1.Location = new System.Drawing.Point(1, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 304);
            this.panel1.TabIndex = 1;
            // 
            // cbCurrency
            // 
            this.cbCurrency.AllowEmptyString = true;
            this.cbCurrency.AllowNonListItem = false;
            this.cbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCurrency.AutoFocusToPreviousControl = true;
            this.cbCurrency.AutoFoucsToNextControl = true;
            this.cbCurrency.ControlCode = null;
            this.cbCurrency.ControlValue = null;
            this.cbCurrency.FormattingEnabled = true;
            this.cbCurrency.HasControlKeyPressed = false;
            this.cbCurrency.Location = new System.Drawing.Point(94, 9);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.RefreshOnFocus = false;
            this.cbCurrency.Size = new System.Drawing.Size(183, 21);
            this.cbCurrency.TabIndex = 128;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(283, 9);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(88, 23);
            this.btnLoad.TabIndex = 127;
            this.btnLoad.Text = "";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(11, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "";
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(28, 82);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 124;
            this.txtData.Visible = false;
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // dgvExchange
            // 
            this.dgvExchange.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvExchange.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExchange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExchange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.ToCurrency,
            this.Rate,
            this.RateDate,
            this.Status,
            this.RemCol,
            this.CurrencyID,
            this.ExchRateID});
            this.dgvExchange.ControlCode = null;
            this.dgvExchange.CustomeErrorText = "";
            this.dgvExchange.FirstVisibleWritableColumnIndex = 0;
            this.dgvExchange.GridViewCode = "";
            this.dgvExchange.LastKey = System.Windows.Forms.Keys.None;
            this.dgvExchange.Location = new System.Drawing.Point(6, 38);
            this.dgvExchange.Name = "dgvExchange";
            this.dgvExchange.RequiredColumnIndex = 0;
            this.dgvExchange.RowHeadersWidth = 20;
            this.dgvExchange.ShowAutoSummary = false;
            this.dgvExchange.ShowSummaryRow = false;
            this.dgvExchange.Size = new System.Drawing.Size(469, 255);
            this.dgvExchange.TabIndex = 3;
            this.dgvExchange.UserNavigation = true;
            this.dgvExchange.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExchange_CellClick);
            this.dgvExchange.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExchange_CellEnter);
            this.dgvExchange.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExchange_CellValidated);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 45;
            // 
            // ToCurrency
            // 
            this.ToCurrency.HeaderText = "";
            this.ToCurrency.MaxInputLength = 50;
            this.ToCurrency.Name = "ToCurrency";
            this.ToCurrency.Width = 120;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "";
            this.Rate.MaxInputLength = 20;
            this.Rate.Name = "Rate";
            this.Rate.Width = 65;
            // 
            // RateDate
            // 
            this.RateDate.HeaderText = "";
            this.RateDate.Name = "RateDate";
            this.RateDate.Width = 105;
            // 
            // Status
            // 
            this.Status.FalseValue = "";
            this.Status.HeaderText = "";
            this.Status.Name = "Status";
            this.Status.TrueValue = "";
            this.Status.Width = 50;
            // 
            // RemCol
            // 
            this.RemCol.HeaderText = "";
            this.RemCol.MinimumWidth = 10;
            this.RemCol.Name = "RemCol";
            this.RemCol.ReadOnly = true;
            this.RemCol.Text = "";
            this.RemCol.UseColumnTextForLinkValue = true;
            this.RemCol.Width = 20;
            // 
            // CurrencyID
            // 
            this.CurrencyID.HeaderText = "";
            this.CurrencyID.Name = "CurrencyID";
            this.CurrencyID.Visible = false;
            // 
            // ExchRateID
            // 
            this.ExchRateID.HeaderText = "";
            this.ExchRateID.Name = "ExchRateID";
            this.ExchRateID.Visible = false;
            // 
            // lnkCurrency
            // 
            this.lnkCurrency.AutoSize = true;
            this.lnkCurrency.ControlCode = null;
            this.lnkCurrency.Location = new System.Drawing.Point(388, 12);
            this.lnkCurrency.Name = "lnkCurrency";
            this.lnkCurrency.Size = new System.Drawing.Size(71, 13);
            this.lnkCurrency.TabIndex = 129;
            this.lnkCurrency.TabStop = true;
            this.lnkCurrency.Text = "";
            this.lnkCurrency.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrency_LinkClicked);
            // 
            // frmCurrencyExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 407);
            this.Controls.Add(this.pnlCurrency);
            this.Controls.Add(this.dsb1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.clearButton1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCurrencyExchange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.pnlCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrency)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.DataGridView dgvExchange;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.DesignButton dsb1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.CurrencyCombo cbCurrency;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.DataGridView dgvCurrency;
        private ZenbeVia.Windows.Forms.Panel pnlCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToCurrency;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Status;
        private System.Windows.Forms.DataGridViewLinkColumn RemCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExchRateID;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCurrency;
    }
}

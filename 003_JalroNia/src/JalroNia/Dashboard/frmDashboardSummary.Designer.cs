namespace JalroNia.Dashboard
{
    partial class frmDashboardSummary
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblBranch1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbBranch1 = new ZenleTo.BranchCombo();
            this.dgvSummary1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbBranch2 = new ZenleTo.BranchCombo();
            this.lblBranch2 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSummary2 = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCompare = new ZenbeVia.Windows.Forms.Button();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(355, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(171, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Sales Summary";
            // 
            // lblBranch1
            // 
            this.lblBranch1.AutoSize = true;
            this.lblBranch1.ControlCode = null;
            this.lblBranch1.Location = new System.Drawing.Point(6, 86);
            this.lblBranch1.Name = "lblBranch1";
            this.lblBranch1.Size = new System.Drawing.Size(50, 13);
            this.lblBranch1.TabIndex = 1;
            this.lblBranch1.Text = "Branch 1";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-82, 39);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1136, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // cbBranch1
            // 
            this.cbBranch1.AllowEmptyString = false;
            this.cbBranch1.AllowNonListItem = false;
            this.cbBranch1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch1.AutoFocusToPreviousControl = true;
            this.cbBranch1.AutoFoucsToNextControl = true;
            this.cbBranch1.ControlCode = null;
            this.cbBranch1.ControlValue = null;
            this.cbBranch1.FormattingEnabled = true;
            this.cbBranch1.HasControlKeyPressed = false;
            this.cbBranch1.Location = new System.Drawing.Point(62, 82);
            this.cbBranch1.Name = "cbBranch1";
            this.cbBranch1.Size = new System.Drawing.Size(121, 21);
            this.cbBranch1.TabIndex = 4;
            // 
            // dgvSummary1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSummary1.AllowUserToAddRows = false;
            this.dgvSummary1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSummary1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary1.ControlCode = null;
            this.dgvSummary1.CustomeErrorText = "";
            this.dgvSummary1.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary1.GridViewCode = null;
            this.dgvSummary1.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSummary1.Location = new System.Drawing.Point(9, 109);
            this.dgvSummary1.Name = "dgvSummary1";
            this.dgvSummary1.RequiredColumnIndex = 0;
            this.dgvSummary1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary1.ShowAutoSummary = false;
            this.dgvSummary1.ShowSummaryRow = false;
            this.dgvSummary1.Size = new System.Drawing.Size(473, 456);
            this.dgvSummary1.TabIndex = 5;
            this.dgvSummary1.UserNavigation = false;
            this.dgvSummary1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary1_CellDoubleClick);
            // 
            // cbBranch2
            // 
            this.cbBranch2.AllowEmptyString = false;
            this.cbBranch2.AllowNonListItem = false;
            this.cbBranch2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch2.AutoFocusToPreviousControl = true;
            this.cbBranch2.AutoFoucsToNextControl = true;
            this.cbBranch2.ControlCode = null;
            this.cbBranch2.ControlValue = null;
            this.cbBranch2.FormattingEnabled = true;
            this.cbBranch2.HasControlKeyPressed = false;
            this.cbBranch2.Location = new System.Drawing.Point(540, 82);
            this.cbBranch2.Name = "cbBranch2";
            this.cbBranch2.Size = new System.Drawing.Size(121, 21);
            this.cbBranch2.TabIndex = 4;
            // 
            // lblBranch2
            // 
            this.lblBranch2.AutoSize = true;
            this.lblBranch2.ControlCode = null;
            this.lblBranch2.Location = new System.Drawing.Point(484, 86);
            this.lblBranch2.Name = "lblBranch2";
            this.lblBranch2.Size = new System.Drawing.Size(50, 13);
            this.lblBranch2.TabIndex = 1;
            this.lblBranch2.Text = "Branch 2";
            // 
            // dgvSummary2
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSummary2.AllowUserToAddRows = false;
            this.dgvSummary2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSummary2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary2.ControlCode = null;
            this.dgvSummary2.CustomeErrorText = "";
            this.dgvSummary2.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary2.GridViewCode = null;
            this.dgvSummary2.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSummary2.Location = new System.Drawing.Point(487, 109);
            this.dgvSummary2.Name = "dgvSummary2";
            this.dgvSummary2.RequiredColumnIndex = 0;
            this.dgvSummary2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary2.ShowAutoSummary = false;
            this.dgvSummary2.ShowSummaryRow = false;
            this.dgvSummary2.Size = new System.Drawing.Size(473, 456);
            this.dgvSummary2.TabIndex = 5;
            this.dgvSummary2.UserNavigation = false;
            this.dgvSummary2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary2_CellDoubleClick);
            // 
            // btnCompare
            // 
            this.btnCompare.ButtonValue = null;
            this.btnCompare.ControlCode = null;
            this.btnCompare.Location = new System.Drawing.Point(295, 52);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(80, 28);
            this.btnCompare.TabIndex = 7;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(62, 56);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(93, 20);
            this.dtpFrom.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(170, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(196, 56);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(93, 20);
            this.dtpTo.TabIndex = 8;
            // 
            // frmDashboardSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 577);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.dgvSummary2);
            this.Controls.Add(this.dgvSummary1);
            this.Controls.Add(this.cbBranch2);
            this.Controls.Add(this.cbBranch1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblBranch2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblBranch1);
            this.Controls.Add(this.lblTitle);
            this.FormCode = "DashboardSummary";
            this.KeyPreview = true;
            this.Name = "frmDashboardSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Summary";
            this.Load += new System.EventHandler(this.frmDashboardSummary_Load);
            this.Shown += new System.EventHandler(this.frmDashboardSummary_Shown);
            this.Resize += new System.EventHandler(this.frmDashboardSummary_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label lblBranch1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.BranchCombo cbBranch1;
        private ZenbeVia.Windows.Forms.DataGridView dgvSummary1;
        private ZenleTo.BranchCombo cbBranch2;
        private ZenbeVia.Windows.Forms.Label lblBranch2;
        private ZenbeVia.Windows.Forms.DataGridView dgvSummary2;
        private ZenbeVia.Windows.Forms.Button btnCompare;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
    }
}

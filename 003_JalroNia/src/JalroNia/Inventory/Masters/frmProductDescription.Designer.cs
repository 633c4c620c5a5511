namespace JalroNia.Inventory.Masters
{
    partial class frmProductDescription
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductDescription));
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.pnlProductDescription = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductDescriptions = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionHead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDescriptions)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(302, 428);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(104, 39);
            this.btnAdd.TabIndex = 68;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlProductDescription
            // 
            this.pnlProductDescription.AutoScroll = true;
            this.pnlProductDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProductDescription.ControlCode = null;
            this.pnlProductDescription.Controls.Add(this.dgvProductDescriptions);
            this.pnlProductDescription.Location = new System.Drawing.Point(7, 96);
            this.pnlProductDescription.Name = "pnlProductDescription";
            this.pnlProductDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductDescription.Size = new System.Drawing.Size(459, 288);
            this.pnlProductDescription.TabIndex = 65;
            // 
            // dgvProductDescriptions
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductDescriptions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductDescriptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductDescriptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.Description,
            this.DescriptionID,
            this.DescriptionHead});
            this.dgvProductDescriptions.ControlCode = null;
            this.dgvProductDescriptions.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductDescriptions.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductDescriptions.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductDescriptions.GridViewCode = null;
            this.dgvProductDescriptions.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductDescriptions.Location = new System.Drawing.Point(0, 3);
            this.dgvProductDescriptions.MoveToNextOnEnterKey = true;
            this.dgvProductDescriptions.Name = "dgvProductDescriptions";
            this.dgvProductDescriptions.RequiredColumnIndex = 0;
            this.dgvProductDescriptions.ShowAutoSummary = false;
            this.dgvProductDescriptions.ShowSummaryRow = false;
            this.dgvProductDescriptions.Size = new System.Drawing.Size(454, 270);
            this.dgvProductDescriptions.TabIndex = 65;
            this.dgvProductDescriptions.UserNavigation = false;
            // 
            // SI
            // 
            this.SI.HeaderText = "SI";
            this.SI.Name = "SI";
            this.SI.Width = 20;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.Width = 200;
            // 
            // DescriptionID
            // 
            this.DescriptionID.HeaderText = "DescriptionID";
            this.DescriptionID.Name = "DescriptionID";
            this.DescriptionID.Visible = false;
            // 
            // DescriptionHead
            // 
            this.DescriptionHead.HeaderText = "DescriptionHead";
            this.DescriptionHead.Name = "DescriptionHead";
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(135, 69);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(250, 21);
            this.cbProductGroup.TabIndex = 63;
            this.cbProductGroup.SelectedIndexChanged += new System.EventHandler(this.cbProductGroup_SelectedIndexChanged);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 44);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(421, 11);
            this.lineSeprator1.TabIndex = 62;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(107, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(177, 22);
            this.lblTitle.TabIndex = 61;
            this.lblTitle.Tag = "Product Description";
            this.lblTitle.Text = "Product Description";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(12, 73);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(108, 13);
            this.lblName.TabIndex = 60;
            this.lblName.Text = "Product Group";
            // 
            // frmProductDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 482);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.pnlProductDescription);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblName);
            this.KeyPreview = true;
            this.Name = "frmProductDescription";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Description";
            this.pnlProductDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDescriptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.Panel pnlProductDescription;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductDescriptions;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescriptionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescriptionHead;
    }
}

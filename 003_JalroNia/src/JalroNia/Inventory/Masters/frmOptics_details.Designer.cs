namespace JalroNia.Inventory.Masters
{
    partial class frmOptics_details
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptics_details));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvGridDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_SPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_CYL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_Axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_Vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_SPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_CYL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_Axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_Vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCustomer = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGridDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(118, 199);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(379, 24);
            this.txtRemarks.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(14, 203);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(233, 231);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel2.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel2.Location = new System.Drawing.Point(342, 38);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(40, 26);
            this.titleLabel2.TabIndex = 1;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(169, 38);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(43, 26);
            this.titleLabel1.TabIndex = 1;
            // 
            // dgvGridDetails
            // 
            this.dgvGridDetails.AllowUserToAddRows = false;
            this.dgvGridDetails.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvGridDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGridDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGridDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CType,
            this.RE_SPH,
            this.RE_CYL,
            this.RE_Axis,
            this.RE_Vn,
            this.LE_SPH,
            this.LE_CYL,
            this.LE_Axis,
            this.LE_Vn});
            this.dgvGridDetails.ControlCode = null;
            this.dgvGridDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGridDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGridDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvGridDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvGridDetails.Location = new System.Drawing.Point(2, 74);
            this.dgvGridDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvGridDetails.MoveToNextOnEnterKey = true;
            this.dgvGridDetails.Name = "dgvGridDetails";
            this.dgvGridDetails.RequiredColumnIndex = 0;
            this.dgvGridDetails.ShowAutoSummary = false;
            this.dgvGridDetails.ShowSummaryRow = false;
            this.dgvGridDetails.Size = new System.Drawing.Size(495, 118);
            this.dgvGridDetails.TabIndex = 0;
            this.dgvGridDetails.UserNavigation = false;
            // 
            // ID
            // 
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // CType
            // 
            this.CType.Name = "CType";
            this.CType.Width = 50;
            // 
            // RE_SPH
            // 
            this.RE_SPH.Name = "RE_SPH";
            this.RE_SPH.Width = 50;
            // 
            // RE_CYL
            // 
            this.RE_CYL.Name = "RE_CYL";
            this.RE_CYL.Width = 50;
            // 
            // RE_Axis
            // 
            this.RE_Axis.Name = "RE_Axis";
            this.RE_Axis.Width = 50;
            // 
            // RE_Vn
            // 
            this.RE_Vn.Name = "RE_Vn";
            this.RE_Vn.Width = 50;
            // 
            // LE_SPH
            // 
            this.LE_SPH.Name = "LE_SPH";
            this.LE_SPH.Width = 50;
            // 
            // LE_CYL
            // 
            this.LE_CYL.Name = "LE_CYL";
            this.LE_CYL.Width = 50;
            // 
            // LE_Axis
            // 
            this.LE_Axis.Name = "LE_Axis";
            this.LE_Axis.Width = 50;
            // 
            // LE_Vn
            // 
            this.LE_Vn.Name = "LE_Vn";
            this.LE_Vn.Width = 50;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.ControlCode = null;
            this.lblCustomer.Location = new System.Drawing.Point(2, 9);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(43, 17);
            this.lblCustomer.TabIndex = 3;
            // 
            // frmOptics_details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 270);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.titleLabel2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.dgvGridDetails);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmOptics_details";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmOptics_details_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGridDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.DataGridView dgvGridDetails;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_SPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_CYL;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_Axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_Vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_SPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_CYL;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_Axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_Vn;
    }
}

namespace JalroNia.Inventory.Transactions
{
    partial class frmQtyFactors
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
            this.lblFactor1 = new ZenbeVia.Windows.Forms.Label();
            this.txtWidth = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtHeight = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblFactor2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtNOs = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.lblTot = new ZenbeVia.Windows.Forms.Label();
            this.chkMultipleValues = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvValues = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnApplyAll = new ZenbeVia.Windows.Forms.Button();
            this.QWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFactor1
            // 
            this.lblFactor1.AutoSize = true;
            this.lblFactor1.ControlCode = null;
            this.lblFactor1.Location = new System.Drawing.Point(10, 8);
            this.lblFactor1.Name = "lblFactor1";
            this.lblFactor1.Size = new System.Drawing.Size(44, 17);
            this.lblFactor1.TabIndex = 0;
            this.lblFactor1.Text = "Width";
            // 
            // txtWidth
            // 
            this.txtWidth.AllowEmptyString = true;
            this.txtWidth.AutoFocusToPreviousControl = true;
            this.txtWidth.AutoFoucsToNextControl = true;
            this.txtWidth.ControlCode = null;
            this.txtWidth.ControlValue = null;
            this.txtWidth.HideSelection = false;
            this.txtWidth.Location = new System.Drawing.Point(3, 28);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(73, 23);
            this.txtWidth.TabIndex = 2;
            this.txtWidth.Text = "0";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // txtHeight
            // 
            this.txtHeight.AllowEmptyString = true;
            this.txtHeight.AutoFocusToPreviousControl = true;
            this.txtHeight.AutoFoucsToNextControl = true;
            this.txtHeight.ControlCode = null;
            this.txtHeight.ControlValue = null;
            this.txtHeight.HideSelection = false;
            this.txtHeight.Location = new System.Drawing.Point(82, 28);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(73, 23);
            this.txtHeight.TabIndex = 4;
            this.txtHeight.Text = "0";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // lblFactor2
            // 
            this.lblFactor2.AutoSize = true;
            this.lblFactor2.ControlCode = null;
            this.lblFactor2.Location = new System.Drawing.Point(110, 8);
            this.lblFactor2.Name = "lblFactor2";
            this.lblFactor2.Size = new System.Drawing.Size(49, 17);
            this.lblFactor2.TabIndex = 3;
            this.lblFactor2.Text = "Height";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(190, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "NOs";
            // 
            // txtNOs
            // 
            this.txtNOs.AllowEmptyString = true;
            this.txtNOs.AutoFocusToPreviousControl = true;
            this.txtNOs.AutoFoucsToNextControl = true;
            this.txtNOs.ControlCode = null;
            this.txtNOs.ControlValue = null;
            this.txtNOs.HideSelection = false;
            this.txtNOs.Location = new System.Drawing.Point(161, 28);
            this.txtNOs.Name = "txtNOs";
            this.txtNOs.Size = new System.Drawing.Size(73, 23);
            this.txtNOs.TabIndex = 7;
            this.txtNOs.Text = "1";
            this.txtNOs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNOs.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Location = new System.Drawing.Point(254, 32);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(112, 42);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblTot
            // 
            this.lblTot.AutoSize = true;
            this.lblTot.ControlCode = null;
            this.lblTot.Location = new System.Drawing.Point(50, 57);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(65, 17);
            this.lblTot.TabIndex = 9;
            this.lblTot.Text = "Total = 0";
            // 
            // chkMultipleValues
            // 
            this.chkMultipleValues.AutoFoucsToNextControl = true;
            this.chkMultipleValues.AutoSize = true;
            this.chkMultipleValues.ControlCode = null;
            this.chkMultipleValues.ControlValue = null;
            this.chkMultipleValues.Location = new System.Drawing.Point(254, 8);
            this.chkMultipleValues.Name = "chkMultipleValues";
            this.chkMultipleValues.Size = new System.Drawing.Size(113, 21);
            this.chkMultipleValues.TabIndex = 10;
            this.chkMultipleValues.Text = "Multiple Values";
            this.chkMultipleValues.UseVisualStyleBackColor = true;
            this.chkMultipleValues.CheckedChanged += new System.EventHandler(this.chkMultipleValues_CheckedChanged);
            // 
            // dgvValues
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvValues.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.QWidth,
            this.QHeight,
            this.NOS,
            this.Total,
            this.Remove});
            this.dgvValues.ControlCode = null;
            this.dgvValues.CustomeErrorText = "";
            this.dgvValues.FirstVisibleWritableColumnIndex = 0;
            this.dgvValues.GridViewCode = null;
            this.dgvValues.LastKey = System.Windows.Forms.Keys.None;
            this.dgvValues.Location = new System.Drawing.Point(3, 80);
            this.dgvValues.MoveToNextOnEnterKey = true;
            this.dgvValues.Name = "dgvValues";
            this.dgvValues.RequiredColumnIndex = 0;
            this.dgvValues.ShowAutoSummary = false;
            this.dgvValues.ShowSummaryRow = false;
            this.dgvValues.Size = new System.Drawing.Size(434, 206);
            this.dgvValues.TabIndex = 11;
            this.dgvValues.UserNavigation = false;
            this.dgvValues.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValues_CellContentClick);
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.ButtonValue = null;
            this.btnApplyAll.ControlCode = null;
            this.btnApplyAll.Location = new System.Drawing.Point(243, 292);
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.Size = new System.Drawing.Size(87, 42);
            this.btnApplyAll.TabIndex = 12;
            this.btnApplyAll.Text = "Apply All";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
            // 
            // QWidth
            // 
            this.QWidth.HeaderText = "Width";
            this.QWidth.Name = "QWidth";
            this.QWidth.Width = 80;
            // 
            // QHeight
            // 
            this.QHeight.HeaderText = "Height";
            this.QHeight.Name = "QHeight";
            this.QHeight.Width = 80;
            // 
            // NOS
            // 
            this.NOS.HeaderText = "NOS";
            this.NOS.Name = "NOS";
            this.NOS.Width = 60;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // 
            // Remove
            // 
            this.Remove.HeaderText = "X";
            this.Remove.Name = "Remove";
            this.Remove.Width = 50;
            // 
            // frmQtyFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 338);
            this.Controls.Add(this.btnApplyAll);
            this.Controls.Add(this.dgvValues);
            this.Controls.Add(this.chkMultipleValues);
            this.Controls.Add(this.lblTot);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtNOs);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.lblFactor2);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.lblFactor1);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQtyFactors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Qty Factors";
            this.Load += new System.EventHandler(this.frmQtyFactors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFactor1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtWidth;
        private ZenbeVia.Windows.Forms.NumericTextBox txtHeight;
        private ZenbeVia.Windows.Forms.Label lblFactor2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNOs;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.Label lblTot;
        private ZenbeVia.Windows.Forms.CheckBox chkMultipleValues;
        private ZenbeVia.Windows.Forms.DataGridView dgvValues;
        private ZenbeVia.Windows.Forms.Button btnApplyAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn QWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn QHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remove;
    }
}

namespace JalroNia.General
{
    partial class frmVoucherSelector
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
            this.dgvForms = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForms)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvForms
            // 
            this.dgvForms.AllowUserToAddRows = false;
            this.dgvForms.AllowUserToDeleteRows = false;
            this.dgvForms.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvForms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvForms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvForms.ControlCode = null;
            this.dgvForms.CustomeErrorText = "";
            this.dgvForms.FirstVisibleWritableColumnIndex = 0;
            this.dgvForms.GridViewCode = "";
            this.dgvForms.LastKey = System.Windows.Forms.Keys.None;
            this.dgvForms.Location = new System.Drawing.Point(3, 12);
            this.dgvForms.MultiSelect = false;
            this.dgvForms.Name = "dgvForms";
            this.dgvForms.ReadOnly = true;
            this.dgvForms.RequiredColumnIndex = 0;
            this.dgvForms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForms.ShowAutoSummary = false;
            this.dgvForms.ShowSummaryRow = false;
            this.dgvForms.Size = new System.Drawing.Size(300, 298);
            this.dgvForms.TabIndex = 0;
            this.dgvForms.UserNavigation = false;
            this.dgvForms.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvForms_CellContentDoubleClick);
            this.dgvForms.SelectionChanged += new System.EventHandler(this.dgbForms_SelectionChanged);
            this.dgvForms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvForms_KeyDown);
            this.dgvForms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvForms_KeyPress);
            // 
            // frmVoucherSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 311);
            this.Controls.Add(this.dgvForms);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmVoucherSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.dgvForms)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.DataGridView dgvForms;
        // The loading window closed before a voucher screen is chosen.
        private System.Windows.Forms.Form fLoading = new System.Windows.Forms.Form();
    }
}

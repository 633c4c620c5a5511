namespace PelneTo.Masters
{
    partial class frmShowAllLoyaltyCards
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private ZenbeVia.Windows.Forms.Button btnCopy;
        private ZenbeVia.Windows.Forms.Button btnToExcel;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCopy = new ZenbeVia.Windows.Forms.Button();
            this.btnToExcel = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvReport.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = "dgvReport";
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(3, 40);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(844, 318);
            this.dgvReport.TabIndex = 0;
            this.dgvReport.UserNavigation = false;
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonValue = null;
            this.btnCopy.ControlCode = null;
            this.btnCopy.Location = new System.Drawing.Point(537, 8);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(233, 32);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Copy All Cards to Clipboard";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.ButtonValue = null;
            this.btnToExcel.ControlCode = null;
            this.btnToExcel.Location = new System.Drawing.Point(361, 8);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(137, 32);
            this.btnToExcel.TabIndex = 2;
            this.btnToExcel.Text = "Export to Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // frmShowAllLoyaltyCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 370);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.dgvReport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowAllLoyaltyCards";
            this.Text = "Loyalty Cards";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

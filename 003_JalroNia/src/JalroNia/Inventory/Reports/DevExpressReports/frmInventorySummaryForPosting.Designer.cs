namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmInventorySummaryForPosting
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
            this.rdSales = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdSalesReturn = new ZenbeVia.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Location = new System.Drawing.Point(894, 9);
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            // 
            // rdSales
            // 
            this.rdSales.AutoFoucsToNextControl = true;
            this.rdSales.AutoSize = true;
            this.rdSales.Checked = true;
            this.rdSales.ControlCode = null;
            this.rdSales.ControlValue = null;
            this.rdSales.Location = new System.Drawing.Point(376, 12);
            this.rdSales.Name = "rdSales";
            this.rdSales.Size = new System.Drawing.Size(50, 17);
            this.rdSales.TabIndex = 54;
            this.rdSales.TabStop = true;
            this.rdSales.Text = "Sales";
            this.rdSales.UseVisualStyleBackColor = true;
            // 
            // rdSalesReturn
            // 
            this.rdSalesReturn.AutoFoucsToNextControl = true;
            this.rdSalesReturn.AutoSize = true;
            this.rdSalesReturn.ControlCode = null;
            this.rdSalesReturn.ControlValue = null;
            this.rdSalesReturn.Location = new System.Drawing.Point(447, 12);
            this.rdSalesReturn.Name = "rdSalesReturn";
            this.rdSalesReturn.Size = new System.Drawing.Size(86, 17);
            this.rdSalesReturn.TabIndex = 55;
            this.rdSalesReturn.Text = "Sales Return";
            this.rdSalesReturn.UseVisualStyleBackColor = true;
            this.rdSalesReturn.CheckedChanged += new System.EventHandler(this.rdSalesReturn_CheckedChanged);
            // 
            // frmInventorySummaryForPosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1287, 488);
            this.Controls.Add(this.rdSalesReturn);
            this.Controls.Add(this.rdSales);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmInventorySummaryForPosting";
            this.Text = "Daily Sales/Purchase";
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.rdSales, 0);
            this.Controls.SetChildIndex(this.rdSalesReturn, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.RadioButton rdSales;
        private ZenbeVia.Windows.Forms.RadioButton rdSalesReturn;
    }
}

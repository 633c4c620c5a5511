namespace JalroNia.Inventory.Masters
{
    partial class frmMasterViewAdvanced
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
            this.chkDeletePrdBatch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPriceUpdate = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkDeletePrdBatch
            // 
            this.chkDeletePrdBatch.AutoFoucsToNextControl = true;
            this.chkDeletePrdBatch.AutoSize = true;
            this.chkDeletePrdBatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkDeletePrdBatch.ControlCode = null;
            this.chkDeletePrdBatch.ControlValue = null;
            this.chkDeletePrdBatch.Location = new System.Drawing.Point(1156, 61);
            this.chkDeletePrdBatch.Name = "chkDeletePrdBatch";
            this.chkDeletePrdBatch.Size = new System.Drawing.Size(112, 17);
            this.chkDeletePrdBatch.TabIndex = 8;
            this.chkDeletePrdBatch.Text = "Delete Batches";
            this.chkDeletePrdBatch.UseVisualStyleBackColor = false;
            // 
            // btnPriceUpdate
            // 
            this.btnPriceUpdate.ButtonValue = null;
            this.btnPriceUpdate.ControlCode = null;
            this.btnPriceUpdate.Location = new System.Drawing.Point(648, 12);
            this.btnPriceUpdate.Name = "btnPriceUpdate";
            this.btnPriceUpdate.Size = new System.Drawing.Size(103, 28);
            this.btnPriceUpdate.TabIndex = 9;
            this.btnPriceUpdate.Text = "Price Update";
            this.btnPriceUpdate.UseVisualStyleBackColor = true;
            this.btnPriceUpdate.Visible = false;
            this.btnPriceUpdate.Click += new System.EventHandler(this.btnPriceUpdate_Click);
            // 
            // frmMasterViewAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1293, 501);
            this.Controls.Add(this.btnPriceUpdate);
            this.Controls.Add(this.chkDeletePrdBatch);
            this.Name = "frmMasterViewAdvanced";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmMasterViewAdvanced_Shown);
            this.Controls.SetChildIndex(this.chkDeletePrdBatch, 0);
            this.Controls.SetChildIndex(this.btnPriceUpdate, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.CheckBox chkDeletePrdBatch;
        private ZenbeVia.Windows.Forms.Button btnPriceUpdate;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmMasterView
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
            this.chkDeletePrdBatch = new ZenbeVia.Windows.Forms.CheckBox();
            this.Panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Size = new System.Drawing.Size(737, 409);
            // 
            // txtSearchItems
            // 
            this.txtSearchItems.TextChanged += new System.EventHandler(this.txtSearchItems_TextChanged_1);
            // 
            // chkSummary
            // 
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged_1);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkDeletePrdBatch);
            this.panel4.Controls.SetChildIndex(this.chkSummary, 0);
            this.panel4.Controls.SetChildIndex(this.lblAllpart, 0);
            this.panel4.Controls.SetChildIndex(this.txtSearchItems, 0);
            this.panel4.Controls.SetChildIndex(this.lbllookin, 0);
            this.panel4.Controls.SetChildIndex(this.rbSelection, 0);
            this.panel4.Controls.SetChildIndex(this.rbFiltering, 0);
            this.panel4.Controls.SetChildIndex(this.cbSearchType, 0);
            this.panel4.Controls.SetChildIndex(this.chkDeletePrdBatch, 0);
            // 
            // chkDeletePrdBatch
            // 
            this.chkDeletePrdBatch.AutoFoucsToNextControl = true;
            this.chkDeletePrdBatch.AutoSize = true;
            this.chkDeletePrdBatch.ControlCode = null;
            this.chkDeletePrdBatch.ControlValue = null;
            this.chkDeletePrdBatch.Location = new System.Drawing.Point(599, 9);
            this.chkDeletePrdBatch.Name = "chkDeletePrdBatch";
            this.chkDeletePrdBatch.Size = new System.Drawing.Size(113, 17);
            this.chkDeletePrdBatch.TabIndex = 24;
            this.chkDeletePrdBatch.Text = "Delete Batch";
            this.chkDeletePrdBatch.UseVisualStyleBackColor = true;
            this.chkDeletePrdBatch.Visible = false;
            // 
            // frmMasterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 412);
            this.Name = "frmMasterView";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmMasterView_Load);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.CheckBox chkDeletePrdBatch;
    }
}

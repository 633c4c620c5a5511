namespace JalroNia.FAM.Masters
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 514);
            this.Name = "frmMasterViewAdvanced";
            this.Text = "frmMasterViewAdvanced";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

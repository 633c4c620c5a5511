namespace ZenbeVia.Windows.Forms
{
    partial class FormDesigner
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
            this.dgvDesign = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDesign
            // 
            this.dgvDesign.AllowUserToAddRows = false;
            this.dgvDesign.Columns.Add("Control_Name", "Control");
            this.dgvDesign.Columns.Add("Width", "Width");
            this.dgvDesign.Columns.Add("Height", "Height");
            this.dgvDesign.Columns.Add("Top", "Top");
            this.dgvDesign.Columns.Add("Left", "Left");
            this.dgvDesign.Columns.Add("TabIndex", "Tab Index");
            this.dgvDesign.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "Visible", HeaderText = "Visible" });
            this.dgvDesign.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "Enabled", HeaderText = "Enabled" });
            this.dgvDesign.Columns.Add("Font", "Font Size");
            this.dgvDesign.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "TabStop", HeaderText = "Tab Stop" });
            this.dgvDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDesign.Name = "dgvDesign";
            this.dgvDesign.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnReset);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Height = 36;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormDesigner
            // 
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.dgvDesign);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FormDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.UseCustomeFormDesign = false;
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZenbeVia.Windows.Forms.DataGridView dgvDesign;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSave;
    }
}

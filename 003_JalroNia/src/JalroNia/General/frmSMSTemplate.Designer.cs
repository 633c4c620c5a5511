namespace JalroNia.General
{
    partial class frmSMSTemplate
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblTemplateName;
        private ZenbeVia.Windows.Forms.TextBox txtTemplateName;
        private ZenbeVia.Windows.Forms.Label lblTemplateMessage;
        private ZenbeVia.Windows.Forms.TextBox txtTemplateMessage;
        private ZenbeVia.Windows.Forms.DataGridView dgvTemplates;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnNew;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTemplateName = new ZenbeVia.Windows.Forms.Label();
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Location = new System.Drawing.Point(12, 15);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Text = "Template";
            this.txtTemplateName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtTemplateName.Location = new System.Drawing.Point(140, 12);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(360, 20);
            this.txtTemplateName.TabIndex = 0;
            this.lblTemplateMessage = new ZenbeVia.Windows.Forms.Label();
            this.lblTemplateMessage.AutoSize = true;
            this.lblTemplateMessage.Location = new System.Drawing.Point(12, 43);
            this.lblTemplateMessage.Name = "lblTemplateMessage";
            this.lblTemplateMessage.Text = "Message";
            this.txtTemplateMessage = new ZenbeVia.Windows.Forms.TextBox();
            this.txtTemplateMessage.Location = new System.Drawing.Point(140, 40);
            this.txtTemplateMessage.Multiline = true;
            this.txtTemplateMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTemplateMessage.Name = "txtTemplateMessage";
            this.txtTemplateMessage.Size = new System.Drawing.Size(360, 80);
            this.txtTemplateMessage.TabIndex = 1;
            this.dgvTemplates = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Location = new System.Drawing.Point(12, 128);
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.Size = new System.Drawing.Size(496, 200);
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnClose.Location = new System.Drawing.Point(420, 336);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnSave.Location = new System.Drawing.Point(332, 336);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnNew = new ZenbeVia.Windows.Forms.Button();
            this.btnNew.Location = new System.Drawing.Point(244, 336);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 26);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "&New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(520, 374);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTemplateName, this.txtTemplateName, this.lblTemplateMessage, this.txtTemplateMessage, this.dgvTemplates, this.btnClose, this.btnSave, this.btnNew });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmSMSTemplate";
            this.Text = "SMS Templates";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

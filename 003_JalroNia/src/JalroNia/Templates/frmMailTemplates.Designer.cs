namespace JalroNia.Templates
{
    partial class frmMailTemplates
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailTemplates));
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.txtSubject = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtSalutation = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbTemplateName = new ZenbeVia.Windows.Forms.ComboBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtFooter = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtBody = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtHeader = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.lblMsg = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.txtSubject);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtSalutation);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbTemplateName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtFooter);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtBody);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtHeader);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(501, 458);
            this.panel1.TabIndex = 0;
            // 
            // txtSubject
            // 
            this.txtSubject.AllowEmptyString = true;
            this.txtSubject.AutoFocusToPreviousControl = true;
            this.txtSubject.AutoFoucsToNextControl = true;
            this.txtSubject.ControlCode = null;
            this.txtSubject.ControlValue = null;
            this.txtSubject.HideSelection = false;
            this.txtSubject.Location = new System.Drawing.Point(106, 34);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(386, 20);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.Click += new System.EventHandler(this.txtSubject_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(22, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Subject";
            // 
            // txtSalutation
            // 
            this.txtSalutation.AllowEmptyString = true;
            this.txtSalutation.AutoFocusToPreviousControl = true;
            this.txtSalutation.AutoFoucsToNextControl = true;
            this.txtSalutation.ControlCode = null;
            this.txtSalutation.ControlValue = null;
            this.txtSalutation.HideSelection = false;
            this.txtSalutation.Location = new System.Drawing.Point(106, 60);
            this.txtSalutation.Name = "txtSalutation";
            this.txtSalutation.Size = new System.Drawing.Size(386, 20);
            this.txtSalutation.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(22, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Salutation";
            // 
            // cbTemplateName
            // 
            this.cbTemplateName.AllowEmptyString = true;
            this.cbTemplateName.AllowNonListItem = false;
            this.cbTemplateName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTemplateName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTemplateName.AutoFocusToPreviousControl = true;
            this.cbTemplateName.AutoFoucsToNextControl = true;
            this.cbTemplateName.ControlCode = null;
            this.cbTemplateName.ControlValue = null;
            this.cbTemplateName.FormattingEnabled = true;
            this.cbTemplateName.HasControlKeyPressed = false;
            this.cbTemplateName.Items.AddRange(new object[] {
            "Default"});
            this.cbTemplateName.Location = new System.Drawing.Point(106, 7);
            this.cbTemplateName.Name = "cbTemplateName";
            this.cbTemplateName.Size = new System.Drawing.Size(386, 21);
            this.cbTemplateName.TabIndex = 0;
            this.cbTemplateName.SelectedIndexChanged += new System.EventHandler(this.cbTemplateName_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(22, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Template Name";
            // 
            // txtFooter
            // 
            this.txtFooter.AllowEmptyString = true;
            this.txtFooter.AutoFocusToPreviousControl = true;
            this.txtFooter.AutoFoucsToNextControl = true;
            this.txtFooter.ControlCode = null;
            this.txtFooter.ControlValue = null;
            this.txtFooter.HideSelection = false;
            this.txtFooter.Location = new System.Drawing.Point(106, 332);
            this.txtFooter.Multiline = true;
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(386, 117);
            this.txtFooter.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(22, 374);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Footer";
            // 
            // txtBody
            // 
            this.txtBody.AllowEmptyString = true;
            this.txtBody.AutoFocusToPreviousControl = true;
            this.txtBody.AutoFoucsToNextControl = true;
            this.txtBody.ControlCode = null;
            this.txtBody.ControlValue = null;
            this.txtBody.HideSelection = false;
            this.txtBody.Location = new System.Drawing.Point(106, 209);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(386, 117);
            this.txtBody.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(22, 252);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Body";
            // 
            // txtHeader
            // 
            this.txtHeader.AllowEmptyString = true;
            this.txtHeader.AutoFocusToPreviousControl = true;
            this.txtHeader.AutoFoucsToNextControl = true;
            this.txtHeader.ControlCode = null;
            this.txtHeader.ControlValue = null;
            this.txtHeader.HideSelection = false;
            this.txtHeader.Location = new System.Drawing.Point(106, 86);
            this.txtHeader.Multiline = true;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(386, 117);
            this.txtHeader.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(22, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Header";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(156, 3);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(162, 26);
            this.titleLabel1.TabIndex = 1;
            this.titleLabel1.Text = "Mail Templates";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-71, 32);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1365, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.lblMsg);
            this.panel2.Controls.Add(this.closeButton1);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Location = new System.Drawing.Point(6, 506);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(496, 41);
            this.panel2.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ControlCode = null;
            this.lblMsg.Location = new System.Drawing.Point(32, 18);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(50, 13);
            this.lblMsg.TabIndex = 17;
            this.lblMsg.Text = "Message";
            this.lblMsg.Visible = false;
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(361, 6);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 8;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(275, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(189, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmMailTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 548);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmMailTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mail Templates";
            this.Load += new System.EventHandler(this.frmMailTemplates_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.TextBox txtSubject;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtSalutation;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.ComboBox cbTemplateName;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtFooter;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtBody;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtHeader;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Label lblMsg;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class TaxCategory
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblPVatPerc;
        private ZenbeVia.Windows.Forms.Label lblSVatPerc;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSVatPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPVatPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesCST;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurchaseCST;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxCategory));
            this.lblPVatPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblSVatPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSVatPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPVatPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesCST = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurchaseCST = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPVatPerc
            // 
            this.lblPVatPerc.AutoSize = true;
            this.lblPVatPerc.ControlCode = null;
            this.lblPVatPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVatPerc.Location = new System.Drawing.Point(13, 101);
            this.lblPVatPerc.Name = "lblPVatPerc";
            this.lblPVatPerc.Size = new System.Drawing.Size(87, 13);
            this.lblPVatPerc.TabIndex = 75;
            this.lblPVatPerc.Text = "P.Vat/P.Tax Perc";
            // 
            // lblSVatPerc
            // 
            this.lblSVatPerc.AutoSize = true;
            this.lblSVatPerc.ControlCode = null;
            this.lblSVatPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVatPerc.Location = new System.Drawing.Point(13, 77);
            this.lblSVatPerc.Name = "lblSVatPerc";
            this.lblSVatPerc.Size = new System.Drawing.Size(68, 13);
            this.lblSVatPerc.TabIndex = 74;
            this.lblSVatPerc.Text = "S.Vat/S.Tax%";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(13, 53);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(73, 13);
            this.lblName.TabIndex = 73;
            this.lblName.Text = "Tax Category";
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDesign.Location = new System.Drawing.Point(12, 3);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 72;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-20, 164);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(414, 11);
            this.lineSeprator2.TabIndex = 71;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 33);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(414, 11);
            this.lineSeprator1.TabIndex = 70;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(130, 180);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(213, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(47, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(103, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(121, 22);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Tax Category";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(107, 48);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(205, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtSVatPerc
            // 
            this.txtSVatPerc.AllowEmptyString = true;
            this.txtSVatPerc.AutoFocusToPreviousControl = true;
            this.txtSVatPerc.AutoFoucsToNextControl = true;
            this.txtSVatPerc.ControlCode = null;
            this.txtSVatPerc.ControlValue = null;
            this.txtSVatPerc.HideSelection = false;
            this.txtSVatPerc.Location = new System.Drawing.Point(107, 72);
            this.txtSVatPerc.Name = "txtSVatPerc";
            this.txtSVatPerc.Size = new System.Drawing.Size(111, 20);
            this.txtSVatPerc.TabIndex = 1;
            this.txtSVatPerc.Text = "0.00";
            this.txtSVatPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPVatPerc
            // 
            this.txtPVatPerc.AllowEmptyString = true;
            this.txtPVatPerc.AutoFocusToPreviousControl = true;
            this.txtPVatPerc.AutoFoucsToNextControl = true;
            this.txtPVatPerc.ControlCode = null;
            this.txtPVatPerc.ControlValue = null;
            this.txtPVatPerc.HideSelection = false;
            this.txtPVatPerc.Location = new System.Drawing.Point(107, 96);
            this.txtPVatPerc.Name = "txtPVatPerc";
            this.txtPVatPerc.Size = new System.Drawing.Size(112, 20);
            this.txtPVatPerc.TabIndex = 2;
            this.txtPVatPerc.Text = "0.00";
            this.txtPVatPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalesCST
            // 
            this.txtSalesCST.AllowEmptyString = true;
            this.txtSalesCST.AutoFocusToPreviousControl = true;
            this.txtSalesCST.AutoFoucsToNextControl = true;
            this.txtSalesCST.ControlCode = null;
            this.txtSalesCST.ControlValue = null;
            this.txtSalesCST.HideSelection = false;
            this.txtSalesCST.Location = new System.Drawing.Point(108, 145);
            this.txtSalesCST.Name = "txtSalesCST";
            this.txtSalesCST.Size = new System.Drawing.Size(112, 20);
            this.txtSalesCST.TabIndex = 4;
            this.txtSalesCST.Text = "0.00";
            this.txtSalesCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesCST.Visible = false;
            // 
            // txtPurchaseCST
            // 
            this.txtPurchaseCST.AllowEmptyString = true;
            this.txtPurchaseCST.AutoFocusToPreviousControl = true;
            this.txtPurchaseCST.AutoFoucsToNextControl = true;
            this.txtPurchaseCST.ControlCode = null;
            this.txtPurchaseCST.ControlValue = null;
            this.txtPurchaseCST.HideSelection = false;
            this.txtPurchaseCST.Location = new System.Drawing.Point(108, 121);
            this.txtPurchaseCST.Name = "txtPurchaseCST";
            this.txtPurchaseCST.Size = new System.Drawing.Size(111, 20);
            this.txtPurchaseCST.TabIndex = 3;
            this.txtPurchaseCST.Text = "0.00";
            this.txtPurchaseCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchaseCST.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(13, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "S.CST%";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(13, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "P.CST Perc";
            this.label2.Visible = false;
            // 
            // TaxCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 216);
            this.Controls.Add(this.txtSalesCST);
            this.Controls.Add(this.txtPurchaseCST);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPVatPerc);
            this.Controls.Add(this.txtSVatPerc);
            this.Controls.Add(this.lblPVatPerc);
            this.Controls.Add(this.lblSVatPerc);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "0";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "TaxCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Category";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

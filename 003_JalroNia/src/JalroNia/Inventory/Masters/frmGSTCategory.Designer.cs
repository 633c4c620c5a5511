namespace JalroNia.Inventory.Masters
{
    partial class frmGSTCategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGSTCategory));
            this.lblPTaxPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblSGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSSGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPSGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSCGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPCGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblCGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSIGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblIGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSTaxPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSAddCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblAddCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSCCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblCCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPCCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPAddCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPIGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.SuspendLayout();
            // 
            // lblPTaxPerc
            // 
            this.lblPTaxPerc.AutoSize = true;
            this.lblPTaxPerc.ControlCode = null;
            this.lblPTaxPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPTaxPerc.Location = new System.Drawing.Point(254, 78);
            this.lblPTaxPerc.Name = "lblPTaxPerc";
            this.lblPTaxPerc.Size = new System.Drawing.Size(84, 13);
            this.lblPTaxPerc.TabIndex = 75;
            this.lblPTaxPerc.Text = "Purchase";
            // 
            // lblSGSTPerc
            // 
            this.lblSGSTPerc.AutoSize = true;
            this.lblSGSTPerc.ControlCode = null;
            this.lblSGSTPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSGSTPerc.Location = new System.Drawing.Point(13, 103);
            this.lblSGSTPerc.Name = "lblSGSTPerc";
            this.lblSGSTPerc.Size = new System.Drawing.Size(47, 13);
            this.lblSGSTPerc.TabIndex = 74;
            this.lblSGSTPerc.Text = "SGST %";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(13, 53);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(70, 13);
            this.lblName.TabIndex = 73;
            this.lblName.Text = "Name";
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
            this.btnDesign.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-20, 245);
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
            this.btnClear.Location = new System.Drawing.Point(130, 261);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "Clear";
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
            this.btnClose.Location = new System.Drawing.Point(213, 261);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "Close";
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
            this.btnSave.Location = new System.Drawing.Point(47, 261);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "Save";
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
            this.lblTitle.Tag = "GST Category";
            this.lblTitle.Text = "GST Category";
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
            this.txtName.Location = new System.Drawing.Point(108, 48);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(230, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtSSGSTPerc
            // 
            this.txtSSGSTPerc.AllowEmptyString = true;
            this.txtSSGSTPerc.AutoFocusToPreviousControl = true;
            this.txtSSGSTPerc.AutoFoucsToNextControl = true;
            this.txtSSGSTPerc.ControlCode = null;
            this.txtSSGSTPerc.ControlValue = null;
            this.txtSSGSTPerc.HideSelection = false;
            this.txtSSGSTPerc.Location = new System.Drawing.Point(107, 98);
            this.txtSSGSTPerc.Name = "txtSSGSTPerc";
            this.txtSSGSTPerc.Size = new System.Drawing.Size(100, 20);
            this.txtSSGSTPerc.TabIndex = 1;
            this.txtSSGSTPerc.Text = "0";
            this.txtSSGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPSGSTPerc
            // 
            this.txtPSGSTPerc.AllowEmptyString = true;
            this.txtPSGSTPerc.AutoFocusToPreviousControl = true;
            this.txtPSGSTPerc.AutoFoucsToNextControl = true;
            this.txtPSGSTPerc.ControlCode = null;
            this.txtPSGSTPerc.ControlValue = null;
            this.txtPSGSTPerc.HideSelection = false;
            this.txtPSGSTPerc.Location = new System.Drawing.Point(238, 98);
            this.txtPSGSTPerc.Name = "txtPSGSTPerc";
            this.txtPSGSTPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPSGSTPerc.TabIndex = 2;
            this.txtPSGSTPerc.Text = "0";
            this.txtPSGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSCGSTPerc
            // 
            this.txtSCGSTPerc.AllowEmptyString = true;
            this.txtSCGSTPerc.AutoFocusToPreviousControl = true;
            this.txtSCGSTPerc.AutoFoucsToNextControl = true;
            this.txtSCGSTPerc.ControlCode = null;
            this.txtSCGSTPerc.ControlValue = null;
            this.txtSCGSTPerc.HideSelection = false;
            this.txtSCGSTPerc.Location = new System.Drawing.Point(108, 123);
            this.txtSCGSTPerc.Name = "txtSCGSTPerc";
            this.txtSCGSTPerc.Size = new System.Drawing.Size(100, 20);
            this.txtSCGSTPerc.TabIndex = 4;
            this.txtSCGSTPerc.Text = "0";
            this.txtSCGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPCGSTPerc
            // 
            this.txtPCGSTPerc.AllowEmptyString = true;
            this.txtPCGSTPerc.AutoFocusToPreviousControl = true;
            this.txtPCGSTPerc.AutoFoucsToNextControl = true;
            this.txtPCGSTPerc.ControlCode = null;
            this.txtPCGSTPerc.ControlValue = null;
            this.txtPCGSTPerc.HideSelection = false;
            this.txtPCGSTPerc.Location = new System.Drawing.Point(239, 123);
            this.txtPCGSTPerc.Name = "txtPCGSTPerc";
            this.txtPCGSTPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPCGSTPerc.TabIndex = 3;
            this.txtPCGSTPerc.Text = "0";
            this.txtPCGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCGSTPerc
            // 
            this.lblCGSTPerc.AutoSize = true;
            this.lblCGSTPerc.ControlCode = null;
            this.lblCGSTPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCGSTPerc.Location = new System.Drawing.Point(13, 124);
            this.lblCGSTPerc.Name = "lblCGSTPerc";
            this.lblCGSTPerc.Size = new System.Drawing.Size(47, 13);
            this.lblCGSTPerc.TabIndex = 79;
            this.lblCGSTPerc.Text = "CGST %";
            // 
            // txtSIGSTPerc
            // 
            this.txtSIGSTPerc.AllowEmptyString = true;
            this.txtSIGSTPerc.AutoFocusToPreviousControl = true;
            this.txtSIGSTPerc.AutoFoucsToNextControl = true;
            this.txtSIGSTPerc.ControlCode = null;
            this.txtSIGSTPerc.ControlValue = null;
            this.txtSIGSTPerc.HideSelection = false;
            this.txtSIGSTPerc.Location = new System.Drawing.Point(108, 147);
            this.txtSIGSTPerc.Name = "txtSIGSTPerc";
            this.txtSIGSTPerc.Size = new System.Drawing.Size(100, 20);
            this.txtSIGSTPerc.TabIndex = 80;
            this.txtSIGSTPerc.Text = "0";
            this.txtSIGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIGSTPerc
            // 
            this.lblIGSTPerc.AutoSize = true;
            this.lblIGSTPerc.ControlCode = null;
            this.lblIGSTPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIGSTPerc.Location = new System.Drawing.Point(13, 150);
            this.lblIGSTPerc.Name = "lblIGSTPerc";
            this.lblIGSTPerc.Size = new System.Drawing.Size(43, 13);
            this.lblIGSTPerc.TabIndex = 81;
            this.lblIGSTPerc.Text = "IGST %";
            // 
            // txtSCessPerc
            // 
            this.txtSCessPerc.AllowEmptyString = true;
            this.txtSCessPerc.AutoFocusToPreviousControl = true;
            this.txtSCessPerc.AutoFoucsToNextControl = true;
            this.txtSCessPerc.ControlCode = null;
            this.txtSCessPerc.ControlValue = null;
            this.txtSCessPerc.HideSelection = false;
            this.txtSCessPerc.Location = new System.Drawing.Point(108, 173);
            this.txtSCessPerc.Name = "txtSCessPerc";
            this.txtSCessPerc.Size = new System.Drawing.Size(100, 20);
            this.txtSCessPerc.TabIndex = 82;
            this.txtSCessPerc.Text = "0";
            this.txtSCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSTaxPerc
            // 
            this.lblSTaxPerc.AutoSize = true;
            this.lblSTaxPerc.ControlCode = null;
            this.lblSTaxPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSTaxPerc.Location = new System.Drawing.Point(142, 78);
            this.lblSTaxPerc.Name = "lblSTaxPerc";
            this.lblSTaxPerc.Size = new System.Drawing.Size(65, 13);
            this.lblSTaxPerc.TabIndex = 83;
            this.lblSTaxPerc.Text = "Sales";
            // 
            // txtSAddCessPerc
            // 
            this.txtSAddCessPerc.AllowEmptyString = true;
            this.txtSAddCessPerc.AutoFocusToPreviousControl = true;
            this.txtSAddCessPerc.AutoFoucsToNextControl = true;
            this.txtSAddCessPerc.ControlCode = null;
            this.txtSAddCessPerc.ControlValue = null;
            this.txtSAddCessPerc.HideSelection = false;
            this.txtSAddCessPerc.Location = new System.Drawing.Point(108, 199);
            this.txtSAddCessPerc.Name = "txtSAddCessPerc";
            this.txtSAddCessPerc.Size = new System.Drawing.Size(100, 20);
            this.txtSAddCessPerc.TabIndex = 84;
            this.txtSAddCessPerc.Text = "0";
            this.txtSAddCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAddCessPerc
            // 
            this.lblAddCessPerc.AutoSize = true;
            this.lblAddCessPerc.ControlCode = null;
            this.lblAddCessPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAddCessPerc.Location = new System.Drawing.Point(13, 202);
            this.lblAddCessPerc.Name = "lblAddCessPerc";
            this.lblAddCessPerc.Size = new System.Drawing.Size(90, 13);
            this.lblAddCessPerc.TabIndex = 85;
            this.lblAddCessPerc.Text = "Additional Cess %";
            // 
            // txtSCCessPerc
            // 
            this.txtSCCessPerc.AllowEmptyString = true;
            this.txtSCCessPerc.AutoFocusToPreviousControl = true;
            this.txtSCCessPerc.AutoFoucsToNextControl = true;
            this.txtSCCessPerc.ControlCode = null;
            this.txtSCCessPerc.ControlValue = null;
            this.txtSCCessPerc.HideSelection = false;
            this.txtSCCessPerc.Location = new System.Drawing.Point(108, 225);
            this.txtSCCessPerc.Name = "txtSCCessPerc";
            this.txtSCCessPerc.Size = new System.Drawing.Size(100, 20);
            this.txtSCCessPerc.TabIndex = 86;
            this.txtSCCessPerc.Text = "0";
            this.txtSCCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCCessPerc
            // 
            this.lblCCessPerc.AutoSize = true;
            this.lblCCessPerc.ControlCode = null;
            this.lblCCessPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCCessPerc.Location = new System.Drawing.Point(13, 228);
            this.lblCCessPerc.Name = "lblCCessPerc";
            this.lblCCessPerc.Size = new System.Drawing.Size(83, 13);
            this.lblCCessPerc.TabIndex = 87;
            this.lblCCessPerc.Text = "Comp. Cess %";
            // 
            // lblCessPerc
            // 
            this.lblCessPerc.AutoSize = true;
            this.lblCessPerc.ControlCode = null;
            this.lblCessPerc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCessPerc.Location = new System.Drawing.Point(13, 176);
            this.lblCessPerc.Name = "lblCessPerc";
            this.lblCessPerc.Size = new System.Drawing.Size(41, 13);
            this.lblCessPerc.TabIndex = 88;
            this.lblCessPerc.Text = "Cess %";
            // 
            // txtPCCessPerc
            // 
            this.txtPCCessPerc.AllowEmptyString = true;
            this.txtPCCessPerc.AutoFocusToPreviousControl = true;
            this.txtPCCessPerc.AutoFoucsToNextControl = true;
            this.txtPCCessPerc.ControlCode = null;
            this.txtPCCessPerc.ControlValue = null;
            this.txtPCCessPerc.HideSelection = false;
            this.txtPCCessPerc.Location = new System.Drawing.Point(239, 225);
            this.txtPCCessPerc.Name = "txtPCCessPerc";
            this.txtPCCessPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPCCessPerc.TabIndex = 92;
            this.txtPCCessPerc.Text = "0";
            this.txtPCCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPAddCessPerc
            // 
            this.txtPAddCessPerc.AllowEmptyString = true;
            this.txtPAddCessPerc.AutoFocusToPreviousControl = true;
            this.txtPAddCessPerc.AutoFoucsToNextControl = true;
            this.txtPAddCessPerc.ControlCode = null;
            this.txtPAddCessPerc.ControlValue = null;
            this.txtPAddCessPerc.HideSelection = false;
            this.txtPAddCessPerc.Location = new System.Drawing.Point(239, 199);
            this.txtPAddCessPerc.Name = "txtPAddCessPerc";
            this.txtPAddCessPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPAddCessPerc.TabIndex = 91;
            this.txtPAddCessPerc.Text = "0";
            this.txtPAddCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPCessPerc
            // 
            this.txtPCessPerc.AllowEmptyString = true;
            this.txtPCessPerc.AutoFocusToPreviousControl = true;
            this.txtPCessPerc.AutoFoucsToNextControl = true;
            this.txtPCessPerc.ControlCode = null;
            this.txtPCessPerc.ControlValue = null;
            this.txtPCessPerc.HideSelection = false;
            this.txtPCessPerc.Location = new System.Drawing.Point(239, 173);
            this.txtPCessPerc.Name = "txtPCessPerc";
            this.txtPCessPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPCessPerc.TabIndex = 90;
            this.txtPCessPerc.Text = "0";
            this.txtPCessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPIGSTPerc
            // 
            this.txtPIGSTPerc.AllowEmptyString = true;
            this.txtPIGSTPerc.AutoFocusToPreviousControl = true;
            this.txtPIGSTPerc.AutoFoucsToNextControl = true;
            this.txtPIGSTPerc.ControlCode = null;
            this.txtPIGSTPerc.ControlValue = null;
            this.txtPIGSTPerc.HideSelection = false;
            this.txtPIGSTPerc.Location = new System.Drawing.Point(239, 147);
            this.txtPIGSTPerc.Name = "txtPIGSTPerc";
            this.txtPIGSTPerc.Size = new System.Drawing.Size(100, 20);
            this.txtPIGSTPerc.TabIndex = 89;
            this.txtPIGSTPerc.Text = "0";
            this.txtPIGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmGSTCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 294);
            this.Controls.Add(this.txtPCCessPerc);
            this.Controls.Add(this.txtPAddCessPerc);
            this.Controls.Add(this.txtPCessPerc);
            this.Controls.Add(this.txtPIGSTPerc);
            this.Controls.Add(this.lblCessPerc);
            this.Controls.Add(this.txtSCCessPerc);
            this.Controls.Add(this.lblCCessPerc);
            this.Controls.Add(this.txtSAddCessPerc);
            this.Controls.Add(this.lblAddCessPerc);
            this.Controls.Add(this.txtSCessPerc);
            this.Controls.Add(this.lblSTaxPerc);
            this.Controls.Add(this.txtSIGSTPerc);
            this.Controls.Add(this.lblIGSTPerc);
            this.Controls.Add(this.txtSCGSTPerc);
            this.Controls.Add(this.txtPCGSTPerc);
            this.Controls.Add(this.lblCGSTPerc);
            this.Controls.Add(this.txtPSGSTPerc);
            this.Controls.Add(this.txtSSGSTPerc);
            this.Controls.Add(this.lblPTaxPerc);
            this.Controls.Add(this.lblSGSTPerc);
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
            this.FormCode = "GSTCATEGORY";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmGSTCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GST Category";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblPTaxPerc;
        private ZenbeVia.Windows.Forms.Label lblSGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSSGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPSGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSCGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPCGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblCGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSIGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblIGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSCessPerc;
        private ZenbeVia.Windows.Forms.Label lblSTaxPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSAddCessPerc;
        private ZenbeVia.Windows.Forms.Label lblAddCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSCCessPerc;
        private ZenbeVia.Windows.Forms.Label lblCCessPerc;
        private ZenbeVia.Windows.Forms.Label lblCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPCCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPAddCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPIGSTPerc;
    }
}

namespace JalroNia.Inventory.Masters
{
    partial class frmUnitofMeasure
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitofMeasure));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblPoints = new ZenbeVia.Windows.Forms.Label();
            this.lblType = new ZenbeVia.Windows.Forms.Label();
            this.cmbType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblMulFactor = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblSUnit = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtPoints = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtMulFactor = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cmbSUnit = new ZenleTo.UnitCombo();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-7, 29);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(377, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(7, 3);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 114;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Black;
            this.titleLabel1.Location = new System.Drawing.Point(93, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(164, 23);
            this.titleLabel1.TabIndex = 115;
            this.titleLabel1.Text = "Unit of Measure";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-4, 196);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(374, 11);
            this.lineSeprator2.TabIndex = 116;
            this.lineSeprator2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(65, 213);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(151, 214);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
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
            this.btnClose.Location = new System.Drawing.Point(237, 214);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(12, 42);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(62, 15);
            this.lblCode.TabIndex = 120;
            this.lblCode.Text = "Unit Code";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(139, 42);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(117, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(139, 68);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(155, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(12, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(66, 15);
            this.lblName.TabIndex = 122;
            this.lblName.Text = "Unit Name";
            // 
            // lblPoints
            // 
            this.lblPoints.AutoSize = true;
            this.lblPoints.ControlCode = null;
            this.lblPoints.Location = new System.Drawing.Point(12, 126);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(91, 15);
            this.lblPoints.TabIndex = 124;
            this.lblPoints.Text = "Decimal Points";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.ControlCode = null;
            this.lblType.Location = new System.Drawing.Point(12, 98);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(57, 15);
            this.lblType.TabIndex = 126;
            this.lblType.Text = "Unit Type";
            // 
            // cmbType
            // 
            this.cmbType.AllowEmptyString = true;
            this.cmbType.AllowNonListItem = false;
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.AutoFocusToPreviousControl = true;
            this.cmbType.AutoFoucsToNextControl = true;
            this.cmbType.ControlCode = null;
            this.cmbType.ControlValue = null;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.HasControlKeyPressed = false;
            this.cmbType.Items.AddRange(new object[] {
            GeneralConsts.PRIMARY_UNIT,
            GeneralConsts.SECONDARY_UNIT});
            this.cmbType.Location = new System.Drawing.Point(139, 94);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(155, 23);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lblMulFactor
            // 
            this.lblMulFactor.AutoSize = true;
            this.lblMulFactor.ControlCode = null;
            this.lblMulFactor.Location = new System.Drawing.Point(12, 154);
            this.lblMulFactor.Name = "lblMulFactor";
            this.lblMulFactor.Size = new System.Drawing.Size(86, 15);
            this.lblMulFactor.TabIndex = 130;
            this.lblMulFactor.Text = "Multiple Factor";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(139, 172);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(210, 21);
            this.txtRemarks.TabIndex = 7;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(12, 178);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 128;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblSUnit
            // 
            this.lblSUnit.AutoSize = true;
            this.lblSUnit.ControlCode = null;
            this.lblSUnit.Location = new System.Drawing.Point(41, 243);
            this.lblSUnit.Name = "lblSUnit";
            this.lblSUnit.Size = new System.Drawing.Size(74, 15);
            this.lblSUnit.TabIndex = 132;
            this.lblSUnit.Text = "Second Unit";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(121, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 134;
            this.label1.Text = "*";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Location = new System.Drawing.Point(158, 242);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(122, 15);
            this.lblTotal.TabIndex = 135;
            this.lblTotal.Text = "Total in Base Unit";
            // 
            // txtPoints
            // 
            this.txtPoints.AllowEmptyString = true;
            this.txtPoints.AutoFocusToPreviousControl = true;
            this.txtPoints.AutoFoucsToNextControl = true;
            this.txtPoints.ControlCode = null;
            this.txtPoints.ControlValue = null;
            this.txtPoints.HideSelection = false;
            this.txtPoints.Location = new System.Drawing.Point(139, 122);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(117, 21);
            this.txtPoints.TabIndex = 3;
            this.txtPoints.Text = "0";
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMulFactor
            // 
            this.txtMulFactor.AllowEmptyString = true;
            this.txtMulFactor.AutoFocusToPreviousControl = true;
            this.txtMulFactor.AutoFoucsToNextControl = true;
            this.txtMulFactor.ControlCode = null;
            this.txtMulFactor.ControlValue = null;
            this.txtMulFactor.HideSelection = false;
            this.txtMulFactor.Location = new System.Drawing.Point(139, 147);
            this.txtMulFactor.Name = "txtMulFactor";
            this.txtMulFactor.Size = new System.Drawing.Size(117, 21);
            this.txtMulFactor.TabIndex = 4;
            this.txtMulFactor.Text = "1";
            this.txtMulFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulFactor.TextChanged += new System.EventHandler(this.txtMulFactor_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.AllowEmptyString = true;
            this.txtTotal.AutoFocusToPreviousControl = true;
            this.txtTotal.AutoFoucsToNextControl = true;
            this.txtTotal.ControlCode = null;
            this.txtTotal.ControlValue = null;
            this.txtTotal.HideSelection = false;
            this.txtTotal.Location = new System.Drawing.Point(282, 241);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(46, 21);
            this.txtTotal.TabIndex = 6;
            this.txtTotal.Text = "1";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(121, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 140;
            this.label2.Text = "*";
            // 
            // cmbSUnit
            // 
            this.cmbSUnit.AllowEmptyString = true;
            this.cmbSUnit.AllowNonListItem = false;
            this.cmbSUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSUnit.AutoFocusToPreviousControl = true;
            this.cmbSUnit.AutoFoucsToNextControl = true;
            this.cmbSUnit.ControlCode = null;
            this.cmbSUnit.ControlValue = null;
            this.cmbSUnit.FormattingEnabled = true;
            this.cmbSUnit.HasControlKeyPressed = false;
            this.cmbSUnit.Location = new System.Drawing.Point(121, 239);
            this.cmbSUnit.Name = "cmbSUnit";
            this.cmbSUnit.ProductBatchID = 0;
            this.cmbSUnit.RefreshOnFocus = false;
            this.cmbSUnit.Size = new System.Drawing.Size(31, 23);
            this.cmbSUnit.TabIndex = 5;
            // 
            // frmUnitofMeasure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 267);
            this.Controls.Add(this.cmbSUnit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtMulFactor);
            this.Controls.Add(this.txtPoints);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSUnit);
            this.Controls.Add(this.lblMulFactor);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.lineSeprator1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUnitofMeasure";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unit of Measure";
            this.Load += new System.EventHandler(this.frmUnitofMeasure_Load);
            this.Shown += new System.EventHandler(this.frmUnitofMeasure_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblPoints;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.ComboBox cmbType;
        private ZenbeVia.Windows.Forms.Label lblMulFactor;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblSUnit;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPoints;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtMulFactor;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.UnitCombo cmbSUnit;
    }
}

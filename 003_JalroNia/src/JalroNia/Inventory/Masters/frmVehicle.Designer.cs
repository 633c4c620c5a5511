namespace JalroNia.Inventory.Masters
{
    partial class frmVehicle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicle));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.chkRental = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblCapacity = new ZenbeVia.Windows.Forms.Label();
            this.txtNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblModel = new ZenbeVia.Windows.Forms.Label();
            this.lblNWheels = new ZenbeVia.Windows.Forms.Label();
            this.lblVNumber = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtModel = new ZenbeVia.Windows.Forms.TextBox();
            this.txtManufact = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOwner = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOwner = new ZenbeVia.Windows.Forms.Label();
            this.lblManufacture = new ZenbeVia.Windows.Forms.Label();
            this.txtColor = new ZenbeVia.Windows.Forms.TextBox();
            this.lblColor = new ZenbeVia.Windows.Forms.Label();
            this.chkCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtVName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVName = new ZenbeVia.Windows.Forms.Label();
            this.lblVtype = new ZenbeVia.Windows.Forms.Label();
            this.txtCapicity = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtNoWheels = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtOdometer = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOdometer = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-22, 327);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(405, 11);
            this.lineSeprator1.TabIndex = 38;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = (System.Drawing.Image)resources.GetObject("designButton1.Image");
            this.designButton1.Location = new System.Drawing.Point(8, 5);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 37;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(110, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 15);
            this.label6.TabIndex = 35;
            this.label6.Text = "";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = (System.Drawing.Image)resources.GetObject("closeButton1.Image");
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(235, 344);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 23;
            this.closeButton1.Tag = "";
            this.closeButton1.Text = "";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = (System.Drawing.Image)resources.GetObject("btnClear.Image");
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(152, 344);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 21;
            this.btnClear.Tag = "";
            this.btnClear.Text = "";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(68, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkRental
            // 
            this.chkRental.AutoFoucsToNextControl = true;
            this.chkRental.AutoSize = true;
            this.chkRental.ControlCode = null;
            this.chkRental.ControlValue = null;
            this.chkRental.Location = new System.Drawing.Point(137, 305);
            this.chkRental.Name = "chkRental";
            this.chkRental.Size = new System.Drawing.Size(75, 19);
            this.chkRental.TabIndex = 10;
            this.chkRental.Tag = "";
            this.chkRental.Text = "";
            this.chkRental.UseVisualStyleBackColor = true;
            // 
            // lblCapacity
            // 
            this.lblCapacity.AutoSize = true;
            this.lblCapacity.ControlCode = null;
            this.lblCapacity.Font = new System.Drawing.Font("", 9F);
            this.lblCapacity.Location = new System.Drawing.Point(9, 148);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(54, 15);
            this.lblCapacity.TabIndex = 28;
            this.lblCapacity.Tag = "";
            this.lblCapacity.Text = "";
            // 
            // txtNumber
            // 
            this.txtNumber.AllowEmptyString = true;
            this.txtNumber.AutoFocusToPreviousControl = true;
            this.txtNumber.AutoFoucsToNextControl = true;
            this.txtNumber.ControlCode = null;
            this.txtNumber.ControlValue = null;
            this.txtNumber.HideSelection = false;
            this.txtNumber.Location = new System.Drawing.Point(135, 72);
            this.txtNumber.MaxLength = 30;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(209, 21);
            this.txtNumber.TabIndex = 1;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.ControlCode = null;
            this.lblModel.Font = new System.Drawing.Font("", 9F);
            this.lblModel.Location = new System.Drawing.Point(9, 125);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(40, 15);
            this.lblModel.TabIndex = 24;
            this.lblModel.Tag = "";
            this.lblModel.Text = "";
            // 
            // lblNWheels
            // 
            this.lblNWheels.AutoSize = true;
            this.lblNWheels.ControlCode = null;
            this.lblNWheels.Font = new System.Drawing.Font("", 9F);
            this.lblNWheels.Location = new System.Drawing.Point(9, 100);
            this.lblNWheels.Name = "lblNWheels";
            this.lblNWheels.Size = new System.Drawing.Size(112, 15);
            this.lblNWheels.TabIndex = 23;
            this.lblNWheels.Tag = "";
            this.lblNWheels.Text = "";
            // 
            // lblVNumber
            // 
            this.lblVNumber.AutoSize = true;
            this.lblVNumber.ControlCode = null;
            this.lblVNumber.Font = new System.Drawing.Font("", 9F);
            this.lblVNumber.Location = new System.Drawing.Point(9, 75);
            this.lblVNumber.Name = "lblVNumber";
            this.lblVNumber.Size = new System.Drawing.Size(94, 15);
            this.lblVNumber.TabIndex = 22;
            this.lblVNumber.Tag = "";
            this.lblVNumber.Text = "";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.titleLabel1.ForeColor = System.Drawing.Color.Black;
            this.titleLabel1.Location = new System.Drawing.Point(146, 6);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(72, 22);
            this.titleLabel1.TabIndex = 21;
            this.titleLabel1.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-2, 34);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(453, 11);
            this.lineSeprator2.TabIndex = 39;
            this.lineSeprator2.TabStop = false;
            // 
            // txtModel
            // 
            this.txtModel.AllowEmptyString = true;
            this.txtModel.AutoFocusToPreviousControl = true;
            this.txtModel.AutoFoucsToNextControl = true;
            this.txtModel.ControlCode = null;
            this.txtModel.ControlValue = null;
            this.txtModel.HideSelection = false;
            this.txtModel.Location = new System.Drawing.Point(135, 120);
            this.txtModel.MaxLength = 80;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(209, 21);
            this.txtModel.TabIndex = 3;
            // 
            // txtManufact
            // 
            this.txtManufact.AllowEmptyString = true;
            this.txtManufact.AutoFocusToPreviousControl = true;
            this.txtManufact.AutoFoucsToNextControl = true;
            this.txtManufact.ControlCode = null;
            this.txtManufact.ControlValue = null;
            this.txtManufact.HideSelection = false;
            this.txtManufact.Location = new System.Drawing.Point(135, 168);
            this.txtManufact.MaxLength = 80;
            this.txtManufact.Name = "txtManufact";
            this.txtManufact.Size = new System.Drawing.Size(210, 21);
            this.txtManufact.TabIndex = 5;
            // 
            // txtOwner
            // 
            this.txtOwner.AllowEmptyString = true;
            this.txtOwner.AutoFocusToPreviousControl = true;
            this.txtOwner.AutoFoucsToNextControl = true;
            this.txtOwner.ControlCode = null;
            this.txtOwner.ControlValue = null;
            this.txtOwner.HideSelection = false;
            this.txtOwner.Location = new System.Drawing.Point(135, 193);
            this.txtOwner.MaxLength = 80;
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(209, 21);
            this.txtOwner.TabIndex = 6;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.ControlCode = null;
            this.lblOwner.Font = new System.Drawing.Font("", 9F);
            this.lblOwner.Location = new System.Drawing.Point(9, 197);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(80, 15);
            this.lblOwner.TabIndex = 42;
            this.lblOwner.Tag = "";
            this.lblOwner.Text = "";
            // 
            // lblManufacture
            // 
            this.lblManufacture.AutoSize = true;
            this.lblManufacture.ControlCode = null;
            this.lblManufacture.Font = new System.Drawing.Font("", 9F);
            this.lblManufacture.Location = new System.Drawing.Point(9, 172);
            this.lblManufacture.Name = "lblManufacture";
            this.lblManufacture.Size = new System.Drawing.Size(74, 15);
            this.lblManufacture.TabIndex = 41;
            this.lblManufacture.Tag = "";
            this.lblManufacture.Text = "";
            // 
            // txtColor
            // 
            this.txtColor.AllowEmptyString = true;
            this.txtColor.AutoFocusToPreviousControl = true;
            this.txtColor.AutoFoucsToNextControl = true;
            this.txtColor.ControlCode = null;
            this.txtColor.ControlValue = null;
            this.txtColor.HideSelection = false;
            this.txtColor.Location = new System.Drawing.Point(135, 218);
            this.txtColor.MaxLength = 25;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(209, 21);
            this.txtColor.TabIndex = 7;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.ControlCode = null;
            this.lblColor.Font = new System.Drawing.Font("", 9F);
            this.lblColor.Location = new System.Drawing.Point(9, 222);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(37, 15);
            this.lblColor.TabIndex = 46;
            this.lblColor.Tag = "";
            this.lblColor.Text = "";
            // 
            // chkCommon
            // 
            this.chkCommon.AutoFoucsToNextControl = true;
            this.chkCommon.AutoSize = true;
            this.chkCommon.ControlCode = null;
            this.chkCommon.ControlValue = null;
            this.chkCommon.Location = new System.Drawing.Point(225, 305);
            this.chkCommon.Name = "chkCommon";
            this.chkCommon.Size = new System.Drawing.Size(91, 19);
            this.chkCommon.TabIndex = 11;
            this.chkCommon.Tag = "";
            this.chkCommon.Text = "";
            this.chkCommon.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("", 9F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(99, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 49;
            this.label5.Text = "";
            // 
            // txtVName
            // 
            this.txtVName.AllowEmptyString = true;
            this.txtVName.AutoFocusToPreviousControl = true;
            this.txtVName.AutoFoucsToNextControl = true;
            this.txtVName.ControlCode = null;
            this.txtVName.ControlValue = null;
            this.txtVName.HideSelection = false;
            this.txtVName.Location = new System.Drawing.Point(135, 48);
            this.txtVName.MaxLength = 80;
            this.txtVName.Name = "txtVName";
            this.txtVName.Size = new System.Drawing.Size(209, 21);
            this.txtVName.TabIndex = 0;
            this.txtVName.TextChanged += new System.EventHandler(this.txtVName_TextChanged);
            // 
            // lblVName
            // 
            this.lblVName.AutoSize = true;
            this.lblVName.ControlCode = null;
            this.lblVName.Font = new System.Drawing.Font("", 9F);
            this.lblVName.Location = new System.Drawing.Point(9, 50);
            this.lblVName.Name = "lblVName";
            this.lblVName.Size = new System.Drawing.Size(83, 15);
            this.lblVName.TabIndex = 48;
            this.lblVName.Tag = "";
            this.lblVName.Text = "";
            // 
            // lblVtype
            // 
            this.lblVtype.AutoSize = true;
            this.lblVtype.ControlCode = null;
            this.lblVtype.Font = new System.Drawing.Font("", 9F);
            this.lblVtype.Location = new System.Drawing.Point(9, 308);
            this.lblVtype.Name = "lblVtype";
            this.lblVtype.Size = new System.Drawing.Size(74, 15);
            this.lblVtype.TabIndex = 50;
            this.lblVtype.Tag = "";
            this.lblVtype.Text = "";
            // 
            // txtCapicity
            // 
            this.txtCapicity.AllowEmptyString = true;
            this.txtCapicity.AutoFocusToPreviousControl = true;
            this.txtCapicity.AutoFoucsToNextControl = true;
            this.txtCapicity.ControlCode = null;
            this.txtCapicity.ControlValue = null;
            this.txtCapicity.HideSelection = false;
            this.txtCapicity.Location = new System.Drawing.Point(135, 143);
            this.txtCapicity.Name = "txtCapicity";
            this.txtCapicity.Size = new System.Drawing.Size(100, 21);
            this.txtCapicity.TabIndex = 4;
            this.txtCapicity.Text = "";
            this.txtCapicity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNoWheels
            // 
            this.txtNoWheels.AllowEmptyString = true;
            this.txtNoWheels.AutoFocusToPreviousControl = true;
            this.txtNoWheels.AutoFoucsToNextControl = true;
            this.txtNoWheels.ControlCode = null;
            this.txtNoWheels.ControlValue = null;
            this.txtNoWheels.HideSelection = false;
            this.txtNoWheels.Location = new System.Drawing.Point(135, 96);
            this.txtNoWheels.Name = "txtNoWheels";
            this.txtNoWheels.Size = new System.Drawing.Size(100, 21);
            this.txtNoWheels.TabIndex = 2;
            this.txtNoWheels.Text = "";
            this.txtNoWheels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOdometer
            // 
            this.txtOdometer.AllowEmptyString = true;
            this.txtOdometer.AutoFocusToPreviousControl = true;
            this.txtOdometer.AutoFoucsToNextControl = true;
            this.txtOdometer.ControlCode = null;
            this.txtOdometer.ControlValue = null;
            this.txtOdometer.HideSelection = false;
            this.txtOdometer.Location = new System.Drawing.Point(135, 243);
            this.txtOdometer.MaxLength = 25;
            this.txtOdometer.Name = "txtOdometer";
            this.txtOdometer.Size = new System.Drawing.Size(209, 21);
            this.txtOdometer.TabIndex = 8;
            // 
            // lblOdometer
            // 
            this.lblOdometer.AutoSize = true;
            this.lblOdometer.ControlCode = null;
            this.lblOdometer.Font = new System.Drawing.Font("", 9F);
            this.lblOdometer.Location = new System.Drawing.Point(9, 247);
            this.lblOdometer.Name = "lblOdometer";
            this.lblOdometer.Size = new System.Drawing.Size(62, 15);
            this.lblOdometer.TabIndex = 52;
            this.lblOdometer.Tag = "";
            this.lblOdometer.Text = "";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(135, 270);
            this.txtRemarks.MaxLength = 25;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(209, 21);
            this.txtRemarks.TabIndex = 9;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("", 9F);
            this.lblRemarks.Location = new System.Drawing.Point(9, 274);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 54;
            this.lblRemarks.Tag = "";
            this.lblRemarks.Text = "";
            // 
            // frmVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 382);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtOdometer);
            this.Controls.Add(this.lblOdometer);
            this.Controls.Add(this.txtNoWheels);
            this.Controls.Add(this.txtCapicity);
            this.Controls.Add(this.lblVtype);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVName);
            this.Controls.Add(this.lblVName);
            this.Controls.Add(this.chkCommon);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.txtManufact);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.lblManufacture);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkRental);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblNWheels);
            this.Controls.Add(this.lblVNumber);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Font = new System.Drawing.Font("", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmVehicle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmVehicle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkRental;
        private ZenbeVia.Windows.Forms.Label lblCapacity;
        private ZenbeVia.Windows.Forms.TextBox txtNumber;
        private ZenbeVia.Windows.Forms.Label lblModel;
        private ZenbeVia.Windows.Forms.Label lblNWheels;
        private ZenbeVia.Windows.Forms.Label lblVNumber;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TextBox txtModel;
        private ZenbeVia.Windows.Forms.TextBox txtManufact;
        private ZenbeVia.Windows.Forms.TextBox txtOwner;
        private ZenbeVia.Windows.Forms.Label lblOwner;
        private ZenbeVia.Windows.Forms.Label lblManufacture;
        private ZenbeVia.Windows.Forms.TextBox txtColor;
        private ZenbeVia.Windows.Forms.Label lblColor;
        private ZenbeVia.Windows.Forms.CheckBox chkCommon;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtVName;
        private ZenbeVia.Windows.Forms.Label lblVName;
        private ZenbeVia.Windows.Forms.Label lblVtype;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtCapicity;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNoWheels;
        private ZenbeVia.Windows.Forms.TextBox txtOdometer;
        private ZenbeVia.Windows.Forms.Label lblOdometer;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
    }
}

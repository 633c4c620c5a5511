namespace JalroNia.HR.Masters
{
    partial class frmEmpDocuments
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
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.txtPassportNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDrivingLicense = new ZenbeVia.Windows.Forms.TextBox();
            this.txtInsuranceNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtVisaNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtResidentDet = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtInsuranceNo2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtMedicalNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtContractNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPassIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpPassExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpResidentIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpResidentExpiry = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVisaIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVisaExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpLicenseIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpLicenseExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsuranceIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsuranceExpDate = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsuranceIssue2 = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsurance2Exp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpMedicalIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpContractIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpMedicalExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpContractExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVacationExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVacationIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.txtVacationPeriod = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(19, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-15, 25);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(669, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(this.titleLabel1.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(192, 1);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(204, 26);
            this.titleLabel1.TabIndex = 2;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(81, 47);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(213, 21);
            this.cbEmployee.TabIndex = 1;
            this.cbEmployee.SelectedIndexChanged += new System.EventHandler(this.cbEmployee_SelectedIndexChanged);
            // 
            // txtPassportNo
            // 
            this.txtPassportNo.AllowEmptyString = true;
            this.txtPassportNo.AutoFocusToPreviousControl = true;
            this.txtPassportNo.AutoFoucsToNextControl = true;
            this.txtPassportNo.ControlCode = null;
            this.txtPassportNo.ControlValue = null;
            this.txtPassportNo.HideSelection = false;
            this.txtPassportNo.Location = new System.Drawing.Point(108, 121);
            this.txtPassportNo.Name = "txtPassportNo";
            this.txtPassportNo.Size = new System.Drawing.Size(138, 20);
            this.txtPassportNo.TabIndex = 2;
            // 
            // txtDrivingLicense
            // 
            this.txtDrivingLicense.AllowEmptyString = true;
            this.txtDrivingLicense.AutoFocusToPreviousControl = true;
            this.txtDrivingLicense.AutoFoucsToNextControl = true;
            this.txtDrivingLicense.ControlCode = null;
            this.txtDrivingLicense.ControlValue = null;
            this.txtDrivingLicense.HideSelection = false;
            this.txtDrivingLicense.Location = new System.Drawing.Point(107, 196);
            this.txtDrivingLicense.Name = "txtDrivingLicense";
            this.txtDrivingLicense.Size = new System.Drawing.Size(139, 20);
            this.txtDrivingLicense.TabIndex = 11;
            // 
            // txtInsuranceNo
            // 
            this.txtInsuranceNo.AllowEmptyString = true;
            this.txtInsuranceNo.AutoFocusToPreviousControl = true;
            this.txtInsuranceNo.AutoFoucsToNextControl = true;
            this.txtInsuranceNo.ControlCode = null;
            this.txtInsuranceNo.ControlValue = null;
            this.txtInsuranceNo.HideSelection = false;
            this.txtInsuranceNo.Location = new System.Drawing.Point(107, 222);
            this.txtInsuranceNo.Name = "txtInsuranceNo";
            this.txtInsuranceNo.Size = new System.Drawing.Size(139, 20);
            this.txtInsuranceNo.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(13, 225);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 0;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-31, 348);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(669, 11);
            this.lineSeprator2.TabIndex = 152;
            this.lineSeprator2.TabStop = false;
            // 
            // txtVisaNo
            // 
            this.txtVisaNo.AllowEmptyString = true;
            this.txtVisaNo.AutoFocusToPreviousControl = true;
            this.txtVisaNo.AutoFoucsToNextControl = true;
            this.txtVisaNo.ControlCode = null;
            this.txtVisaNo.ControlValue = null;
            this.txtVisaNo.HideSelection = false;
            this.txtVisaNo.Location = new System.Drawing.Point(108, 171);
            this.txtVisaNo.Name = "txtVisaNo";
            this.txtVisaNo.Size = new System.Drawing.Size(138, 20);
            this.txtVisaNo.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(11, 93);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 154;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(266, 93);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 156;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(421, 93);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 157;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(12, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 158;
            // 
            // txtResidentDet
            // 
            this.txtResidentDet.AllowEmptyString = true;
            this.txtResidentDet.AutoFocusToPreviousControl = true;
            this.txtResidentDet.AutoFoucsToNextControl = true;
            this.txtResidentDet.ControlCode = null;
            this.txtResidentDet.ControlValue = null;
            this.txtResidentDet.HideSelection = false;
            this.txtResidentDet.Location = new System.Drawing.Point(108, 146);
            this.txtResidentDet.Name = "txtResidentDet";
            this.txtResidentDet.Size = new System.Drawing.Size(138, 20);
            this.txtResidentDet.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(13, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 160;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(13, 174);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 13);
            this.label16.TabIndex = 161;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(103, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 13);
            this.label18.TabIndex = 155;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(13, 201);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 162;
            // 
            // txtInsuranceNo2
            // 
            this.txtInsuranceNo2.AllowEmptyString = true;
            this.txtInsuranceNo2.AutoFocusToPreviousControl = true;
            this.txtInsuranceNo2.AutoFoucsToNextControl = true;
            this.txtInsuranceNo2.ControlCode = null;
            this.txtInsuranceNo2.ControlValue = null;
            this.txtInsuranceNo2.HideSelection = false;
            this.txtInsuranceNo2.Location = new System.Drawing.Point(107, 248);
            this.txtInsuranceNo2.Name = "txtInsuranceNo2";
            this.txtInsuranceNo2.Size = new System.Drawing.Size(139, 20);
            this.txtInsuranceNo2.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(13, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 163;
            // 
            // txtMedicalNo
            // 
            this.txtMedicalNo.AllowEmptyString = true;
            this.txtMedicalNo.AutoFocusToPreviousControl = true;
            this.txtMedicalNo.AutoFoucsToNextControl = true;
            this.txtMedicalNo.ControlCode = null;
            this.txtMedicalNo.ControlValue = null;
            this.txtMedicalNo.HideSelection = false;
            this.txtMedicalNo.Location = new System.Drawing.Point(107, 274);
            this.txtMedicalNo.Name = "txtMedicalNo";
            this.txtMedicalNo.Size = new System.Drawing.Size(139, 20);
            this.txtMedicalNo.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(13, 279);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 167;
            // 
            // txtContractNo
            // 
            this.txtContractNo.AllowEmptyString = true;
            this.txtContractNo.AutoFocusToPreviousControl = true;
            this.txtContractNo.AutoFoucsToNextControl = true;
            this.txtContractNo.ControlCode = null;
            this.txtContractNo.ControlValue = null;
            this.txtContractNo.HideSelection = false;
            this.txtContractNo.Location = new System.Drawing.Point(107, 300);
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Size = new System.Drawing.Size(139, 20);
            this.txtContractNo.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(13, 303);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 171;
            // 
            // dtpPassIssue
            // 
            this.dtpPassIssue.Location = new System.Drawing.Point(269, 121);
            this.dtpPassIssue.Name = "dtpPassIssue";
            this.dtpPassIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpPassIssue.TabIndex = 3;
            // 
            // dtpPassExp
            // 
            this.dtpPassExp.Location = new System.Drawing.Point(424, 120);
            this.dtpPassExp.Name = "dtpPassExp";
            this.dtpPassExp.Size = new System.Drawing.Size(134, 20);
            this.dtpPassExp.TabIndex = 4;
            // 
            // dtpResidentIssue
            // 
            this.dtpResidentIssue.Location = new System.Drawing.Point(267, 143);
            this.dtpResidentIssue.Name = "dtpResidentIssue";
            this.dtpResidentIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpResidentIssue.TabIndex = 6;
            // 
            // dtpResidentExpiry
            // 
            this.dtpResidentExpiry.Location = new System.Drawing.Point(424, 147);
            this.dtpResidentExpiry.Name = "dtpResidentExpiry";
            this.dtpResidentExpiry.Size = new System.Drawing.Size(134, 20);
            this.dtpResidentExpiry.TabIndex = 7;
            // 
            // dtpVisaIssue
            // 
            this.dtpVisaIssue.Location = new System.Drawing.Point(267, 169);
            this.dtpVisaIssue.Name = "dtpVisaIssue";
            this.dtpVisaIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpVisaIssue.TabIndex = 9;
            // 
            // dtpVisaExp
            // 
            this.dtpVisaExp.Location = new System.Drawing.Point(424, 171);
            this.dtpVisaExp.Name = "dtpVisaExp";
            this.dtpVisaExp.Size = new System.Drawing.Size(134, 20);
            this.dtpVisaExp.TabIndex = 10;
            // 
            // dtpLicenseIssue
            // 
            this.dtpLicenseIssue.Location = new System.Drawing.Point(269, 195);
            this.dtpLicenseIssue.Name = "dtpLicenseIssue";
            this.dtpLicenseIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpLicenseIssue.TabIndex = 12;
            // 
            // dtpLicenseExp
            // 
            this.dtpLicenseExp.Location = new System.Drawing.Point(424, 194);
            this.dtpLicenseExp.Name = "dtpLicenseExp";
            this.dtpLicenseExp.Size = new System.Drawing.Size(134, 20);
            this.dtpLicenseExp.TabIndex = 13;
            // 
            // dtpInsuranceIssue
            // 
            this.dtpInsuranceIssue.Location = new System.Drawing.Point(267, 221);
            this.dtpInsuranceIssue.Name = "dtpInsuranceIssue";
            this.dtpInsuranceIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpInsuranceIssue.TabIndex = 15;
            // 
            // dtpInsuranceExpDate
            // 
            this.dtpInsuranceExpDate.Location = new System.Drawing.Point(424, 220);
            this.dtpInsuranceExpDate.Name = "dtpInsuranceExpDate";
            this.dtpInsuranceExpDate.Size = new System.Drawing.Size(134, 20);
            this.dtpInsuranceExpDate.TabIndex = 16;
            // 
            // dtpInsuranceIssue2
            // 
            this.dtpInsuranceIssue2.Location = new System.Drawing.Point(267, 247);
            this.dtpInsuranceIssue2.Name = "dtpInsuranceIssue2";
            this.dtpInsuranceIssue2.Size = new System.Drawing.Size(119, 20);
            this.dtpInsuranceIssue2.TabIndex = 18;
            // 
            // dtpInsurance2Exp
            // 
            this.dtpInsurance2Exp.Location = new System.Drawing.Point(424, 245);
            this.dtpInsurance2Exp.Name = "dtpInsurance2Exp";
            this.dtpInsurance2Exp.Size = new System.Drawing.Size(134, 20);
            this.dtpInsurance2Exp.TabIndex = 19;
            // 
            // dtpMedicalIssue
            // 
            this.dtpMedicalIssue.Location = new System.Drawing.Point(267, 272);
            this.dtpMedicalIssue.Name = "dtpMedicalIssue";
            this.dtpMedicalIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpMedicalIssue.TabIndex = 21;
            // 
            // dtpContractIssue
            // 
            this.dtpContractIssue.Location = new System.Drawing.Point(267, 298);
            this.dtpContractIssue.Name = "dtpContractIssue";
            this.dtpContractIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpContractIssue.TabIndex = 24;
            // 
            // dtpMedicalExp
            // 
            this.dtpMedicalExp.Location = new System.Drawing.Point(424, 271);
            this.dtpMedicalExp.Name = "dtpMedicalExp";
            this.dtpMedicalExp.Size = new System.Drawing.Size(134, 20);
            this.dtpMedicalExp.TabIndex = 22;
            // 
            // dtpContractExp
            // 
            this.dtpContractExp.Location = new System.Drawing.Point(424, 296);
            this.dtpContractExp.Name = "dtpContractExp";
            this.dtpContractExp.Size = new System.Drawing.Size(134, 20);
            this.dtpContractExp.TabIndex = 25;
            // 
            // dtpVacationExp
            // 
            this.dtpVacationExp.Location = new System.Drawing.Point(424, 322);
            this.dtpVacationExp.Name = "dtpVacationExp";
            this.dtpVacationExp.Size = new System.Drawing.Size(134, 20);
            this.dtpVacationExp.TabIndex = 28;
            // 
            // dtpVacationIssue
            // 
            this.dtpVacationIssue.Location = new System.Drawing.Point(267, 324);
            this.dtpVacationIssue.Name = "dtpVacationIssue";
            this.dtpVacationIssue.Size = new System.Drawing.Size(119, 20);
            this.dtpVacationIssue.TabIndex = 27;
            // 
            // txtVacationPeriod
            // 
            this.txtVacationPeriod.AllowEmptyString = true;
            this.txtVacationPeriod.AutoFocusToPreviousControl = true;
            this.txtVacationPeriod.AutoFoucsToNextControl = true;
            this.txtVacationPeriod.ControlCode = null;
            this.txtVacationPeriod.ControlValue = null;
            this.txtVacationPeriod.HideSelection = false;
            this.txtVacationPeriod.Location = new System.Drawing.Point(107, 326);
            this.txtVacationPeriod.Name = "txtVacationPeriod";
            this.txtVacationPeriod.Size = new System.Drawing.Size(139, 20);
            this.txtVacationPeriod.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(13, 329);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 176;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(261, 367);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(425, 367);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 32;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(343, 367);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 31;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(179, 367);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 29;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmEmpDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 414);
            this.Controls.Add(this.dtpVacationExp);
            this.Controls.Add(this.dtpVacationIssue);
            this.Controls.Add(this.txtVacationPeriod);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpContractExp);
            this.Controls.Add(this.dtpMedicalExp);
            this.Controls.Add(this.dtpInsurance2Exp);
            this.Controls.Add(this.dtpInsuranceExpDate);
            this.Controls.Add(this.dtpLicenseExp);
            this.Controls.Add(this.dtpVisaExp);
            this.Controls.Add(this.dtpResidentExpiry);
            this.Controls.Add(this.dtpPassExp);
            this.Controls.Add(this.dtpContractIssue);
            this.Controls.Add(this.dtpMedicalIssue);
            this.Controls.Add(this.dtpInsuranceIssue2);
            this.Controls.Add(this.dtpInsuranceIssue);
            this.Controls.Add(this.dtpLicenseIssue);
            this.Controls.Add(this.dtpVisaIssue);
            this.Controls.Add(this.dtpResidentIssue);
            this.Controls.Add(this.dtpPassIssue);
            this.Controls.Add(this.txtContractNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMedicalNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtInsuranceNo2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtInsuranceNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDrivingLicense);
            this.Controls.Add(this.txtResidentDet);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtVisaNo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtPassportNo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEmpDocuments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEmpDocuments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.TextBox txtPassportNo;
        private ZenbeVia.Windows.Forms.TextBox txtDrivingLicense;
        private ZenbeVia.Windows.Forms.TextBox txtInsuranceNo;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TextBox txtVisaNo;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtResidentDet;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtInsuranceNo2;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtMedicalNo;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtContractNo;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpPassIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpPassExp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpResidentIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpResidentExpiry;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpVisaIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpVisaExp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpLicenseIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpLicenseExp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpInsuranceIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpInsuranceExpDate;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpInsuranceIssue2;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpInsurance2Exp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpMedicalIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpContractIssue;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpMedicalExp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpContractExp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpVacationExp;
        private ZenbeVia.Windows.Forms.MaskedDateControl dtpVacationIssue;
        private ZenbeVia.Windows.Forms.TextBox txtVacationPeriod;
        private ZenbeVia.Windows.Forms.Label label7;
    }
}
